/*
 * Works out a monthly Wohnbeihilfe for a FoerderStichtag_5 as the maximum for the household size
 * minus an own contribution (ZumutbarerAufwand), and results under 10 become 0. The maximum comes
 * from the eight-entry maxWBH table indexed by Personen. For Förderart 0 the own contribution
 * comes from the static income table that the nested Collection class builds once; for Förderart 1
 * it is a fixed amount per household size. It is halved when BehinderungMindestens50Prozent is
 * set. Inputs are stored as strings in the Context under section "FoerderVorlage_32", and a
 * Personen count below 1 or above 8 is reported through BrokenRules and yields no allowance.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll;


using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_32 : FoerderVorlage, IPrintableZuschuesse
	{
		#region * Constructors *
		
		public FoerderVorlage_32()
		{
			
		}
		
		#endregion

		#region * Structs *

		/// <summary>
		/// One row of the income table: the income band it covers and eight own-contribution
		/// amounts, indexed by Personen − 1.
		/// </summary>
		public struct EinkommenItem
		{
			#region * Declarations *
			
			private decimal untergrenze;
			private decimal obergrenze;
			private decimal[] za;

			#endregion

			#region * Constructors *

			/// <summary>
			/// Copies list into a fresh eight-slot array, so later changes to the caller's array do
			/// not reach this item; InitList relies on that when it reuses one array for every row.
			/// A shorter list leaves the remaining slots at 0, and a list longer than eight throws
			/// IndexOutOfRangeException.
			/// </summary>
			public EinkommenItem(decimal unter, decimal ober, decimal[] list)
			{
				untergrenze = unter;
				obergrenze = ober;
				za = new decimal[8];
				
				for (int i = 0; i < list.Length; i++)
					za[i] = list[i];

			}

			#endregion

			#region * Properties *
			
			public decimal Obergrenze
			{
				get
				{
					return obergrenze;
				}
			}

			public decimal Untergrenze
			{
				get
				{
					return untergrenze;
				}
			}

			/// <summary>
			/// Returns the array the item holds, not a copy of it; the setter replaces that array
			/// reference.
			/// </summary>
			public decimal[] ZumutbarerAufwand
			{
				get
				{
					return za;
				}
				set
				{
					za = value;
				}
			}

			#endregion
		}

		#endregion

		#region * Declarations *
		/// <summary>
		/// Maximale Wohnbeihilfe.
		/// </summary>
		static decimal[] maxWBH =  						
			{
				new decimal(182.0), 
				new decimal(229.0), 
				new decimal(261.0), 
				new decimal(293.0),
				new decimal(325.0), 
				new decimal(357.0), 
				new decimal(389.0), 
				new decimal(421.0)
			};

		/// <summary>
		/// Filled lazily by FoerderArt; CurrentFoerderArt holds one of its values, 0 or 1.
		/// </summary>
		private ArrayList foerderArt;
		#endregion

		#region * Properties *
		
		/// <summary>
		/// Maximal anrechenbare Nutzflaeche.
		/// </summary>
		public decimal MaximaleNutzflaeche
		{
			get
			{
				return (decimal) 150.0;
			}
		}

		/// <summary>
		/// Maximale Wohnbeihilfe.
		/// </summary>
		public decimal MaxWBH
		{
			// Returns the maxWBH entry for the household size, e.g. Personen 3 reads index 2,
			// which is 261. Nine or more persons use the last entry, 421.
			get
			{
				if(Stichtag.Personen <= 0)
				{
					// The condition passed is always true inside this branch, so the
					// Ungueltige_Personenanzahl rule is asserted before 0 is returned.
					base.BrokenRules.Assert("Ungueltige_Personenanzahl", "Die angegebene Personenanzahl ist ungültig!", Stichtag.Personen <= 0 || Stichtag.Personen >= 9);

					return  (decimal) 0.0;
				}
				
				if(Stichtag.Personen >= 9)
				{
					return maxWBH[maxWBH.Length - 1];
				}
				return maxWBH[Stichtag.Personen - 1];
			}
		}

		/// <summary>
		/// Minimal anrechenbare Nutzflaeche.
		/// </summary>
		public decimal MinimaleNutzflaeche
		{
			get
			{
				return new decimal(30.0);
			}
		}

		/// <summary>
		/// Stichtagwert.
		/// </summary>
		public FoerderStichtag_5 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_5;
			}
		}

		/// <summary>
		/// Viewer-Control für die Anzeige in der GUI.
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof (ctlFoerderVorlage_32_110409);
			}
		}

		/// <summary>
		/// Wert für die Loop im GUI.
		/// </summary>
		public FoerderVorlage_32 Vorlage
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// PrintItems für den Druck.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] returnValue = null;

				PrintableItem zuschuss = null;

				// GetMonatlichenZuschuss is evaluated twice, once for the test and once for the
				// item. An allowance of 0 yields an empty array rather than null.
				if (GetMonatlichenZuschuss() > 0)
				{
					returnValue = new IPrintableItem[1];

					zuschuss = new PrintableItem(Bezeichnung, string.Empty, this.GetMonatlichenZuschuss());

					returnValue[0] = zuschuss;
				}
				else
				{
					returnValue = new IPrintableItem[0];
				}

				return returnValue;
			}
		}

		/// <summary>
		/// Auswahl zwischen Personen ohne Kind bzw mit Kind.
		/// </summary>
		public ArrayList FoerderArt
		{
			get
			{
				if (foerderArt == null)
				{
					foerderArt = new ArrayList();

					foerderArt.Add(new TextValuePair("Familien oder Alleinstehende", 0));

					foerderArt.Add(new TextValuePair("Unterhaltsberechtigte Kinder", 1));
				}
				return foerderArt;
			}
		}

		/// <summary>
		/// Behinderung mindestens 50 Prozent.
		/// </summary>
		public bool BehinderungMindestens50Prozent
		{
			get
			{
				// Stored via bool.ToString(); the default "false" makes a missing entry read as
				// false.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_32", "BehinderungMindestens50Prozent", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_32", "BehinderungMindestens50Prozent", value.ToString());
			}
		}

		/// <summary>
		/// Auswahl, welche gerade im Grid angezeigt wird.
		/// </summary>
		public int CurrentFoerderArt
		{
			get
			{
				// Stored under the key "FoerderArt", not "CurrentFoerderArt", and parsed with
				// Convert.ToInt16 with default "0".
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_32", "FoerderArt", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_32", "FoerderArt", value.ToString());
			}
		}

		/// <summary>
		/// Zumutbarer Aufwand, Untergrenze.
		/// </summary>
		public decimal ZumutbarerAufwand
		{
			// Example for Förderart 0, two persons and a förderbare Summe of 1000: the table band
			// 1000–1039 is chosen and gives 40.56, or 20.28 with the disability flag set. Zero or
			// negative Personen leave 0.
			get
			{
				decimal returnValue = new decimal();

				// Personen ohne Kind
				if (CurrentFoerderArt == 0)
				{
					if (Stichtag.Personen > 0)
					{
						returnValue = FoerderVorlage_32.Collection.GetZumutbarerAufwand(Stichtag.Beratung.Einkommen.FoerderbareSumme, Stichtag.Personen);
					}
				}
				else // Unterhaltsberechtigte Kinder
				{
					// Any Förderart other than 0 uses fixed amounts: 75, 100 and 125 for one to
					// three persons, and 150 for four or more.
					if (Stichtag.Personen > 0)
					{
						if (Stichtag.Personen == 1)
						{
							returnValue = 75.0m;
						}
						else if (Stichtag.Personen == 2)
						{
							returnValue = 100.0m;
						}
						else if (Stichtag.Personen == 3)
						{
							returnValue = 125.0m;
						}
						else
						{
							returnValue = 150.0m;
						}
					}
				}

				// Behinderung mindestens 50 %
				if (BehinderungMindestens50Prozent)
				{
					// The halving applies in both Förderarten, after the table lookup or the fixed
					// amount.
					returnValue = returnValue/2;
				}

				return returnValue;

			}
		}

		/// <summary>
		/// Mindestehaltsunterschreitung.
		/// </summary>
		public decimal MindestEinkommen
		{
			get
			{
				return new decimal(766.0);
			}
		}

		#endregion
		#region * Methods *
		/// <summary>
		/// Example: two persons, Förderart 0 and income 1000 give 229 − 40.56 = 188.44, or 229 −
		/// 20.28 = 208.72 with the disability flag.
		/// </summary>
		public decimal GetMonatlichenZuschuss()
		{
			decimal returnValue = 0;

			// Only 1 to 8 persons are computed, matching the eight maxWBH entries and the eight
			// table columns; any other count leaves 0 and asserts the rule.
			if (Stichtag.Personen > 0 && Stichtag.Personen < 9)
			{
				returnValue = this.MaxWBH - this.ZumutbarerAufwand;
			}
			else
			{
				this.BrokenRules.Assert("Ungueltige_Personenanzahl", "Die angegebene Personenanzahl ist ungültig!", Stichtag.Personen <= 0 || Stichtag.Personen >= 9);
			}

			// Any result under 10 is set to 0, including a negative one where the own contribution
			// exceeds the maximum.
			if (returnValue < 10)
				returnValue = 0;

			return returnValue;
		}

		#endregion

		#region * Interne Klasse *
		
		/// <summary>
		/// Keeps the income table as static state, filled once by the static constructor and read
		/// through static methods. The instance member Personen and the value derived from it do
		/// not touch the table.
		/// </summary>
		public class Collection
		{
			#region * Declarations *

			static ArrayList list;
			private int personen;
			static Collection instance;

			#endregion

			#region * Constructors *

			/// <summary>
			/// Runs once before the first use of Collection, so the table exists before any static
			/// lookup.
			/// </summary>
			static Collection()
			{
				list = new ArrayList();

				instance = null;

				instance = new FoerderVorlage_32.Collection();

				InitList();
			}
			
			#endregion

			#region * Properties *

			/// <summary>
			/// Exposes the live static list, not a copy.
			/// </summary>
			public static ArrayList List
			{
				get
				{
					return list;
				}
			}

			public decimal Betriebskostenpauschale
			{
				get
				{
					return (decimal) 1.56;
				}
			}
			
			/// <summary>
			/// One person gives 50, and two or more give 70 plus 10 per person beyond two, e.g. 4
			/// persons give 90. Zero or negative counts leave 0.
			/// </summary>
			public decimal MaximaleAnrechenbareNutzflaeche
			{
				get
				{
					int returnValue = 0;

					if (personen == 1)
					{
						returnValue = 50;
					}

					if (personen >= 2)
					{
						returnValue = 70 + 10 * (personen - 2);
					}
					return returnValue;
				}
			}
			
			public int Personen
			{
				get
				{
					return personen;
				}
				set
				{
					personen = value;

				}
			}

		
			#endregion

			#region * Private Methods *

			/// <summary>
			/// Builds 45 rows in ascending order: 0–805 first, then bands 39 wide up to 2482–2521.
			/// The shared array is changed after each Add, so the values assigned after a row
			/// belong to the next row. GetEinkommenItem depends on the rows being ascending.
			/// </summary>
			private static void InitList()
			{
				decimal[] array = new decimal[8] {0, 0, 0, 0, 0, 0, 0, 0};

				// The first band keeps all eight amounts at 0.
				list.Add(new FoerderVorlage_32.EinkommenItem(0.0m, 805.0m, array));
				// Prepares the next band: 16.77 becomes the one-person amount of 805–844, while
				// its other columns stay 0.
				array[0] = 16.77m;

				list.Add(new FoerderVorlage_32.EinkommenItem(805.00m, 844.00m, array));
				array[0] = 26.91m;

				list.Add(new FoerderVorlage_32.EinkommenItem(844.00m, 883.00m, array));
				array[0] = 38.22m;

				list.Add(new FoerderVorlage_32.EinkommenItem(883.00m, 922.00m, array));
				array[0] = 50.70m;
				array[1] = 17.16m;

				list.Add(new FoerderVorlage_32.EinkommenItem(922.00m, 961.00m, array));
				array[0] = 64.35m;
				array[1] = 28.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(961.00m, 1000.00m, array));
				array[0] = 79.17m;
				array[1] = 40.56m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1000.00m, 1039.00m, array));
				array[0] = 95.16m;
				array[1] = 54.60m;
				array[2] = 17.16m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1039.00m, 1078.00m, array));
				array[0] = 112.32m;
				array[1] = 70.20m;
				array[2] = 28.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1078.0m, 1117.0m, array));
				array[0] = 130.65m;
				array[1] = 87.36m;
				array[2] = 40.56m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1117.0m, 1156.0m, array));
				array[0] = 150.15m;
				array[1] = 106.08m;
				array[2] = 54.60m;
				array[3] = 17.16m;
				
				list.Add(new FoerderVorlage_32.EinkommenItem(1156.0m, 1195.0m, array));
				array[0] = 169.65m;
				array[1] = 125.58m;
				array[2] = 70.20m;
				array[3] = 28.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1195.0m, 1234.0m, array));
				array[0] = 189.15m;
				array[1] = 145.08m;
				array[2] = 87.36m;
				array[3] = 40.56m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1234.0m, 1273.0m, array));
				array[0] = 208.65m;
				array[1] = 164.58m;
				array[2] = 106.08m;
				array[3] = 54.60m;
				array[4] = 17.16m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1273.0m, 1312.0m, array));
				array[0] = 228.15m;
				array[1] = 184.08m;
				array[2] = 125.58m;
				array[3] = 70.20m;
				array[4] = 28.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1312.0m, 1351.0m, array));
				array[0] = 247.65m;
				array[1] = 203.58m;
				array[2] = 145.08m;
				array[3] = 87.36m;
				array[4] = 40.56m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1351.0m, 1390.0m, array));
				array[0] = 267.15m;
				array[1] = 223.08m;
				array[2] = 164.58m;
				array[3] = 106.08m;
				array[4] = 54.60m;
				array[5] = 17.16m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1390.0m, 1429.0m, array));
				array[0] = 286.65m;
				array[1] = 242.58m;
				array[2] = 184.08m;
				array[3] = 125.58m;
				array[4] = 70.20m;
				array[5] = 28.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1429.0m, 1468.0m, array));
				array[0] = 306.15m;
				array[1] = 262.08m;
				array[2] = 203.58m;
				array[3] = 145.08m;
				array[4] = 87.36m;
				array[5] = 40.56m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1468.0m, 1507.0m, array));
				array[0] = 325.65m;
				array[1] = 281.58m;
				array[2] = 223.08m;
				array[3] = 164.58m;
				array[4] = 106.08m;
				array[5] = 54.60m;
				array[6] = 17.16m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1507.0m, 1546.0m, array));
				array[0] = 345.15m;
				array[1] = 301.08m;
				array[2] = 242.58m;
				array[3] = 184.08m;
				array[4] = 125.58m;
				array[5] = 70.20m;
				array[6] = 28.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1546.0m, 1585.0m, array));
				array[0] = 364.65m;
				array[1] = 320.58m;
				array[2] = 262.08m;
				array[3] = 203.58m;
				array[4] = 145.08m;
				array[5] = 87.36m;
				array[6] = 40.56m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1585.0m, 1624.0m, array));
				array[0] = 384.15m;
				array[1] = 340.08m;
				array[2] = 281.58m;
				array[3] = 223.08m;
				array[4] = 164.58m;
				array[5] = 106.08m;
				array[6] = 54.60m;
				array[7] = 17.16m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1624.0m, 1663.0m, array));
				array[0] = 403.65m;
				array[1] = 359.58m;
				array[2] = 301.08m;
				array[3] = 242.58m;
				array[4] = 184.08m;
				array[5] = 125.58m;
				array[6] = 70.20m;
				array[7] = 28.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1663.0m, 1702.0m, array));
				array[0] = 423.15m;
				array[1] = 379.08m;
				array[2] = 320.58m;
				array[3] = 262.08m;
				array[4] = 203.58m;
				array[5] = 145.08m;
				array[6] = 87.36m;
				array[7] = 40.56m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1702.0m, 1741.0m, array));
				array[0] = 442.65m;
				array[1] = 398.58m;
				array[2] = 340.08m;
				array[3] = 281.58m;
				array[4] = 223.08m;
				array[5] = 164.58m;
				array[6] = 106.08m;
				array[7] = 54.60m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1741.0m, 1780.0m, array));
				array[0] = 462.15m;
				array[1] = 418.08m;
				array[2] = 359.58m;
				array[3] = 301.08m;
				array[4] = 242.58m;
				array[5] = 184.08m;
				array[6] = 125.58m;
				array[7] = 70.20m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1780.0m, 1819.0m, array));
				array[0] = 481.65m;
				array[1] = 437.58m;
				array[2] = 379.08m;
				array[3] = 320.58m;
				array[4] = 262.08m;
				array[5] = 203.58m;
				array[6] = 145.08m;
				array[7] = 87.36m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1819.0m, 1858.0m, array));
				array[0] = 501.15m;
				array[1] = 457.08m;
				array[2] = 398.58m;
				array[3] = 340.08m;
				array[4] = 281.58m;
				array[5] = 223.08m;
				array[6] = 164.58m;
				array[7] = 106.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1858.0m, 1897.0m, array));
				array[0] = 520.65m;
				array[1] = 476.58m;
				array[2] = 418.08m;
				array[3] = 359.58m;
				array[4] = 301.08m;
				array[5] = 242.58m;
				array[6] = 184.08m;
				array[7] = 125.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1897.0m, 1936.0m, array));
				array[0] = 540.15m;
				array[1] = 496.08m;
				array[2] = 437.58m;
				array[3] = 379.08m;
				array[4] = 320.58m;
				array[5] = 262.08m;
				array[6] = 203.58m;
				array[7] = 145.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1936.0m, 1975.0m, array));
				array[0] = 559.65m;
				array[1] = 515.58m;
				array[2] = 457.08m;
				array[3] = 398.58m;
				array[4] = 340.08m;
				array[5] = 281.58m;
				array[6] = 223.08m;
				array[7] = 164.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(1975.0m, 2014.0m, array));
				array[0] = 579.15m;
				array[1] = 535.08m;
				array[2] = 476.58m;
				array[3] = 418.08m;
				array[4] = 359.58m;
				array[5] = 301.08m;
				array[6] = 242.58m;
				array[7] = 184.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2014.0m, 2053.0m, array));
				array[0] = 598.65m;
				array[1] = 554.58m;
				array[2] = 496.08m;
				array[3] = 437.58m;
				array[4] = 379.08m;
				array[5] = 320.58m;
				array[6] = 262.08m;
				array[7] = 203.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2053.0m, 2092.0m, array));
				array[0] = 618.15m;
				array[1] = 574.08m;
				array[2] = 515.58m;
				array[3] = 457.08m;
				array[4] = 398.58m;
				array[5] = 340.08m;
				array[6] = 281.58m;
				array[7] = 223.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2092.0m, 2131.0m, array));
				array[0] = 637.65m;
				array[1] = 593.58m;
				array[2] = 535.08m;
				array[3] = 476.58m;
				array[4] = 418.08m;
				array[5] = 359.58m;
				array[6] = 301.08m;
				array[7] = 242.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2131.0m, 2170.0m, array));
				array[0] = 657.15m;
				array[1] = 613.08m;
				array[2] = 554.58m;
				array[3] = 496.08m;
				array[4] = 437.58m;
				array[5] = 379.08m;
				array[6] = 320.58m;
				array[7] = 262.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2170.0m, 2209.0m, array));
				array[0] = 676.65m;
				array[1] = 632.58m;
				array[2] = 574.08m;
				array[3] = 515.58m;
				array[4] = 457.08m;
				array[5] = 398.58m;
				array[6] = 340.08m;
				array[7] = 281.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2209.0m, 2248.0m, array));
				array[0] = 696.15m;
				array[1] = 652.08m;
				array[2] = 593.58m;
				array[3] = 535.08m;
				array[4] = 476.58m;
				array[5] = 418.08m;
				array[6] = 359.58m;
				array[7] = 301.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2248.0m, 2287.0m, array));
				array[0] = 715.65m;
				array[1] = 671.58m;
				array[2] = 613.08m;
				array[3] = 554.58m;
				array[4] = 496.08m;
				array[5] = 437.58m;
				array[6] = 379.08m;
				array[7] = 320.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2287.0m, 2326.0m, array));
				array[0] = 735.15m;
				array[1] = 691.08m;
				array[2] = 632.58m;
				array[3] = 574.08m;
				array[4] = 515.58m;
				array[5] = 457.08m;
				array[6] = 398.58m;
				array[7] = 340.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2326.0m, 2365.0m, array));
				array[0] = 754.65m;
				array[1] = 710.58m;
				array[2] = 652.08m;
				array[3] = 593.58m;
				array[4] = 535.08m;
				array[5] = 476.58m;
				array[6] = 418.08m;
				array[7] = 359.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2365.0m, 2404.0m, array));
				array[0] = 774.15m;
				array[1] = 730.08m;
				array[2] = 671.58m;
				array[3] = 613.08m;
				array[4] = 554.58m;
				array[5] = 496.08m;
				array[6] = 437.58m;
				array[7] = 379.08m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2404.0m, 2443.0m, array));
				array[0] = 793.65m;
				array[1] = 749.58m;
				array[2] = 691.08m;
				array[3] = 632.58m;
				array[4] = 574.08m;
				array[5] = 515.58m;
				array[6] = 457.08m;
				array[7] = 398.58m;

				list.Add(new FoerderVorlage_32.EinkommenItem(2443.0m, 2482.0m, array));
				array[0] = 813.15m;
				array[1] = 769.08m;
				array[2] = 710.58m;
				array[3] = 652.08m;
				array[4] = 593.58m;
				array[5] = 535.08m;
				array[6] = 476.58m;
				array[7] = 418.08m;

				// Last band; GetZumutbarerAufwand maps incomes at or above its Obergrenze of 2521
				// onto it.
				list.Add(new FoerderVorlage_32.EinkommenItem(2482.0m, 2521.0m, array));
			}

			/// <summary>
			/// Returns the first row whose Obergrenze exceeds gehalt. Untergrenze is not checked,
			/// so the ascending order decides the match. Example: 1000 skips 961–1000, whose
			/// Obergrenze is not greater, and picks 1000–1039. A negative income picks the first
			/// row.
			/// </summary>
			private static EinkommenItem GetEinkommenItem(decimal gehalt)
			{
				// Default struct with zero bounds and a null array. It is returned only if no row
				// matches, which GetZumutbarerAufwand rules out by handling incomes at or above
				// the top bound itself.
				EinkommenItem returnItem = new FoerderVorlage_32.EinkommenItem();

				for (int i = 0; i < list.Count; i++)
				{
					if (((EinkommenItem) list[i]).Obergrenze > gehalt)
					{
						returnItem = (EinkommenItem) list[i];

						return returnItem;

					}
				}
				return returnItem;
			}
			#endregion
			#region * Public Methods *
			public static decimal GetZumutbarerAufwand(decimal gehalt, int personen)
			{
				decimal returnValue = new decimal();
				decimal max = new decimal();

				EinkommenItem returnItem;

				int maxElements = 0;

				maxElements = (list.Count - 1);
				max = ((EinkommenItem) list[maxElements]).Obergrenze;

				// Incomes below the last Obergrenze are searched; all others are clamped to the
				// last row.
				if (gehalt < max)
				{
					returnItem = GetEinkommenItem(gehalt);
				}
				else
				{
					returnItem = (EinkommenItem) list[maxElements];
				}

				// Households larger than eight skip the lookup and return 0.
				if (personen <= returnItem.ZumutbarerAufwand.Length)
				{
					returnValue = returnItem.ZumutbarerAufwand[personen - 1];
				}
				
				return returnValue;

			}
			#endregion

		}//class

		#endregion
	}
}//namespace

/*
 * Computes a monthly housing subsidy for one subsidy template as a household maximum minus a
 * reasonable own contribution, with results below 10 set to zero. Household size and income come
 * from the Stichtag object. The chosen subsidy kind is stored in Context, so every read of
 * CurrentFoerderArt reflects the last value written. Kind 0 takes the contribution from the nested
 * Collection income table, and any other kind takes it from fixed amounts by household size.
 * Zuschuesse wraps the result as a printable item, and ViewerType names the control that displays
 * this template.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_11 : FoerderVorlage, IPrintableZuschuesse
	{
		/// <summary>
		/// Built on first read of FoerderArt and reused afterwards.
		/// </summary>
		private ArrayList foerderArt;

		public FoerderVorlage_11()
		{
		}

		public FoerderVorlage_11 Vorlage
		{
			get { return this;}
		}

		/// <summary>
		/// The as-cast yields null when FoerderStichtag is not a FoerderStichtag_2, so every
		/// calculation below would then throw a NullReferenceException.
		/// </summary>
		public FoerderStichtag_2 Stichtag
		{
			get{return this.FoerderStichtag as FoerderStichtag_2;}
		}
        		
		public override Type ViewerType
		{
			get{return typeof(ctlFoerderVorlage_11);}
		}
		
		/// <summary>
		/// Monthly maximum indexed by household size minus one, covering 1 to 8 persons.
		/// </summary>
		private static decimal[] maxWBH = new decimal[] {131.0m, 167.0m, 203.0m, 247.0m, 291.0m, 327.0m, 363.0m, 399.0m};
		public decimal MaxWBH 
		{
			get
			{
				if (this.Stichtag.Personen > 0) 
				{
					// Sizes 1 to 8 index the table directly, for example 3 persons gives maxWBH[2]
					// = 203.
					if (this.Stichtag.Personen < 9)
					{
							return maxWBH[Stichtag.Personen-1];
					} 
					else
					{
						// Nine or more persons get the eight-person value of 399.
						return maxWBH[maxWBH.Length-1];
					}
				}
				else 
				{
					// Zero or negative sizes report the rule Ungueltige_Personenanzahl and then
					// fall through to return 0.
					this.BrokenRules.Assert
						("Ungueltige_Personenanzahl", "Die angegebene Personenanzahl ist ungültig!",
						this.Stichtag.Personen <= 0  || this.Stichtag.Personen >= 9);
				}
                return 0.0m;
			}
		}

		public decimal MinimaleNutzflaeche 
		{
			get
			{
				return 30.0m;
			}
		}
		
		public decimal MaximaleNutzflaeche 
		{
			get
			{
				return 150.0m;
			}
		}

		/// <summary>
		/// Returns one item labelled with Bezeichnung when the monthly subsidy is positive,
		/// otherwise an empty array rather than null, so callers can always iterate the result.
		/// </summary>
		public IPrintableItem[] Zuschuesse 
		{
			get 
			{
				IPrintableItem[] list = null;
				PrintableItem item = null;
                // GetMonatlichenZuschuss is evaluated twice here, once for the test and once for
                // the amount.
                if (this.GetMonatlichenZuschuss() > 0.0m)
				{
					list = new IPrintableItem[1];
					item = new PrintableItem(this.Bezeichnung, string.Empty, this.GetMonatlichenZuschuss());
					list[0] = item;
				}
				else 
				{
					list = new IPrintableItem[0];
				}
				return list;
			}
		}

		/// <summary>
		/// The numeric values 0 and 1 are the codes that CurrentFoerderArt stores and
		/// ZumutbarerAufwand branches on.
		/// </summary>
		public virtual ArrayList FoerderArt 
		{
			get 
			{
				if (this.foerderArt == null) 
				{
					this.foerderArt = new ArrayList();
					this.foerderArt.Add(new TextValuePair("Familien oder Alleinstehende", 0));
					this.foerderArt.Add(new TextValuePair("Unterhaltsberechtigte Kinder", 1));
				}
				return this.foerderArt;
			}
		}

		public virtual int CurrentFoerderArt 
		{
			get 
			{
				// Reads the persisted text under section FoerderVorlage_11, key FoerderArt, with
				// default "0". Text that is not a whole number makes Convert.ToInt16 throw a
				// FormatException.
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_11", "FoerderArt", "0"));
			}
			set 
			{
				this.Context.WriteString("FoerderVorlage_11", "FoerderArt", value.ToString());
			}
		}

		/// <summary>
		/// The own contribution that GetMonatlichenZuschuss subtracts from MaxWBH. It is 0 whenever
		/// the household size is not positive.
		/// </summary>
		public decimal ZumutbarerAufwand
		{
			get
			{
                decimal za = 0;
				// Kind 0 looks up FoerderbareSumme in the income table for the household size, and
				// any other stored value uses the fixed amounts below.
				if (this.CurrentFoerderArt == 0) 
				{
					if (this.Stichtag.Personen > 0) 
					{
						return Collection.GetZumutbarerAufwand(this.Stichtag.Beratung.Einkommen.FoerderbareSumme, this.Stichtag.Personen);
					} 
					else 
					{
						return 0.0m;
					}
				} 
				else 
				{
					if (this.Stichtag.Personen > 0) 
					{
						// Fixed contributions: 1 person 73, 2 persons 94, 3 persons 109, and 4 or
						// more persons 116.
						switch (this.Stichtag.Personen)
						{
							case 1: za = 73.0m;break;
							case 2: za = 94.0m;break;
							case 3: za = 109.0m;break;
							default: za = 116.0m;break;
						}
						
						return za;
					}
					else 
					{
						return 0.0m;
					}
				}
			}
		}

		public decimal MindestEinkommen 
		{
			get
			{
				return 545.05m;
			}
		}

		/// <summary>
		/// Only households of 1 to 8 persons are calculated, so 9 or more yield 0 here even though
		/// MaxWBH has a value for them. Example with kind 1 and 2 persons: 167 − 94 = 73. Example
		/// with kind 0, income 800 and 2 persons: the band 799.43–835.77 gives 25.43, so 167 −
		/// 25.43 = 141.57.
		/// </summary>
		public decimal GetMonatlichenZuschuss() 
		{
            decimal rv = 0;
			if (this.Stichtag.Personen > 0 && this.Stichtag.Personen < 9)
			{
				rv = this.MaxWBH - this.ZumutbarerAufwand;
			}
			else 
			{
				this.BrokenRules.Assert
					("Ungueltige_Personenanzahl", "Die angegebene Personenanzahl ist ungültig!",
					Stichtag.Personen <= 0 || Stichtag.Personen >= 9);
			}
			// Any result under 10, including a negative one when the contribution exceeds the
			// maximum, is set to 0.
			if (rv < 10.0m)
			{
				rv = 0.0m;
			}
			return rv;
		}

		/// <summary>
		/// One income band with a lower bound, an upper bound and a contribution for each household
		/// size from 1 to 8.
		/// </summary>
		public struct EinkommenItem 
		{
			private decimal untergrenze;
			private decimal obergrenze;
			private decimal[] za;

			public EinkommenItem(decimal unter, decimal ober, decimal[] list) 
			{
				this.untergrenze = unter;
				this.obergrenze = ober;
				// The constructor copies the values into its own 8-slot array. InitList relies on
				// this, because it keeps changing one shared array between Add calls. A list
				// longer than 8 throws IndexOutOfRangeException, and missing trailing slots stay
				// 0.
				this.za = new decimal[8];
				for (int i=0;i<list.Length;i++) 
				{
					this.za[i] = list[i];
				}
			}

			/// <summary>
			/// Returns the stored array itself, not a copy, so writing into it changes the band
			/// held in the list.
			/// </summary>
			public decimal[] ZumutbarerAufwand 
			{
				get
				{
					return this.za;
				}
				set
				{
					this.za = value;
				}
			}
			
			public decimal Untergrenze 
			{
				get
				{
					return this.untergrenze;
				}
			}

			public decimal Obergrenze 
			{
				get
				{
					return this.obergrenze;
				}
			}
		}

		/// <summary>
		/// Static income table behind ZumutbarerAufwand for kind 0. It is filled once by the static
		/// constructor before first use.
		/// </summary>
		public class Collection 
		{
			/// <summary>
			/// Holds EinkommenItem values in ascending order of Obergrenze. The lookups depend on
			/// that order.
			/// </summary>
			private static ArrayList list = new ArrayList();
			public static ArrayList List 
			{
				get
				{
					return Collection.list;
				}
			}

			private static Collection instance = null;

			static Collection()
			{
				instance = new Collection();
				InitList();
			}

			public Collection()
			{
			}
			
			/// <summary>
			/// Consecutive bands share a boundary. Each later band raises the contribution for the
			/// sizes already charged, and a further household size starts at 18.89 every few bands.
			/// In the upper bands the one-person value grows by 18.17 per band, and the
			/// extrapolation beyond the table continues that same step.
			/// </summary>
			private static void InitList() 
			{
				decimal[] za;
				// The first four bands, up to 654.07, have no contribution for any household size.
				za = new decimal[]{0.0m, 0.0m, 0.0m, 0.0m, 0.0m, 0.0m, 0.0m, 0.0m};
				Collection.List.Add(new EinkommenItem(0.0m, 545.0m, za));
				Collection.List.Add(new EinkommenItem(545.0m, 581.39m, za));
				Collection.List.Add(new EinkommenItem(581.39m, 617.73m, za));
				Collection.List.Add(new EinkommenItem(617.73m, 654.07m, za));
				za[0]=18.89m;						
				Collection.List.Add(new EinkommenItem(654.07m, 690.41m, za));
				za[0]=25.43m;						
				Collection.List.Add(new EinkommenItem(690.41m, 726.75m, za));
				za[0]=32.70m;						
				Collection.List.Add(new EinkommenItem(726.75m, 763.09m, za));
				za[0]=40.70m; za[1]=18.89m;						
				Collection.List.Add(new EinkommenItem(763.09m, 799.43m, za));
				za[0]=49.42m; za[1]=25.43m;						
				Collection.List.Add(new EinkommenItem(799.43m, 835.77m, za));
				za[0]=58.87m; za[1]=32.70m;						
				Collection.List.Add(new EinkommenItem(835.77m, 872.11m, za));
				za[0]=69.04m; za[1]=40.70m; za[2]=18.89m;						
				Collection.List.Add(new EinkommenItem(872.11m, 908.45m, za));
				za[0]=79.94m; za[1]=49.42m; za[2]=25.43m;						
				Collection.List.Add(new EinkommenItem(908.45m, 944.79m, za));
				za[0]=91.57m; za[1]=58.87m; za[2]=32.70m;						
				Collection.List.Add(new EinkommenItem(944.79m, 981.13m, za));
				za[0]=103.93m; za[1]=69.04m; za[2]=40.70m; za[3]=18.89m;						
				Collection.List.Add(new EinkommenItem(981.13m, 1017.47m, za));
				za[0]=117.01m; za[1]=79.94m; za[2]=49.42m; za[3]=25.43m;						
				Collection.List.Add(new EinkommenItem(1017.47m, 1053.81m, za));
				za[0]=130.82m; za[1]=91.57m; za[2]=58.87m; za[3]=32.70m;						
				Collection.List.Add(new EinkommenItem(1053.81m, 1090.15m, za));
				za[0]=145.36m; za[1]=103.93m; za[2]=69.04m; za[3]=40.70m;						
				Collection.List.Add(new EinkommenItem(1090.15m, 1126.49m, za));
				za[0]=160.62m; za[1]=117.01m; za[2]=79.94m; za[3]=49.42m; za[4]=18.89m;						
				Collection.List.Add(new EinkommenItem(1126.49m, 1162.83m, za));
				za[0]=176.61m; za[1]=130.82m; za[2]=91.57m; za[3]=58.87m; za[4]=25.43m;						
				Collection.List.Add(new EinkommenItem(1162.83m, 1199.17m, za));
				za[0]=193.32m; za[1]=145.36m; za[2]=103.93m; za[3]=69.04m; za[4]=32.70m;						
				Collection.List.Add(new EinkommenItem(1199.17m, 1235.51m, za));
				za[0]=210.77m; za[1]=160.62m; za[2]=117.01m; za[3]=79.94m; za[4]=40.70m; za[5]=18.89m;						
				Collection.List.Add(new EinkommenItem(1235.51m, 1271.85m, za));
				za[0]=228.94m; za[1]=176.61m; za[2]=130.82m; za[3]=91.57m; za[4]=49.42m; za[5]=25.43m;						
				Collection.List.Add(new EinkommenItem(1271.85m, 1308.19m, za));
				za[0]=247.11m; za[1]=193.32m; za[2]=145.36m; za[3]=103.93m; za[4]=58.87m; za[5]=32.70m;						
				Collection.List.Add(new EinkommenItem(1308.19m, 1344.53m, za));
				za[0]=265.28m; za[1]=210.77m; za[2]=160.62m; za[3]=117.01m; za[4]=69.04m; za[5]=40.70m; za[6]=18.89m;						
				Collection.List.Add(new EinkommenItem(1344.53m, 1380.87m, za));
				za[0]=283.45m; za[1]=228.94m; za[2]=176.61m; za[3]=130.82m; za[4]=79.94m; za[5]=49.42m; za[6]=25.43m;						
				Collection.List.Add(new EinkommenItem(1380.87m, 1417.21m, za));
				za[0]=301.62m; za[1]=247.11m; za[2]=193.32m; za[3]=145.36m; za[4]=91.57m; za[5]=58.87m; za[6]=32.70m;						
				Collection.List.Add(new EinkommenItem(1417.21m, 1453.55m, za));
				za[0]=319.79m; za[1]=265.28m; za[2]=210.77m; za[3]=160.62m; za[4]=103.93m; za[5]=69.04m; za[6]=40.70m; za[7]=18.89m;						
				Collection.List.Add(new EinkommenItem(1453.55m, 1489.89m, za));
				za[0]=337.96m; za[1]=283.45m; za[2]=228.94m; za[3]=176.61m; za[4]=117.01m; za[5]=79.94m; za[6]=49.42m; za[7]=25.43m;						
				Collection.List.Add(new EinkommenItem(1489.89m, 1526.23m, za));
				za[0]=356.13m; za[1]=301.62m; za[2]=247.11m; za[3]=193.32m; za[4]=130.82m; za[5]=91.57m; za[6]=58.87m; za[7]=32.70m;						
				Collection.List.Add(new EinkommenItem(1526.23m, 1562.57m, za));
				za[0]=374.30m; za[1]=319.79m; za[2]=265.28m; za[3]=210.77m; za[4]=145.36m; za[5]=103.93m; za[6]=69.04m; za[7]=40.70m;						
				Collection.List.Add(new EinkommenItem(1562.57m, 1598.91m, za));
				za[0]=392.47m; za[1]=337.96m; za[2]=283.45m; za[3]=228.94m; za[4]=160.62m; za[5]=117.01m; za[6]=79.94m; za[7]=49.42m;						
				Collection.List.Add(new EinkommenItem(1598.91m, 1635.25m, za));
				za[0]=410.64m; za[1]=356.13m; za[2]=301.62m; za[3]=247.11m; za[4]=176.61m; za[5]=130.82m; za[6]=91.57m; za[7]=58.87m;						
				Collection.List.Add(new EinkommenItem(1635.25m, 1671.59m, za));
				za[0]=428.81m; za[1]=374.30m; za[2]=319.79m; za[3]=265.28m; za[4]=193.32m; za[5]=145.36m; za[6]=103.93m; za[7]=69.04m;						
				Collection.List.Add(new EinkommenItem(1671.59m, 1707.93m, za));
				za[0]=446.98m; za[1]=392.47m; za[2]=337.96m; za[3]=283.45m; za[4]=210.77m; za[5]=160.62m; za[6]=117.01m; za[7]=79.94m;						
				Collection.List.Add(new EinkommenItem(1707.93m, 1744.27m, za));
				za[0]=465.15m; za[1]=410.64m; za[2]=356.13m; za[3]=301.62m; za[4]=228.94m; za[5]=176.61m; za[6]=130.82m; za[7]=91.57m;						
				Collection.List.Add(new EinkommenItem(1744.27m, 1780.61m, za));
				za[0]=483.32m; za[1]=428.81m; za[2]=374.30m; za[3]=319.79m; za[4]=247.11m; za[5]=193.32m; za[6]=145.36m; za[7]=103.93m;						
				Collection.List.Add(new EinkommenItem(1780.61m, 1816.95m, za));
				za[0]=501.49m; za[1]=446.98m; za[2]=392.47m; za[3]=337.96m; za[4]=265.28m; za[5]=210.77m; za[6]=160.62m; za[7]=117.01m;						
				Collection.List.Add(new EinkommenItem(1816.95m, 1853.29m, za));
				za[0]=519.66m; za[1]=465.15m; za[2]=410.64m; za[3]=356.13m; za[4]=283.45m; za[5]=228.94m; za[6]=176.61m; za[7]=130.82m;						
				Collection.List.Add(new EinkommenItem(1853.29m, 1889.63m, za));
				za[0]=537.83m; za[1]=483.32m; za[2]=428.81m; za[3]=374.30m; za[4]=301.62m; za[5]=247.11m; za[6]=193.32m; za[7]=145.36m;						
				Collection.List.Add(new EinkommenItem(1889.63m, 1925.97m, za));
				za[0]=556.00m; za[1]=501.49m; za[2]=446.98m; za[3]=392.47m; za[4]=319.79m; za[5]=265.28m; za[6]=210.77m; za[7]=160.62m;						
				Collection.List.Add(new EinkommenItem(1925.97m, 1962.31m, za));
				za[0]=574.17m; za[1]=519.66m; za[2]=465.15m; za[3]=410.64m; za[4]=337.96m; za[5]=283.45m; za[6]=228.94m; za[7]=176.61m;						
				Collection.List.Add(new EinkommenItem(1962.31m, 1998.65m, za));
				za[0]=592.34m; za[1]=537.83m; za[2]=483.32m; za[3]=428.81m; za[4]=356.13m; za[5]=301.62m; za[6]=247.11m; za[7]=193.32m;						
				Collection.List.Add(new EinkommenItem(1998.65m, 2034.99m, za));
				za[0]=610.51m; za[1]=556.00m; za[2]=501.49m; za[3]=446.98m; za[4]=374.30m; za[5]=319.79m; za[6]=265.28m; za[7]=210.77m;						
				Collection.List.Add(new EinkommenItem(2034.99m, 2071.33m, za));
				za[0]=628.68m; za[1]=574.17m; za[2]=519.66m; za[3]=465.15m; za[4]=392.47m; za[5]=337.96m; za[6]=283.45m; za[7]=228.94m;						
				Collection.List.Add(new EinkommenItem(2071.33m, 2107.67m, za));
				za[0]=646.85m; za[1]=592.34m; za[2]=537.83m; za[3]=483.32m; za[4]=410.64m; za[5]=356.13m; za[6]=301.62m; za[7]=247.11m;						
				Collection.List.Add(new EinkommenItem(2107.67m, 2144.01m, za));
				za[0]=665.02m; za[1]=610.51m; za[2]=556.00m; za[3]=501.49m; za[4]=428.81m; za[5]=374.30m; za[6]=319.79m; za[7]=265.28m;						
				Collection.List.Add(new EinkommenItem(2144.01m, 2180.35m, za));
				za[0]=683.19m; za[1]=628.68m; za[2]=574.17m; za[3]=519.66m; za[4]=446.98m; za[5]=392.47m; za[6]=337.96m; za[7]=283.45m;						
				Collection.List.Add(new EinkommenItem(2180.35m, 2216.69m, za));
				za[0]=701.36m; za[1]=646.85m; za[2]=592.34m; za[3]=537.83m; za[4]=465.15m; za[5]=410.64m; za[6]=356.13m; za[7]=301.62m;						
				Collection.List.Add(new EinkommenItem(2216.69m, 2253.03m, za));
				za[0]=719.53m; za[1]=665.02m; za[2]=610.51m; za[3]=556.00m; za[4]=483.32m; za[5]=428.81m; za[6]=374.30m; za[7]=319.79m;						
				Collection.List.Add(new EinkommenItem(2253.03m, 2289.37m, za));
				za[0]=737.70m; za[1]=683.19m; za[2]=628.68m; za[3]=574.17m; za[4]=501.49m; za[5]=446.98m; za[6]=392.47m; za[7]=337.96m;						
				Collection.List.Add(new EinkommenItem(2289.37m, 2325.71m, za));
			}

			/// <summary>
			/// Returns the first band whose Obergrenze is at least gehalt, so an income exactly on
			/// a boundary such as 545.0 falls into the lower band. If no band matches, it returns a
			/// default struct with Obergrenze 0 and a null array.
			/// </summary>
			private static EinkommenItem GetEinkommenItem(decimal gehalt) 
			{
				EinkommenItem item = new EinkommenItem();
				for (int i=0;i<Collection.List.Count;i++) 
				{
					if (((EinkommenItem)Collection.List[i]).Obergrenze >= gehalt)
					{
						item = (EinkommenItem)Collection.List[i];
						return item;
					}
				}
				return item;
			}

			/// <summary>
			/// Precondition: personen is at least 1, because 0 would index slot -1 and throw. Sizes
			/// above 8 fall through to 0.
			/// </summary>
			public static decimal GetZumutbarerAufwand(decimal gehalt, int personen) 
			{
                decimal rv = 0;
				decimal rest = 0;
				decimal restMod = 0;
				decimal maxGehalt = 0;
				// The last band's upper bound, 2325.71, separates table lookup from extrapolation.
				maxGehalt = ((EinkommenItem)Collection.List[Collection.List.Count-1]).Obergrenze;
				if (gehalt <= maxGehalt) 
				{
					EinkommenItem item2 = GetEinkommenItem(gehalt);
					if (personen <= item2.ZumutbarerAufwand.Length) 
					{
						return item2.ZumutbarerAufwand[personen-1];
					}
				}
				else 
				{
					// Above the table, the income excess is counted in started steps of 36.34.
					// Example: 2400 − 2325.71 = 74.29, and 74.29 / 36.34 ≈ 2.04 rounds up to 3.
					rest = gehalt - maxGehalt;
					restMod = decimal.Divide(rest, new decimal(36.34));
					restMod = Math.Ceiling(restMod);
                    restMod = restMod == 0.0m ? 1 : restMod;
					// Takes the top band's row as the base. The Obergrenze test rejects the empty
					// default that GetEinkommenItem returns when nothing matches.
					EinkommenItem item = GetEinkommenItem(maxGehalt);
					if (item.Obergrenze > 0 && personen <= item.ZumutbarerAufwand.Length) 
					{
						// Adds 18.17 per started step. Continuing the example for one person:
						// 737.70 + 3 × 18.17 = 792.21.
						return item.ZumutbarerAufwand[personen-1] + restMod * (decimal)18.17;
					}
				}
				return 0.0m;
			}
		}
	}
}

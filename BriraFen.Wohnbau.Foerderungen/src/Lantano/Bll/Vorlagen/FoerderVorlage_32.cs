/*
 * Computes a monthly housing allowance as the eligible share of the flat's cost minus a reasonable
 * own contribution. That contribution depends on income, household size and three hardship flags.
 * FoerderbareNutzflaeche caps the area by household size, and FoerderbareMiete scales
 * AufwandWohnung by that area's share of the real area. MonatlicherAufwand loads the inputs into
 * the single static ZumutbarerAufwand.ZA through InitZumutbarerAufwand before asking it for the
 * amount. Because every instance shares that object, the inputs must be set right before each
 * calculation.
 */
using System;
using System.Data;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_32 : FoerderVorlage, IPrintableZuschuesse
	{
		public FoerderVorlage_32(): base()
		{
		}

		#region properties

		public Stichtage.FoerderStichtag_5 Stichtag
		{
			get
			{
				return FoerderStichtag as Stichtage.FoerderStichtag_5;
			}
		}

		/// <summary>
		/// Always the shared static ZA instance, not a per-template object.
		/// </summary>
		public FoerderVorlage_32.ZumutbarerAufwand ZumutbarAufwand
		{
			get
			{
				return FoerderVorlage_32.ZumutbarerAufwand.ZA;
			}
		}
		
		public bool Familie
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_32", "Familie", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_32", "Familie", value.ToString());
			}
		}

		public bool MindErwerb
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_32", "MindErwerb", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_32", "MindErwerb", value.ToString());
			}
		}

		public bool BehindertesKind
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_32", "BehindertesKind", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_32", "BehindertesKind", value.ToString());
			}
		}

		public decimal AufwandWohnung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_32", "AufwandWohnung", "0.00"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_32", "AufwandWohnung", value.ToString());
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Gui.Controls.ctlFoerderVorlage_32_100401);
			}
		}

		#endregion

		public decimal FoerderbareMiete
		{
			get
			{
				decimal retval = 0;

				// Scales the cost by the eligible share of the area; for example, cost 800, area
				// 100 and eligible 70 give 560. A zero area yields 0 instead of dividing.
				if (Stichtag.Nutzflaeche > 0)
					retval = AufwandWohnung * (FoerderbareNutzflaeche / Stichtag.Nutzflaeche);

				return retval;
			}
		}

		public decimal FoerderbareNutzflaeche
		{
			get
			{
				decimal retval = 0;

				// One person gets at most 50 m². Larger households get 50 + 20 per further person,
				// capped at 150 and at the real area: 4 persons gives 110, cut to 95 for a 95 m²
				// flat. Zero persons gives 0.
				if ( Stichtag.Personen == 1 )
					retval = Math.Min(50.00M, Stichtag.Nutzflaeche);
				else if (Stichtag.Personen > 1)
				{
					retval = 50.00M + ( Convert.ToDecimal((Stichtag.Personen - 1) * 20));

					if (retval > 150.00M)
						retval = 150.00M;

					if ( retval > Stichtag.Nutzflaeche)
						retval = Stichtag.Nutzflaeche;
				}

				return retval;
			}
		}

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				decimal Miete = 0;

				IPrintableItem[] print = null;

				PrintableItem item = null;

				StringBuilder description = null;

				Miete = GetMonatlichenZuschuss();

				// Only a positive monthly amount yields an item.
				if ( Miete > 0)
				{
					description = new StringBuilder();
					print = new IPrintableItem[1];

					description.Append(string.Format("\tWohnbeihilfe wird auf ein Jahr begrenzt gewährt. " +
						"Danach neuerliches Ansuchen erforderlich. "));

					item = new PrintableItem(Bezeichnung, description.ToString(), Miete);

					print[0] = item;
				}
				else
				{
					print = new IPrintableItem[0];
				}

				return print;
			}
		}

		public decimal MonatlicherAufwand
		{
			get
			{
				// The shared instance keeps the last values set, so the inputs are written in
				// before every calculation.
				this.InitZumutbarerAufwand(ZumutbarAufwand);
				return ZumutbarerAufwand.ZA.GetZumutbarerAufwand();
			}
		}

		
		public void InitZumutbarerAufwand(FoerderVorlage_32.ZumutbarerAufwand za)
		{
			za.AnzahlPersonen = Stichtag.Personen;
			za.Einkommen = Stichtag.Beratung.Einkommen.FoerderbareSumme;
			za.BehindertesKind = this.BehindertesKind;
			za.MindErwerb = this.MindErwerb;
			za.Familie = this.Familie;
		}

		public decimal GetMonatlichenZuschuss()
		{
			decimal retval = 0;
			decimal MonatlicherAufwand = 0;

			if (Stichtag.Nutzflaeche > 0  && Stichtag.Personen > 0)
			{
				MonatlicherAufwand = this.MonatlicherAufwand;
				// Pays the difference only when it is at least 7 and the contribution is positive;
				// for example, 560 - 400 = 160.
				if ((FoerderbareMiete - MonatlicherAufwand) >= 7.00M && MonatlicherAufwand > 0)
					retval = this.FoerderbareMiete - MonatlicherAufwand;
			}

			return retval;
		}
		
		public class ZumutbarerAufwand
		{
			
			/// <summary>
			/// Lower income bound, percentage step per 4 of income, threshold for the hardship
			/// handling, and the one-person maximum percentage.
			/// </summary>
			private static readonly decimal minEinkommen = 800.00M;
			private static readonly decimal prozentschritt = 0.1M;
			private static readonly decimal grenzwert = 1700.00M;
			private static readonly decimal maxProzent1Person = 23.00M;
			private static ZumutbarerAufwand za = null;

			private decimal monatsEinkommen = 0.00M;
			private int personenAnzahl = 0;
			private bool familie = false;
			private bool behindertesKind = false;
			private bool mindErwerb = false;

			static ZumutbarerAufwand()
			{
				za = new ZumutbarerAufwand();
			}

			public ZumutbarerAufwand()
			{
			}

			public decimal Einkommen
			{
				set
				{
					monatsEinkommen = value;
				}
			}

			public int AnzahlPersonen
			{
				set
				{
					personenAnzahl = value;
				}
			}

			public bool Familie
			{
				set
				{
					familie = value;
				}
			}

			public bool BehindertesKind
			{
				set
				{
					behindertesKind = value;
				}
			}

			public bool MindErwerb
			{
				set
				{
					mindErwerb = value;
				}
			}

			public static ZumutbarerAufwand ZA
			{
				get
				{
					return za;
				}
			}

			public decimal GetZumutbarerAufwand()
			{
				int AbKommastelle = 0;
				decimal ZumutbarerAufwand = 0;
				decimal troz = 0;
				decimal besondereLasten = 0;
				decimal ZAKuerzung = 0;
				int Rest = 0;
				int Divisor = 0;

				// Incomes below 800 or zero persons leave the percentage at 0, so the result is 0.
				if (monatsEinkommen >= minEinkommen && personenAnzahl >= 1)
				{

					// Counting starts at 800 plus 80 per further person and adds 0.1 % per 4 of
					// income, up to a cap of 23 minus (persons - 1). Example: one person with 1000
					// income takes 51 steps, giving 5.1 %.
					AbKommastelle = Convert.ToInt32(minEinkommen);
					AbKommastelle += 80 * (personenAnzahl - 1);

					for (int i = AbKommastelle; i <= Convert.ToInt32(monatsEinkommen); i = i + 4)
					{
						troz += prozentschritt;
						if (troz.Equals(maxProzent1Person - Convert.ToDecimal(personenAnzahl - 1)))
							break;
					}

					if (monatsEinkommen > grenzwert)
					{
						// Above 1700, the 6-point hardship deduction shrinks by 0.1 per started 8
						// of excess. For example, 40 over gives 5 steps and 5.5 points; from 480
						// over, the deduction is 0.
						if (behindertesKind == true || mindErwerb == true || familie == true)
						{
							besondereLasten = monatsEinkommen - grenzwert;

							Rest = Convert.ToInt32(besondereLasten) % 8;

							Divisor = Convert.ToInt32(Math.Floor(besondereLasten / 8.00M));

							if (besondereLasten > Divisor * 8.00M)
								Divisor = Divisor + 1;

							ZAKuerzung = 6.00M - (0.10M * Divisor);

							if (ZAKuerzung > 0)
							{
								troz = troz - ZAKuerzung;
							}
						}
					}
					else
					{
						// At or below 1700, any hardship flag deducts the full 6 points, which can
						// bring the percentage to zero or below.
						if (behindertesKind == true || mindErwerb == true || familie == true)
							troz = troz - 6.00M;
					}
				}
				// Adds a 0.75-point base and applies the percentage to income, so 5.1 % becomes
				// 5.85 % and 1000 gives 58.50. Non-positive percentages return 0.
				if (troz > 0)
				{
					troz = troz + 0.75M;
					ZumutbarerAufwand = (monatsEinkommen * troz) / 100;
				}

				return ZumutbarerAufwand;
			}
		}
	}
}

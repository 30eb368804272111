/*
 * Computes a monthly allowance from persons and area in a FoerderStichtag_7. The entered cost is
 * scaled to the eligible share of the area, and an amount taken as a percentage of income is
 * subtracted. The result is kept only if it reaches 7. The income part comes from this file's own
 * nested ZumutbarerAufwand, whose minimum income is 880. MonatlicherAufwand fills that class's
 * static instance with persons, income and three flags before asking it for the amount. Settings
 * are stored as text under the section "FoerderVorlage_38", and Zuschuesse prints a positive
 * result as one line.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_38.
	/// </summary>
	public class FoerderVorlage_38: FoerderVorlage, IPrintableZuschuesse
	{
		public FoerderVorlage_38()
		{
		}
		
		public FoerderStichtag_7 Stichtag
		{
			get
			{
				// The as cast gives null unless the inherited stichtag is a FoerderStichtag_7, and
				// every calculation below then fails on access.
				return FoerderStichtag as FoerderStichtag_7;
			}
		}

		public ZumutbarerAufwand ZumutbarAufwand
		{
			get
			{
				return ZumutbarerAufwand.ZA;
			}
		}

		public bool Familie
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_38", "Familie", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_38", "Familie", value.ToString());
			}
		}
		
		public bool MindErwerb
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_38", "MindErwerb", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_38", "MindErwerb", value.ToString());
			}
		}

		public bool BehindertesKind
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_38", "BehindertesKind", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_38", "BehindertesKind", value.ToString());
			}
		}

		public decimal AufwandWohnung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_38", "AufwandWohnung", "0.00"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_38", "AufwandWohnung", value.ToString());
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof (ctlFoerderVorlage_38_120101);
			}
		}

		//Förderbare Miete = Aufwand Wohnung * (förderb. Nutzfläche / Nutzungsfläche
		public decimal FoerderbareMiete
		{
			get
			{
				decimal foerderbareMiete = 0;
				// Example: cost 500 for 120 m² with 2 persons allows 70 m², so 500 × 70 / 120 ≈
				// 291.67. An area of 0 or less gives 0.
				if (Stichtag.Nutzflaeche > 0)
				{
					foerderbareMiete = AufwandWohnung * (FoerderbareNutzflaeche / Stichtag.Nutzflaeche);
				}
				return foerderbareMiete;
			}
		}

		public decimal FoerderbareNutzflaeche
		{
			get
			{
				decimal foerderbareNf = 0;
				// One person is allowed 50 m²; every further person adds 20, up to 150 at six or
				// more, and never more than the real area. Example: 4 persons in 130 m² give 110.
				// Zero persons give 0.
				if (Stichtag.Personen == 1)
				{
					foerderbareNf = 50.00M;
					if (foerderbareNf > Stichtag.Nutzflaeche)
					{
						foerderbareNf = Stichtag.Nutzflaeche;
					}
				}
				else if (Stichtag.Personen > 1)
				{
					foerderbareNf = 50.00M + Convert.ToDecimal((Stichtag.Personen - 1) * 20);
					if (foerderbareNf > 150.00M)
					{
						foerderbareNf = (decimal)150.00;
					}
					if (foerderbareNf > Stichtag.Nutzflaeche)
					{
						foerderbareNf = Stichtag.Nutzflaeche;
					}
				}
				return foerderbareNf;
			}
		}

		#region IPrintableZuschuesse Members

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				decimal zuschuss = 0;
				IPrintableItem[] retval = null;
				PrintableItem item = null;
				StringBuilder wbBegr = null;
				
				zuschuss = GetMonatlichenZuschuss();
				// A zero allowance yields an empty array instead of a line with 0.
				if (zuschuss > 0)
				{
					wbBegr = new StringBuilder();
					retval = new IPrintableItem[1];
					wbBegr.Append(string.Format("\tWohnbeihilfe wird auf ein Jahr begrenzt gewährt. Danach neuerliches Ansuchen erforderlich. "));

					item = new PrintableItem(Bezeichnung, wbBegr.ToString(), zuschuss);
					retval[0] = item;
				} 
				else 
				{ 
					retval = new IPrintableItem[0];
				}
				
				return retval;
			}
		}

		#endregion

		public decimal MonatlicherAufwand
		{
			get
			{
				// The static ZA instance is shared by all instances, so this reload must come
				// right before the computation, or values left by another case would be used.
				InitZumutbarerAufwand(ZumutbarerAufwand.ZA);
				return ZumutbarerAufwand.ZA.GetZumutbarerAufwand();														 
			}
		}

		public void InitZumutbarerAufwand(ZumutbarerAufwand za)
		{
			za.AnzahlPersonen = Stichtag.Personen;
			za.Einkommen = Stichtag.Beratung.Einkommen.FoerderbareSumme;
			za.BehindertesKind = this.BehindertesKind;
			za.MindErwerb = this.MindErwerb;
			za.Familie = this.Familie;
        }
        
		//Monatlicher Zuschuss= Förderbare Miete - Monatlicher Aufwand

		//wenn monatlicher Zuschuss < 7 EUR 
		//wird kein Zuschuss gewährt (=0 setzen)
		public decimal GetMonatlichenZuschuss()
		{
			decimal monZuschuss=0;
			decimal monAufwand=0;
			// Without positive area and persons the result stays 0. A difference of 6.99 also
			// gives 0, while 7.00 is paid in full.
			if (Stichtag.Nutzflaeche > 0 && Stichtag.Personen > 0)
			{
				monAufwand = MonatlicherAufwand;
				if ( FoerderbareMiete - monAufwand >= 7.00M)
				{
					monZuschuss = FoerderbareMiete - monAufwand;
				}	
			}
				return monZuschuss;
			
		}



		public class ZumutbarerAufwand 
		{
			static private ZumutbarerAufwand za = null;
			static private readonly decimal minEinkommen = 880.0M;
			static private readonly decimal prozentschritt = 0.1M;
			static private readonly decimal grenzwert = 1700.0M;
			static private readonly decimal maxProzent1Person = 23.00M;

			private int personenAnzahl;
			private decimal monatsEinkommen = 0.00M;
			private bool familie;
			private bool behindertesKind;
			private bool mindErwerb;
			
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
				int leistbarerMindestwert = 0;
				decimal prozentsatz = 0;
				decimal prozentsatzPro100 = 0;
				decimal reduziertesEinkommen = 0;
				decimal prozReduktionKinder = 0.0M;
				int restetest = 0;
				int abc = 0;
				// Income under 880, or no persons, means no percentage. The start value is 880
				// plus 80 per extra person. The loop gives 0.1 percent at the start value and 0.1
				// more per further 4 of rounded income, capped at 23 minus one per extra person.
				// Example: one person with 1000 takes 31 steps, giving 3.1 percent, so the amount
				// is 31. Two persons start at 960 and are capped at 22.
				if ( monatsEinkommen >= minEinkommen && personenAnzahl >=1 )
				{
					leistbarerMindestwert = Convert.ToInt32(minEinkommen);
					leistbarerMindestwert = leistbarerMindestwert + (personenAnzahl - 1) * 80;
					for (int i = leistbarerMindestwert;i <= Convert.ToInt32(monatsEinkommen);i=i+4)
					{
						prozentsatzPro100 += 0.1M;
						if ( prozentsatzPro100.Equals(23.00M-(personenAnzahl-1)))
						{
							break;
						}
					}
					if (monatsEinkommen > grenzwert)
					{
						// Above 1700, a set flag reduces the percentage by 6 minus 0.1 per started
						// 8 of excess income. Example: one person with 1740 gets 216 steps, giving
						// 21.6 percent. The excess of 40 makes 5 steps, so the cut is 5.5 and 16.1
						// percent remains, which is 280.14. From an excess of 473 there is no cut.
						if ( behindertesKind || mindErwerb || familie)
						{
							
							reduziertesEinkommen = monatsEinkommen - (decimal)1700.0;
							restetest = Convert.ToInt32(reduziertesEinkommen) % 8;
							abc= Convert.ToInt32(reduziertesEinkommen) / 8;
							if ( restetest>0)
							{
								abc=abc+1;
							}
							prozReduktionKinder = (decimal)6.00-(decimal)0.1*abc;
							if ( prozReduktionKinder > 0.00M)
							{
								prozentsatzPro100 += -prozReduktionKinder;
							}
						}
					}
					else
					{
						// At or below 1700 a set flag removes 6 points at once. A percentage that
						// ends at 0 or below returns 0.
						if ( behindertesKind || mindErwerb || familie )
						{
							prozentsatzPro100 += -6.00M;
						}
					}
            	}
				if ( prozentsatzPro100 > 0)
				{
					prozentsatz = (monatsEinkommen*prozentsatzPro100)/100;
				}
				return prozentsatz;
			}
		}

	}
}

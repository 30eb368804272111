/*
 * Computes a monthly rent subsidy. The rent cost AufwandWohnung is scaled to the eligible share of
 * the area, the reasonable monthly burden derived from household income is subtracted, and a
 * positive difference of at least 7 becomes the subsidy. The burden comes from the nested
 * ZumutbarerAufwand, of which one static instance, ZA, is shared. MonatlicherAufwand first copies
 * persons, income and the three flags into ZA and then asks for the result, so that order must be
 * kept. The flags and the rent cost are stored as strings in Context under "FoerderVorlage_9";
 * persons and area come from the current FoerderStichtag_1.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_9: FoerderVorlage , IPrintableZuschuesse
	{
		#region ZumutbarerAufwand-Klasse "innere Klasse"
		/// <summary>
		/// Takes its inputs through write-only properties and turns them into a monthly burden in
		/// GetZumutbarerAufwand.
		/// </summary>
		public class ZumutbarerAufwand 
		{
			#region Membervariablen
			decimal monatsEinkommen = 0.00M;
			int personenAnzahl = 0;
			bool familie = false;
			bool behindertesKind = false;
			bool mindErwerb = false;

			/// <summary>
			/// Incomes below this, or above maxEinkommen, give a burden of 0.
			/// </summary>
			private static readonly decimal minEinkommen = 691.00M;
			private static readonly decimal maxEinkommen = 12691.00M;
			/// <summary>
			/// Percentage added for each step of 4 in income above the start value.
			/// </summary>
			private static readonly decimal prozentschritt = 0.1M;
			/// <summary>
			/// At or below this income any flag lowers the percentage by a full 6 points; above it
			/// the reduction shrinks.
			/// </summary>
			private static readonly decimal grenzwert = 1599.00M;
			/// <summary>
			/// Top percentage for one person; each additional person lowers it by one point.
			/// </summary>
			private static readonly decimal maxProzent1Person = 23.00M;
			/// <summary>
			/// Shared instance returned by ZA; every FoerderVorlage_9 object writes its inputs into
			/// it.
			/// </summary>
			private static ZumutbarerAufwand za = new ZumutbarerAufwand();
			#endregion

			#region Konstruktor
			public ZumutbarerAufwand()
			{
			}
			#endregion

			#region Setter/Getter
			/// <summary>
			/// Gesamteinkommen aller im Haushalt lebenden Menschen
			/// </summary>
			public decimal Einkommen
			{
				set
				{
					this.monatsEinkommen = value;
				}
			}
         		
			/// <summary>
			/// Anzahl der im Haushalt lebenden Menschen
			/// </summary>
			public int AnzahlPersonen
			{
				set
				{
					this.personenAnzahl = value;
				}
			}
			/// <summary>
			/// Wohnungsgeber/nehmer sind Ehepartner, Lebensgefährte oder Kinder?
			/// </summary>
			public bool Familie
			{
				set
				{
					this.familie = value;
				}
			}
			/// <summary>
			/// sind im Haushalt behinderte Kinder?
			/// </summary>
			public bool BehindertesKind
			{
				set
				{
					this.behindertesKind = value;
				}
			}
			/// <summary>
			/// Mindesterwerber des Eigenheimes?
			/// </summary>
			public bool MindErwerb
			{
				set
				{
					this.mindErwerb = value;
				}
			}

			public static ZumutbarerAufwand ZA
			{
				get
				{
					return za;
				}
			}
			#endregion

			#region Methoden
			/// <summary>
			/// liefert den monatlich zumutbaren Aufwand
			/// </summary>
			/// <returns>zumutbarer Aufwand in Euro</returns>
			public decimal GetZumutbarerAufwand()
			{
				int start = 0;
				decimal prozent = 0.00M;
				decimal difPercentage = 0.00M;
				decimal percentDec = 0.00M;
				int percentInt = 0;
				decimal nebenWert = 0.00M;
				int nachKomma = 0;

				// Outside the income range or with no persons, difPercentage stays 0 and the
				// result is 0.
				if( this.monatsEinkommen >= ZumutbarerAufwand.minEinkommen && 
					this.monatsEinkommen <= ZumutbarerAufwand.maxEinkommen &&
					this.personenAnzahl >= 1
					)
				{
					start = Convert.ToInt32(ZumutbarerAufwand.minEinkommen);
					// Start value of 691 plus 80 for each person beyond the first, so 851 for 3
					// persons.
					start = start + (80 * (this.personenAnzahl-1));
					
					// Adds 0.1 % for each step of 4 from start up to the income (rounded half to
					// even by Convert.ToInt32) and stops at 23 % minus one per additional person.
					// For 1 person with income 1000, i runs 691 to 999 in 78 steps, giving 7.8 %;
					// the 23 % cap is reached at i = 1607. An income below start runs no step.
					for(int i = start; i <= Convert.ToInt32(this.monatsEinkommen); i = i + 4)
					{
						difPercentage = difPercentage + ZumutbarerAufwand.prozentschritt;
						if(difPercentage == (ZumutbarerAufwand.maxProzent1Person - (this.personenAnzahl-1)))
						{
							break;
						}
					}

					// With a flag set and income above 1599, the 6-point reduction falls by 0.1
					// per 8 of income over 1599. For 1 person with income 1700, percentDec is 101,
					// the remainder is 5 and 101/8 rounds to 13, so nebenWert is 4.7 and 23 − 4.7
					// = 18.3 %.
					if(this.monatsEinkommen > ZumutbarerAufwand.grenzwert)
					{
						if(this.behindertesKind || this.mindErwerb  || this.familie)
						{
							percentDec = this.monatsEinkommen - ZumutbarerAufwand.grenzwert;
							nachKomma = Convert.ToInt32(percentDec)%8;
							percentInt = Convert.ToInt32(Math.Round(percentDec/8.00M, MidpointRounding.AwayFromZero));
							
							// Remainders of 1 to 3 round down in the division, so one step is
							// added back; remainders of 4 to 7 already round up.
							if(nachKomma > 0 && nachKomma < 4)
								percentInt++;

							nebenWert = 6.00M-(ZumutbarerAufwand.prozentschritt*percentInt);
								
							if(nebenWert > 0.00M)
								difPercentage = difPercentage -  nebenWert;
							
						}
					}
					else
					{
						if(this.behindertesKind || this.mindErwerb  || this.familie)
						{
							difPercentage = difPercentage - 6.00M;
						}
					}
				}

				// A percentage at or below 0 gives no burden. Income 1000 at 7.8 % gives 78 (18 at
				// 1.8 % with a flag), and 1700 at 18.3 % gives 311.10.
				if(difPercentage > 0.00M)
					prozent = (this.monatsEinkommen*difPercentage)/100;

				return prozent;
				
			}
			#endregion
		}
		#endregion

		#region Konstruktor
		public FoerderVorlage_9()
		{
		}
		#endregion

		#region Getter / Setter
		/// <summary>
		/// liefert den letzten genutzten Stichtag
		/// </summary>
		public FoerderStichtag_1 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_1;
			}
		}

		public ZumutbarerAufwand ZumutbarAufwand
		{
			get
			{
				// The same static instance for every object, not one per object.
				return ZumutbarerAufwand.ZA;
			}
		}

		public bool Familie
		{
			set
			{
				Context.WriteString("FoerderVorlage_9", "Familie", value.ToString());
			}
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_9", "Familie","false"));
			}
		}

		public bool MindErwerb
		{
			set
			{
				Context.WriteString("FoerderVorlage_9", "MindErwerb", value.ToString());
			}
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_9", "MindErwerb","false"));
			}
		}

		public bool BehindertesKind
		{
			set
			{
				Context.WriteString("FoerderVorlage_9", "BehindertesKind", value.ToString());
			}
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_9", "BehindertesKind","false"));
			}
		}

		public decimal AufwandWohnung
		{
			set
			{
				Context.WriteString("FoerderVorlage_9", "AufwandWohnung", value.ToString());
			}
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_9", "AufwandWohnung","0.00"));
			}
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Typ des UserControl für Dateneingabe
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_9);
			}
		}

		/// <summary>
		/// liefert FoerderbareMiete
		/// Formel: tatsächlicher Aufwand * (Wohnfläche/tatsächliche Fläche)
		/// </summary>
		public decimal FoerderbareMiete
		{
			get
			{
				decimal fb_Miete = 0.00M;

				// An area of 0 gives 0 and avoids dividing by 0; rent of 800 for 100 m² with 50 m²
				// eligible gives 400.
				if(this.Stichtag.Nutzflaeche> 0.0M)
				{
					fb_Miete = this.AufwandWohnung*(this.FoerderbareNutzflaeche/this.Stichtag.Nutzflaeche);
				}

				return fb_Miete;
			}
		}

		/// <summary>
		/// Liefert die förderbare Nutzfläche
		/// Wenn der Eingabe-Wert von Nutzfläche des letzten Stichtags größer
		/// als die Wohnfläche dieses Förderantrages ist, wird die Wohnfläche
		/// zurückgeliefert. Ansonsten die Nutzfläche.
		/// </summary>
		public decimal FoerderbareNutzflaeche
		{
			get
			{
				decimal fb_flaeche = 0.00M;

				// 50 m² for one person plus 20 for each additional person, capped at 150 and at
				// the actual area. 4 persons give 110 and 6 give 150; a 90 m² dwelling limits
				// either to 90, and 0 persons give 0.
				if(this.Stichtag.Personen == 1)
				{
					fb_flaeche= 50.00M;

					if(fb_flaeche > this.Stichtag.Nutzflaeche)
						fb_flaeche = this.Stichtag.Nutzflaeche;
				}
				else if(this.Stichtag.Personen > 1)
				{
					fb_flaeche = 50.00M + Convert.ToDecimal((this.Stichtag.Personen-1)*20);

					if(fb_flaeche > 150.00M)
						fb_flaeche = 150.00M;

					if(fb_flaeche > this.Stichtag.Nutzflaeche)
						fb_flaeche = this.Stichtag.Nutzflaeche;
				}
					
				
				return fb_flaeche;
			}
		}

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				System.Text.StringBuilder sb = null;

				// The subsidy is computed once for this check and again for the amount, and each
				// time the shared ZA instance is refilled.
				if(this.GetMonatlichenZuschuss() > 0.00M)
				{
					sb = new System.Text.StringBuilder();
					items = new IPrintableItem[1];
					sb.Append(String.Format("\tWohnbeihilfe wird auf ein Jahr begrenzt gewährt. Danach neuerliches Ansuchen erforderlich. "));

					item = new PrintableItem(this.Bezeichnung,sb.ToString(),this.GetMonatlichenZuschuss());
					items[0] = item;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}

		/// <summary>
		/// liefert den zumutbaren Aufwand für die zu fördernde Wohnung
		/// </summary>
		public decimal MonatlicherAufwand
		{
			get
			{
				// ZA is filled right before computing, since another object may have written
				// different inputs into the shared instance.
				this.InitZumutbarerAufwand(ZumutbarerAufwand.ZA);

				return ZumutbarerAufwand.ZA.GetZumutbarerAufwand();
			}
		}

		/// <summary>
		/// initialisiert die Daten für die Berechnung des zumutbaren Aufwandes
		/// </summary>
		/// <param name="za"></param>
		public void InitZumutbarerAufwand(ZumutbarerAufwand za)
		{
			za.AnzahlPersonen = this.Stichtag.Personen;
			// Income comes from Beratung.Einkommen.FoerderbareSumme, not from Stichtag.Einkommen.
			za.Einkommen = this.Stichtag.Beratung.Einkommen.FoerderbareSumme;
			za.BehindertesKind = this.BehindertesKind;
			za.MindErwerb = this.MindErwerb;
			za.Familie = this.Familie;
		}

		/// <summary>
		/// Ermittelt die Zuschuesse
		/// </summary>
		public decimal GetMonatlichenZuschuss()
		{
			decimal zuschuss = 0.00M;
			decimal localAufwand = 0.00M;

			// With no area or no persons the result is 0 and the burden is never computed.
			if(this.Stichtag.Nutzflaeche > 0.0M &&
				this.Stichtag.Personen > 0)
			{
				localAufwand = this.MonatlicherAufwand;

				// A burden of 0, such as for income outside 691 to 12691, gives no subsidy, and
				// neither does a difference under 7. An eligible rent of 400 minus a burden of 78
				// gives 322.
				if(this.FoerderbareMiete-localAufwand >= 7.00M && 
					localAufwand > 0.00M)
				{
					zuschuss = this.FoerderbareMiete-localAufwand;
				}
			}

			return zuschuss;
		}
		#endregion
	}
}

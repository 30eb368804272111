/*
 * Computes a one-off housing subsidy from the household data of a FoerderStichtag_4 and two flags
 * persisted in Context. FoerderbareNutzflaeche times Begrenzung gives the recognised housing cost,
 * and a flat operating-cost allowance of 1 per m² is added to it. The affordable share of monthly
 * income is then subtracted; that share comes from the WohnungsaufwandZumutbar table, keyed by
 * income weighted by household size. GetZuschuss floors the result at zero, and ZuschuesseEinmalig
 * reports it as a single printable item.
 */
using System;
using System.Windows.Forms;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen {

	/// <summary>
	/// 2.2 Sicherheitsexperte
	/// </summary>
	public class FoerderVorlage_22 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		public FoerderVorlage_22() {}

		#region Properties

		/// <summary>
		/// Base area is 50 m² for one person and 70 m² for two, plus 10 m² per person beyond two
		/// and a further 15 m² per person beyond four, capped at the actual Nutzflaeche. Example: 5
		/// persons give 70 + 3×10 + 1×15 = 115 m², which a 100 m² flat cuts to 100. Zero persons
		/// leave it at 0.
		/// </summary>
		public decimal FoerderbareNutzflaeche
		{
			get
			{
				decimal retVal = 0.0M;
				int anzahl = 0;

				if(this.Stichtag.Personen == 1)
				{
					retVal = 50.0M;
				}

				if(this.Stichtag.Personen >= 2)
				{
					retVal = 70.0M;

					if(this.Stichtag.Personen > 2)
					{
						anzahl = this.Stichtag.Personen - 2;
						retVal += anzahl * 10.0M;

						if(this.Stichtag.Personen >= 5)
						{
							anzahl = this.Stichtag.Personen - 4;
							retVal += anzahl * 15;
						}
					}
				}

				if(retVal > this.Stichtag.Nutzflaeche)
				{
					retVal = this.Stichtag.Nutzflaeche;
				}

				return retVal;
			}
		}

		/// <summary>
		/// Income divisor of 1.00 for one person and 1.50 otherwise, plus 0.20 for one child, 0.45
		/// for two and 0.30 more per child beyond two. Example: 4 persons with 3 children give (150
		/// + 45 + 30) / 100 = 2.25. It is always at least 1.0, so GetGewichtetesEinkommen cannot
		/// divide by zero.
		/// </summary>
		public decimal Gewichtungsfaktor
		{
			get
			{
				decimal retVal = 0.0M;
				decimal kindAnzahl = 0.0M;

				retVal = this.Stichtag.Personen == 1 ? 100.0M : 150.0M;
				
				if(this.Stichtag.Kinder == 1) {kindAnzahl = 20.0M;}
				if(this.Stichtag.Kinder == 2) {kindAnzahl = 45.0M;}
				if(this.Stichtag.Kinder >= 3) {kindAnzahl = 45.0M + (this.Stichtag.Kinder - 2) * 30.0M;}
				
				retVal += kindAnzahl;
				retVal /= 100;
								
				return retVal;
			}
		}

		/// <summary>
		/// Stored as text in Context under the class name and parsed back with Convert.ToBoolean;
		/// an absent entry reads as false.
		/// </summary>
		public bool Wohnbau2009
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_22).Name, "Wohnbau2009", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_22).Name, "Wohnbau2009", "false"));
			}
		}

		public bool Wohnheim
		{
			set
			{
				base.Context.WriteString(typeof(FoerderVorlage_22).Name, "Wohnheim", value.ToString());
			}
			get
			{
				return System.Convert.ToBoolean(base.Context.GetString(typeof(FoerderVorlage_22).Name, "Wohnheim", "false"));
			}
		}

		public FoerderStichtag_4 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		public Beratung Beratung
		{
			get
			{
				return this.Stichtag.Context as Beratung;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Cost limit per m² is 4.0, or 4.5 with Wohnbau2009, raised by a quarter to 5.625 when
		/// Wohnheim is also set; Wohnheim alone changes nothing.
		/// </summary>
		private decimal Begrenzung
		{
			get
			{
				decimal begrenzung = 0.0M;
				
				begrenzung = this.Wohnbau2009 ? 4.5M : 4.0M;

				//Sonderregelung f. Wohnheime
				if(this.Wohnbau2009 && this.Wohnheim)
				{
					begrenzung *= 1.25M;
				}
				
				return begrenzung;
			}
		}

		/// <summary>
		/// Percentage looked up for the weighted income; GetZumutbarerAufwand divides it by 100.
		/// </summary>
		private decimal Zumutbar
		{
			get
			{
				WohnungsaufwandZumutbar tabelle = null;

				tabelle = new WohnungsaufwandZumutbar(this.GetGewichtetesEinkommen());

				return tabelle.Zumutbar;
			}
		}

		#endregion

		#region Overrides

		public override Type ViewerType {
			get {
				return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_22_100101);
			}
		}

		#endregion

		#region Public Methods

		public decimal GetAnerkennbarerAufwand()
		{
			decimal retVal = 0.0M;
			retVal = this.FoerderbareNutzflaeche * this.Begrenzung;
			return retVal;
		}

		public decimal GetBetriebskostenpauschale()
		{
			decimal retVal = 0.0M;

			retVal = this.FoerderbareNutzflaeche * 1.0M;

			return retVal;
		}

		public decimal GetGewichtetesEinkommen()
		{
			decimal retVal = 0.0M;
			retVal = this.Stichtag.Beratung.Einkommen.Monatlich / this.Gewichtungsfaktor;
			return retVal;
		}

		public decimal GetZumutbarerAufwand()
		{
			decimal retVal = 0.0M;
			// The percentage found for the weighted income is applied to the unweighted monthly
			// income.
			retVal = (this.Stichtag.Beratung.Einkommen.Monatlich * (this.Zumutbar / 100)); 
			return retVal;
		}

		/// <summary>
		/// Example: 70 m² at Begrenzung 4.0 give 280 + 70 = 350; an affordable amount of 400 would
		/// make this negative, so 0 is returned.
		/// </summary>
		public decimal GetZuschuss()
		{
			decimal retVal = 0.0M;

			retVal = this.GetAnerkennbarerAufwand();
			retVal +=	this.GetBetriebskostenpauschale();
			retVal -=	this.GetZumutbarerAufwand();

			if(retVal < 0.0M)
			{
				retVal = 0.0M;
			}
			
			return retVal;
		}
		#endregion

		#region IPrintableZuschuesseEinmalig Members

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] retVal=null;
				PrintableItem printableItem=null;
				StringBuilder parameter=null;
				
				parameter = new StringBuilder();
				
				parameter.Append("\teinmalig gewährter Zuschuss");
				
				
				printableItem = new PrintableItem(
					base.Bezeichnung + " - Einmalzuschuss", 
					parameter.ToString(), 
					this.GetZuschuss()
					);

				retVal = new IPrintableItem[]{printableItem};

				return retVal;
			}
		}

		#endregion
	}
}

/*
 * Computes a subsidy amount and a five-period loan repayment plan for one case, keeping its inputs
 * as strings under the "FoerderVorlage_50" section of the Context XML store. GetFoerderhoehe
 * checks usable area and household size from the FoerderStichtag_8 date record. It adds a base
 * amount for the chosen Energietyp to fixed extras for children, accessibility, a garage and
 * ecological insulation, then scales the total by the income percentage of EinkommenCol.
 * DarlehenVerzinsung turns the completion date of the Beratung into five rate periods, which Raten
 * and GetZeitlinie price from the stored loan amount. GetFoerderhoehe and EinkommenCol are
 * virtual, so a derived template can replace the calculation or the income table.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public  class FoerderVorlage_50 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{

		#region static members


		#endregion
      
		#region private members

		bool einkommenZuHoch;
		protected EinkommenItemCollection einkommenCol = null;
		private EnergieCollection energieCol = null;

		/// <summary>
		/// 300 / 10 is integer division giving 30, stored as a decimal; in this class only the
		/// Laufzeit property reads it.
		/// </summary>
		private decimal laufzeit = 300 / 10;
		private FoerderStichtag stichtag = null;
		private IXmlSlave context;

		#endregion

		#region private dd properties

		/// <summary>
		/// Cast with as, so a date record of another type gives null and any member read through it
		/// throws NullReferenceException.
		/// </summary>
		private FoerderStichtag_8 Stichtag
		{
			get
            {
                return this.FoerderStichtag as FoerderStichtag_8; 
            }
		}

		#endregion

		#region constructors

		public FoerderVorlage_50()
			: base()
		{}

		#endregion

		#region public properties

		public bool BarriereFrei
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_50", "BarriereFrei","false")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_50", "BarriereFrei",value.ToString() );
			}
		}

		/// <summary>
		/// 300000 / 100 = 3000, added by GetFoerderungBarrierefrei when BarriereFrei is set.
		/// </summary>
		public decimal BarriereFreiBetrag 
		{
			get 
			{
                decimal Betrag = new decimal(300000);
                return Betrag / 100;
            }
		}

		private Beratung Beratung
		{
			get { return this.Stichtag.Context as Beratung;}
		}

		/// <summary>
		/// 500000 / 100 = 5000, added when OekologischeDaemmstoffe is set.
		/// </summary>
		private decimal BetragOekologischeDaemmstoffe 
		{
			get 
			{
				decimal Betrag = 500000;
                return Betrag / 100;
            }
		}

		public override IXmlSlave Context
		{
			get { return context; }
			set { this.context = value; }
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				PrintableItem npi = null;
				IPrintableItem[] myNpi = null;

				
				myNpi = new IPrintableItem[1];

				npi = new PrintableItem("Wohnbaudarlehen", string.Empty, this.Darlehensbetrag);
				
				myNpi[0] = npi;
				return myNpi;
			}
		}

		public decimal Darlehensbetrag
		{
			get
			{
				// Parsed with the current culture, matching how the setter writes it; an absent
				// entry reads as zero.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_50", "Darlehensbetrag", "0.0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_50", "Darlehensbetrag", value.ToString());
			}
		}

		Konditionen darlehenVerzinsung;

		public Konditionen DarlehenVerzinsung
		{
			get
			{
				// Cached after the first build, so the periods follow the completion date as it
				// was at that moment; the amounts are derived from Darlehensbetrag on each use.
				if (this.darlehenVerzinsung == null)
				{
					Zeitlinie.Monat von, bis;

					// The first four periods last 60 months each and start at months 0, 60, 120
					// and 180 after completion. The fifth starts at 240 and runs 120 months,
					// ending at month 359.
					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(59);
					
					this.darlehenVerzinsung = new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();
					
					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition( 1.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 1 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition( 2.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 2,5 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition( 5.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 5 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition( 7.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 7 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(119);

					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition( 10.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 10,5 %"));

				}
				return darlehenVerzinsung;
			}
		}

		/// <summary>
		/// Virtual so a derived class can supply another income table; this class uses the plain
		/// EinkommenItemCollection.
		/// </summary>
		protected virtual EinkommenItemCollection EinkommenCol
		{
			get
			{
				if (this.einkommenCol == null)
				{
					this.einkommenCol = new EinkommenItemCollection();
				}
				return einkommenCol;
			}
		}

		public bool EinkommenZuHoch
		{
			get
			{
				return einkommenZuHoch;
			}
			set
			{
				einkommenZuHoch = value;
			}
		}


		public bool Einzelgarage
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_50", "Einzelgarage","false")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_50", "Einzelgarage",value.ToString() );
			}
		}

		/// <summary>
		/// 300000 / 100 = 3000, used only when Tiefgarage is not set.
		/// </summary>
		public decimal EinzelgarageWert
		{
			get 
			{
				decimal Wert = new decimal(300000);
                return Wert / 100;
            }
		}

		public EnergieCollection EnergieCollection
		{
			get
			{
				if (this.energieCol == null)
				{
					this.energieCol = new EnergieCollection();

					this.energieCol = new EnergieCollection();

                    // Only two base amounts exist here, 72000 and 77000; Energietyp picks one
                    // through GetFoerderbetrag, and its stored default is 0.
                    this.energieCol.Add(new EnergieItem(0, 72000.0M, "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", "Niedrigstenergiehaus"));
                    this.energieCol.Add(new EnergieItem(1, 77000.0M, "Passivhaus (<= 10 kWh/m² Nutzfläche)", "Passivhaus"));
                }
				return this.energieCol;
			}
		}

		public int Energietyp
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_50", "Energietyp","0")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_50", "Energietyp",value.ToString());
			}
		}

		public bool FoerderbareFlaeche
		{
			get
			{
				bool flag=false;

                // Below 80 the Flaeche rule is asserted with true; at 80 or more it is asserted
                // with false.
                flag = (this.Stichtag.Nutzflaeche >= 80);
                this.BrokenRules.Assert("Flaeche", "Nutzfläche muß größer 80m² sein", !flag);

                return flag;
			}
		}

		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				if (this.stichtag == null)
				{
					// Every member going through Stichtag or Beratung depends on this being set
					// first.
					throw new NullReferenceException("Oberoesterreich.FoerderVorlage_50.FoerderStichtag nicht initialisiert!");
				}
				return this.stichtag;
			}
			set
			{
				this.stichtag = value;
			}
		}

		public int KinderNachZusicherung
		{
			get
			{
				// A missing entry counts as no children after the commitment.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_50", "KinderNachZusicherung","0")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_50", "KinderNachZusicherung",value.ToString());
			}
		}

		public decimal Laufzeit
		{
			get
			{
				return this.laufzeit;
			}
		}

		public bool OekologischeDaemmstoffe
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_50", "OekologischeDaemmstoffe","false")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_50", "OekologischeDaemmstoffe",value.ToString() );
			}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem npi = null;
				StringBuilder sb = new StringBuilder();
				IPrintableItem[] myNpi = null;
				// Sized from the list, yet the text reads indexes 0 to 4; the five periods of
				// DarlehenVerzinsung fill them.
				decimal[] raten = new decimal[this.DarlehenVerzinsung.List.Count];
                
				DarlehenZuschussKondition konditionItem = null;
				myNpi = new IPrintableItem[1];

				for (int i = 0; i < this.DarlehenVerzinsung.List.Count; i++)
				{
					konditionItem = this.DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;
					// For a loan of 120000 this gives monthly rates of 100 at 1 %, 250 at 2.5 %,
					// 500 at 5 %, 700 at 7 % and 1050 at 10.5 %.
					raten[i] = konditionItem.Prozentsatz * this.Darlehensbetrag / 100 / 12;
				}

				sb.Append(String.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}\n", Format.Betrag(raten[0],2),Format.Betrag(raten[1],2), Format.Betrag(raten[2],2), Format.Betrag(raten[3],2)));
				sb.Append(String.Format("\tab 21. Jahr {0}", Format.Betrag(raten[4],2)));

				// The printed amount is the first-period 1 % rate from GetMonatlicheRate; the
				// later rates appear only in the text.
				npi = new PrintableItem("Wohnbauförderung", sb.ToString(), this.GetMonatlicheRate());
				
				myNpi[0] = npi;
				return myNpi;

			}
		}


		public bool Tiefgarage
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_50", "Tiefgarage","false")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_50", "Tiefgarage",value.ToString() );
			}
		}

		/// <summary>
		/// 660000 / 100 = 6600.
		/// </summary>
		public decimal TiefgarageWert
		{
			get 
			{
				decimal Wert = new decimal(660000);
                return Wert / 100;
            }
		}


		public override Type ViewerType
		{
			get
			{
				return typeof(Gui.Controls.ctlFoerderVorlage_50_eldarex); 
			}
		}


		#endregion
        
		#region public methods

		public decimal GetFoerderbetrag(int energietyp)
		{
			return this.EnergieCollection[energietyp].Betrag;
		}

		/// <summary>
		/// Returns 0 without calling Validate when the area is below 80.
		/// </summary>
		public virtual decimal GetFoerderhoehe()
		{
			decimal foerderbetrag = 0.0M;

			if (this.FoerderbareFlaeche)
			{
                if ((this.Stichtag).Personen > 0)
				{

                    // The income inputs go in before Prozent is read further down.
                    EinkommenCol.Personen = Stichtag.Personen;
                    EinkommenCol.KinderAlimente = Convert.ToDecimal(Stichtag.KinderAlimente);
                    EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;

                    foerderbetrag = this.GetFoerderbetrag(Energietyp);
                    foerderbetrag = foerderbetrag + this.GetFoerderungKinder();
                    foerderbetrag = foerderbetrag + this.GetFoerderungKinderNachZusicherung();
                    foerderbetrag = foerderbetrag + this.GetFoerderungBarrierefrei();
                    foerderbetrag = foerderbetrag + this.GetFoerderungGarage();
                    foerderbetrag = foerderbetrag + this.GetFoerderungOekologischeDaemmstoffe();
                    // Example: a 72000 base, two children for 20000, one later child for 10000,
                    // accessibility 3000, underground garage 6600 and insulation 5000 make 116600;
                    // at a Prozent of 80 the result is 93280.
                    foerderbetrag = foerderbetrag * EinkommenCol.Prozent;
                    foerderbetrag = foerderbetrag / 100;


                    // A Prozent of 0 flags the income as too high and makes the result 0.
                    this.EinkommenZuHoch = (EinkommenCol.Prozent == 0);
                    this.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", EinkommenZuHoch);

				}
				else
				{
					// Reached only when there are no persons, so the rule is asserted with true.
					this.BrokenRules.Assert("PersonenReq", "Keine Personen in den Stammdaten", !(this.Stichtag.Personen > 0));
				}
				// Runs after this call's rules have been asserted.
				this.Validate();

            }
			return foerderbetrag;
		}

		public decimal GetFoerderungBarrierefrei()
		{
			decimal betrag = 0;

			if (this.BarriereFrei)
			{
				betrag = this.BarriereFreiBetrag; 
			}
			return betrag;
		}

		public decimal GetFoerderungGarage()
		{
			decimal betrag = 0;

			// Tiefgarage wins when both flags are set: both give 6600, only Einzelgarage gives
			// 3000, and neither gives 0.
			betrag = this.Tiefgarage?this.TiefgarageWert:this.Einzelgarage?this.EinzelgarageWert:0;

			return betrag;
		}


		public decimal GetFoerderungKinder()
		{
			decimal foerderbetrag = 0.0M;

			if (this.FoerderbareFlaeche)
			{
                // Pays 10000 per child and reads FoerderbareFlaeche again, which asserts the
                // Flaeche rule a second time.
                foerderbetrag = Convert.ToInt32(this.Stichtag.Kinder) * new decimal(10000);
			}
			return foerderbetrag;
		}

		public decimal GetFoerderungKinderNachZusicherung()
		{
			decimal foerderbetrag = 0.0M;

			// A zero or negative count adds nothing; otherwise each child adds 10000.
			if (this.KinderNachZusicherung > 0)
			{
				foerderbetrag = Convert.ToInt32(this.KinderNachZusicherung) * new decimal(10000);

			}
			return foerderbetrag;
		}


		public decimal GetFoerderungOekologischeDaemmstoffe()
		{
			decimal betrag = 0;

			if (this.OekologischeDaemmstoffe)
			{
				betrag = this.BetragOekologischeDaemmstoffe; 
			}
			return betrag;
		}

        public decimal GetMonatlicheRate()
		{
			// Equals the first-period rate, for example 120000 * 1 / 100 / 12 = 100.
			return this.Darlehensbetrag * 1 / 100 / 12;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			decimal raten = 0;

			zeitlinie = new Zeitlinie(base.Bezeichnung);

            foreach (DarlehenZuschussKondition konditionItem in this.DarlehenVerzinsung)
			{
				// Negated so the timeline shows each period's monthly rate as an outflow.
				raten = konditionItem.Prozentsatz * this.Darlehensbetrag / 100 / 12;
				zeitlinie.AddParameter(new Zeitlinie.Parameter(konditionItem.Bezeichnung,konditionItem.Von,konditionItem.Bis,- raten));
			}
			return zeitlinie;
		}

		#endregion
	}
}

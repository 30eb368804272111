/*
 * Calculates a subsidy amount and a five-stage loan repayment plan for one case. Its inputs are
 * kept as strings in the "FoerderVorlage_49" section of the Context XML store. GetFoerderhoehe is
 * the entry point: it checks usable floor area and household size from the FoerderStichtag_8 date
 * record, adds a base amount chosen by Energietyp to fixed extras for children, accessibility and
 * ecological insulation, then scales the sum by the income percentage from EinkommenCol. The loan
 * plan is built lazily from the completion date of the Beratung reached through the date record,
 * then priced into printable monthly rates and a timeline of negative amounts. FoerderStichtag and
 * Context must be assigned before any of these members are read.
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
	public  class FoerderVorlage_49 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{

		#region public members


		#endregion
        
		#region private members

		bool einkommenZuHoch;
		/// <summary>
		/// Created on first read of EinkommenCol; GetFoerderhoehe overwrites its Personen,
		/// KinderAlimente and Einkommen on every call before reading Prozent.
		/// </summary>
		protected EinkommenItemCollection einkommenCol = null;
		private EnergieCollection energieCol = null;

		/// <summary>
		/// Holds whatever date record was assigned; the private Stichtag property casts it with as,
		/// which yields null for any other type, so member access through Stichtag then throws.
		/// </summary>
		private FoerderStichtag stichtag = null;
		private IXmlSlave context;

		#endregion

		#region private dd properties


		/// <summary>
		/// Reached through the date record's Context, so it needs FoerderStichtag assigned first; a
		/// Context of another type gives null here.
		/// </summary>
		private Beratung Beratung
		{
			get { return this.Stichtag.Context as Beratung;}
		}

        /// <summary>
        /// Fixed extra of 300000 / 100 = 3000, added only when BarriereFrei is set.
        /// </summary>
        private decimal BetragBarrierefrei
        {
            get
            {
                decimal Betrag = new decimal(300000);
                return Betrag / 100;
            }
        }
        
        /// <summary>
        /// Fixed extra of 500000 / 100 = 5000, added only when OekologischeDaemmstoffe is set.
        /// </summary>
        private decimal BetragOekologischeDaemmstoffe
		{
			get 
			{
                decimal Betrag = new decimal(500000);
                return Betrag / 100;
            }
		}

		private FoerderStichtag_8 Stichtag
		{
			get
            {
                return this.FoerderStichtag as FoerderStichtag_8; 
            }
		}

		#endregion

		#region constructors

		public FoerderVorlage_49()
			: base()
		{}

		#endregion

		#region public properties

		/// <summary>
		/// Stored as the text of bool.ToString and read back with Convert.ToBoolean; a missing
		/// entry falls back to "false".
		/// </summary>
		public bool BarriereFrei
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_49", "BarriereFrei","false")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_49", "BarriereFrei",value.ToString() );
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

				npi = new PrintableItem("Eigenheimförderung", string.Empty, this.Darlehensbetrag);
				
				myNpi[0] = npi;
				return myNpi;
			}
		}

		/// <summary>
		/// Written and parsed with the current culture's number format, so reading back assumes the
		/// culture used for writing; a missing entry reads as zero.
		/// </summary>
		public decimal Darlehensbetrag
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_49", "Darlehensbetrag", "0.0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_49", "Darlehensbetrag", value.ToString());
			}
		}

		BriraFen.Wohnbau.Foerderungen.Utility.Konditionen darlehenVerzinsung;

		public BriraFen.Wohnbau.Foerderungen.Utility.Konditionen DarlehenVerzinsung
		{
			get
			{
				// Built once and cached, so a later change to the completion date does not move
				// these periods; the amounts are recomputed from Darlehensbetrag on each use.
				if (this.darlehenVerzinsung == null)
				{
					Zeitlinie.Monat von, bis;

					// Each stage runs from von to von plus 59 months, and the next starts one
					// month later, so the first four begin at months 0, 60, 120 and 180 after
					// completion; the last starts at month 240 and adds 119, ending at month 359.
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

		protected EinkommenItemCollection EinkommenCol
		{
			get
			{
				if (this.einkommenCol == null)
				{
					// This template takes its income percentage from the EinkommenItemCollection1
					// variant.
					this.einkommenCol = new EinkommenItemCollection1();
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

		public EnergieCollection EnergieCollection
		{
			get
			{
				if (this.energieCol == null)
				{
					this.energieCol = new EnergieCollection();

                    // GetFoerderbetrag passes Energietyp to this collection's indexer to pick one
                    // base amount; the stored default "0" is passed as 0.
                    this.energieCol.Add(new EnergieItem(0, 32000.0M, "Niedrigenergiehaus (<= 45 kWh/m² Nutzfläche)", "Niedrigenergiehaus"));
                    this.energieCol.Add(new EnergieItem(1, 39000.0M, "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", "Niedrigstenergiehaus"));
                    this.energieCol.Add(new EnergieItem(2, 44000.0M, "Passivhaus (<= 10 kWh/m² Nutzfläche)", "Passivhaus"));

                }
				return this.energieCol;
			}
		}

		public int Energietyp
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_49", "Energietyp","0")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_49", "Energietyp",value.ToString());
			}
		}

		public bool FoerderbareFlaeche
		{
			get
			{
				bool flag=false;

				// The Assert argument is true exactly when the area is below 80. GetFoerderhoehe
				// reads this property directly and again through GetFoerderungKinder, so one
				// calculation asserts it twice.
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
					// Failing here makes every member that goes through Stichtag or Beratung throw
					// until a date record is assigned.
					throw new NullReferenceException("Oberoesterreich.FoerderVorlage_49.FoerderStichtag nicht initialisiert!");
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
				// Parsed as Int16, so the stored value must lie between -32768 and 32767 even
				// though the property type is int.
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_49", "KinderNachZusicherung","0")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_49", "KinderNachZusicherung",value.ToString());
			}
		}

		public bool OekologischeDaemmstoffe
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_49", "OekologischeDaemmstoffe","false")); 
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_49", "OekologischeDaemmstoffe",value.ToString() );
			}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem npi = null;
				StringBuilder sb = new StringBuilder();
				IPrintableItem[] myNpi = null;
				// The array is sized from the condition list, but the text below reads indexes 0
				// to 4, which the five stages built in DarlehenVerzinsung supply.
				decimal[] raten = new decimal[this.DarlehenVerzinsung.List.Count];
                
				DarlehenZuschussKondition konditionItem = null;
				myNpi = new IPrintableItem[1];

				for (int i = 0; i < this.DarlehenVerzinsung.List.Count; i++)
				{
					konditionItem = this.DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;
					// Monthly rate for one stage is the percentage times the loan amount, divided
					// by 100 and then by 12. For a loan of 60000 the stages give 50, 125, 250, 350
					// and 525.
					raten[i] = konditionItem.Prozentsatz * this.Darlehensbetrag / 100 / 12;
				}
				sb.Append(String.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}\n", Format.Betrag(raten[0],2),Format.Betrag(raten[1],2), Format.Betrag(raten[2],2), Format.Betrag(raten[3],2)));
				sb.Append(String.Format("\tab 21. Jahr {0}", Format.Betrag(raten[4],2)));

				// The item's amount is GetMonatlicheRate, which equals the first-stage 1 % rate;
				// the later rates appear only in the text.
				npi = new PrintableItem("Wohnbauförderung", sb.ToString(), this.GetMonatlicheRate());
				
				myNpi[0] = npi;
				return myNpi;

			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Gui.Controls.ctlFoerderVorlage_49_eldarex); 
			}
		}


		#endregion
        
		#region public methods

		public decimal GetFoerderbetrag(int CurrentNEZ)
		{
			return this.EnergieCollection[CurrentNEZ].Betrag;
		}

        public decimal GetFoerderhoehe()
		{
			decimal foerderbetrag=new decimal(0);

			// Below 80 square metres nothing is added and Validate is skipped, so the result is 0.
			if (this.FoerderbareFlaeche)
			{
				if ((this.Stichtag).Personen > 0)
				{
					
					// The income inputs must be set before Prozent is read further down.
					EinkommenCol.Personen = Stichtag.Personen;
					EinkommenCol.KinderAlimente = new decimal(Stichtag.KinderAlimente);
					EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;

					foerderbetrag = this.GetFoerderbetrag(Energietyp);
					foerderbetrag = foerderbetrag + this.GetFoerderungKinder();
					foerderbetrag = foerderbetrag + this.GetFoerderungKinderNachZusicherung();
					foerderbetrag = foerderbetrag + this.GetFoerderungBarrierefrei();
					foerderbetrag = foerderbetrag + this.GetFoerderungOekologischeDaemmstoffe();
					// Example: with the 39000 item selected, one child and BarriereFrei, the sum
					// is 39000 + 10000 + 3000 = 52000; a Prozent of 75 gives 52000 * 75 / 100 =
					// 39000.
					foerderbetrag = foerderbetrag * EinkommenCol.Prozent;
					foerderbetrag = foerderbetrag / 100;


					// A Prozent of 0 marks the income as too high; the result is then 0 and the
					// EinkommenZuHoch rule is asserted with true.
					this.EinkommenZuHoch = (EinkommenCol.Prozent == 0);
					this.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", EinkommenZuHoch);

				}
				else
				{
					// Reached only when Personen is 0 or less, so the third argument is always
					// true here.
					this.BrokenRules.Assert("PersonenReq", "Keine Personen in den Stammdaten", !(this.Stichtag.Personen > 0));
				}
				// Runs after this call's area, income and person rules have been asserted.
				this.Validate();

			}
			return foerderbetrag;
		}

		public decimal GetFoerderungBarrierefrei()
		{
			decimal betrag = new decimal(0);
			if (this.BarriereFrei)
			{
				betrag = this.BetragBarrierefrei; 
			}
			return betrag;
		}


		public decimal GetFoerderungKinder()
		{
			decimal foerderbetrag=new decimal(0);

			if (this.FoerderbareFlaeche)
			{
                // Pays 10000 per child from the date record; the area is checked again, so called
                // alone it also returns 0 below 80 square metres.
                foerderbetrag = Convert.ToInt32(this.Stichtag.Kinder) * new decimal(10000);
			}
			return foerderbetrag;
		}

		public decimal GetFoerderungKinderNachZusicherung()
		{
			decimal foerderbetrag=new decimal(0);

			// Children added after the commitment count 10000 each; a zero or negative stored
			// count adds nothing.
			if (this.KinderNachZusicherung > 0)
			{
                foerderbetrag = Convert.ToInt32(this.KinderNachZusicherung) * new decimal(10000);

			}
			return foerderbetrag;
		}


		public decimal GetFoerderungOekologischeDaemmstoffe()
		{
			decimal betrag = new decimal(0);

			if (this.OekologischeDaemmstoffe)
			{
				betrag = this.BetragOekologischeDaemmstoffe; 
			}
			return betrag;
		}

		public decimal GetMonatlicheRate()
		{
			// Always the 1 % first-stage rate, for example 60000 * 1 / 100 / 12 = 50.
			return this.Darlehensbetrag * 1 / 100 / 12;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			decimal raten = 0;

			zeitlinie = new Zeitlinie(base.Bezeichnung);

            foreach (DarlehenZuschussKondition konditionItem in this.DarlehenVerzinsung)
			{
				// Uses the same formula as Raten; the amount is negated so each stage enters the
				// timeline as a monthly outflow.
				raten = konditionItem.Prozentsatz * this.Darlehensbetrag / 100 / 12;
				zeitlinie.AddParameter(new Zeitlinie.Parameter(konditionItem.Bezeichnung,konditionItem.Von,konditionItem.Bis,- raten));
			}
			return zeitlinie;
		}
		#endregion
	}
}

/*
 * Computes a housing subsidy and a state loan repayment schedule for one case. The case's inputs
 * are read from and written to Context under the section "FoerderVorlage_37". GetFoerderhoehe
 * takes the base amount for the chosen energy type, adds fixed bonuses for children, barrier-free
 * building, a garage and ecological insulation, and scales the sum by the income table's
 * percentage. DarlehenVerzinsung builds five consecutive rate periods from the completion date,
 * and Raten and GetZeitlinie turn them into monthly repayments of Darlehensbetrag. FoerderStichtag
 * and Context must be set before these members are read.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_37 
		: FoerderVorlage,IPrintableDarlehen, IPrintableRaten, IZeitlinie

	{
		/// <summary>
		/// Written by GetFoerderhoehe after each calculation, so it reflects the last run rather
		/// than the current inputs.
		/// </summary>
		private bool einkommenZuHoch;
		protected EinkommenItemCollection einkommenCol;
		private EnergieCollection energieCol;
		private FoerderStichtag stichtag;
		private decimal laufzeit = 30.0M;
		private IXmlSlave context;
		/// <summary>
		/// Null when the Stichtag's Context is not a Beratung, in which case reads of
		/// Fertigstellungsdatum or Einkommen through it throw.
		/// </summary>
		private Beratung Beratung
		{
			get { return this.Stichtag.Context as Beratung; }
		}

		public FoerderVorlage_37()
		{
		}

		public override Type ViewerType {
			get {
				return typeof (ctlFoerderVorlage_37_100101);
			}
		}

		public bool EinkommenZuHoch
		{
			get { return this.einkommenZuHoch; }
			set { this.einkommenZuHoch = value; }
		}

        public bool BarriereFrei
        {
            get {return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_37", "BarriereFrei", "false")); }
            set { this.Context.WriteString("FoerderVorlage_37", "BarriereFrei", value.ToString()); }
        }
		public decimal BarriereFreiBetrag{get{ return 3000.0M; }}

		public bool Einzelgarage
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_37", "Einzelgarage", "false")); }
			set { this.Context.WriteString("FoerderVorlage_37", "Einzelgarage", value.ToString()); }
		}
		public decimal EinzelgarageWert{get{ return 3000.0M; }}

		public bool Tiefgarage
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_37", "Tiefgarage", "false")); }
			set { this.Context.WriteString("FoerderVorlage_37", "Tiefgarage", value.ToString()); }
		}

		public decimal TiefgarageWert{get{ return 6600.0M; }}

		public bool OekologischeDaemmstoffe
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_37", "OekologischeDaemmstoffe", "false")); }
			set { this.Context.WriteString("FoerderVorlage_37", "OekologischeDaemmstoffe", value.ToString()); }
		}
		private decimal BetragOekologischeDaemmstoffe{get{ return 5000.0M; }}

		public int KinderNachZusicherung
		{
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_37", "KinderNachZusicherung", "0")); }
			set { this.Context.WriteString("FoerderVorlage_37", "KinderNachZusicherung", value.ToString()); }
		}
		/// <summary>
		/// Created on first read and reused, so the Personen, KinderAlimente and Einkommen set by
		/// GetFoerderhoehe stay on the same instance that later supplies Prozent.
		/// </summary>
		protected virtual EinkommenItemCollection EinkommenCol
		{
			get 
			{ 
				if (einkommenCol == null)
				{
					einkommenCol = new EinkommenItemCollection();
				}
				return einkommenCol; 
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
					this.energieCol.Add(new EnergieItem(0,720000.0M, 
						"Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", "Niedrigstenergiehaus"));
					this.energieCol.Add(new EnergieItem(1,770000.0M, 
						"Passivhaus (<= 10 kWh/m² Nutzfläche)", "Passivhaus"));
				}
				return this.energieCol; 
			}
		}

		public int Energietyp
		{
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_37", "Energietyp", "0")); }
			set { this.Context.WriteString("FoerderVorlage_37", "Energietyp", value.ToString()); }
		}

		public decimal Darlehensbetrag
		{
			get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_37", "Darlehensbetrag", "0.0")); }
			set { this.Context.WriteString("FoerderVorlage_37", "Darlehensbetrag", value.ToString()); }
		}

		public IPrintableItem[] Darlehen
		{
			get { 
				PrintableItem item = null;
				IPrintableItem[] arr = null;

				arr = new IPrintableItem[1];
				item = new PrintableItem("Wohnbaudarlehen",string.Empty, this.Darlehensbetrag);
				arr[0] = item;

				return arr;
			}
		}

		/// <summary>
		/// 30 years, matching DarlehenVerzinsung: four 60-month periods plus one 120-month period
		/// make 360 months.
		/// </summary>
		public decimal Laufzeit
		{
			get { return this.laufzeit; }
		}

		public IPrintableItem[] Raten
		{
			get{ 
				PrintableItem item = null;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				IPrintableItem[] arr = null;
				decimal[] arrValues;
				DarlehenZuschussKondition tmpCon = null;

				// One monthly rate per period: Prozentsatz percent of Darlehensbetrag spread over
				// 12 months, so 120000 at 2.5 % gives 120000 * 2.5 / 100 / 12 = 250.
				arrValues = new Decimal[this.DarlehenVerzinsung.List.Count];
				arr = new IPrintableItem[1];

				for (int i = 0; i < this.DarlehenVerzinsung.List.Count; i++)
				{
					tmpCon = this.DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;
					arrValues[i] = (tmpCon.Prozentsatz * this.Darlehensbetrag / 100 / 12);
				}
				
				// The text reads indexes 0 to 4, which matches the five periods DarlehenVerzinsung
				// builds.
				sb.Append(String.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0}," + 
					"\n\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}\n", Format.Betrag(arrValues[0],2), 
					Format.Betrag(arrValues[1],2), Format.Betrag(arrValues[2],2),Format.Betrag(arrValues[3],2)));
				sb.Append(String.Format("\tab 21. Jahr {0}",Format.Betrag(arrValues[4],2)));
			
				item = new PrintableItem("Wohnbauförderung",sb.ToString(),this.GetMonatlicheRate());
				arr[0] = item;

				return arr;
			
			}
		}

		public override IXmlSlave Context
		{
			get { return this.context; }
			set { this.context = value; }
		}

		public override FoerderStichtag FoerderStichtag
		{
			get 
			{
				if (this.stichtag == null)
				{
					// Reading before the setter has run fails here rather than later in Stichtag
					// or Beratung.
					throw new NullReferenceException("Oberoesterreich.FoerderVorlage_37.FoerderStichtag nicht initialisiert!");
				}
				return this.stichtag; }
			set { this.stichtag = value; }
		}

		private Stichtage.FoerderStichtag_6 Stichtag
		{
			get { return this.FoerderStichtag as Stichtage.FoerderStichtag_6; }
		}
		
		private Konditionen darlehenVerzinsung;
		public Konditionen DarlehenVerzinsung 
		{ 
			get 
			{
				// Built on first read and then kept, so the periods stay tied to the
				// Fertigstellungsdatum seen at that moment.
				if (darlehenVerzinsung == null)
				{
					Zeitlinie.Monat von;
					Zeitlinie.Monat bis;

					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					// AddMonths(59) spans 60 months including the start month, and each next
					// period starts one month after the previous end. Counting from the completion
					// month, the 1 % period covers years 1 to 5 and the 10,5 % period covers years
					// 21 to 30.
					bis = von.AddMonths(59);
					darlehenVerzinsung = new Konditionen();
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(1.0M, von, bis,"Landesdarlehen Verzinsung und Tilgung 1 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(2.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 2,5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(5.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(7.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 7 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(10.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 10,5 %"));
				}
				return darlehenVerzinsung;
			}
		}

		public decimal GetMonatlicheRate()
		{
			// This is the 1 % rate of the first period: 120000 gives 120000 * 1 / 100 / 12 = 100.
			return this.Darlehensbetrag * 1.0M/100.0M/12.0M;
		}

		public decimal GetFoerderbetrag(int energietyp)
		{
			// Indexes the collection with the stored energy type, so Energietyp 1 yields the
			// Passivhaus amount 770000.
			return this.EnergieCollection[energietyp].Betrag;
		}

		public decimal GetFoerderungOekologischeDaemmstoffe()
		{
			decimal tmpRet = 0.0M;
			if (this.OekologischeDaemmstoffe)
			{
				tmpRet = this.BetragOekologischeDaemmstoffe;
			}
			return tmpRet;
		}
		public decimal GetFoerderungBarrierefrei()
		{
			decimal tmpRet = 0.0M;
			if (this.BarriereFrei)
			{
				tmpRet = this.BarriereFreiBetrag;
			}
			return tmpRet;
		}

		public decimal GetFoerderungKinder()
		{
			decimal tmpRet = 0.0M;
			// Pays 10000 per child from the Stichtag, but only when the area qualifies; reading
			// FoerderbareFlaeche here asserts the area rule again.
			if (FoerderbareFlaeche)
			{
			tmpRet = this.Stichtag.Kinder * 10000.0M;
			}
			return tmpRet;
		}

		public decimal GetFoerderungKinderNachZusicherung()
		{
			decimal tmpRet = 0.0M;
			if (KinderNachZusicherung > 0M)
			{
				tmpRet = this.KinderNachZusicherung * 10000.0M;
			}
			return tmpRet;
		}

		public decimal GetFoerderungGarage()
		{
			decimal tmpRet = 0.0M;
              
			// A Tiefgarage takes precedence, so with both flags set only 6600 is counted, not
			// 9600.
			if (Tiefgarage)
			{
				tmpRet = this.TiefgarageWert;
			}
			else if (this.Einzelgarage)
			{
				tmpRet = this.EinzelgarageWert;
			}
			
			return tmpRet;
		}      


		public bool FoerderbareFlaeche
		{
			get 
			{ 
				bool ret = false;
				// 80 m² itself qualifies; each read also records the "Flaeche" rule as broken when
				// the area is smaller.
				ret = this.Stichtag.Nutzflaeche >= 80M;
				BrokenRules.Assert("Flaeche","Nutzfläche muß größer 80m² sein", !ret);
				return ret;
			}
		}

		public virtual decimal GetFoerderhoehe()
		{
			decimal foerder = 0.0M;
			if (FoerderbareFlaeche)
			{
				if (Stichtag.Personen > 0)
				{
					this.EinkommenCol.Personen = Stichtag.Personen;
				
					this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
					this.EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;
					foerder = this.GetFoerderbetrag(Energietyp);
					foerder += this.GetFoerderungKinder();
					foerder += this.GetFoerderungKinderNachZusicherung();
					foerder += this.GetFoerderungBarrierefrei();
					foerder += this.GetFoerderungGarage();
					foerder += this.GetFoerderungOekologischeDaemmstoffe();
					
					// Example: Energietyp 0 (720000), two children (20000), barrier-free (3000)
					// and a Tiefgarage (6600) sum to 749600, and a Prozent of 80 yields 599680. A
					// Prozent of 0 gives 0 and marks the income as too high.
					foerder *= this.EinkommenCol.Prozent;
					foerder /= 100;
					EinkommenZuHoch = this.EinkommenCol.Prozent == 0;
					
					BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!",EinkommenZuHoch);
				} 
				else 
				{
					// This condition is always true in this branch, so the missing-persons rule is
					// recorded as broken.
					BrokenRules.Assert("PersonenReq", "Keine Personen in den Stammdaten", Stichtag.Personen <= 0);
				}
				Validate();
			}

			return foerder; 
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie linie = null;
			decimal rate = 0.0M;
			linie = new Zeitlinie(this.Bezeichnung );

			// Each period becomes a timeline parameter holding the negated monthly rate, so
			// repayments appear as outflows.
			foreach (DarlehenZuschussKondition con in this.DarlehenVerzinsung)
			{
				rate = con.Prozentsatz * this.Darlehensbetrag / 100 / 12;
				linie.AddParameter(new Zeitlinie.Parameter(con.Bezeichnung, con.Von, con.Bis, -rate ));
			}
			return linie;
		}
	}
}

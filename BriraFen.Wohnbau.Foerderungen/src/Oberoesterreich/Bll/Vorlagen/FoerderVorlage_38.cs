/*
 * Computes a purchase subsidy for a home: half of Kaufpreis, capped at Hoechstbetrag, and granted
 * only when the income collection reports eligibility. GetRate and GetRate2 derive the monthly
 * repayments for the first five years and for the following ten, and GetZeitlinie, Darlehen and
 * Raten present these values. Every rate call recomputes GetFoerderHoehe, which refreshes the
 * income inputs from Stichtag and Beratung and re-runs the rule checks and Validate. Context and
 * FoerderStichtag must be set first, because their getters throw otherwise.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_38 :
		FoerderVorlage, 
		IZeitlinie,
		IPrintableRaten,
		IPrintableDarlehen
	{
		protected EinkommenItemCollection einkommenCol;
		protected Beratung Beratung
		{
			get { return this.Stichtag.Context as Beratung; }
		}

		public FoerderVorlage_38()
		{
		}

		public override Type ViewerType {
			get {
				return typeof (ctlFoerderVorlage_38_100101);
			}
		}


		private bool einkommenZuHoch;
		public bool EinkommenZuHoch
		{
			get { return this.einkommenZuHoch; }
			set { this.einkommenZuHoch = value; }
		}

		/// <summary>
		/// Returns an EinkommenKaufCollection under its base type; the casts in GetFoerderHoehe and
		/// GetRate depend on einkommenCol holding that type.
		/// </summary>
		protected EinkommenItemCollection EinkommenKauf
		{
			get 
			{ 
				if (this.einkommenCol == null)
				{
					this.einkommenCol = new EinkommenKaufCollection();
				}
				return this.einkommenCol; 
			}
		}

		private IXmlSlave context;
		public override IXmlSlave Context
		{
			get 
			{ 
				if (this.context == null) 
				{
					throw new NullReferenceException("FoerderVorlage_38 Context nicht initialisiert!");
				}
				return this.context; 
			}
			set { this.context = value; }
		}

		private FoerderStichtag stichtag;
		public override FoerderStichtag FoerderStichtag
		{
			get 
			{ 
				if (this.stichtag == null) 
				{
					throw new NullReferenceException("FoerderVorlage_38 FoerderStichtag nicht initialisiert!");
				}
				return this.stichtag; 
			}
			set { this.stichtag = value; }
		}

		public decimal Kaufpreis
		{
			// Read from the "Kauf" section rather than a section named after this class; a missing
			// entry counts as 0.
			get { return Convert.ToDecimal(this.Context.GetString("Kauf", "Kaufpreis", "0")); }
			set { this.Context.WriteString("Kauf", "Kaufpreis", value.ToString()); }
		}

		public decimal Hoechstbetrag
		{
			get { return 26000.0M; }
		}

		public decimal Rate
		{
			get { return (decimal)168.0; }
		}

		/// <summary>
		/// Percent of the subsidy paid monthly in the first five years when the cap is not reached.
		/// </summary>
		public decimal Prozent1
		{
			get { return (decimal)0.64615; }
		}

		public decimal Prozent2
		{
			get { return (decimal)0.71154; }
		}
		public decimal Laufzeit
		{
			get { return (decimal)15.0; }
		}
		public decimal Rate2
		{
			get { return (decimal)185.0; }
		}

		public decimal GetFoerderHoehe()
		{
			bool zuHoch;
			decimal hoehe = 0M;

			// With no persons, nothing is checked and 0 is returned.
			if (Stichtag.Personen > 0)
			{
				EinkommenKauf.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;
				EinkommenKauf.KinderAlimente = Stichtag.KinderAlimente;
				EinkommenKauf.Personen = Stichtag.Personen;
				zuHoch = !((EinkommenKaufCollection) this.EinkommenKauf).GetsFoerderung();
				
				if (!zuHoch)
				{
					// Example: a Kaufpreis of 40000 gives 20000, while 60000 gives 30000, which is
					// capped to 26000.
					if (Kaufpreis/2.0M > Hoechstbetrag)
						hoehe = Hoechstbetrag;
					else
						hoehe = Kaufpreis/2.0M;
				}
				EinkommenZuHoch = zuHoch;
				BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", zuHoch);
				Validate();
			}
			return hoehe; 
		}

		public decimal GetRate()
		{
			decimal ret = 0.0M;
			if (Stichtag.Personen > 0)
			{
				EinkommenKauf.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;
				EinkommenKauf.KinderAlimente = Stichtag.KinderAlimente;
				EinkommenKauf.Personen = Stichtag.Personen;
				
				if (((EinkommenKaufCollection) this.EinkommenKauf).GetsFoerderung())
				{
					// At the cap the fixed Rate of 168 applies; below it, a subsidy of 20000 gives
					// 20000 * 0.64615 / 100 = 129.23.
					if (GetFoerderHoehe() == Hoechstbetrag)
						ret = Rate;
					else
						ret = GetFoerderHoehe()* Prozent1 / 100;
				}
			}
			return ret; 
		}

		public decimal GetRate2()
		{
			decimal ret = 0.0M;

			// Unlike GetRate, this has no persons or eligibility check of its own, yet it still
			// returns 0 in those cases because GetFoerderHoehe then returns 0. Example: 20000 *
			// 0.71154 / 100 = 142.308.
			if (GetFoerderHoehe() == Hoechstbetrag)
				ret = Rate2;
			else
				ret = GetFoerderHoehe()* Prozent2 / 100M;

			return ret; 
		}

		private Stichtage.FoerderStichtag_6 Stichtag
		{
			get { return this.FoerderStichtag as Stichtage.FoerderStichtag_6; }
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie linie = null;
			Zeitlinie.Monat von;
			Zeitlinie.Monat bis;
			linie = new Zeitlinie("Kauf Eigentumswohnung/-heim");
			von= new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			bis = von.AddMonths(59);
			linie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", von , bis , -this.GetRate()));
			// Moving von by 60 months starts the second period in the month after the first ends;
			// together the two periods cover 180 months, the 15 years of Laufzeit.
			von = von.AddMonths(60);
			bis = von.AddMonths(119);
			linie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", von , bis , -this.GetRate2()));
			return linie;
		}

		#region IPrintableDarlehen Members

		public IPrintableItem[] Darlehen
		{
			get 
			{ 			
				PrintableItem item = null;
				IPrintableItem[] arr = null;

				arr = new IPrintableItem[1];
				item = new PrintableItem(this.Bezeichnung,string.Empty,this.GetFoerderHoehe());
				arr[0] = item;

				return arr;
			}
		}

		#endregion

		#region IPrintableRaten Members

		public IPrintableItem[] Raten
		{
			get{ 
				PrintableItem item = null;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				IPrintableItem[] arr = null;

				arr = new IPrintableItem[1];
				sb.Append(String.Format("\tRückzahlungsrate in den ersten fünf Jahren: {0},\n\t" +  
					" ab dem sechsten Jahr {1}", Format.Betrag(this.GetRate(),2), 
					Format.Betrag(this.GetRate2(),2)));
			
				// The item's amount is only the first-period rate.
				item = new PrintableItem(this.Bezeichnung,sb.ToString(),this.GetRate());
				arr[0] = item;

				return arr;
			
			}
		}

		#endregion
	}
}

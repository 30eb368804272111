/*
 * Calculates a housing-improvement subsidy for installing a WC, a bath and a shower, from values
 * kept as text in the Context section "FoerderVorlage_42". Eligibility checks only the applicant's
 * age and the usable floor area of the FoerderStichtag_5; there is no income test. The three costs
 * add up to a loan, whose monthly rate comes from AkEngineFoerderung, and term-dependent
 * percentages give a monthly annuity subsidy for each cost. The printable arrays, the net monthly
 * burden and the timeline all derive from these same properties, each recomputed on every read.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_42 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IZeitlinie
	{
		private FoerderVorlage vorlage;
		/// <summary>
		/// Replaced by a new list on every read of ZuschuesseListe.
		/// </summary>
		protected Konditionen zuschuesse;

		public FoerderVorlage_42(){}
		
		public int Alter
		{
			// With no stored value the age reads as 0, which fails the MinAlter check.
			get
			{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_42", "Alter", "0"));}
			set
			{Context.WriteString("FoerderVorlage_42", "Alter", value.ToString());}
		}
		private Beratung Beratung
		{
			// The as cast yields null when the Stichtag context is not a Beratung; the start
			// months of conditions and repayment come from it.
			get {return this.Stichtag.Context as Beratung;}
		}
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] darlehen = null;
				PrintableItem darlehensparameter = null;

				// Unlike the loan-cost check elsewhere, only eligibility is tested, so one item is
				// returned even when all costs are zero.
				if(this.VoraussetzungenErfuellt)
				{
					darlehensparameter = new PrintableItem("Wohnungsverbesserung: Sanitärinstallation in Wohnungen", "", this.Darlehenshoehe);
					darlehen = new IPrintableItem[1];
					darlehen[0] = darlehensparameter;
				}
				return darlehen;
			}
		}
		public decimal Darlehenshoehe
		{
			get
			{
				decimal darlehenshoehe = 0;

				// Loan amount is the sum of the three costs, e.g. WC 6000 + bath 9000 + shower
				// 3000 = 18000.
				darlehenshoehe = this.KostenEinbauWC + this.KostenEinbauBad + this.KostenEinbauDusche;
				return darlehenshoehe;
			}
		}
		public decimal KostenEinbauBad
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_42", "KostenEinbauBad", "0.0"));}
			set
			{Context.WriteString("FoerderVorlage_42", "KostenEinbauBad", value.ToString());}
		}
		public decimal KostenEinbauWC
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_42", "KostenEinbauWC", "0.0"));}
			set
			{Context.WriteString("FoerderVorlage_42", "KostenEinbauWC", value.ToString());}
		}
		public decimal KostenEinbauDusche
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_42", "KostenEinbauDusche", "0.0"));}
			set
			{Context.WriteString("FoerderVorlage_42", "KostenEinbauDusche", value.ToString());}
		}
		/// <summary>
		/// gibt die Rückzahlungslaufzeit zurück
		/// </summary>
		public decimal Laufzeit
		{
			get
			{
				// The term is 5 years unless Laufzeit10Jahre is set; the subsidy percentages
				// switch on the same flag.
				if (!this.Laufzeit10Jahre)	// Default
					return 5.0m;            //     Laufzeit: 5 Jahre
				
				return 10.0m;               //   Laufzeit: 10 Jahre
			}
		}
		public bool Laufzeit10Jahre
		{
			get
			{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_42", "Laufzeit10Jahre", "false"));}
			set
			{Context.WriteString("FoerderVorlage_42", "Laufzeit10Jahre", value.ToString());}
		}
		public bool Laufzeit5Jahre
		{
			get
			{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_42", "Laufzeit5Jahre", "true"));}
			set
			{Context.WriteString("FoerderVorlage_42", "Laufzeit5Jahre", value.ToString());}
		}
		public decimal MaxNutzfläche
		{
			get {return 150.0m;}
		}
		public int MinAlter
		{
			get {return 20;}
		}
		public decimal MinNutzfläche
		{
			get {return 22.0m;}
		}
		public decimal ProzentAnnuitaetenzuschussEinbauBad
		{
			get
			{
				// Yearly rates as fractions of the cost, e.g. 9.0m / 100 = 0.09; ZuschuesseListe
				// scales them back by 100.
				if(!this.Laufzeit10Jahre)	//Default
					return 9.0m/100;		//	  5 Jahre
				
				return 5.5m/100;			// 10 Jahre
			}
		}
		public decimal ProzentAnnuitaetenzuschussEinbauWC
		{
			get
			{
				if(!this.Laufzeit10Jahre)	//Default
					return 12.0m/100;		//	  5 Jahre
				
				return 7.0m/100;			// 10 Jahre
			}
		}
		public decimal ProzentAnnuitaetenzuschussEinbauDusche
		{
			get
			{
				if(!this.Laufzeit10Jahre)	//Default
					return 3.0m/100;		//	  5 Jahre
				
				return 2.0m/100;			// 10 Jahre
			}
		}
		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem ratenParameter = null;
				IPrintableItem[] raten = null;

				// Null when not eligible; otherwise one item holding the monthly loan rate.
				if (this.VoraussetzungenErfuellt)
				{
					raten = new IPrintableItem[1];
					ratenParameter = new PrintableItem("Wohnungsverbesserung: Sanitärinstallation in Wohnungen", "",  GetMonatlicheRate());
					raten[0] = ratenParameter;
				}
				return raten;
			}
		}

		public FoerderStichtag_5 Stichtag
		{
			get {return this.FoerderStichtag as FoerderStichtag_5;}
		}
		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_42_eldarex);}
		}
		public bool VoraussetzungenErfuellt
		{
			get
			{
				bool alterGegeben = false;
				bool nutzflächeGegeben = false;

				// Both bounds are inclusive: age at least 20 and floor area from 22 to 150.
				alterGegeben = this.Alter >= this.MinAlter;
				nutzflächeGegeben = (this.Stichtag.Nutzflaeche >= this.MinNutzfläche) && (this.Stichtag.Nutzflaeche <= this.MaxNutzfläche);

				if(alterGegeben)
					return nutzflächeGegeben;

				return false;
			}
		}
		public FoerderVorlage Vorlage
		{
			get {return this.vorlage;}
		}
		public decimal Zinssatz
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_42", "Zinssatz", this.Stichtag.WartungZinssatzSanierungWohnungen.ToString()));}
			set
			{Context.WriteString("FoerderVorlage_42", "Zinssatz", value.ToString());}
		}
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				DarlehenZuschussKondition kond = null;	
				decimal darlehenshoehe = 0;
				decimal zuschussRateMonat = 0;
				decimal[] prozentsatz_kosten;
				int j = 0;

				PrintableItem zuschuesseParameter = null;
				IPrintableItem[] zuschuesse = null;

				if (this.VoraussetzungenErfuellt)
				{
					prozentsatz_kosten = new decimal[ZuschuesseListe.List.Count];
					zuschuesse = new IPrintableItem[1];

					for (int i=0; i < ZuschuesseListe.List.Count; i++)
					{
						// j cycles 0, 1, 2 in step with the order of the Add calls in
						// ZuschuesseListe (WC, bath, shower), so each condition meets its own
						// cost.
						if (j == 3)
							j = 0;
						switch (j)
						{
							case 1:
								darlehenshoehe = this.KostenEinbauBad;
								break;
							case 0:
								darlehenshoehe = this.KostenEinbauWC;
								break;
							default:
								darlehenshoehe = this.KostenEinbauDusche;
								break;
						}		
						kond = this.ZuschuesseListe.List[i] as DarlehenZuschussKondition;
						// Prozentsatz is a percentage, so the monthly share of a 3000 shower cost
						// at 3 is 3 * 3000 / 100 / 12 = 7.5.
						prozentsatz_kosten[i] = ((kond.Prozentsatz * darlehenshoehe) / 100) / 12;
						zuschussRateMonat += prozentsatz_kosten[i];
						++j;
					}
					zuschuesseParameter = new PrintableItem("Wohnungsverbesserung: Sanitärinstallation in Wohnungen", "", zuschussRateMonat);
					zuschuesse[0] = zuschuesseParameter;
				}

				return zuschuesse;
			}
		}
		public Konditionen ZuschuesseListe
		{
			get
			{
				Zeitlinie.Monat val = null;
				Zeitlinie.Monat bis = null;

				this.zuschuesse = new Konditionen();
				val = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
				// The cast binds to Laufzeit before multiplying; for 10 years this gives 119, so
				// bis lies 119 months after val.
				bis = val.AddMonths((int)this.Laufzeit * 12 - 1);

				
				this.zuschuesse.Add(new DarlehenZuschussKondition(this.ProzentAnnuitaetenzuschussEinbauWC * 100, val, bis, "Zuschuss Einbau WC "+ this.ProzentAnnuitaetenzuschussEinbauWC * 100 +" %"));
				this.zuschuesse.Add(new DarlehenZuschussKondition(this.ProzentAnnuitaetenzuschussEinbauBad * 100, val, bis, "Zuschuss Einbau Bad "+ this.ProzentAnnuitaetenzuschussEinbauBad * 100 +" %"));
				this.zuschuesse.Add(new DarlehenZuschussKondition(this.ProzentAnnuitaetenzuschussEinbauDusche * 100, val, bis, "Zuschuss Installation Heizung "+ this.ProzentAnnuitaetenzuschussEinbauDusche * 100 +" %"));
				
				return this.zuschuesse;
			}
		}

		/// <summary>
		/// entspricht der Summe von KostenEinbauWC * ProzentAnnuitaetenzuschussEinbauWC / 12 und KostenEinbauBad * ProzentAnnuitaetenzuschussEinbauBad / 12
		/// und KostenEinbauDusche * ProzentAnnuitaetenzuschussEinbauDusche / 12
		/// </summary>
		public decimal GetMonatlicherAnnuitaetenzuschuss()
		{
			decimal zuschuss = 0;

			if (this.VoraussetzungenErfuellt)
			{
					zuschuss = this.KostenEinbauWC * this.ProzentAnnuitaetenzuschussEinbauWC / 12;
					zuschuss = zuschuss + (this.KostenEinbauBad * this.ProzentAnnuitaetenzuschussEinbauBad / 12);
					zuschuss = zuschuss + (this.KostenEinbauDusche * this.ProzentAnnuitaetenzuschussEinbauDusche / 12);
			}

			return zuschuss;
		}
		public decimal GetMonatlicheBelastung()
		{
			decimal belastung = 0;

			if (this.VoraussetzungenErfuellt)			
				belastung = this.GetMonatlicheRate() - this.GetMonatlicherAnnuitaetenzuschuss();

			return belastung;
		}
		public decimal GetMonatlicheRate()
		{
			decimal rate = 0;
			AkEngineFoerderung eng = null;

			if (this.VoraussetzungenErfuellt)
			{
				// Annuity over Darlehenshoehe with half-yearly periods, Klm360 day count and
				// payment in arrears for Laufzeit years; the two zeros are passed unchanged.
				eng = new AkEngineFoerderung(this.Darlehenshoehe, 0, 
											 0, this.Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), 
											 ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_Klm360), 
											 Periode.GetPeriode(Periode.ID_HalbJahr), 
											 ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), 
											 this.Laufzeit);

				rate = eng.GetRate();
				// The half-yearly instalment from GetRate is converted to a monthly amount.
				rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));
			}
			return rate;
		}
		public Zeitlinie GetZeitlinie()
		{
			decimal kosten = 0;
			decimal darlehenshoehe = 0;
			int j = 0;
			// Zeitlinie
			Zeitlinie zeitlinie = null;
			
			// Always returned; it stays empty when eligibility fails.
			zeitlinie = new Zeitlinie(base.Bezeichnung);
			if (this.VoraussetzungenErfuellt)
			{
				foreach(DarlehenZuschussKondition o in this.ZuschuesseListe)
				{
					if (j == 3)
						j = 0;
					switch (j)
					{
						case 1:
							darlehenshoehe = this.KostenEinbauBad;
							break;
						case 0:
							darlehenshoehe = this.KostenEinbauWC;
							break;
						default:
							darlehenshoehe = this.KostenEinbauDusche;
							break;
					}
					kosten = ((o.Prozentsatz * darlehenshoehe) / 100) / 12;
					zeitlinie.AddParameter(new Zeitlinie.Parameter(o.Bezeichnung, o.Von, o.Bis, kosten));
					++j;
				}
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				kosten = this.GetMonatlicheRate();
				// A zero rate, e.g. when all costs are zero, adds no repayment line; otherwise the
				// rate is entered negatively over the term.
				if(kosten != 0)
				{
					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths((int)this.Laufzeit * 12 - 1);
					zeitlinie.AddParameter(new Zeitlinie.Parameter(string.Format("Rückzahlung Bankdarlehen"), von, bis, -1 * kosten));
				}
			}
			return zeitlinie;
		}
	}
}

/*
 * Computes a loan for sound- and heat-insulating windows from two cost inputs stored as strings in
 * Context, plus a monthly annuity subsidy for each cost part. VoraussetzungenErfuellt gates every
 * output: when it is false, Darlehen, Raten and Zuschuesse return null, the Get methods return 0
 * and GetZeitlinie returns an empty timeline. GetMonatlicheRate passes Darlehenshoehe, Zinssatz
 * and Laufzeit to AkEngineFoerderung. ZuschuesseListe builds the two subsidy conditions, and
 * Zuschuesse and GetZeitlinie rely on the order in which it adds them. Stichtag must be a
 * FoerderStichtag_5 whose Context is a Beratung, since Nutzflaeche, the default interest rate and
 * Fertigstellungsdatum are all read through it.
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
	public class FoerderVorlage_43 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IZeitlinie
	{
		private FoerderVorlage vorlage;
		protected Konditionen zuschuesse;

		public FoerderVorlage_43(){}
		
		/// <summary>
		/// Stored under section FoerderVorlage_43; a missing entry reads as 0, which fails the
		/// MinAlter check of 20.
		/// </summary>
		public int Alter
		{
			get
			{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_43", "Alter", "0"));}
			set
			{Context.WriteString("FoerderVorlage_43", "Alter", value.ToString());}
		}
		private Beratung Beratung
		{
			// Cast with as, so this is null when the Stichtag's Context is not a Beratung, and
			// ZuschuesseListe and GetZeitlinie then throw when they read Fertigstellungsdatum.
			get {return this.Stichtag.Context as Beratung;}
		}
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] darlehen = null;
				PrintableItem darlehensparameter = null;

				// The result is null rather than an empty array when the preconditions fail, so
				// callers must handle null.
				if(this.VoraussetzungenErfuellt)
				{
					darlehensparameter = new PrintableItem("Wohnungsverbesserung: Schall- und Wärmeschutzfenster", "", this.Darlehenshoehe);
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

				// The loan is the full sum of both cost parts, e.g. 12000 + 6000 = 18000.
				darlehenshoehe = this.KostenSchallschutzfenster + this.KostenWaermeschutzfenster;
				return darlehenshoehe;
			}
		}
		public decimal KostenSchallschutzfenster
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_43", "KostenSchallschutzfenster", "0.0"));}
			set
			{Context.WriteString("FoerderVorlage_43", "KostenSchallschutzfenster", value.ToString());}
		}
		public decimal KostenWaermeschutzfenster
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_43", "KostenWaermeschutzfenster", "0.0"));}
			set
			{Context.WriteString("FoerderVorlage_43", "KostenWaermeschutzfenster", value.ToString());}
		}
		/// <summary>
		/// gibt die Rückzahlungslaufzeit zurück
		/// </summary>
		public decimal Laufzeit
		{
			get
			{
				// The term also sets both subsidy rates and the month span used by ZuschuesseListe
				// and GetZeitlinie.
				if (!this.Laufzeit10Jahre)	// Default
					return 5.0m;            //     Laufzeit: 5 Jahre
				
				return 10.0m;               //   Laufzeit: 10 Jahre
			}
		}
		public bool Laufzeit10Jahre
		{
			get
			{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_43", "Laufzeit10Jahre", "false"));}
			set
			{Context.WriteString("FoerderVorlage_43", "Laufzeit10Jahre", value.ToString());}
		}
		public bool Laufzeit5Jahre
		{
			get
			{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_43", "Laufzeit5Jahre", "true"));}
			set
			{Context.WriteString("FoerderVorlage_43", "Laufzeit5Jahre", value.ToString());}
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
		/// <summary>
		/// Returned as a fraction (0.09 or 0.05), not as a percent; ZuschuesseListe multiplies it
		/// by 100 before storing it in a condition.
		/// </summary>
		public decimal ProzentAnnuitaetenzuschussSchallschutzfenster
		{
			get
			{
				if(!this.Laufzeit10Jahre)	//Default
					return 9.0m/100;		//	  5 Jahre
				
				return 5.0m/100;			// 10 Jahre
			}
		}
		public decimal ProzentAnnuitaetenzuschussWaermeschutzfenster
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

				if (this.VoraussetzungenErfuellt)
				{
					raten = new IPrintableItem[1];
					ratenParameter = new PrintableItem("Wohnungsverbesserung: Schall- und Wärmeschutzfenster", "",  GetMonatlicheRate());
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
			get {return typeof(ctlFoerderVorlage_43_eldarex);}
		}
		public bool VoraussetzungenErfuellt
		{
			get
			{
				bool alterGegeben = false;
				bool nutzflächeGegeben = false;

				// Both bounds are inclusive: age 20 passes, and so do areas of 22 and 150, while
				// an area of 150.5 fails.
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
			// Falls back to the Stichtag's WartungZinssatzSanierungWohnungen when no rate has been
			// written for this template.
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_43", "Zinssatz", this.Stichtag.WartungZinssatzSanierungWohnungen.ToString()));}
			set
			{Context.WriteString("FoerderVorlage_43", "Zinssatz", value.ToString());}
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
					// ZuschuesseListe builds a new Konditionen on each access, so every reference
					// in this block reads a freshly built list with the two entries.
					prozentsatz_kosten = new decimal[ZuschuesseListe.List.Count];
					zuschuesse = new IPrintableItem[1];

					// j alternates 0, 1, 0, 1, so even list entries use KostenSchallschutzfenster
					// and odd entries use KostenWaermeschutzfenster, matching the order in which
					// ZuschuesseListe adds the two conditions.
					for (int i=0; i < ZuschuesseListe.List.Count; i++)
					{
						if (j == 2)
							j = 0;
						switch (j)
						{
							case 0:
								darlehenshoehe = this.KostenSchallschutzfenster;
								break;
							default:
								darlehenshoehe = this.KostenWaermeschutzfenster;
								break;
						}		
						kond = this.ZuschuesseListe.List[i] as DarlehenZuschussKondition;
						// Percent times cost gives a yearly amount, and dividing by 12 gives a
						// month: 9 * 12000 / 100 / 12 = 90 and 3 * 6000 / 100 / 12 = 15, so the
						// single printed item shows 105.
						prozentsatz_kosten[i] = ((kond.Prozentsatz * darlehenshoehe) / 100) / 12;
						zuschussRateMonat += prozentsatz_kosten[i];
						++j;
					}
					zuschuesseParameter = new PrintableItem("Wohnungsverbesserung: Schall- und Wärmeschutzfenster", "", zuschussRateMonat);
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

				// The field is replaced on every get, so each caller receives a newly built list
				// rather than a cached one.
				this.zuschuesse = new Konditionen();
				val = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
				// The end month is inclusive: a 5-year term gives the completion month plus 59,
				// which is 60 monthly entries.
				bis = val.AddMonths((int)this.Laufzeit * 12 - 1);

				
				this.zuschuesse.Add(new DarlehenZuschussKondition(this.ProzentAnnuitaetenzuschussSchallschutzfenster * 100, val, bis, "Zuschuss Einbau WC "+ this.ProzentAnnuitaetenzuschussSchallschutzfenster * 100 +" %"));
				this.zuschuesse.Add(new DarlehenZuschussKondition(this.ProzentAnnuitaetenzuschussWaermeschutzfenster * 100, val, bis, "Zuschuss Einbau Bad "+ this.ProzentAnnuitaetenzuschussWaermeschutzfenster * 100 +" %"));
				
				return this.zuschuesse;
			}
		}

		/// <summary>
		/// entspricht der Summe von KostenSchallschutzfenster * ProzentAnnuitaetenzuschussSchallschutzfenster / 12 und KostenWaermeschutzfenster * ProzentAnnuitaetenzuschussWaermeschutzfenster / 12
		/// </summary>
		public decimal GetMonatlicherAnnuitaetenzuschuss()
		{
			decimal zuschuss = 0;

			if (this.VoraussetzungenErfuellt)
			{
				// This gives the same figures as Zuschuesse but uses the fractional rates
				// directly: 12000 * 0.09 / 12 = 90, plus 6000 * 0.03 / 12 = 15.
				zuschuss = this.KostenSchallschutzfenster * this.ProzentAnnuitaetenzuschussSchallschutzfenster / 12;
				zuschuss = zuschuss + (this.KostenWaermeschutzfenster * this.ProzentAnnuitaetenzuschussWaermeschutzfenster / 12);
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
				// The engine receives the loan amount, the stored or default interest rate,
				// half-yearly periods, the Klm360 day-count type, payment in arrears and the term
				// in years; the next lines convert its half-yearly result into a monthly figure.
				eng = new AkEngineFoerderung(this.Darlehenshoehe, 0, 
											 0, this.Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), 
											 ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_Klm360), 
											 Periode.GetPeriode(Periode.ID_HalbJahr), 
											 ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), 
											 this.Laufzeit);

				rate = eng.GetRate();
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
			
			zeitlinie = new Zeitlinie(base.Bezeichnung);
			if (this.VoraussetzungenErfuellt)
			{
				// Adds a positive monthly subsidy amount for each condition, using the same
				// even/odd cost pairing as Zuschuesse.
				foreach(DarlehenZuschussKondition o in this.ZuschuesseListe)
				{
					if (j == 2)
						j = 0;
					switch (j)
					{
						case 0:
							darlehenshoehe = this.KostenSchallschutzfenster;
							break;
						default:
							darlehenshoehe = this.KostenWaermeschutzfenster;
							break;
					}		
					kosten = ((o.Prozentsatz * darlehenshoehe) / 100) / 12;
					zeitlinie.AddParameter(new Zeitlinie.Parameter(o.Bezeichnung, o.Von, o.Bis, kosten));
					++j;
				}
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				kosten = this.GetMonatlicheRate();
				// The repayment is entered as a negative amount over the same months as the
				// subsidies, so the timeline nets them against each other; a zero rate adds no
				// repayment line.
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

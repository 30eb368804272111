/*
 * Computes a housing-subsidy template with three parts: a loan based on children when the income
 * and floor-area limits hold, a monthly subsidy on a separately entered bank loan, and that bank
 * loan's repayment rate. The inputs Bankdarlehen, Laufzeit, ZinsenProzent and Rueckzahlungsrate
 * are kept as strings in the inherited Context under the section "FoerderVorlage_26", so every
 * getter re-reads and parses them. Eligibility starts from the Beratung's yearly eligible income
 * and the FoerderStichtag_4 person count. It passes through EinkommenUnterEinkommensgrenze into
 * GetsAnnuitaetenzuschuss, which gates the repayment calculation, the total monthly burden and the
 * repayment line of the timeline. The period lists start at the Beratung's Fertigstellungsdatum
 * and are rebuilt on every read, so they follow changes to that date and to Laufzeit.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_26
		:FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IZeitlinie
	{
		/// <summary>
		/// Created once in the constructor and only exposed through Foerdernutzflaeche; nothing
		/// else in this class reads it.
		/// </summary>
		protected FoerderNutzflaeche4 foerdernutzflaeche;
		/// <summary>
		/// zinsenUndRaten and zuschuesse are replaced with a new list each time their properties
		/// are read.
		/// </summary>
		protected Konditionen kapitalraten, zinsenUndRaten, zinsen, zuschuesse;
		/// <summary>
		/// Filled lazily by EinkommenCol and kept for the object's lifetime afterwards.
		/// </summary>
		protected EinkommenCollection einkommenCol;

		public FoerderVorlage_26()
		{
			this.foerdernutzflaeche = new FoerderNutzflaeche4();
		}

		public decimal Bankdarlehen
		{
			get
			{
				// Parsed with the current culture, matching value.ToString() in the setter; a
				// missing entry yields 0.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_26", "Bankdarlehen", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_26", "Bankdarlehen", value.ToString());
			}
		}

		private Beratung Beratung
		{
			get
			{
				// The as-cast yields null when the Stichtag's context is not a Beratung.
				return Stichtag.Context as Beratung;
			}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] printItems = null;
				PrintableItem item = null;
                
				item = new PrintableItem("Wohnbauförderungsdarlehen", string.Empty, this.Bankdarlehen);
				
				printItems = new IPrintableItem[1];
				printItems[0] = item;
				return printItems;
			}
		}

		public decimal DarlehensErhoehungProKind
		{
			get
			{
				return 1820.0M;
			}
		}

		public virtual EinkommenCollection EinkommenCol
		{
			get
			{
				if (einkommenCol == null)
				{
					// Limits by person count are 1 → 33640, 2 → 50120, 3 → 56720 and 4 → 63310,
					// built only on the first read.
					einkommenCol = new EinkommenCollection(3700);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 33640));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 50120));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 56720));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 63310));
				}

				return einkommenCol;
			}
		}

		public bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				bool isOk = false;
				// Looks up the limit by the Stichtag's person count; e.g. 2 persons with a yearly
				// eligible income of 48000 gives 48000 <= 50120, so true.
				isOk = Beratung.Einkommen.FoerderbareSummeJahr <= EinkommenCol[this.Stichtag.Personen].Einkommen;
				return isOk;
			}
		}

		public FoerderNutzflaeche4 Foerdernutzflaeche
		{
			get
			{
				return foerdernutzflaeche;
			}
		}

		public bool GetsAnnuitaetenzuschuss
		{
			get
			{
				// Checking persons first means the income limit is not evaluated for zero persons
				// on this path.
				if (Stichtag.Personen == 0)
				{
					return false;
				}

				if (! EinkommenUnterEinkommensgrenze)
				{
					return false;
				}

				return true;
			}
		}

		public virtual decimal Laufzeit
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_26", "Laufzeit", "15"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_26", "Laufzeit", Convert.ToString(value));
				// The value is written before the FoerderLaufzeit rule is asserted with value <= 0
				// as its condition, so a non-positive term is still stored.
				BrokenRules.Assert("FoerderLaufzeit",
					"Die Laufzeit muss größer 0 sein!",
					value <= 0);
			}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem printItem = null;
				StringBuilder builder = new StringBuilder();
				IPrintableItem[] items = null;
				decimal[] amounts = new decimal[1];

				items = new IPrintableItem[1];
				amounts[0] = Rueckzahlungsrate;

				builder.Append(string.Format("\tRückzahlungsrate für die gesamte Laufzeit (" + Laufzeit + " Jahre)"));

				// The printed amount is the stored Rueckzahlungsrate, not the value from
				// GetRueckzahlungFinanzTyp.
				printItem = new PrintableItem("Wohnbauförderungsdarlehen", builder.ToString(), Rueckzahlungsrate);

				items[0] = printItem;

				return items;
			}
		}

		public decimal Rueckzahlungsrate
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_26", "Rueckzahlungsrate", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_26", "Rueckzahlungsrate", Convert.ToString(value));
			}
		}

		public FoerderStichtag_4 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof (ctlFoerderVorlage_26_100101);
			}
		}

		public decimal ZinsenProzent
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_26", "ZinsenProzent", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_26", "ZinsenProzent", Convert.ToString(value));
				BrokenRules.Assert("FoerderZinssatz",
					"Der Zinssatz muss größer 0 sein!",
					value <= 0.0M);
			}
		}

		public Konditionen ZinsenUndRaten
		{
			get
			{
				Monat vonDattum = null;
				Monat bisDatum = null;

				vonDattum = new Monat(Beratung.Fertigstellungsdatum);
				zinsenUndRaten = new Konditionen();
				// AddMonths(59) makes each period 60 months inclusive; the three periods follow
				// back to back, covering months 1–60, 61–120 and 121–180 after completion.
				bisDatum = vonDattum.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.083333M, vonDattum, bisDatum,
					"monatliche Rate 0%, Zinsen 6%"));
				vonDattum = bisDatum.AddMonths(1);
				bisDatum = vonDattum.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2500M, vonDattum, bisDatum,
					"monatliche Rate 2%, Zinsen 3%"));
				vonDattum = bisDatum.AddMonths(1);
				bisDatum = vonDattum.AddMonths(59);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2483M, vonDattum, bisDatum,
					"monatliche Rate 2%, Zinsen 0%"));
				return zinsenUndRaten;
			}
		}

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				PrintableItem printItem = null;
				StringBuilder builder = new StringBuilder();
				IPrintableItem[] items = null;
				decimal[] amounts = new decimal[ZuschuesseListe.List.Count];
				DarlehenZuschussKondition kond = null;

				items = new IPrintableItem[1];

				for (int i = 0; i < ZuschuesseListe.List.Count; i++)
				{
					kond = ZuschuesseListe.List[i] as DarlehenZuschussKondition;
					// The monthly amount is the yearly percentage of Bankdarlehen divided by 12;
					// e.g. 100000 gives 500 at 6 % and 250 at 3 %.
					amounts[i] = kond.Prozentsatz * Bankdarlehen / 100M / 12M;
				}

				// Reads entries 0 and 1, the two periods ZuschuesseListe builds; the item's amount
				// is the first period's rate.
				builder.Append(string.Format("\tZuschuss zum Landesdarlehen: ersten 5 Jahre {0},\n\t folgende 5 Jahre {1}", BriraFen.Wohnbau.Bll.Format.Betrag(amounts[0], 2), BriraFen.Wohnbau.Bll.Format.Betrag(amounts[1], 2)));
					
				printItem = new PrintableItem(Bezeichnung, builder.ToString(),
					amounts[0]);
				items[0] = printItem;

				return items;
			}
		}
		public virtual Konditionen ZuschuesseListe
		{
			get
			{
				Monat vonDattum = null;
				Monat bisDatum = null;

				vonDattum = new Monat(Beratung.Fertigstellungsdatum);
				zuschuesse = new Konditionen();
				bisDatum = vonDattum.AddMonths(59);
				zuschuesse.Add(new DarlehenZuschussKondition(6.0M, vonDattum, bisDatum,
					"Zuschuss 6%"));
				vonDattum = bisDatum.AddMonths(1);
				// The second period ends with the loan term: for Laufzeit 15, 15*12-61 = 119, so
				// it runs from month 61 to month 180, 180 months in all; the cast truncates
				// fractional years.
				bisDatum = vonDattum.AddMonths((int)this.Laufzeit * 12 - 61);
				zuschuesse.Add(new DarlehenZuschussKondition(3.0M, vonDattum, bisDatum,
					"Zuschuss 3%"));
				return zuschuesse;
			}
		}

		public decimal GetAnnuitaetenZuschuss()
		{
			decimal zuschuss = 0;
			decimal bankdarlehen = 0;

			bankdarlehen = this.Bankdarlehen;

			if(bankdarlehen > 0)
			{
				// Always 6 % a year on the bank loan, paid monthly; a zero or negative loan yields
				// 0.
				zuschuss = bankdarlehen * 6 / 100 / 12;
			}
			return zuschuss;
		}

		public decimal GetDarlehen()
		{
			decimal amount = 0;

			if (EinkommenUnterEinkommensgrenze &&
			    this.Stichtag.Nutzflaeche <= this.Stichtag.MaxNutzflaeche)
			{
				// Base loan plus 1820 per child; e.g. 2 children gives 36340 + 3640 = 39980.
				amount = 36340.0M;
				amount += DarlehensErhoehungProKind * this.Stichtag.Kinder;
			}

			// This check uses the fixed 150 rather than MaxNutzflaeche and runs whether or not a
			// loan was granted, before Validate.
			BrokenRules.Assert("FoerderVorlage_26", 
				"DIe förderbare Nutzfläche wurde überschritten!",
				this.Stichtag.Nutzflaeche > 150.0M );

			Validate();

			return amount;
		}

		public decimal GetMtlGesamtbelastung()
		{
			// The subsidy is subtracted only when GetsAnnuitaetenzuschuss holds; otherwise the
			// repayment is also 0, so the result is 0.
			return GetRueckzahlungFinanzTyp() - (GetsAnnuitaetenzuschuss ? GetAnnuitaetenZuschuss() : 0.0M);
		}

		public virtual decimal GetRueckzahlungFinanzTyp()
		{
			decimal rate = 0;
			AkEngineFoerderung akEngine = null;
		
			if(GetsAnnuitaetenzuschuss)
			{
				// Annuity over Laufzeit years with half-yearly periods, a 30/360 day count and
				// payment in arrears; the half-yearly rate is then converted to a monthly amount.
				akEngine = new AkEngineFoerderung(Bankdarlehen, 0, 0, this.ZinsenProzent, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
			
				rate = akEngine.GetRate();
				rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));
			}

			return rate;
		}

		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie zLinie = null;
			decimal prozentWert = 0;
	
			zLinie = new Zeitlinie(Bezeichnung);

			foreach (DarlehenZuschussKondition kondition in this.ZuschuesseListe)
			{
				// Same monthly formula as in Zuschuesse, so the timeline and the printout agree.
				prozentWert = kondition.Prozentsatz * this.Bankdarlehen / 100 / 12;
				zLinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, prozentWert));
			}

			if(GetsAnnuitaetenzuschuss)
			{
				Monat von = null;
				Monat bis = null;
			
				if(this.Rueckzahlungsrate != 0)
				{
					von = new Monat(Beratung.Fertigstellungsdatum);
					// Laufzeit*12 - 1 spans the whole term inclusively; e.g. 15 years gives 180
					// months from completion.
					bis = von.AddMonths((int)this.Laufzeit * 12 - 1);

					// The rate is negated so the repayment carries the opposite sign to the
					// subsidy entries.
					zLinie.AddParameter(new Zeitlinie.Parameter(string.Format("Rückzahlung Bankdarlehen {0} %", this.ZinsenProzent), von, bis, -this.Rueckzahlungsrate));
				}
			}
		
			return zLinie;
		}
	}
}

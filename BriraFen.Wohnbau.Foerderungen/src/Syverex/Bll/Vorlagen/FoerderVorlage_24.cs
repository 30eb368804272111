/*
 * Computes a low-interest housing loan from the eligible floor area and offers it as a print line,
 * a repayment text with the monthly interest, and a timeline of monthly payments. The person count
 * and the actual floor area come from the Stichtag. Income and the completion date come from the
 * Beratung behind it. GetDarlehen is the hub: it checks income against EinkommenCol, caps the area
 * through FoerderNutzflaeche4 and multiplies by 365 per square metre. Darlehen, GetZinsen and
 * GetZeitlinie each call it, so they always reflect current data rather than a stored amount. User
 * inputs are kept as strings in the Context by section and key.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// Zinsgünstiges Wohnbaudarlehen, 1% Zinsen
    /// 
    /// Das Darlehen beträgt pro Quadratmeter Fördernutzfläche 365 Euro
    /// 
    /// 5 Jahre gar nichts, 6 bis 10 Jahre 1%, 11 bis 15 Jahre 1,5%, 
    /// 16 bis 20 Jahre 2,0%, 21 bis 25 Jahre 2,5 %, 26 bis 30 Jahre 3,0 % 
    /// </summary>
    public class FoerderVorlage_24 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie
    {
        /// <summary>
        /// Fördernutzfläche
        /// </summary>
        protected FoerderNutzflaeche4 foerdernutzflaeche;

        /// <summary>
        /// Aufgliederung Kapitalraten
        /// </summary>
        protected Konditionen kapitalraten;

        /// <summary>
        /// Aufgliederung Zinsen und Rückzahlungskonditionen
        /// </summary>
        protected Konditionen zinsenUndRaten;

        /// <summary>
        /// Aufgliederung Zinsen 
        /// </summary>
        protected Konditionen zinsen;

        /// <summary>
        /// Einkommensgrenzen
        /// </summary>
        protected EinkommenCollection einkommenCol;

        /// <summary>
        /// Constructor
        /// </summary>
        public FoerderVorlage_24()
            : base()
        {
            // This one FoerderNutzflaeche4 instance is reused by every GetDarlehen call, which
            // sets its inputs before reading its cap.
            foerdernutzflaeche = new FoerderNutzflaeche4();
        }

        /// <summary>
        /// Beratung
        /// </summary>
        private Beratung Beratung
        {
            // The as-cast gives null when the Stichtag's context is not a Beratung, so the income
            // check and ZinsenUndRaten need a Beratung context to run.
            get { return this.Stichtag.Context as Beratung; }
        }

        /// <summary>
        /// Biomasseheizung Wartung 
        /// </summary>
        public bool BiomasseheizungWartung
        {
            // Stored as text in the FoerderVorlage_24 section; an absent key reads as false.
            get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_24", "BiomasseheizungWartung", "false")); }
            set { this.Context.WriteString("FoerderVorlage_24", "BiomasseheizungWartung", value.ToString()); }
        }

        /// <summary>
        /// Biomasseheizung Wartung
        /// </summary>
        public decimal BiomasseheizungBetrag
        {
            // A flat 110 when the maintenance flag is set, otherwise 0.
            get { return this.BiomasseheizungWartung ? 110.0M : 0M; }
        }

        /// <summary>
        /// Darlehen als IPrintable
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] darlehen = null;
                PrintableItem item = null;

                // The single line's amount is recomputed through GetDarlehen on every read.
                item = new PrintableItem("Wohnbauförderungsdarlehen", string.Empty, this.GetDarlehen());

                darlehen = new IPrintableItem[] { item };
                return darlehen;
            }
        }

        /// <summary>
        /// Einkommensgrenzen 
        /// </summary>
        public virtual EinkommenCollection EinkommenCol
        {
            get
            {
                // Built on first access and then kept. The four entries map a person count of 1 to
                // 4 to its yearly income limit, e.g. 2 persons to 58480.
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenCollection(4310.0M);
                    einkommenCol.Add(new EinkommenGrenzeItem(1, 39240.0M));
                    einkommenCol.Add(new EinkommenGrenzeItem(2, 58480.0M));
                    einkommenCol.Add(new EinkommenGrenzeItem(3, 66180.0M));
                    einkommenCol.Add(new EinkommenGrenzeItem(4, 73860.0M));
                }

                return einkommenCol;
            }
        }

        /// <summary>
        /// Einkommen ist niedriger als Einkommensgrenze
        /// Maximale Fördernutzfläche kann nur bis Einkommensgrenze ausgeschöpft werden
        /// </summary>
        public bool EinkommenUnterEinkommensgrenze
        {
            get
            {
                bool einkommenUnterEinkommensgrenze = false;

                // The limit is looked up by the Stichtag's person count. An income exactly equal
                // to the limit still passes, because the test is <=.
                einkommenUnterEinkommensgrenze = this.Beratung.Einkommen.FoerderbareSummeJahr <= EinkommenCol[this.Stichtag.Personen].Einkommen;
                return einkommenUnterEinkommensgrenze;
            }
        }

        /// <summary>
        /// Fernwärmeanschluss
        /// </summary>
        public decimal Fernwaermeanschluss
        {
            // Stored as text via value.ToString() and parsed back with Convert.ToDecimal, both
            // using the current culture; a missing key reads as 0.
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_24", "Fernwaermeanschluss", "0")); }
            set { this.Context.WriteString("FoerderVorlage_24", "Fernwaermeanschluss", value.ToString()); }
        }

        /// <summary>
        /// Fördernutzfläche
        /// </summary>
        public FoerderNutzflaeche4 Foerdernutzflaeche
        {
            get
            {
                return this.foerdernutzflaeche;
            }
        }

        /// <summary>
        /// Förderstichtag 
        /// </summary>
        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                // Passes straight through to the base. The Stichtag property reads this value as
                // FoerderStichtag_4.
                return base.FoerderStichtag;
            }
            set
            {
                base.FoerderStichtag = value;
            }
        }

        /// <summary>
        /// Förderung je Quadratmeter Fördernutzfläche
        /// 365 EUR
        /// </summary>
        public decimal FoerderungProQM
        {
            // Fixed rate per square metre, used as the multiplier in GetDarlehen.
            get
            {
                return 365.0M;
            }
        }

        /// <summary>
        /// Investion Biomasseheizung
        /// </summary>
        public decimal InvestionBiomasseheizung
        {
            // Stored as text in the FoerderVorlage_24 section; a missing key reads as 0.
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_24", "InvestionBiomasseheizung", "0")); }
            set { this.Context.WriteString("FoerderVorlage_24", "InvestionBiomasseheizung", value.ToString()); }
        }

        /// <summary>
        /// Jungfamilie?
        /// </summary>
        public bool Jungfamilie
        {
            // Uses the Eigenheim section and Jungfamilie key, the same ones FoerderVorlage_25
            // reads and writes; an absent key means false.
            get { return Convert.ToBoolean(this.Context.GetString("Eigenheim", "Jungfamilie", "false")); }
            set { this.Context.WriteString("Eigenheim", "Jungfamilie", value.ToString()); }
        }

        /// <summary>
        /// Photovoltaik
        /// </summary>
        public decimal Photovoltaik
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_24", "Photovoltaik", "0")); }
            set { this.Context.WriteString("FoerderVorlage_24", "Photovoltaik", value.ToString()); }
        }

        /// <summary>
        /// Konditionsangaben as IPrintable
        /// </summary>
        public virtual IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] raten = null;
                PrintableItem item = null;
                StringBuilder voraussetzungen = new StringBuilder();

                // The array always holds exactly one entry.
                raten = new IPrintableItem[1];

                // The text is fixed. Only the amount, the monthly interest from GetZinsen, depends
                // on the case.
                voraussetzungen.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n"));
                voraussetzungen.Append(string.Format("\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t 6. bis 10. Jahr 1%, "));
                voraussetzungen.Append(string.Format("11. bis 15. Jahr 1,5%,\n\t16. bis 20.Jahr 2%, 21. bis 25. Jahr 2,5%, 26. bis 30. Jahr 3%"));
                item = new PrintableItem("Wohnbauförderungsdarlehen zur Errichtung von Eigenheimen", voraussetzungen.ToString(), this.GetZinsen());

                raten[0] = item;
                return raten;
            }
        }
        /// <summary>
        /// Solaranlage
        /// </summary>
        public decimal Solaranlage
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_24", "Solaranlage", "0")); }
            set { this.Context.WriteString("FoerderVorlage_24", "Solaranlage", value.ToString()); }
        }

        /// <summary>
        /// Stichtag
        /// </summary>
        public FoerderStichtag_4 Stichtag
        {
            // Null when FoerderStichtag is not a FoerderStichtag_4. GetDarlehen and the income
            // check read Personen and Nutzflaeche from it.
            get { return this.FoerderStichtag as FoerderStichtag_4; }
        }

        /// <summary>
        /// ViewerType
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_24_100101);
            }
        }

        /// <summary>
        /// Aufstellung der Raten
        /// </summary>
        public virtual Konditionen ZinsenUndRaten
        {
            get
            {
                // Builds a new list on every read and replaces the zinsenUndRaten field, so a
                // changed completion date takes effect at once. The periods follow each other
                // without gaps, each starting one month after the previous one ends.
                Zeitlinie.Monat datum = null;
                Zeitlinie.Monat lastDatum = null;

                datum = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
                zinsenUndRaten = new Konditionen();

                // The first period covers the completion month and the 59 after it, 60 months of
                // interest only. Its 0.083333 per month times 12 is about 1, the same 1 % a year
                // that GetZinsen applies.
                lastDatum = datum.AddMonths(59);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.083333M, datum, lastDatum, "monatliche Rate 0%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                // Every later period spans 12 months, from its start to 11 months on. With 25 such
                // periods after the first 60 months, the schedule covers 360 months.
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.25M, datum, lastDatum, "monatliche Rate 2%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2483M, datum, lastDatum, "monatliche Rate 2%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2467M, datum, lastDatum, "monatliche Rate 2%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.245M, datum, lastDatum, "monatliche Rate 2%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2433M, datum, lastDatum, "monatliche Rate 2%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                // From here the label changes to a 3 % rate. Within each five-year block the
                // monthly percentage falls slightly year by year, e.g. 0.325 down to 0.315, while
                // the label stays the same.
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.325M, datum, lastDatum, "monatliche Rate 3%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3225M, datum, lastDatum, "monatliche Rate 3%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.32M, datum, lastDatum, "monatliche Rate 3%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3175M, datum, lastDatum, "monatliche Rate 3%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.315M, datum, lastDatum, "monatliche Rate 3%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3958M, datum, lastDatum, "monatliche Rate 4%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3925M, datum, lastDatum, "monatliche Rate 4%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3892M, datum, lastDatum, "monatliche Rate 4%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3858M, datum, lastDatum, "monatliche Rate 4%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3825M, datum, lastDatum, "monatliche Rate 4%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4625M, datum, lastDatum, "monatliche Rate 5%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4583M, datum, lastDatum, "monatliche Rate 5%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4542M, datum, lastDatum, "monatliche Rate 5%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.45M, datum, lastDatum, "monatliche Rate 5%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4458M, datum, lastDatum, "monatliche Rate 5%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.525M, datum, lastDatum, "monatliche Rate 6%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.52M, datum, lastDatum, "monatliche Rate 6%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.515M, datum, lastDatum, "monatliche Rate 6%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.51M, datum, lastDatum, "monatliche Rate 6%, Zinsen 1%"));

                datum = lastDatum.AddMonths(1);
                lastDatum = datum.AddMonths(11);
                // This is the last of the 25 yearly periods; it ends 359 months after the
                // completion month.
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.505M, datum, lastDatum, "monatliche Rate 6%, Zinsen 1%"));

                return zinsenUndRaten;
            }
        }

        /// <summary>
        /// Darlehensbetrag
        /// </summary>
        public decimal GetDarlehen()
        {
            decimal darlehen = 0M;
            decimal foerdernutzflaeche = 0M;

            // Above the income limit the loan is 0, and the floor-area object is left untouched.
            if (this.EinkommenUnterEinkommensgrenze)
            {
                // Both inputs are written onto the shared object before its cap is read on the
                // next line, so the cap is based on this Stichtag's person count and the current
                // Jungfamilie flag.
                this.foerdernutzflaeche.Personen = this.Stichtag.Personen;
                this.foerdernutzflaeche.Jungfamilie = Jungfamilie;
                // Uses the smaller of actual and eligible area. Example: 120 m² actual against a
                // cap of 100 m² gives 100 × 365 = 36500.
                foerdernutzflaeche = this.Stichtag.Nutzflaeche < this.foerdernutzflaeche.FoerderNutzflache ? this.Stichtag.Nutzflaeche : this.foerdernutzflaeche.FoerderNutzflache;
                darlehen = foerdernutzflaeche * FoerderungProQM;
            }

            return darlehen;
        }

        /// <summary>
        /// Zeitlinie erstellen
        /// </summary>
        public virtual Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            decimal betrag = 0M;

            // The timeline is named after the template's Bezeichnung and gets one parameter per
            // schedule period.
            zeitlinie = new Zeitlinie(this.Bezeichnung);

            foreach (DarlehenZuschussKondition item in this.ZinsenUndRaten)
            {
                // The monthly amount is the period's percentage of the loan, entered as a negative
                // value. Example: a loan of 36500 at 0.25 gives 91.25, added as -91.25.
                // GetDarlehen runs again for every period.
                betrag = item.Prozentsatz * this.GetDarlehen() / 100;
                zeitlinie.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, (-betrag)));
            }

            return zeitlinie;
        }

        /// <summary>
        /// Zinsvorschreibung
        /// </summary>
        public decimal GetZinsen()
        {
            decimal zinsen = 0M;

            // Monthly interest at 1 % a year, loan × 1 / 100 / 12. Example: 36500 gives about
            // 30.42.
            zinsen = this.GetDarlehen() * 1 / 100 / 12;
            return zinsen;
        }
    }
}

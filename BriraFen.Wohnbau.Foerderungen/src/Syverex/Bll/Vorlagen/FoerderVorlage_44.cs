/*
 * Computes a loan for other installations and side works whose amount is the single stored cost
 * input Kosten, together with one annuity subsidy on that cost. VoraussetzungenErfuellt gates
 * every result: when it fails, the outputs are null arrays, zero amounts and an empty timeline.
 * GetMonatlicheRate runs Kosten, Zinssatz and Laufzeit through AkEngineFoerderung and turns the
 * half-yearly result into a monthly one, and GetMonatlicheBelastung subtracts the subsidy from
 * that. ZuschuesseListe produces one condition that spans the loan term, which Zuschuesse and
 * GetZeitlinie turn into monthly amounts. Constants use the decimal(lo, mid, hi, negative, scale)
 * constructor, so new decimal(50, 0, 0, false, 1) is 5.0.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using System;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_44 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse,
        IZeitlinie
    {
        private FoerderVorlage vorlage;
        protected Konditionen zuschuesse;

        public FoerderVorlage_44()
        {
        }

        /// <summary>
        /// Stored as a string under section FoerderVorlage_44; a missing entry reads as 0 and so
        /// fails the age check.
        /// </summary>
        public int Alter
        {
            get { return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_44", "Alter", "0")); }
            set { this.Context.WriteString("FoerderVorlage_44", "Alter", value.ToString()); }
        }

        private Beratung Beratung
        {
            // This is null when the Stichtag's Context is not a Beratung; ZuschuesseListe and
            // GetZeitlinie would then throw when they read Fertigstellungsdatum.
            get { return this.Stichtag.Context as Beratung; }
        }

        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem selbst = null;
                IPrintableItem[] aIPrintableItems = null;
                // The printed loan is Kosten itself, with no separate loan amount. The result is
                // null instead of an empty array when the preconditions fail.
                if (VoraussetzungenErfuellt)
                {
                    selbst = new PrintableItem("Wohnungsverbesserung: Sonstige Installationen und Nebenarbeiten", "", Kosten);
                    aIPrintableItems = new IPrintableItem[] {selbst};
                }
                return aIPrintableItems;
            }
        }

        /// <summary>
        /// Convert.ToDecimal parses the stored text with the current culture, and the setter writes
        /// it back with value.ToString().
        /// </summary>
        public decimal Kosten
        {
            get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_44", "Kosten", "0.0")); }
            set { this.Context.WriteString("FoerderVorlage_44", "Kosten", value.ToString()); }
        }

        public decimal Laufzeit
        {
            get
            {
                // Scale 1 makes 50 mean 5.0 years and 100 mean 10.0 years; only Laufzeit10Jahre
                // decides which term is used.
                if (!this.Laufzeit10Jahre)
                {
                    return new decimal(50, 0, 0, false, 1);
                }
                return new decimal(100, 0, 0, false, 1);
            }
        }

        public bool Laufzeit10Jahre
        {
            get
            {
                return
                    System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_44", "Laufzeit10Jahre", "false"));
            }
            set { this.Context.WriteString("FoerderVorlage_44", "Laufzeit10Jahre", value.ToString()); }
        }

        public bool Laufzeit5Jahre
        {
            get
            {
                return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_44", "Laufzeit5Jahre", "true"));
            }
            set { this.Context.WriteString("FoerderVorlage_44", "Laufzeit5Jahre", value.ToString()); }
        }

        public decimal MaxNutzfläche
        {
            // 1500 at scale 1 is 150.0; together with MinNutzfläche's 22.0 (220 at scale 1), this
            // sets the inclusive area range.
            get { return new decimal(1500, 0, 0, false, 1); }
        }

        public int MinAlter
        {
            get { return 20; }
        }

        public decimal MinNutzfläche
        {
            get { return new decimal(220, 0, 0, false, 1); }
        }

        public decimal ProzentAnnuitaetenzuschuss
        {
            get
            {
                // Scale 2 gives 0.03 for the 5-year term and 0.02 for the 10-year term, as
                // fractions rather than percents.
                if (!this.Laufzeit10Jahre)
                {
                    return new decimal(3, 0, 0, false, 2);
                }
                return new decimal(2, 0, 0, false, 2);
            }
        }

        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem selbst = null;
                IPrintableItem[] aIPrintableItems = null;
                if (VoraussetzungenErfuellt)
                {
                    aIPrintableItems = new IPrintableItem[1];
                    selbst = new PrintableItem("Wohnungsverbesserung: Sonstige Installationen und Nebenarbeiten", "",
                        GetMonatlicheRate());
                    aIPrintableItems[0] = selbst;
                }
                return aIPrintableItems;
            }
        }

        public FoerderStichtag_5 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_5; }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_44_eldarex); }
        }

        public bool VoraussetzungenErfuellt
        {
            get
            {
                bool flag = false;
                bool num = false;
                flag = this.Alter >= this.MinAlter;
                // An area below 22.0 fails at once; otherwise the area must not exceed 150.0, so
                // both bounds themselves pass.
                num = (this.Stichtag.Nutzflaeche < this.MinNutzfläche
                    ? false
                    : this.Stichtag.Nutzflaeche <= this.MaxNutzfläche);
                if (flag)
                {
                    return num;
                }
                return false;
            }
        }

        public FoerderVorlage Vorlage
        {
            get { return this.vorlage; }
        }

        public decimal Zinssatz
        {
            get
            {
                // Falls back to the Stichtag's WartungZinssatzSanierungWohnungen when no rate has
                // been written for this template.
                return
                    System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_44", "Zinssatz",
                        this.Stichtag.WartungZinssatzSanierungWohnungen.ToString()));
            }
            set { this.Context.WriteString("FoerderVorlage_44", "Zinssatz", value.ToString()); }
        }

        public IPrintableItem[] Zuschuesse
        {
            get
            {
                DarlehenZuschussKondition darlehenZuschussKondition = null;
                decimal zero = new decimal();
                decimal[] num;
                PrintableItem selbst = null;
                IPrintableItem[] aIPrintableItems = null;
                if (VoraussetzungenErfuellt)
                {
                    // Each access to ZuschuesseListe rebuilds the list, which holds one condition
                    // here, so the array and the loop each have a single entry.
                    num = new decimal[this.ZuschuesseListe.List.Count];
                    aIPrintableItems = new IPrintableItem[1];
                    for (int i = 0; i < this.ZuschuesseListe.List.Count; i++)
                    {
                        darlehenZuschussKondition =
                            this.ZuschuesseListe.List[i] as DarlehenZuschussKondition;
                        // The ref local writes straight into the array slot, so num[i] already
                        // holds the monthly amount when the sum reads it.
                        ref decimal local = ref num[i];
                        // Dividing the percent by 100 and then by 12 gives a monthly amount: 3 *
                        // 24000 / 100 / 12 = 60.
                        local = (darlehenZuschussKondition.Prozentsatz*this.Kosten)/new decimal(100)/ new decimal(12);
                        zero += num[i];
                    }
                    selbst = new PrintableItem("Wohnungsverbesserung: Sonstige Installationen und Nebenarbeiten", "",
                        zero);
                    aIPrintableItems[0] = selbst;
                }
                return aIPrintableItems;
            }
        }

        public Konditionen ZuschuesseListe
        {
            get
            {
                Zeitlinie.Monat anfang = null;
                Zeitlinie.Monat ende = null;
                // A new Konditionen replaces the field on every get.
                this.zuschuesse = new Konditionen();
                anfang = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                // The end month is inclusive: 5 years gives the start month plus 59 (60 entries),
                // and 10 years gives plus 119 (120 entries).
                ende = anfang.AddMonths(((int) this.Laufzeit*12) - 1);
                // The fraction is multiplied by 100 so the condition holds a percent, e.g. 3.
                // Zuschuesse and GetZeitlinie divide by 100 again, and the label text shows that
                // percent.
                this.zuschuesse.Add(new DarlehenZuschussKondition(this.ProzentAnnuitaetenzuschuss*new decimal(100), anfang, ende,
                    string.Concat(new object[]
                    {
                        "Zuschuss Einbau WC ", this.ProzentAnnuitaetenzuschuss*new decimal(100), " %"
                    })));
                return this.zuschuesse;
            }
        }

        public decimal GetMonatlicherAnnuitaetenzuschuss()
        {
            decimal zero = new decimal();
            if (VoraussetzungenErfuellt)
            {
                // Gives the same result as Zuschuesse but uses the fraction directly: 24000 * 0.03
                // / 12 = 60.
                zero = (this.Kosten*this.ProzentAnnuitaetenzuschuss)/new decimal(12);
            }
            return zero;
        }

        public decimal GetMonatlicheBelastung()
        {
            decimal zero = new decimal();
            if (VoraussetzungenErfuellt)
            {
                // The monthly loan rate minus the monthly subsidy; e.g. 420 - 60 = 360.
                zero = this.GetMonatlicheRate() - this.GetMonatlicherAnnuitaetenzuschuss();
            }
            return zero;
        }

        public decimal GetMonatlicheRate()
        {
            decimal zero = new decimal();
            AkEngineFoerderung akEngineFoerderung = null;
            if (VoraussetzungenErfuellt)
            {
                // The principal is Kosten; the engine uses half-yearly periods, the Klm360
                // day-count type, payment in arrears and the term in years.
                akEngineFoerderung = new AkEngineFoerderung(this.Kosten, 0.0m, 0.0m, this.Zinssatz,
                    Periode.GetPeriode(Periode.ID_HalbJahr),
                    Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_Klm360),
                    Periode.GetPeriode(Periode.ID_HalbJahr),
                    Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig),
                    this.Laufzeit);
                zero = akEngineFoerderung.GetRate();
                // The engine's result for the half-yearly period is converted into a monthly
                // figure.
                zero = Periode.Monatlich(zero, Periode.GetPeriode(Periode.ID_HalbJahr));
            }
            return zero;
        }

        public Zeitlinie GetZeitlinie()
        {
            decimal zero = new decimal();
            Zeitlinie zeitlinie = null;
            zeitlinie = new Zeitlinie(base.Bezeichnung);
            if (VoraussetzungenErfuellt)
            {
                foreach (DarlehenZuschussKondition kondition in this.ZuschuesseListe)
                {
                    // The positive subsidy amount for each condition, using the same formula as
                    // Zuschuesse.
                    zero = (kondition.Prozentsatz*this.Kosten)/new decimal(100)/ new decimal(12);
                    zeitlinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, zero));
                }
                {
                    Zeitlinie.Monat monat = null;
                    {
                        Zeitlinie.Monat monat2 = null;
                        zero = this.GetMonatlicheRate();
                        // With a nonzero rate, the repayment enters the timeline as a negative
                        // amount over the same months as the subsidy, so the two net out month by
                        // month.
                        if (zero != 0)
                        {
                            monat = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                            monat2 = monat.AddMonths(((int) this.Laufzeit*12) - 1);
                            // string.Format with an empty argument array returns the text as it
                            // stands.
                            zeitlinie.AddParameter(new Zeitlinie.Parameter(string.Format("Rückzahlung Bankdarlehen",
                                new object[0]), monat, monat2, -zero));
                        }
                    }
                }
            }
            return zeitlinie;
        }
    }
}

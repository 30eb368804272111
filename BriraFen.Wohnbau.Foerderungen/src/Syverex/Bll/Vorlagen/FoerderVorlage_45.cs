/*
 * Computes a loan and a one-off grant for comprehensive thermal-energy renovation, both scaled by
 * the Stichtag's Nutzflaeche. FoerderhoeheIndex, stored in Context, picks one of three
 * UmfassendeSanierungItem tiers from Foerderhoehe. The tier's Darlehen amount times the area gives
 * the loan. The tier's Zuschuss amount, plus an optional Passivhaus increase, times the area gives
 * the grant, which is capped at a third of Kosten. The term is a stored whole number of years that
 * defaults to 10. VoraussetzungenErfuellt gates every result, and the timeline shows only the
 * negative monthly loan repayment.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_45 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesseEinmalig,
        IZeitlinie
    {
        /// <summary>
        /// Filled by Foerderhoehe on first access and kept for the lifetime of the object.
        /// </summary>
        private ArrayList foerderhoehe;
        private FoerderVorlage vorlage;
        protected Konditionen zuschuesse;

        /// <summary>
        /// Filled by Laufzeiten on first access and kept for the lifetime of the object.
        /// </summary>
        private ArrayList laufzeiten;

        public FoerderVorlage_45()
        {
        }

        public int Alter
        {
            get { return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "Alter", "0")); }
            set { this.Context.WriteString("FoerderVorlage_45", "Alter", value.ToString()); }
        }

        /// <summary>
        /// This is null when the Stichtag's Context is not a Beratung; GetZeitlinie would then
        /// throw when it reads Fertigstellungsdatum.
        /// </summary>
        private Beratung Beratung
        {
            get { return this.Stichtag.Context as Beratung; }
        }

        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem selbst = null;
                IPrintableItem[] aIPrintableItems = null;
                if (VoraussetzungenErfuellt)
                {
                    selbst = new PrintableItem("Wohnungsverbesserung: Umfassende thermisch-energetische Sanierung", "",
                        Darlehenshoehe);
                    aIPrintableItems = new IPrintableItem[] {selbst};
                }
                return aIPrintableItems;
            }
        }

        public decimal Darlehenshoehe
        {
            // An area-based loan: tier amount times area, e.g. tier 1 gives 100.0 * 80 = 8000.
            get { return this.FoerderhoeheDarlehen*this.Stichtag.Nutzflaeche; }
        }

        public ArrayList Foerderhoehe
        {
            get
            {
                // Built once. The three tiers at indexes 0 to 2 hold the amount pairs 70.0/70.0,
                // 100.0/100.0 and 150.0/300.0 (scale 1 on the decimal constructor).
                if (this.foerderhoehe == null)
                {
                    this.foerderhoehe = new ArrayList();
                    this.foerderhoehe.Add(new UmfassendeSanierungItem(0, "1.37 facher-Betrag des Standard-Niedrigenergiehauses", 
                        new decimal(700, 0, 0, false, 1), new decimal(700, 0, 0, false, 1)));
                    this.foerderhoehe.Add(new UmfassendeSanierungItem(1, "Standard-Niedrigenergiehauses", new decimal(1000, 0, 0, false, 1),
                        new decimal(1000, 0, 0, false, 1)));
                    this.foerderhoehe.Add(new UmfassendeSanierungItem(2, "0.75 facher-Betrag des Standard-Niedrigenergiehauses", 
                        new decimal(1500, 0, 0, false, 1), new decimal(3000, 0, 0, false, 1)));
                }
                return this.foerderhoehe;
            }
        }

        public decimal FoerderhoeheDarlehen
        {
            get
            {
                decimal zero = new decimal();
                // FoerderhoeheIndex is used as the list position; a value outside 0 to 2 makes the
                // ArrayList indexer throw ArgumentOutOfRangeException.
                zero = (this.Foerderhoehe[this.FoerderhoeheIndex] as UmfassendeSanierungItem).Darlehen;
                return zero;
            }
        }

        public decimal FoerderhoeheEinmalzuschuss
        {
            get
            {
                decimal zero = new decimal();
                zero = (this.Foerderhoehe[this.FoerderhoeheIndex] as UmfassendeSanierungItem).Zuschuss;
                // The Passivhaus increase adds 60.0 to the per-area grant before GetEinmalzuschuss
                // multiplies by the area.
                zero += this.PassivhausErhoehung;
                return zero;
            }
        }

        public decimal FoerderhoeheEinmalzuschussMaximal
        {
            // The upper limit for the one-off grant is one third of Kosten, e.g. 30000 / 3 =
            // 10000.
            get { return this.Kosten/new decimal(3); }
        }

        public int FoerderhoeheIndex
        {
            get
            {
                return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "FoerderhoeheIndex", "0"));
            }
            set { this.Context.WriteString("FoerderVorlage_45", "FoerderhoeheIndex", value.ToString()); }
        }

        public decimal Kosten
        {
            get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_45", "Kosten", "0.0")); }
            set { this.Context.WriteString("FoerderVorlage_45", "Kosten", value.ToString()); }
        }

        public ArrayList Laufzeiten
        {
            get
            {
                // A fixed set of choices for 10, 15 and 20 years as text/value pairs, built once.
                if (this.laufzeiten == null)
                {
                    this.laufzeiten = new ArrayList();
                    this.laufzeiten.Add(new TextValuePair("10 Jahre", 10));
                    this.laufzeiten.Add(new TextValuePair("15 Jahre", 15));
                    this.laufzeiten.Add(new TextValuePair("20 Jahre", 20));
                }
                return this.laufzeiten;
            }
        }

        public int Laufzeit
        {
            // Whole years, default 10; GetMonatlicheRate passes the value to the engine, and
            // GetZeitlinie converts it into months.
            get { return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "Laufzeit", "10")); }
            set { this.Context.WriteString("FoerderVorlage_45", "Laufzeit", value.ToString()); }
        }

        public decimal MaxNutzfläche
        {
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

        public bool Passivhaus
        {
            get { return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_45", "Passivhaus", "false")); }
            set { this.Context.WriteString("FoerderVorlage_45", "Passivhaus", value.ToString()); }
        }

        public decimal PassivhausErhoehung
        {
            get
            {
                if (!this.Passivhaus)
                {
                    return new decimal(0);
                }
                // 600 at scale 1 is 60.0 per unit of area, added only when Passivhaus is set.
                return new decimal(600, 0, 0, false, 1);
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
                    selbst = new PrintableItem("Wohnungsverbesserung: Umfassende thermisch-energetische Sanierung",
                        "", GetMonatlicheRate());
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
            get { return typeof(ctlFoerderVorlage_45_eldarex); }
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
                    System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_45", "Zinssatz",
                        this.Stichtag.WartungZinssatzSanierungWohnungen.ToString()));
            }
            set { this.Context.WriteString("FoerderVorlage_45", "Zinssatz", value.ToString()); }
        }

        /// <summary>
        /// A single printed item holding the capped one-off grant; the result is null when the
        /// preconditions fail.
        /// </summary>
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                PrintableItem selbst = null;
                IPrintableItem[] aIPrintableItems = null;
                if (VoraussetzungenErfuellt)
                {
                    aIPrintableItems = new IPrintableItem[1];
                    selbst = new PrintableItem("Wohnungsverbesserung: Umfassende thermisch-energetische Sanierung",
                        "", GetEinmalzuschuss());
                    aIPrintableItems[0] = selbst;
                }
                return aIPrintableItems;
            }
        }

        public decimal GetEinmalzuschuss()
        {
            decimal zero = new decimal();
            if (VoraussetzungenErfuellt)
            {
                // Worked case: tier 1 with Passivhaus gives 100.0 + 60.0 = 160.0. Times an area of
                // 100 that is 16000, which exceeds 30000 / 3 = 10000, so 10000 is returned.
                zero = this.FoerderhoeheEinmalzuschuss*this.Stichtag.Nutzflaeche;
                if (zero > this.FoerderhoeheEinmalzuschussMaximal)
                {
                    zero = this.FoerderhoeheEinmalzuschussMaximal;
                }
            }
            return zero;
        }

        public decimal GetMonatlicheRate()
        {
            decimal zero = new decimal();
            AkEngineFoerderung akEngineFoerderung = null;
            if (VoraussetzungenErfuellt)
            {
                // The principal is the area-based Darlehenshoehe; the engine uses half-yearly
                // periods, the Klm360 day-count type, payment in arrears and the integer term in
                // years.
                akEngineFoerderung = new AkEngineFoerderung(this.Darlehenshoehe, 0.0m, 0.0m, this.Zinssatz,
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
            Zeitlinie.Monat monat = null;
            Zeitlinie.Monat monat2 = null;
            Zeitlinie zeitlinie = null;
            zeitlinie = new Zeitlinie(base.Bezeichnung);
            if (VoraussetzungenErfuellt)
            {
                // Only the loan repayment is placed on the timeline; the one-off grant does not
                // appear in it.
                zero = GetMonatlicheRate();
                if (zero != 0)
                {
                    // monat2 is the start month and monat the inclusive end month: a 10-year term
                    // adds 119 months, which gives 120 monthly entries.
                    monat2 = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    monat = monat2.AddMonths((this.Laufzeit*12) - 1);
                    zeitlinie.AddParameter(new Zeitlinie.Parameter(string.Format("Rückzahlung Bankdarlehen", new
                        object[0]), monat2, monat, -zero));
                }
            }
            return zeitlinie;
        }
    }
}

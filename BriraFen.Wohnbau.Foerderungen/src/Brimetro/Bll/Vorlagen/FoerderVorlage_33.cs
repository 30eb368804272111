/*
 * Computes a subsidy loan for one template: a table rate, chosen by Nutzflächenzahl and
 * Foerderstufe, times the eligible area, less one tenth for each started 500 of income above the
 * limit for the household size. Inputs are kept as strings in Context under the section
 * "FoerderVorlage_33" and read back on every access, so each result follows the values stored at
 * that moment. GetDarlehen feeds the printable loan, the monthly rates and the repayment phases,
 * and every rate adds a fixed monthly administration fee. GetZeitlinie turns the phases into
 * negative monthly amounts that start at the Beratung's completion date.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_33.
    /// </summary>
    public class FoerderVorlage_33 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie
    {
        #region Private Member
        /// <summary>
        /// Rate table, built on the first access to FSCollection and reused for the lifetime of
        /// this instance.
        /// </summary>
        private FoerdersatzCollection2 fsCollection;
        /// <summary>
        /// Annual administration fee; the constructor sets 72 / 1000 * 100 = 7.2, which
        /// GetMonatlicheVerwaltungskosten spreads to 0.60 per month.
        /// </summary>
        decimal verwaltungskostenProJahr;
        /// <summary>
        /// A single instance reused by the Foerdernutzflaeche getter, which overwrites its inputs
        /// before handing it out.
        /// </summary>
        protected FoerderNutzflaeche6 foerdernutzflaeche;
        protected Konditionen kapitalraten;
        protected Konditionen zinsenUndRaten;
        protected Konditionen zinsen;
        #endregion

        #region Construction
        public FoerderVorlage_33()
            : base()
        {
            this.foerdernutzflaeche = new FoerderNutzflaeche6();
            // Kept as a product rather than the literal 7.2; the resulting decimal value is the
            // same.
            this.verwaltungskostenProJahr = 72M / 1000M * 100M;
        }
        #endregion

        #region Public Property
        public bool BaulichAbgeschlosseneWohnungen
        {
            // A missing key falls back to "false"; a stored text that is neither "True" nor
            // "False" makes Convert.ToBoolean throw.
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_33", "BaulichAbgeschlosseneWohnungen", "false")); }
            set { Context.WriteString("FoerderVorlage_33", "BaulichAbgeschlosseneWohnungen", value.ToString()); }
        }
        protected Beratung Beratung
        {
            // Null if the Stichtag's context is not a Beratung; the repayment phases then fail
            // when they read Fertigstellungsdatum.
            get { return Stichtag.Context as Beratung; }
        }
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;
                // Always exactly one item, even when GetDarlehen returns zero.
                item = new PrintableItem(base.Bezeichnung, string.Empty, this.GetDarlehen());
                items = new IPrintableItem[]{item};
                return items;
            }
        }
        /// <summary>
        /// Builds contiguous repayment phases that start in the completion month: each bis is von
        /// plus the phase length minus one, and the next von begins one month later, so phases
        /// neither overlap nor leave a gap. Each amount is loan * percent / 100 / 12 plus the
        /// monthly fee; a loan of 100000 at 1.5 % gives 125 + 0.60 = 125.60.
        /// </summary>
        private DarlehenZuschussKondition[] DarlehenZuschussKonditionen
        {
            get
            {
                DarlehenZuschussKondition[] konditionen = null;
                decimal monatlicheVerwaltungskosten = 0;
                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;

                monatlicheVerwaltungskosten = this.GetMonatlicheVerwaltungskosten();

                // Foerderstufe is a decimal, so every value up to and including 2, the default 0
                // as well, takes this branch: five phases of 60, 60, 60, 60 and 84 months, 27
                // years in all.
                if (this.Foerderstufe <= 2)
                {
                    konditionen = new DarlehenZuschussKondition[5];
                    von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    bis = von.AddMonths(12 * 5 - 1);
                    konditionen[0] = new DarlehenZuschussKondition(1.5M, von, bis, "Verzinsung 1% und Tilgung 0,5%", (this.GetDarlehen() * 1.5M / 100M / 12M + monatlicheVerwaltungskosten));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(12 * 5 - 1);
                    konditionen[1] = new DarlehenZuschussKondition(2.5M, von, bis, "Verzinsung 1,5 % und Tilgung 1 %", (this.GetDarlehen() * 2.5M / 100M / 12M + monatlicheVerwaltungskosten));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(12 * 5 - 1);
                    konditionen[2] = new DarlehenZuschussKondition(4.5M, von, bis, "Verzinsung 2,0 % und Tilgung 2,5 %", (this.GetDarlehen() * 4.5M / 100M / 12M + monatlicheVerwaltungskosten));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(12 * 5 - 1);
                    konditionen[3] = new DarlehenZuschussKondition(7.0M, von, bis, "Verzinsung 3 % und Tilgung 4 %", (this.GetDarlehen() * 7M / 100M / 12M + monatlicheVerwaltungskosten));

                    von = bis.AddMonths(1);
                    // The last phase lasts 7 years (84 months) instead of 5.
                    bis = von.AddMonths(12 * 7 - 1);
                    konditionen[4] = new DarlehenZuschussKondition(9.0M, von, bis, "Verzinsung 4 % und Tilgung 5 %", (this.GetDarlehen() * 9.0M / 100M / 12M + monatlicheVerwaltungskosten));
                }
                else
                {
                    //Förderstufe 3-5
                    konditionen = new DarlehenZuschussKondition[4];
                    // Above 2: four phases of 120, 120, 120 and 60 months, 35 years in all, with
                    // percentages that differ from the lower branch after the first phase.
                    von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);

                    bis = von.AddMonths(12 * 10 - 1);
                    konditionen[0] = new DarlehenZuschussKondition(1.5M, von, bis, "Verzinsung 1% und Tilgung 0,5%", (this.GetDarlehen() * 1.5M / 100M / 12M + monatlicheVerwaltungskosten));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(12 * 10 - 1);
                    konditionen[1] = new DarlehenZuschussKondition(3.0M, von, bis, "Verzinsung 2 % und Tilgung 1 %", (this.GetDarlehen() * 3M / 100M / 12M + monatlicheVerwaltungskosten));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(12 * 10 - 1);
                    konditionen[2] = new DarlehenZuschussKondition(6.0M, von, bis, "Verzinsung 3 % und Tilgung 3 %", (this.GetDarlehen() * 6M / 100M / 12M + monatlicheVerwaltungskosten));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(12 * 5 - 1);
                    konditionen[3] = new DarlehenZuschussKondition(9.5M, von, bis, "Verzinsung 4 % und Tilgung 5.5 %", (this.GetDarlehen() * 9.5M / 100M / 12M + monatlicheVerwaltungskosten));
                }
                return konditionen;
            }
        }
        public bool EinkommenUnterEinkommensgrenze
        {
            get
            {
                // Compares the yearly eligible income with the limit looked up by the number of
                // persons; an income equal to the limit still counts as under it.
                // GetDarlehensKuerzungInZehntel reads FoerderbareSumme instead of
                // FoerderbareSummeJahr.
                if (Beratung.Einkommen.FoerderbareSummeJahr > Stichtag.EinkommenCol[Stichtag.Personen].Einkommen)
                    return false;
                else
                    return true;
            }
        }
        public decimal Foerdersatz
        {
            // FoerdersatzCollection2 decides how a row and an amount are picked; this getter only
            // passes both stored keys.
            get { return this.FSCollection.GetFoerdersatz(this.Nutzflächenzahl, this.Foerderstufe); }
        }
        public decimal Foerderstufe
        {
            // Read as a decimal with "0.0" as the default; Convert.ToDecimal and ToString both use
            // the current culture, so writing and reading must happen under the same one.
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_33", "Foerderstufe", "0.0")); }
            set { Context.WriteString("FoerderVorlage_33", "Foerderstufe", value.ToString()); }
        }
        public FoerderNutzflaeche6 Foerdernutzflaeche
        {
            get
            {
                // Copies the current inputs into the shared instance on every read, so callers
                // always get a calculator in step with the Stichtag.
                foerdernutzflaeche.BaulicheAbgeschlossseneWohnungen = this.BaulichAbgeschlosseneWohnungen;
                foerdernutzflaeche.Personen = this.Stichtag.Personen;
                foerdernutzflaeche.TatsaechlicheNutzflaeche = this.Stichtag.Nutzflaeche;
                return foerdernutzflaeche;
            }
        }
        public ArrayList Foerderungsarten
        {
            get
            {
                // A new list on each call; nothing here maps these labels to Foerderstufe values.
                ArrayList lstFoerdermoeglichkeiten = new ArrayList();
                lstFoerdermoeglichkeiten.Add("Förderstufe Basis");
                lstFoerdermoeglichkeiten.Add("Förderstufe 3");
                lstFoerdermoeglichkeiten.Add("Förderstufe 4");
                lstFoerdermoeglichkeiten.Add("Förderstufe 5");
                return lstFoerdermoeglichkeiten;
            }
        }
        public FoerdersatzCollection2 FSCollection
        {
            get
            {
                // Lazy build; each row gives a Nutzflächenzahl range (lower, upper) followed by
                // four amounts. Every upper bound lies 0.1 below the next row's start, and the
                // last row reaches from 55.0 up to 9999.0.
                if (this.fsCollection == null)
                {
                    this.fsCollection = new FoerdersatzCollection2();
                    this.fsCollection.Add(new FoerdersatzItem2(0M, 32.4M, 3500M, 5000M, 5600M, 6500M));
                    this.fsCollection.Add(new FoerdersatzItem2(32.5M, 32.9M, 4400M, 5950M, 6600M, 7500M));
                    this.fsCollection.Add(new FoerdersatzItem2(33.0M, 33.9M, 4500M, 6050M, 6650M, 7600M));
                    this.fsCollection.Add(new FoerdersatzItem2(34.0M, 34.9M, 4600M, 6150M, 6750M, 7700M));
                    this.fsCollection.Add(new FoerdersatzItem2(35.0M, 35.9M, 4700M, 6250M, 6850M, 7800M));
                    this.fsCollection.Add(new FoerdersatzItem2(36.0M, 36.9M, 4800M, 6350M, 6950M, 7900M));
                    this.fsCollection.Add(new FoerdersatzItem2(37.0M, 37.9M, 4900M, 6450M, 7050M, 8000M));
                    this.fsCollection.Add(new FoerdersatzItem2(38.0M, 38.9M, 5000M, 6550M, 7150M, 8100M));
                    this.fsCollection.Add(new FoerdersatzItem2(39.0M, 39.9M, 5100M, 6650M, 7250M, 8200M));
                    this.fsCollection.Add(new FoerdersatzItem2(40.0M, 40.9M, 5200M, 6750M, 7350M, 8300M));
                    this.fsCollection.Add(new FoerdersatzItem2(41.0M, 41.9M, 5300M, 6850M, 7450M, 8400M));
                    this.fsCollection.Add(new FoerdersatzItem2(42.0M, 42.9M, 5400M, 6950M, 7550M, 8500M));
                    this.fsCollection.Add(new FoerdersatzItem2(43.0M, 43.9M, 5500M, 7050M, 7650M, 8600M));
                    this.fsCollection.Add(new FoerdersatzItem2(44.0M, 44.9M, 5600M, 7150M, 7750M, 8700M));
                    this.fsCollection.Add(new FoerdersatzItem2(45.0M, 45.9M, 5700M, 7300M, 7950M, 8900M));
                    this.fsCollection.Add(new FoerdersatzItem2(46.0M, 46.9M, 5900M, 7500M, 8150M, 9100M));
                    this.fsCollection.Add(new FoerdersatzItem2(47.0M, 47.9M, 6100M, 7700M, 8350M, 9300M));
                    this.fsCollection.Add(new FoerdersatzItem2(48.0M, 48.9M, 6300M, 7900M, 8550M, 9500M));
                    this.fsCollection.Add(new FoerdersatzItem2(49.0M, 49.9M, 6500M, 8100M, 8750M, 9700M));
                    this.fsCollection.Add(new FoerdersatzItem2(50.0M, 50.9M, 6700M, 8350M, 9000M, 10000M));
                    this.fsCollection.Add(new FoerdersatzItem2(51.0M, 51.9M, 7000M, 8650M, 9300M, 10300M));
                    this.fsCollection.Add(new FoerdersatzItem2(52.0M, 52.9M, 7300M, 8950M, 9600M, 10600M));
                    this.fsCollection.Add(new FoerdersatzItem2(53.0M, 53.9M, 7600M, 9250M, 9900M, 10900M));
                    this.fsCollection.Add(new FoerdersatzItem2(54.0M, 54.9M, 7900M, 9550M, 10200M, 11200M));
                    this.fsCollection.Add(new FoerdersatzItem2(55.0M, 9999.0M, 8200M, 9850M, 10500M, 11500M));
                }
                return this.fsCollection;
            }
        }
        public int KuerzungInZehntel
        {
            // Recomputed on every read, so it follows the current income and household size.
            get { return this.GetDarlehensKuerzungInZehntel(); }
        }
        public decimal Nutzflächenzahl
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_33", "Nutzflächenzahl", "0.0")); }
            set { Context.WriteString("FoerderVorlage_33", "Nutzflächenzahl", value.ToString()); }
        }
        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;
                StringBuilder description = null;
                decimal[] raten = null;
                decimal darlehen = 0;
                decimal monatlicheVerwaltungskosten = 0;

                darlehen = this.GetDarlehen();
                monatlicheVerwaltungskosten = this.GetMonatlicheVerwaltungskosten();
                description = new StringBuilder();
                // Same branch boundary as DarlehenZuschussKonditionen; when either is changed, the
                // percentages and the year ranges in the text must be kept in line with the
                // phases.
                if (this.Foerderstufe <= 2)
                {
                    raten = new decimal[5];
                    // Each rate is loan * percent / 100 / 12 plus the monthly fee; for a loan of
                    // 200000, 2.5 % gives 416.67 + 0.60 = 417.27.
                    raten[0] = darlehen * 1.5M / 100M / 12M + monatlicheVerwaltungskosten;
                    raten[1] = darlehen * 2.5M / 100M / 12M + monatlicheVerwaltungskosten;
                    raten[2] = darlehen * 4.5M / 100M / 12M + monatlicheVerwaltungskosten;
                    raten[3] = darlehen * 7M / 100M / 12M + monatlicheVerwaltungskosten;
                    raten[4] = darlehen * 9.0M / 100M / 12M + monatlicheVerwaltungskosten;
                    description.Append(
                        string.Format("\t1. bis 5. Jahr {0}, 6. bis 10. Jahr {1},11. bis 15. Jahr {2},\n\t16. bis 20. Jahr {3}, ab 21. Jahr {4}",
                        Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2), Format.Betrag(raten[4], 2)
                        )
                        );

                }
                else
                {
                    //Förderstufe 3-5
                    raten = new decimal[4];
                    raten[0] = darlehen * 1.5M / 100M / 12M + monatlicheVerwaltungskosten;
                    raten[1] = darlehen * 3M / 100M / 12M + monatlicheVerwaltungskosten;
                    raten[2] = darlehen * 6M / 100M / 12M + monatlicheVerwaltungskosten;
                    raten[3] = darlehen * 9.5M / 100M / 12M + monatlicheVerwaltungskosten;

                    description.Append(
                        string.Format("\t1. bis 10. Jahr {0}, 11. bis 20. Jahr {1}, 21. bis 30. Jahr {2},\n\t31. bis 35. Jahr {3}",
                        Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2)
                        )
                        );
                }

                // The item's amount is GetRate(), which equals the first-phase rate; the later
                // rates appear only in the description.
                item = new PrintableItem(base.Bezeichnung, description.ToString(), this.GetRate());
                items = new IPrintableItem[] { item };
                return items;
            }
        }
        new public FoerderStichtag_8 Stichtag
        {
            // Hides the base property; null if the base Stichtag is not a FoerderStichtag_8, and
            // every member that reads Personen, Nutzflaeche or EinkommenCol then throws.
            get { return base.FoerderStichtag as FoerderStichtag_8; }
        }
        public override Type ViewerType
        {
            get { return typeof(Brimetro.Gui.Controls.ctlFoerderVorlage_33_120101); }
        }
        #endregion
        #region Public Method
        public decimal GetDarlehen()
        {
            decimal darlehen = 0;
            decimal einZehntel = 0;
            // Example: a Foerdersatz of 5000 and an eligible area of 80 give 400000; a reduction
            // of 3 tenths removes 3 * 40000 and leaves 280000.
            darlehen = this.Foerdersatz * Foerdernutzflaeche.GetFoerderbareNutzflache();

            einZehntel = darlehen / 10M;
            darlehen = darlehen - this.KuerzungInZehntel * einZehntel;
            // Keeps the loan from going below zero; because the reduction is capped at 10 tenths,
            // a positive base loan drops at most to zero.
            if (darlehen < 0M)
                darlehen = 0M;

            return darlehen;
        }
        public int GetDarlehensKuerzungInZehntel()
        {
            decimal einkommen = 0;
            decimal einkommensgrenze = 0;

            int kuerzungInZehntel = 0;
            einkommen = Beratung.Einkommen.FoerderbareSumme;
            // The limit comes from EinkommenCol, indexed by the household's number of persons; an
            // income at or below it leaves the reduction at 0.
            if (einkommen > Stichtag.EinkommenCol[Stichtag.Personen].Einkommen)
            {
                einkommensgrenze = einkommen - Stichtag.EinkommenCol[Stichtag.Personen].Einkommen;

                // Every started 500 of excess costs one tenth: an excess of 1200 is 2 full steps
                // plus a remainder, so 3, while an excess of exactly 1000 gives 2.
                if ((einkommensgrenze % 500) != 0)
                {
                    // The cast truncates the decimal quotient before one is added for the partial
                    // step.
                    kuerzungInZehntel = (int)(einkommensgrenze / 500) + 1;
                }
                else
                {
                    kuerzungInZehntel = (int)(einkommensgrenze / 500);
                }
            }


            // Caps the reduction at 10 tenths, the whole loan; an excess of 6000 would give 12 and
            // becomes 10.
            if (kuerzungInZehntel > 10)
            {
                kuerzungInZehntel = 10;
            }

            return kuerzungInZehntel;
        }
        public decimal GetMonatlicheVerwaltungskosten()
        {
            // 7.2 / 12 = 0.60 per month, added to every rate.
            return (this.verwaltungskostenProJahr / 12M);
        }
        public decimal GetRate()
        {
            decimal rate = 0;
            decimal darlehen = 0;

            darlehen = this.GetDarlehen();
            // Same formula as the first phase at 1.5 %: a loan of 100000 gives 125 + 0.60 =
            // 125.60.
            rate = ((darlehen / 100M)) / 12M * 1.5M + GetMonatlicheVerwaltungskosten();
            return rate;
        }
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            // This default Parameter is replaced inside the loop before it is used.
            Zeitlinie.Parameter param = new Zeitlinie.Parameter();
            zeitlinie = new Zeitlinie(base.Bezeichnung);

            foreach (DarlehenZuschussKondition kondition in this.DarlehenZuschussKonditionen)
            {
                // One timeline entry per phase, with the amount negated so repayments appear as
                // outgoing.
                param = new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, (kondition.Betrag * -1M));
                zeitlinie.AddParameter(param);
            }
            return zeitlinie;
        }

        public override void Validate()
        {
            base.Validate();
        }
        #endregion
    }
}

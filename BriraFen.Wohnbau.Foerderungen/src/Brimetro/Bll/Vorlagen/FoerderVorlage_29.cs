/*
 * Works out an area-based housing loan, reduces it when household income is over the limit, and
 * turns it into phased monthly repayments for printing and for a time line. FSCollection,
 * Nutzflächenzahl and Foerderstufe give the rate per square metre. GetDarlehen multiplies that
 * rate by the eligible area from Foerdernutzflaeche and subtracts whole tenths from
 * GetDarlehensKuerzungInZehntel. Raten, DarlehenZuschussKonditionen and GetRate apply yearly
 * percentages to that loan and add a fixed monthly administration fee. Stichtag must be a
 * FoerderStichtag_7 whose Context is a Beratung, since every calculation reads area, household
 * size, income limits and the completion date from them.
 */
#region Using Directives

using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_29.
    /// </summary>
    public class FoerderVorlage_29 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie
    {
        #region Fields

        /// <summary>
        /// Built on the first read of FSCollection and then reused for the lifetime of this
        /// instance.
        /// </summary>
        private FoerdersatzCollection fsCollection;

        /// <summary>
        /// Created once in the constructor; the Foerdernutzflaeche getter overwrites its inputs on
        /// every read instead of creating a new object.
        /// </summary>
        protected FoerderNutzflaeche6 foerdernutzflaeche;

        protected Konditionen kapitalraten;
        protected Konditionen zinsenUndRaten;
        protected Konditionen zinsen;

        /// <summary>
        /// Yearly administration fee; GetMonatlicheVerwaltungskosten spreads it to 7.2 / 12 = 0.60
        /// per month, which is added to every monthly rate.
        /// </summary>
        private decimal verwaltungskostenProJahr = 7.2M;

        #endregion

        #region Constructors

        public FoerderVorlage_29()
        {
            foerdernutzflaeche = new FoerderNutzflaeche6();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stored as text in Context under section "FoerderVorlage_29" and defaults to "false"; a
        /// stored value that Convert.ToBoolean cannot parse throws FormatException on read.
        /// </summary>
        public bool BaulichAbgeschlosseneWohnungen
        {
            get
            {
                return (Convert.ToBoolean(Context.GetString("FoerderVorlage_29", "BaulichAbgeschlosseneWohnungen", "false")));
            }
            set
            {
                Context.WriteString("FoerderVorlage_29", "BaulichAbgeschlosseneWohnungen", value.ToString());
            }
        }

        /// <summary>
        /// The "as" cast gives null when the Stichtag context is not a Beratung, and every member
        /// that reads Beratung then throws NullReferenceException.
        /// </summary>
        protected Beratung Beratung => Stichtag.Context as Beratung;

        /// <summary>
        /// Recomputed on every read: a single entry with an empty description whose amount is the
        /// current GetDarlehen result.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] printableItems = null;
                PrintableItem printableItem = null;

                printableItem = new PrintableItem(Bezeichnung, string.Empty, GetDarlehen());

                printableItems = new IPrintableItem[1];
                printableItems[0] = printableItem;

                return printableItems;
            }
        }

        /// <summary>
        /// Each phase starts at the month of Beratung.Fertigstellungsdatum or one month after the
        /// previous phase ends; AddMonths(59) makes a phase of 60 months counting both ends. The
        /// monthly amount is loan × percent / 100 / 12 plus the monthly fee, e.g. a loan of 28,000
        /// at 1.5 % gives 35.00 + 0.60 = 35.60. The percentages match those in Raten, so changing
        /// one without the other makes the time line differ from the printed rates.
        /// </summary>
        private DarlehenZuschussKondition[] DarlehenZuschussKonditionen
        {
            get
            {
                DarlehenZuschussKondition[] darlehenKonditionen = null;
                decimal darlehenGesamtbetrag = 0;
                BriraFen.Wohnbau.Bll.Zeitlinie.Monat von = null;
                BriraFen.Wohnbau.Bll.Zeitlinie.Monat bis = null;

                // Holds the monthly administration fee, not a loan amount; it is added to every
                // phase.
                darlehenGesamtbetrag = GetMonatlicheVerwaltungskosten();
                // Förderstufe 1 and 2, and the default 0.0, take the five-phase schedule; higher
                // stages take four longer phases.
                if (Foerderstufe <= 2M)
                {
                    darlehenKonditionen = new DarlehenZuschussKondition[5];

                    von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    bis = von.AddMonths(59);

                    darlehenKonditionen[0] = new DarlehenZuschussKondition(1.5M, von, bis,
                                                                           "Verzinsung 1% und Tilgung 0,5%",
                                                                           ((GetDarlehen() * 1.5M) / 100) / 12 + darlehenGesamtbetrag);
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenKonditionen[1] = new DarlehenZuschussKondition(2.5M, von, bis,
                                                                           "Verzinsung 1,5 % und Tilgung 1 %",
                                                                           ((GetDarlehen() * 2.5M) / 100) / 12 + darlehenGesamtbetrag);
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenKonditionen[2] = new DarlehenZuschussKondition(4.5M, von, bis,
                                                                           "Verzinsung 2,0 % und Tilgung 2,5 %",
                                                                           ((GetDarlehen() * 4.5M) / 100) / 12 + darlehenGesamtbetrag);
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenKonditionen[3] = new DarlehenZuschussKondition(7.0M, von, bis,
                                                                           "Verzinsung 3 % und Tilgung 4 %",
                                                                           ((GetDarlehen() * 7.0M) / 100) / 12 + darlehenGesamtbetrag);
                    von = bis.AddMonths(1);
                    // The last phase runs 84 months, so the five phases cover 4 × 60 + 84 = 324
                    // months.
                    bis = von.AddMonths(83);
                    darlehenKonditionen[4] = new DarlehenZuschussKondition(9.0M, von, bis,
                                                                           "Verzinsung 4 % und Tilgung 5 %",
                                                                           ((GetDarlehen() * 9.0M) / 100) / 12 + darlehenGesamtbetrag);
                }
                else
                {
                    // Three phases of 120 months and a final one of 60, 420 months in all.
                    darlehenKonditionen = new DarlehenZuschussKondition[4];

                    von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    bis = von.AddMonths(119);

                    darlehenKonditionen[0] = new DarlehenZuschussKondition(1.5M, von, bis,
                                                                           "Verzinsung 1% und Tilgung 0,5%",
                                                                           ((GetDarlehen() * 1.5M) / 100) / 12 + darlehenGesamtbetrag);
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(119);
                    darlehenKonditionen[1] = new DarlehenZuschussKondition(3.0M, von, bis,
                                                                           "Verzinsung 2 % und Tilgung 1 %",
                                                                           ((GetDarlehen() * 3) / 100) / 12 + darlehenGesamtbetrag);
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(119);
                    darlehenKonditionen[2] = new DarlehenZuschussKondition(6.0M, von, bis,
                                                                           "Verzinsung 3 % und Tilgung 3 %",
                                                                           ((GetDarlehen() * 6) / 100) / 12 + darlehenGesamtbetrag);
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenKonditionen[3] = new DarlehenZuschussKondition(9.5M, von, bis,
                                                                           "Verzinsung 4 % und Tilgung 5.5 %",
                                                                           ((GetDarlehen() * 9.5M) / 100) / 12 + darlehenGesamtbetrag);
                }

                return darlehenKonditionen;
            }
        }

        /// <summary>
        /// The yearly förderbare Summe is compared with the income limit stored for the household
        /// size; income equal to the limit still counts as under it. GetDarlehensKuerzungInZehntel
        /// compares Einkommen.FoerderbareSumme instead, not the yearly sum.
        /// </summary>
        public bool EinkommenUnterEinkommensgrenze
        {
            get
            {
                if (Beratung.Einkommen.FoerderbareSummeJahr > Stichtag.EinkommenCol[Stichtag.Personen].Einkommen)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Liefert den Fördersatz ermittel durch die Nutzflächenzahl und den
        /// Förderstufe
        /// </summary>
        public decimal Foerdersatz
        {
            get
            {
                return (FSCollection.GetFoerdersatz(Nutzflächenzahl, Foerderstufe));
            }
        }

        /// <summary>
        /// Stored as text under "FoerderVorlage_29" and parsed with Convert.ToDecimal; the default
        /// "0.0" falls into the ≤ 2 branch of the rate schedules.
        /// </summary>
        public decimal Foerderstufe
        {
            get
            {
                return (Convert.ToDecimal(Context.GetString("FoerderVorlage_29", "Foerderstufe", "0.0")));
            }
            set
            {
                Context.WriteString("FoerderVorlage_29", "Foerderstufe", value.ToString());
            }
        }

        /// <summary>
        /// Copies the current flag, household size and actual area into the shared object before
        /// returning it, so each read reflects the current Stichtag values; all callers receive the
        /// same instance.
        /// </summary>
        public FoerderNutzflaeche6 Foerdernutzflaeche
        {
            get
            {
                foerdernutzflaeche.BaulicheAbgeschlossseneWohnungen = BaulichAbgeschlosseneWohnungen;
                foerdernutzflaeche.Personen = Stichtag.Personen;
                foerdernutzflaeche.TatsaechlicheNutzflaeche = Stichtag.Nutzflaeche;
                return foerdernutzflaeche;
            }
        }

        /// <summary>
        /// A new list of the five stage labels is built on each read.
        /// </summary>
        public ArrayList Foerderungsarten
        {
            get
            {
                ArrayList foerderungsarten = new ArrayList();

                foerderungsarten.Add("Förderstufe 1");
                foerderungsarten.Add("Förderstufe 2");
                foerderungsarten.Add("Förderstufe 3");
                foerderungsarten.Add("Förderstufe 4");
                foerderungsarten.Add("Förderstufe 5");

                return foerderungsarten;
            }
        }

        /// <summary>
        /// Each row gives a Nutzflächenzahl lower and upper bound followed by five amounts;
        /// GetFoerdersatz picks the amount using Nutzflächenzahl and Foerderstufe. The last row
        /// reaches up to 9999, so it covers every larger Nutzflächenzahl.
        /// </summary>
        public FoerdersatzCollection FSCollection
        {
            get
            {
                if (fsCollection == null)
                {
                    fsCollection = new FoerdersatzCollection();

                    fsCollection.Add(new FoerdersatzItem(
                        0.0M, 32.4M, 315.0M, 385.0M, 500.0M, 560.0M, 650.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        32.5M, 32.9M, 405.0M, 480.0M, 595.0M, 660.0M, 750.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        33.0M, 33.9M, 415.0M, 490.0M, 605.0M, 665.0M, 760.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        34.0M, 34.9M, 425.0M, 500.0M, 615.0M, 675.0M, 770.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        35.0M, 35.9M, 435.0M, 510.0M, 625.0M, 685.0M, 780.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        36.0M, 36.9M, 445.0M, 520.0M, 635.0M, 695.0M, 790.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        37.0M, 37.9M, 455.0M, 530.0M, 645.0M, 705.0M, 800.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        38.0M, 38.9M, 465.0M, 540.0M, 655.0M, 715.0M, 810.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        39.0M, 39.9M, 475.0M, 550.0M, 665.0M, 725.0M, 820.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        40.0M, 40.9M, 485.0M, 560.0M, 675.0M, 735.0M, 830.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        41.0M, 41.9M, 495.0M, 570.0M, 685.0M, 745.0M, 840.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        42.0M, 42.9M, 505.0M, 580.0M, 695.0M, 755.0M, 850.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        43.0M, 43.9M, 515.0M, 590.0M, 705.0M, 765.0M, 860.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        44.0M, 44.9M, 525.0M, 600.0M, 715.0M, 775.0M, 870.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        45.0M, 45.9M, 535.0M, 615.0M, 730.0M, 795.0M, 890.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        46.0M, 46.9M, 550.0M, 635.0M, 750.0M, 815.0M, 910.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        47.0M, 47.9M, 565.0M, 655.0M, 770.0M, 835.0M, 930.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        48.0M, 48.9M, 585.0M, 675.0M, 790.0M, 855.0M, 950.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        49.0M, 49.9M, 605.0M, 695.0M, 810.0M, 875.0M, 970.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        50.0M, 50.9M, 630.0M, 720.0M, 835.0M, 900.0M, 1000.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        51.0M, 51.9M, 655.0M, 750.0M, 865.0M, 930.0M, 1030.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        52.0M, 52.9M, 685.0M, 780.0M, 895.0M, 960.0M, 1060.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        53.0M, 53.9M, 715.0M, 810.0M, 925.0M, 990.0M, 1090.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        54.0M, 54.9M, 745.0M, 840.0M, 955.0M, 1020.0M, 1120.0M));
                    fsCollection.Add(new FoerdersatzItem(
                        55.0M, 9999.0M, 775.0M, 870.0M, 985.0M, 1050.0M, 1150.0M));
                }
                return fsCollection;
            }
        }

        /// <summary>
        /// Not cached: it is recomputed from the current income on every read.
        /// </summary>
        public int KuerzungInZehntel => GetDarlehensKuerzungInZehntel();

        /// <summary>
        /// Stored as text under "FoerderVorlage_29" like Foerderstufe; the default 0.0 lies in the
        /// first table row (0.0 to 32.4).
        /// </summary>
        public decimal Nutzflächenzahl
        {
            get
            {
                return (Convert.ToDecimal(Context.GetString("FoerderVorlage_29", "Nutzflächenzahl", "0.0")));
            }
            set
            {
                Context.WriteString("FoerderVorlage_29", "Nutzflächenzahl", value.ToString());
            }
        }

        /// <summary>
        /// The rates use the same percentages and monthly fee as DarlehenZuschussKonditionen and
        /// are listed in the description with two decimals. The item amount is GetRate, which
        /// equals the first-phase rate.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] printableItems = null;
                PrintableItem printableItem = null;
                StringBuilder beschreibung = null;
                decimal[] raten = null;
                decimal darlehen = 0;
                decimal monatlicheVerwaltungskosten = 0;

                darlehen = GetDarlehen();
                monatlicheVerwaltungskosten = GetMonatlicheVerwaltungskosten();

                beschreibung = new StringBuilder();

                if (Foerderstufe <= 2M)
                {
                    raten = new decimal[5];
                    raten[0] = darlehen * 1.5M / 100 / 12 + monatlicheVerwaltungskosten;
                    raten[1] = darlehen * 2.5M / 100 / 12 + monatlicheVerwaltungskosten;
                    raten[2] = darlehen * 4.5M / 100 / 12 + monatlicheVerwaltungskosten;
                    raten[3] = darlehen * 7.0M / 100 / 12 + monatlicheVerwaltungskosten;
                    raten[4] = darlehen * 9.0M / 100 / 12 + monatlicheVerwaltungskosten;

                    // The year ranges in the text follow the phase lengths: four blocks of five
                    // years, then the open-ended last phase.
                    beschreibung.Append(string.Format("\t1. bis 5. Jahr {0}, 6. bis 10. Jahr {1},11. bis 15. Jahr {2},\n\t16. bis 20. Jahr {3}, ab 21. Jahr {4}",
                        Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2), Format.Betrag(raten[4], 2)));
                }
                else
                {
                    raten = new decimal[4];
                    raten[0] = darlehen * 1.5M / 100 / 12 + monatlicheVerwaltungskosten;
                    raten[1] = darlehen * 3M / 100 / 12 + monatlicheVerwaltungskosten;
                    raten[2] = darlehen * 6M / 100 / 12 + monatlicheVerwaltungskosten;
                    raten[3] = darlehen * 9.5M / 100 / 12 + monatlicheVerwaltungskosten;

                    // The year ranges follow the phase lengths: three blocks of ten years, then
                    // five years.
                    beschreibung.Append(string.Format("\t1. bis 10. Jahr {0}, 11. bis 20. Jahr {1}, 21. bis 30. Jahr {2},\n\t31. bis 35. Jahr {3}",
                        Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2)));
                }

                printableItem = new PrintableItem(Bezeichnung, beschreibung.ToString(), GetRate());

                printableItems = new IPrintableItem[1];
                printableItems[0] = printableItem;

                return printableItems;
            }
        }

        /// <summary>
        /// Null when FoerderStichtag is not a FoerderStichtag_7; every calculation here then fails
        /// on first access.
        /// </summary>
        public FoerderStichtag_7 Stichtag => FoerderStichtag as FoerderStichtag_7;

        public override Type ViewerType => typeof(ctlFoerderVorlage_29_eldarex);

        #endregion

        #region Methods

        /// <summary>
        /// Loan = Foerdersatz × förderbare Nutzfläche, less one tenth per income step. Example:
        /// rate 500, eligible area 80 gives 40,000; a reduction of 3 tenths leaves 40,000 − 3 ×
        /// 4,000 = 28,000.
        /// </summary>
        public decimal GetDarlehen()
        {
            decimal darlehen = 0;
            decimal hunderterwert = 0;

            darlehen = Foerdersatz * Foerdernutzflaeche.GetFoerderbareNutzflache();

            // One tenth of the unreduced loan; each step from KuerzungInZehntel removes one such
            // tenth.
            hunderterwert = darlehen / 10.0M;

            darlehen -= (this.KuerzungInZehntel * hunderterwert);

            // A negative result is returned as 0.
            if (darlehen < 0.0M)
                darlehen = 0.0M;

            return (darlehen);
        }

        /// <summary>
        /// Counts each started 50 of income above the limit for the household size as one tenth,
        /// capped at 10. Example: 120 over gives 2.4 and is rounded up to 3; exactly 100 over gives
        /// 2; income at or under the limit gives 0.
        /// </summary>
        public int GetDarlehensKuerzungInZehntel()
        {
            decimal diff = 0;
            decimal einkommen = 0;
            int ergebnis = 0;

            einkommen = Beratung.Einkommen.FoerderbareSumme;
            if (einkommen > Stichtag.EinkommenCol[Stichtag.Personen].Einkommen)
            {
                diff = einkommen - Stichtag.EinkommenCol[Stichtag.Personen].Einkommen;

                // Rounds up: any remainder starts another 50 step.
                if ((diff % 50.0M) != 0)
                    ergebnis = (int)(diff / 50.0M) + 1;
                else
                    ergebnis = (int)(diff / 50.0M);

                ergebnis = ergebnis;
            }

            // At 10 tenths the whole loan is removed and GetDarlehen returns 0.
            if (ergebnis > 10)
                ergebnis = 10;

            return ergebnis;
        }

        public decimal GetMonatlicheVerwaltungskosten()
        {
            return verwaltungskostenProJahr / 12M;
        }

        /// <summary>
        /// First-phase monthly rate: loan / 100 / 12 × 1.5 plus the 0.60 fee, e.g. 28,000 gives
        /// 35.00 + 0.60 = 35.60; the operations are in a different order from Raten, so decimal
        /// rounding can differ slightly.
        /// </summary>
        public decimal GetRate()
        {
            decimal rate = 0;
            decimal darlehen = 0;

            darlehen = GetDarlehen();
            rate = darlehen / 100 / 12 * 1.5M + GetMonatlicheVerwaltungskosten();

            return rate;
        }

        /// <summary>
        /// Adds one parameter per repayment phase, in phase order, with the amount negated so
        /// repayments show as outgoing amounts; the Parameter created at declaration is replaced
        /// inside the loop.
        /// </summary>
        public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
        {
            BriraFen.Wohnbau.Bll.Zeitlinie zeitlinie = null;
            BriraFen.Wohnbau.Bll.Zeitlinie.Parameter parameter = new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter();

            zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(Bezeichnung);

            foreach (DarlehenZuschussKondition darlehenKondition in DarlehenZuschussKonditionen)
            {
                parameter = new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(darlehenKondition.Bezeichnung,
                    darlehenKondition.Von, darlehenKondition.Bis, darlehenKondition.Betrag * -1);
                zeitlinie.AddParameter(parameter);
            }

            return zeitlinie;
        }

        /// <summary>
        /// Adds no checks of its own beyond the base validation.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
        }

        #endregion
    }
}

/*
 * Calculates the same area-based loan and phased repayments as FoerderVorlage_29, but always
 * treats the flat as not structurally self-contained. FSCollection, Nutzflächenzahl and
 * Foerderstufe give the rate; GetDarlehen applies it to the eligible area from Foerdernutzflaeche
 * and deducts income-based tenths. Raten and DarlehenZuschussKonditionen turn the loan into
 * monthly rates plus a 0.60 administration fee, and GetZeitlinie feeds the phases into a time
 * line. Stage and Nutzflächenzahl are stored in Context under section "FoerderVorlage_29".
 * Stichtag must be a FoerderStichtag_7 whose Context is a Beratung.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_30 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie
	{
		/// <summary>
		/// Filled on the first read of FSCollection and kept for the lifetime of this instance.
		/// </summary>
		private FoerdersatzCollection fsCollection;

        /// <summary>
        /// One instance for the lifetime of this template; the Foerdernutzflaeche getter refreshes
        /// its inputs before each use.
        /// </summary>
        protected FoerderNutzflaeche6 foerdernutzflaeche;

        protected Konditionen kapitalraten;

        protected Konditionen zinsenUndRaten;

        protected Konditionen zinsen;

        /// <summary>
        /// 7.2 per year, i.e. 0.60 per month added to every rate.
        /// </summary>
        private decimal verwaltungskostenProJahr = 7.2M;

		public FoerderVorlage_30()
		{
            foerdernutzflaeche = new FoerderNutzflaeche6();
		}

        #region IFoerderVorlage Members

        /// <summary>
        /// Fixed at false with no setter, so Foerdernutzflaeche always computes the eligible area
        /// for that case.
        /// </summary>
        public bool BaulichAbgeschlosseneWohnungen
        {
            get { return false; }
        }

        /// <summary>
        /// Null when the Stichtag context is not a Beratung; the income and date lookups then throw
        /// NullReferenceException.
        /// </summary>
        protected Beratung Beratung
        {
            get
            {
                return this.Stichtag.Context as Beratung;
            }
        }

        /// <summary>
        /// Recomputed on each read: one entry with an empty description and the current loan as
        /// amount.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] erg = null;
                PrintableItem item = null;
                item = new PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());

                erg = new IPrintableItem[1];
                erg[0] = item;
                return erg;
            }
        }

        /// <summary>
        /// Phases follow one another month by month from the completion month; AddMonths(59) gives
        /// 60 months counting both ends. Each amount is loan × percent / 100 / 12 plus the fee,
        /// e.g. 28,000 at 2.5 % gives 58.33 + 0.60 = 58.93. Raten uses the same percentages, so
        /// both must change together to agree.
        /// </summary>
        private DarlehenZuschussKondition[] DarlehenZuschussKonditionen
        {
            get
            {
                DarlehenZuschussKondition[] erg = null;
                decimal betrag = 0.0M;
                Monat von = null;
                Monat bis = null;
                // The monthly administration fee, added to every phase amount.
                betrag = this.GetMonatlicheVerwaltungskosten();

                // Stages up to 2, including the unset default 0.0, use five phases; higher stages
                // use four.
                if (this.Foerderstufe <= 2)
                {
                    erg = new DarlehenZuschussKondition[5];
                    von = new Monat(this.Beratung.Fertigstellungsdatum);
                    bis = von.AddMonths(59);

                    erg[0] = new DarlehenZuschussKondition(1.5M, von, bis, "Verzinsung 1% und Tilgung 0,5%",
                                                           this.GetDarlehen() * (1.5M/100)/12 + betrag);

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);

                    erg[1] = new DarlehenZuschussKondition(2.5M, von, bis, "Verzinsung 1,5 % und Tilgung 1 %",
                                                           this.GetDarlehen()*(2.5M/100)/12 + betrag);

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);

                    erg[2] = new DarlehenZuschussKondition(4.5M, von, bis, "Verzinsung 2,0 % und Tilgung 2,5 %",
                                                           this.GetDarlehen()*(4.5M/100)/12 + betrag);

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);

                    erg[3] = new DarlehenZuschussKondition(7.0M, von, bis, "Verzinsung 3 % und Tilgung 4 %",
                                                           this.GetDarlehen()*(7.0M/100)/12 + betrag);

                    von = bis.AddMonths(1);
                    // The fifth phase lasts 84 months, giving 324 months over all five phases.
                    bis = von.AddMonths(83);

                    erg[4] = new DarlehenZuschussKondition(9.0M, von, bis, "Verzinsung 4 % und Tilgung 5 %",
                                                           this.GetDarlehen()*(9.0M/100)/12 + betrag);
                }
                else
                {
                    erg = new DarlehenZuschussKondition[4];
                    von = new Monat(this.Beratung.Fertigstellungsdatum);
                    bis = von.AddMonths(119);

                    erg[0] = new DarlehenZuschussKondition(1.5M, von, bis, "Verzinsung 1% und Tilgung 0,5%",
                                                           this.GetDarlehen() * (1.5M/100)/12 + betrag);

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(119);

                    erg[1] = new DarlehenZuschussKondition(3.0M, von, bis, "Verzinsung 2 % und Tilgung 1 %",
                                                           this.GetDarlehen()*(3.0M/100)/12 + betrag);

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(119);

                    erg[2] = new DarlehenZuschussKondition(6.0M, von, bis, "Verzinsung 3 % und Tilgung 3 %",
                                                           this.GetDarlehen()*(6.0M/100)/12 + betrag);

                    von = bis.AddMonths(1);
                    // The last phase lasts 60 months after three of 120, giving 420 months.
                    bis = von.AddMonths(59);

                    erg[3] = new DarlehenZuschussKondition(9.5M, von, bis, "Verzinsung 4 % und Tilgung 5.5 %",
                                                           this.GetDarlehen()*(9.5M/100)/12 + betrag);
                }

                return erg;
            }
        }

        /// <summary>
        /// Uses the yearly förderbare Summe against the limit for the household size; equal to the
        /// limit counts as under. The reduction in GetDarlehensKuerzungInZehntel reads
        /// FoerderbareSumme instead.
        /// </summary>
        public bool EinkommenUnterEinkommensgrenze
        {
            get
            {
                if (this.Beratung.Einkommen.FoerderbareSummeJahr
                    > this.Stichtag.EinkommenCol[this.Stichtag.Personen].Einkommen)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public decimal Foerdersatz
        {
            get
            {
                return this.FSCollection.GetFoerdersatz(this.Nutzflächenzahl, this.Foerderstufe);
            }
        }

        /// <summary>
        /// Read and written under section "FoerderVorlage_29", the same keys FoerderVorlage_29
        /// uses; the text is parsed with Convert.ToDecimal and defaults to 0.0.
        /// </summary>
        public decimal Foerderstufe
        {
            get
            {
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Foerderstufe", "0.0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_29", "Foerderstufe", value.ToString());
            }
        }

        /// <summary>
        /// Pushes the fixed flag, household size and actual area into the shared object each time,
        /// so callers get the same instance with current inputs.
        /// </summary>
        public FoerderNutzflaeche6 Foerdernutzflaeche
        {
            get
            {
                foerdernutzflaeche.BaulicheAbgeschlossseneWohnungen = this.BaulichAbgeschlosseneWohnungen;
                foerdernutzflaeche.Personen = this.Stichtag.Personen;
                foerdernutzflaeche.TatsaechlicheNutzflaeche = this.Stichtag.Nutzflaeche;

                return foerdernutzflaeche;
            }
        }

        /// <summary>
        /// Returns a new list with the five stage labels on every read.
        /// </summary>
        public ArrayList Foerderungsarten
        {
            get
            {
                ArrayList returnValue = new ArrayList();
                returnValue.Add("Förderstufe 1");
                returnValue.Add("Förderstufe 2");
                returnValue.Add("Förderstufe 3");
                returnValue.Add("Förderstufe 4");
                returnValue.Add("Förderstufe 5");

                return returnValue;
            }
        }

        /// <summary>
        /// Rows hold a Nutzflächenzahl lower and upper bound and five amounts, resolved by
        /// GetFoerdersatz with Nutzflächenzahl and Foerderstufe. The last row ends at 999.9.
        /// </summary>
        public FoerdersatzCollection FSCollection
        {
            get
            {
                if (this.fsCollection == null)
                {
                    this.fsCollection = new FoerdersatzCollection();

                    this.fsCollection.Add(new FoerdersatzItem(0.0M, 32.4M, 315.0M, 385.0M, 500.0M, 560.0M, 650.0M));
                    this.fsCollection.Add(new FoerdersatzItem(32.5M, 32.9M, 405.0M, 480.0M, 595.0M, 660.0M, 750.0M));
                    this.fsCollection.Add(new FoerdersatzItem(33.0M, 33.9M, 415.0M, 490.0M, 605.0M, 665.0M, 760.0M));
                    this.fsCollection.Add(new FoerdersatzItem(34.0M, 34.9M, 425.0M, 500.0M, 615.0M, 675.0M, 770.0M));
                    this.fsCollection.Add(new FoerdersatzItem(35.0M, 35.9M, 435.0M, 510.0M, 625.0M, 685.0M, 780.0M));
                    this.fsCollection.Add(new FoerdersatzItem(36.0M, 36.9M, 445.0M, 520.0M, 635.0M, 695.0M, 790.0M));
                    this.fsCollection.Add(new FoerdersatzItem(37.0M, 37.9M, 455.0M, 530.0M, 645.0M, 705.0M, 800.0M));
                    this.fsCollection.Add(new FoerdersatzItem(38.0M, 38.9M, 465.0M, 540.0M, 655.0M, 715.0M, 810.0M));
                    this.fsCollection.Add(new FoerdersatzItem(39.0M, 39.9M, 475.0M, 550.0M, 665.0M, 725.0M, 820.0M));
                    this.fsCollection.Add(new FoerdersatzItem(40.0M, 40.9M, 485.0M, 560.0M, 675.0M, 735.0M, 830.0M));
                    this.fsCollection.Add(new FoerdersatzItem(41.0M, 41.9M, 495.0M, 570.0M, 685.0M, 745.0M, 840.0M));
                    this.fsCollection.Add(new FoerdersatzItem(42.0M, 42.9M, 505.0M, 580.0M, 695.0M, 755.0M, 850.0M));
                    this.fsCollection.Add(new FoerdersatzItem(43.0M, 43.9M, 515.0M, 590.0M, 705.0M, 765.0M, 860.0M));
                    this.fsCollection.Add(new FoerdersatzItem(44.0M, 44.9M, 525.0M, 600.0M, 715.0M, 775.0M, 870.0M));
                    this.fsCollection.Add(new FoerdersatzItem(45.0M, 45.9M, 535.0M, 615.0M, 730.0M, 795.0M, 890.0M));
                    this.fsCollection.Add(new FoerdersatzItem(46.0M, 46.9M, 550.0M, 635.0M, 750.0M, 815.0M, 910.0M));
                    this.fsCollection.Add(new FoerdersatzItem(47.0M, 47.9M, 565.0M, 655.0M, 770.0M, 835.0M, 930.0M));
                    this.fsCollection.Add(new FoerdersatzItem(48.0M, 48.9M, 585.0M, 675.0M, 790.0M, 855.0M, 950.0M));
                    this.fsCollection.Add(new FoerdersatzItem(49.0M, 49.9M, 605.0M, 695.0M, 810.0M, 875.0M, 970.0M));
                    this.fsCollection.Add(new FoerdersatzItem(50.0M, 50.9M, 630.0M, 720.0M, 835.0M, 900.0M, 1000.0M));
                    this.fsCollection.Add(new FoerdersatzItem(51.0M, 51.9M, 655.0M, 750.0M, 865.0M, 930.0M, 1030.0M));
                    this.fsCollection.Add(new FoerdersatzItem(52.0M, 52.9M, 685.0M, 780.0M, 895.0M, 960.0M, 1060.0M));
                    this.fsCollection.Add(new FoerdersatzItem(53.0M, 53.9M, 715.0M, 810.0M, 925.0M, 990.0M, 1090.0M));
                    this.fsCollection.Add(new FoerdersatzItem(54.0M, 54.9M, 745.0M, 840.0M, 955.0M, 1020.0M, 1120.0M));
                    this.fsCollection.Add(new FoerdersatzItem(55.0M, 999.9M, 775.0M, 870.0M, 985.0M, 1050.0M, 1150.0M));
                }

                return this.fsCollection;
            }
        }

        /// <summary>
        /// Recomputed from current income on each read.
        /// </summary>
        public int KuerzungInZehntel
        {
            get
            {
                return this.GetDarlehensKuerzungInZehntel();
            }
        }

        /// <summary>
        /// Stored under "FoerderVorlage_29" like Foerderstufe; default 0.0 lies in the first row's
        /// range 0.0 to 32.4.
        /// </summary>
        public decimal Nutzflächenzahl
        {
            get
            {
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Nutzflächenzahl", "0.0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_29", "Nutzflächenzahl", value.ToString());
            }
        }

        /// <summary>
        /// Computes the same phase rates as DarlehenZuschussKonditionen and writes them, with two
        /// decimals, into the description under year ranges that match the phase lengths.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] erg = null;
                PrintableItem item = null;
                StringBuilder ratepart = null;
                decimal[] raten = null;
                decimal darlehen = 0.0M;
                decimal verwaltungskosten = 0.0M;

                darlehen = this.GetDarlehen();
                verwaltungskosten = this.GetMonatlicheVerwaltungskosten();
                
                ratepart = new StringBuilder();

                if (this.Foerderstufe <= 2)
                {
                    raten = new decimal[5];
                    raten[0] = darlehen * (1.5M/100)/12 + verwaltungskosten;
                    raten[1] = darlehen * (2.5M/100)/12 + verwaltungskosten;
                    raten[2] = darlehen * (4.5M/100)/12 + verwaltungskosten;
                    raten[3] = darlehen * (7.0M/100)/12 + verwaltungskosten;
                    raten[4] = darlehen * (9.0M/100)/12 + verwaltungskosten;


                    ratepart.Append(string.Format("\t1. bis 5. Jahr {0}, 6. bis 10. Jahr {1}," +
                        "11. bis 15. Jahr {2},\n\t16. bis 20. Jahr {3}, ab 21. Jahr {4}"
                        , Format.Betrag(raten[0], 2)
                        , Format.Betrag(raten[1], 2)
                        , Format.Betrag(raten[2], 2)
                        , Format.Betrag(raten[3], 2)
                        , Format.Betrag(raten[4], 2)));
                }
                else
                {
                    raten = new decimal[4];
                    raten[0] = darlehen * (1.5M/100)/12 + verwaltungskosten;
                    raten[1] = darlehen * (3.0M/100)/12 + verwaltungskosten;
                    raten[2] = darlehen * (6.0M/100)/12 + verwaltungskosten;
                    raten[3] = darlehen * (9.5M/100)/12 + verwaltungskosten;

                    ratepart.Append(string.Format("\t1. bis 10. Jahr {0}, 11. bis 20. Jahr {1}, 21. bis 30. Jahr {2}," +
                        "\n\t31. bis 35. Jahr {3}"
                        , Format.Betrag(raten[0], 2)
                        , Format.Betrag(raten[1], 2)
                        , Format.Betrag(raten[2], 2)
                        , Format.Betrag(raten[3], 2)));
                }
                    
                // The printed amount is GetRate, the first-phase monthly rate.
                item = new PrintableItem(this.Bezeichnung, ratepart.ToString(), this.GetRate());

                erg = new IPrintableItem[1];
                erg[0] = item;
                return erg;
            }
        }

        /// <summary>
        /// Null when FoerderStichtag is of another type; all calculations then throw on first use.
        /// </summary>
        public FoerderStichtag_7 Stichtag
        {
            get
            {
                return this.FoerderStichtag as FoerderStichtag_7;
            }
        }

        public override Type ViewerType
        {
            get { return typeof (Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_30_eldarex); }
        }

        /// <summary>
        /// Example: rate 500 × eligible area 80 = 40,000; with 3 tenths reduction the loan is
        /// 40,000 − 12,000 = 28,000.
        /// </summary>
        public decimal GetDarlehen()
        {
            decimal darlehen = 0.0M;
            decimal temp = 0.0M;
            darlehen = this.Foerdersatz * this.Foerdernutzflaeche.GetFoerderbareNutzflache();
            // One tenth of the unreduced loan, the unit removed per income step.
            temp = darlehen/10.0M;
            darlehen -= this.KuerzungInZehntel*temp;

            // A negative result is returned as 0.
            if (darlehen < 0.0M)
            {
                darlehen = 0.0M;
            }

            return darlehen;
        }

        /// <summary>
        /// Counts every started 50 above the income limit as one tenth, capped at 10: 120 over
        /// yields 3, exactly 100 over yields 2, and 600 over yields 10, which cuts the loan to 0.
        /// </summary>
        public int GetDarlehensKuerzungInZehntel()
        {
            decimal darlehensKuerzungInProzent = 0.0M;
            decimal foerderbareEinkommen = 0.0M;
            int kuerzung = 0;

            foerderbareEinkommen = this.Beratung.Einkommen.FoerderbareSumme;

            if (foerderbareEinkommen > this.Stichtag.EinkommenCol[this.Stichtag.Personen].Einkommen)
            {
                darlehensKuerzungInProzent = (foerderbareEinkommen -
                                              this.Stichtag.EinkommenCol[this.Stichtag.Personen].Einkommen);

                // Any remainder starts one more step, so the division is rounded up.
                if ((darlehensKuerzungInProzent%50.0M) != 0.0M)
                {
                    kuerzung = (int) (darlehensKuerzungInProzent/50.0M) + 1;
                }
                else
                {
                    kuerzung = (int) (darlehensKuerzungInProzent/50.0M);
                }
            }
            if (kuerzung > 10)
            {
                kuerzung = 10;
            }

            return kuerzung;
        }

        /// <summary>
        /// 7.2 / 12 = 0.60.
        /// </summary>
        public decimal GetMonatlicheVerwaltungskosten()
        {
            return this.verwaltungskostenProJahr / 12;
        }

        /// <summary>
        /// First-phase rate: 28,000 / 100 / 12 × 1.5 = 35.00, plus 0.60 gives 35.60.
        /// </summary>
        public decimal GetRate()
        {
            decimal rate = 0.0M;
            decimal darlehen = 0.0M;

            darlehen = this.GetDarlehen();
            rate = ((darlehen/100)/12)*1.5M + this.GetMonatlicheVerwaltungskosten();

            return rate;
        }

        /// <summary>
        /// One time-line parameter per phase, in phase order, with the amount negated so repayments
        /// appear as outgoing; the initially created Parameter is overwritten in the loop.
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Parameter parameter = new Zeitlinie.Parameter();

            zeitlinie = new Zeitlinie(this.Bezeichnung);

            foreach (DarlehenZuschussKondition kondition in this.DarlehenZuschussKonditionen)
            {
                parameter = new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis,
                                             kondition.Betrag*-1);
                zeitlinie.AddParameter(parameter);
            }

            return zeitlinie;
        }

        #endregion

        #region IValidatableObject Members

        /// <summary>
        /// Only runs the base validation; nothing specific to this template is checked.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
        }

        #endregion
    }
}

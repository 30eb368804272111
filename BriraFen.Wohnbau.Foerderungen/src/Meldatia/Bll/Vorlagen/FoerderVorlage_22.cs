/*
 * Computes the printable loan, monthly instalment and subsidy lines and a timeline for one
 * subsidy. The loan factor comes from household data, while term, interest rate and instalment are
 * stored in the Context under the section "FoerderVorlage_22". Most amounts are delegated to the
 * FoerderStichtag_5 returned by Stichtag, so that stamp must be assigned before Context is set or
 * any figure is read. ZinsenUndRaten builds a fresh two-row Konditionen table on every read: an
 * annuity row plus a subsidy or extra-charge row. Raten, Restlaufzeit and GetZeitlinie each read
 * it again. When Stichtag reports income too high, Darlehen, Raten and Zuschuesse all return empty
 * arrays.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
    public class FoerderVorlage_22 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
    {
        /// <summary>
        /// Holds the table from the latest read of ZinsenUndRaten; each read replaces it, so it
        /// only ever reflects the last build.
        /// </summary>
        protected Konditionen zinsenUndRaten;

        #region ctor
        public FoerderVorlage_22()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// Yearly annuity in percent; AnnuitaetsFaktor is this divided by twelve and rounded to six
        /// places, 4.43 / 12 = 0.369166... -&gt; 0.369167.
        /// </summary>
        public decimal Annuitaet
        {
            get { return 4.43M; }
        }

        public decimal AnnuitaetsFaktor
        {
            get { return 0.369167M; }
        }

        #region Stichtag
        public Meldatia.Bll.Stichtage.FoerderStichtag_5 Stichtag
        {
            // Null when the assigned FoerderStichtag is not a FoerderStichtag_5, and every member
            // that dereferences Stichtag then throws NullReferenceException.
            get { return FoerderStichtag as Meldatia.Bll.Stichtage.FoerderStichtag_5; }
        }
        #endregion

        #region ViewerType
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_22_090301); }
        }
        #endregion

        #region Vorlage
        public override IXmlSlave Context
        {
            set
            {
                base.Context = value;
                // Hands the same context to the eco template so both read and write one store;
                // Stichtag must already be set, or this line throws.
                this.Stichtag.OekoVorlage.Context = value;
            }
            get
            {
                return base.Context;
            }
        }
        #endregion

        #region Darlehen
        public IPrintableItem[] Darlehen
        {
            get
            {
                decimal foerderhoehe = 0;
                IPrintableItem[] darlehen;
                PrintableItem pItem;
                StringBuilder sBuilder;

                // Too-high income yields an empty array rather than an entry with amount zero.
                if (!this.Stichtag.EinkommenZuHoch)
                {
                    // Foerderhoehe is computed from Darlehenfaktor; zero or less also yields an
                    // empty array.
                    foerderhoehe = this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor);
                    if (foerderhoehe > 0)
                    {
                        darlehen = new IPrintableItem[1];
                        sBuilder = new StringBuilder();

                        sBuilder.Append(String.Format("\tLaufzeit: {0} Jahre\n",
                            this.Laufzeit.ToString()));
                        sBuilder.Append(String.Format("\tVerzinsung: 1. bis 30. Jahr {0} %\n",
                            BriraFen.Wohnbau.Bll.Format.Betrag(this.Zinssatz, 3)));

                        pItem = new PrintableItem(this.Bezeichnung, sBuilder.ToString(), foerderhoehe);
                        darlehen[0] = pItem;
                    }
                    else
                    {
                        darlehen = new IPrintableItem[0];
                    }
                }
                else
                {
                    darlehen = new IPrintableItem[0];
                }
                return darlehen;
            }
        }

        public decimal Darlehenfaktor
        {
            get
            {
                decimal df = 0;
                // Three or more children take precedence over Jungfamilie: a Jungfamilie with 2
                // children gives 1200, any household with 3 children gives 1400, all others 1000.
                if (this.Stichtag.Jungfamilie && this.Stichtag.Kinder < 3)
                {
                    df = 1200;
                }
                else if (this.Stichtag.Kinder >= 3)
                {
                    df = 1400.0M;
                }
                else
                {
                    df = 1000.0M;
                }
                return df;
            }
        }
        #endregion

        #region FoerderStichtag
        public override FoerderStichtag FoerderStichtag
        {
            set { base.FoerderStichtag = value; }
            get { return base.FoerderStichtag; }
        }
        #endregion

        #region Laufzeit
        public int Laufzeit
        {
            // Kept as text in the Context; the getter falls back to 30 when the key is absent, and
            // Convert.ToInt32 throws if the stored text is not an integer.
            set { this.Context.WriteString("FoerderVorlage_22", "Laufzeit", value.ToString()); }
            get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_22", "Laufzeit", "30")); }
        }
        #endregion

        #region Rate
        public decimal Rate
        {
            set { this.Context.WriteString("FoerderVorlage_22", "Rate", value.ToString()); }
            // Instalment entered for this template, default 0; Zuschuss and Zuschuesse read this
            // stored value, whereas Raten derives its own through GetRate.
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_22", "Rate", "0")); }
        }
        #endregion

        #region Raten
        public IPrintableItem[] Raten
        {
            get
            {
                decimal rate = 0;
                decimal vorschreibung = 0;
                IPrintableItem[] raten;
                PrintableItem pItem;
                StringBuilder sBuilder;
                if (!this.Stichtag.EinkommenZuHoch)
                {
                    // Same gate as Darlehen: without a positive Foerderhoehe no rate line is
                    // printed.
                    if (this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) > 0)
                    {
                        raten = new IPrintableItem[1];
                        sBuilder = new StringBuilder();

                        sBuilder.Append(String.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n",
                            this.Laufzeit.ToString(),
                            Format.Betrag(Zinssatz, 3)));
                        // GetRate works on a freshly rebuilt ZinsenUndRaten table, not on the
                        // stored Rate.
                        rate = this.Stichtag.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, true);

                        vorschreibung = this.Stichtag.GetZuschuss(rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                        // A negative subsidy means a higher payment: its amount is added to the
                        // rate, e.g. rate 400 with subsidy -50 prints 450, and the shortened term
                        // from Restlaufzeit is appended.
                        if (vorschreibung < 0)
                        {
                            vorschreibung *= -1;
                            rate += vorschreibung;
                            sBuilder.Append(String.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", Format.Betrag(this.Restlaufzeit, 0)));
                        }

                        pItem = new PrintableItem(this.Bezeichnung, sBuilder.ToString(), rate);
                        raten[0] = pItem;
                    }
                    else
                    {
                        raten = new IPrintableItem[0];
                    }
                }
                else
                {
                    raten = new IPrintableItem[0];
                }
                return raten;
            }
        }
        #endregion

        #region Restlaufzeit
        public int Restlaufzeit
        {
            get
            {
                decimal rate = 0;
                decimal vorschreibung = 0;
                decimal monate = 0;
                int m = 0;
                rate = this.Stichtag.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, true);

                vorschreibung = this.Stichtag.GetZuschuss(rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                if (vorschreibung < 0)
                {
                    // Months = Foerderhoehe / monthly burden, rounded up: 100000 / 650 = 153.85
                    // gives 154, while an exact 150 stays 150. When the subsidy is not negative
                    // the result stays 0.
                    monate = this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) / this.Stichtag.GetBelastung(this.ZinsenUndRaten, this.Darlehenfaktor, true, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                    if (monate % 1 == 0)
                    {
                        m = (int)monate;
                    }
                    else
                    {
                        m = (int)monate + 1;
                    }
                }
                return m;
            }
        }
        #endregion

        #region StandardLaufzeit
        public int StandardLaufzeit
        {
            // Fixed 30 years, the same figure Laufzeit falls back to when nothing is stored.
            get { return 30; }
        }
        #endregion

        #region Zinssatz
        public decimal Zinssatz
        {
            set { this.Context.WriteString("FoerderVorlage_22", "Zinssatz", value.ToString()); }
            // Interest rate in percent, default 2 when the key is absent.
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_22", "Zinssatz", "2")); }
        }
        #endregion

        #region ZinsenUndRaten
        public Konditionen ZinsenUndRaten
        {
            get
            {
                decimal rate = 0;
                string bezeichnung = String.Empty;
                Monat von;
                Monat bis;
                von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                this.zinsenUndRaten = new Konditionen();

                // Years become an inclusive month range: 30 years gives von plus 359 months, that
                // is 360 months.
                bis = von.AddMonths(Convert.ToInt32(this.Laufzeit) * 12 - 1);
                bezeichnung = "monatliche Rate " + this.Zinssatz + "%, Zinsen " + this.Stichtag.GetAnnuitaet(this.Annuitaet, this.Zinssatz) + "%";
                // The annuity row carries only a percentage (AnnuitaetsFaktor) and no amount;
                // GetZeitlinie turns it into money against Foerderhoehe.
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

                // Zuschuss uses the stored Rate; the label follows the sign before it is flipped
                // below.
                rate = this.Zuschuss;
                if (rate < 0)
                {
                    bezeichnung = "verstärkter Aufwand";
                }
                else
                {
                    bezeichnung = "monatlicher Zuschuss";
                }
                // Stored with reversed sign: a subsidy of 100 becomes -100 and an extra charge of
                // -50 becomes 50, so the second negation in GetZeitlinie restores the original
                // Zuschuss sign.
                rate *= -1;
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(0, von, bis, bezeichnung , rate));
                return this.zinsenUndRaten;
            }
        }
        #endregion

        #region Zuschuss
        public decimal Zuschuss
        {
            get { return this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme); }
        }
        #endregion

        #region Zuschuesse
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                decimal z = 0;
                IPrintableItem[] zuschuesse;
                PrintableItem pItem;
                StringBuilder sBuilder;


                if (!this.Stichtag.EinkommenZuHoch)
                {
                    z = this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                    // Subsidies of 0.3 or less are left out of the printout.
                    if (z > 0.3M)
                    {
                        zuschuesse = new IPrintableItem[1];
                        sBuilder = new StringBuilder();

                        sBuilder.Append("Zuschüsse");

                        pItem = new PrintableItem(this.Bezeichnung,
                            sBuilder.ToString(), z);
                        zuschuesse[0] = pItem;
                    }
                    else
                    {
                        zuschuesse = new IPrintableItem[0];
                    }
                }
                else
                {
                    zuschuesse = new IPrintableItem[0];
                }
                return zuschuesse;
            }
        }
        #endregion

        public DarlehenZuschussKondition[] DarlehenZuschussKonditionen
        {
            get
            {
                DarlehenZuschussKondition[] dzk;
                Monat von;
                Monat bis;
                dzk = new DarlehenZuschussKondition[5];
                von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                bis = von.AddMonths(59);
                dzk[0] = new DarlehenZuschussKondition(0.0443M, von, bis, "Verzinsung 2% und Tilgung 2,43%", this.Stichtag.GetDarlehen(this.Darlehenfaktor) * 0.0443M / 12);

                return dzk;
            }
        }

        public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
        {
            decimal betrag = 0;
            Zeitlinie zeitlinie = null;
            zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);
            foreach (DarlehenZuschussKondition dzk in this.ZinsenUndRaten)
            {
                if (dzk.Prozentsatz != 0)
                {
                    // Percentage rows are priced on Foerderhoehe: 0.369167 % of 100000 is 369.167
                    // per month, entered into the timeline as -369.167.
                    betrag = dzk.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) / 100;
                }
                else
                {
                    betrag = dzk.Betrag;
                }
                // Amounts above -0.3 up to and including 0 are dropped; -0.3 itself, anything
                // lower and anything positive are kept.
                if (betrag > 0 || betrag <= -0.3M)
                {
                    zeitlinie.AddParameter(new Zeitlinie.Parameter(dzk.Bezeichnung, dzk.Von, dzk.Bis, -betrag));
                }
            }
            return zeitlinie;
        }
    }
}

/*
 * Computes a home-building subsidy from the stored inputs of an advice case and provides it as
 * printable loan and instalment items and as a timeline. Form values are kept as strings in
 * Context under the section Eigenheimfoerderung. Persons, children, area and the energy table come
 * from the FoerderStichtag_1 behind FoerderStichtag, and the completion date and income come from
 * the Beratung that is its context. Both FoerderStichtag and Context must be set before any
 * calculation runs. GetFoerderhoehe goes through FoerderbareFlaeche, which records the area rule
 * in BrokenRules. The interest schedule that DarlehenVerzinsung builds once feeds both Raten and
 * GetZeitlinie.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;
using Bll = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll;
using WBll = BriraFen.Wohnbau.Bll;
using Utils = BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

    /// <summary>
    /// Eigenheimförderung Neubau von Eigenheimen<br/>
    /// </summary>
    public class FoerderVorlage_1 : WBll.FoerderVorlage, WBll.Interfaces.IPrintableDarlehen, WBll.Interfaces.IPrintableRaten, WBll.Interfaces.IZeitlinie {

        #region Fields

        /// <summary>
        /// Backing store for Context. Every persisted property reads and writes through it, so
        /// while it is null those properties throw a NullReferenceException.
        /// </summary>
        private WBll.Interfaces.IXmlSlave context;
        private FoerderStichtag stichtag;
        /// <summary>
        /// Term in years exposed by Laufzeit. The schedule in DarlehenVerzinsung covers the same
        /// 360 months: four 60-month steps plus one 120-month step.
        /// </summary>
        private decimal laufzeit = 30.0M;
        /// <summary>
        /// Cached schedule that stays null until DarlehenVerzinsung is first read. After that it is
        /// never rebuilt for this instance.
        /// </summary>
        private Utils.Konditionen darlehenVerzinsung	= null;

        /// <summary>
        /// Income table created lazily by EinkommenCol. GetFoerderhoehe fills in its inputs before
        /// it reads Prozent.
        /// </summary>
        protected Bll.Stichtage.EinkommenItemCollection einkommenCol = null;

        #endregion

        #region Construction

        public FoerderVorlage_1() {}
        #endregion 

        #region Interface Props

        /// <summary>
        /// Reports the stored Darlehensbetrag unchanged as the only item. No area, person or income
        /// check is applied here.
        /// </summary>
        public WBll.Interfaces.IPrintableItem[] Darlehen {
            get {
                PrintableItem item  = null;
                WBll.Interfaces.IPrintableItem[] arr = null;
                arr = new WBll.Interfaces.IPrintableItem[1];

                item = new PrintableItem("Wohnbaudarlehen", string.Empty, this.Darlehensbetrag);
                arr[0] = item;

                return arr;
            }
        }
        #endregion 

        #region Internal

        /// <summary>
        /// Created on first access and reused afterwards. The property is virtual, so a derived
        /// template can supply a different table.
        /// </summary>
        protected virtual Bll.Stichtage.EinkommenItemCollection EinkommenCol {
            get {
                if (einkommenCol == null) {
                    einkommenCol = new Bll.Stichtage.EinkommenItemCollection();
                }
                return einkommenCol;
            }
        }

        private WBll.Beratung Beratung {
            // Yields null when the stichtag's context is not a Beratung, so the next member access
            // throws.
            get {return (Stichtag.Context as WBll.Beratung);}
        }
        #endregion

        #region FoerderVorlage Overrides

        public override Type ViewerType {
            get {return typeof (Gui.Controls.ctlFoerderVorlage_1);}
        }
        public override WBll.Interfaces.IXmlSlave Context {
            get {return context;}
            set {context = value;}
        }
        public override FoerderStichtag FoerderStichtag {
            get {
                if (stichtag == null) {
                    // Reading the property before a stichtag has been assigned fails here rather
                    // than later inside a calculation.
                    throw new System.NullReferenceException ("Oberoesterreich.FoerderVorlage_1.FoerderStichtag nicht initialisiert!");
                }
                return stichtag;
            }
            set {stichtag = value;}
        }
        #endregion

        #region props

        public int EnergieZuschlag {
            get {
                // Holds an index into EnergieCollection, not an amount; "0" is returned when
                // nothing was saved. Non-numeric text makes Convert.ToInt32 throw.
                return Convert.ToInt32 (this.Context.GetString ("Eigenheimfoerderung", "EnergieZuschlag", "0"));
            }
            set {this.Context.WriteString ("Eigenheimfoerderung", "EnergieZuschlag", value.ToString ());}
        }

        public decimal Darlehensbetrag {
            // Parsed with the current culture, which matches the culture value.ToString uses when
            // the setter writes it.
            get {return Convert.ToDecimal (this.Context.GetString ("Eigenheimfoerderung", "Darlehensbetrag", "0"));}

            set {this.Context.WriteString ("Eigenheimfoerderung", "Darlehensbetrag", value.ToString ());}
        }

        private Bll.Stichtage.FoerderStichtag_1 Stichtag {
            // The as-cast gives null when FoerderStichtag is of another type, and then every
            // member that uses Stichtag throws.
            get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_1);}
        }
        public Bll.Stichtage.EnergieCollection EnergieCollection {
            get {return this.Stichtag.EnergieCollection;}
        }

        /// <summary>
        /// Der anrechenbare Grundpreis
        /// </summary>
        public virtual decimal Sockelbetrag {
            // Base amount that all surcharges are added to in GetFoerderhoehe. It is virtual so
            // derived templates can change it.
            get {return 37000.0M;}
        }

        /// <summary>
        /// Die Laufzeit in Jahren
        /// </summary>
        public decimal Laufzeit {
            get {return this.laufzeit;}
        }

        public bool FoerderbareFlaeche {
            get {
                bool foerderbar = false;
                // The comparison is >=, so exactly 80.0 m² counts as eligible. Every read also
                // passes !foerderbar to BrokenRules.Assert, so the area rule is re-reported each
                // time this property is evaluated.
                if (this.Stichtag.Nutzflaeche >= 80.0M) {
                    foerderbar = true;
                } else {
                    foerderbar = false;
                }

                // BrokenRules
                this.BrokenRules.Assert ("Flaeche", "Nutzfläche muß größer 80m² sein", !foerderbar);

                return foerderbar;
            }
        }

        public Utils.Konditionen DarlehenVerzinsung {
            get {
                // The schedule is built only once. A Fertigstellungsdatum changed after the first
                // read does not move the periods.
                if (darlehenVerzinsung == null) {
                    Zeitlinie.Monat von = null;
                    Zeitlinie.Monat bis = null;

                    // Each step starts the month after the previous one ends, and AddMonths(59)
                    // gives an inclusive 60-month span. If completion falls in month 1 of year 1,
                    // 1% runs through month 60, 2.5% covers months 61–120, 5% months 121–180, 7%
                    // months 181–240, and the 10.5% step covers months 241–360.
                    von = new Zeitlinie.Monat (this.Beratung.Fertigstellungsdatum);
                    bis = von.AddMonths (59);

                    // Kredit Würdigkeit = 1%
                    this.darlehenVerzinsung = new Utils.Konditionen ();
                    this.darlehenVerzinsung.Add (new Utils.DarlehenZuschussKondition (1.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 1 %"));
                    von = bis.AddMonths (1);
                    bis = von.AddMonths (59);

                    // 2,5%
                    this.darlehenVerzinsung.Add (new Utils.DarlehenZuschussKondition (2.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 2,5 %"));
                    von = bis.AddMonths (1);
                    bis = von.AddMonths (59);

                    // 5%
                    this.darlehenVerzinsung.Add (new Utils.DarlehenZuschussKondition (5.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 5 %"));
                    von = bis.AddMonths (1);
                    bis = von.AddMonths (59);

                    // 7%
                    this.darlehenVerzinsung.Add (new Utils.DarlehenZuschussKondition (7.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 7 %"));
                    von = bis.AddMonths (1);
                    bis = von.AddMonths (119);

                    // 10,5%
                    this.darlehenVerzinsung.Add (new Utils.DarlehenZuschussKondition (10.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 10,5 %"));
                }
                return this.darlehenVerzinsung;
            }
        }

        /// <summary>
        /// Barrieregerecht?
        /// </summary>
        /// <seealso cref="BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_1.BarriereFreiBetrag"/>
        public bool BarriereFrei {
            get {return Convert.ToBoolean (this.Context.GetString ("Eigenheimfoerderung", "BarriereFrei", "false"));}
            set {this.Context.WriteString ("Eigenheimfoerderung", "BarriereFrei", value.ToString ());}
        }

        /// <summary>
        /// Der Betrag für Barrierefreies Wohnen
        /// </summary>
        /// <seealso cref="BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_1.BarriereFrei"/>
        public decimal BarriereFreiBetrag {
            get {return 3000.0M;}
        }
        #endregion

        #region Raten

        public WBll.Interfaces.IPrintableItem[] Raten {
            get {
                PrintableItem item  = null;
                StringBuilder sb = new StringBuilder ();
                WBll.Interfaces.IPrintableItem[] arr = null;

                // der Betrag der jeweiligen Rate pro Monat
                decimal[] prozent;
                // One monthly amount per condition. The Format call below reads indices 0 to 4, so
                // it depends on DarlehenVerzinsung holding at least five conditions; it currently
                // builds exactly five.
                prozent = new decimal[this.DarlehenVerzinsung.List.Count];
                Utils.DarlehenZuschussKondition kond = null;
                arr = new WBll.Interfaces.IPrintableItem[1];


                for (int i = 0; i < this.DarlehenVerzinsung.List.Count; i++) {
                    kond = this.DarlehenVerzinsung.List[i] as Utils.DarlehenZuschussKondition;
                    // Annual percentage of the loan divided by 12. For example, 100000 at 2.5%
                    // gives 2500 per year, or 208.33 per month.
                    prozent[i] = ((kond.Prozentsatz * this.Darlehensbetrag / 100)/12);
                }
                sb.Append (string.Format ("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0}," +
                    "\n\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}, ab 21. Jahr {4}",
                    Format.Betrag (prozent[0], 2), Format.Betrag (prozent[1], 2),
                    Format.Betrag (prozent[2], 2), Format.Betrag (prozent[3], 2),
                    Format.Betrag (prozent[4], 2)));

                // The item amount is GetMonatlicheRate, which is only the first-period rate. The
                // later rates appear in the text alone.
                item = new PrintableItem ("Wohnbauförderung", sb.ToString(), this.GetMonatlicheRate());
                arr[0] = item;

                return arr;
            }
        }


        /// <summary>
        /// Returns 0 when the area is too small or no persons are recorded. Otherwise the result is
        /// the sum of Sockelbetrag and the child, energy and barrier-free surcharges, scaled by the
        /// income percentage.
        /// </summary>
        public virtual decimal GetFoerderhoehe () {
            decimal foerderung = 0.0M;
            if (this.FoerderbareFlaeche) {

                // gehen wir doch mal rechnen:
                // 37.000 + 10.000 x Anzahl der Kinder
                if (this.Stichtag.Personen > 0) {
                    // These inputs must be set before Prozent is read below. The collection is
                    // shared, so the values from the latest call stay in place.
                    this.EinkommenCol.Personen = this.Stichtag.Personen;
                    this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
                    this.EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;

                    // Example: 37000 + 2 × 10000 + an energy amount of 0 + 3000 barrier-free =
                    // 60000. At Prozent 80 this gives 48000.
                    foerderung = ((this.Sockelbetrag + this.GetKinderFoerderung () + this.GetEnergieZuschlag () + this.GetBarriereFrei ())
                        * this.EinkommenCol.Prozent / 100.0M);
                } else {
                    // The condition is always true in this branch, so the missing-persons rule is
                    // reported and the result stays 0.
                    this.BrokenRules.Assert ("PersonenReq", "Keine Personen in den Stammdaten", this.Stichtag.Personen <= 0);
                }
            }
            return foerderung;
        }

        /// <summary>
        /// Gibt den Barrierefrei-Zuschlag zurück
        /// </summary>
        /// <returns></returns>
        public decimal GetBarriereFrei () {
            decimal barriereFrei = 0.0M;
            // The surcharge is either 0 or the fixed BarriereFreiBetrag.
            if (this.BarriereFrei == true) {
                barriereFrei = this.BarriereFreiBetrag;
            }
            return barriereFrei;
        }

        /// <summary>
        /// Gibt den Kinderzuschlag zurück
        /// 10,000 pro Kind *Anz.kinder
        /// </summary>
        /// <returns></returns>
        public virtual decimal GetKinderFoerderung () {
            if (this.FoerderbareFlaeche) {
                // For example, three children give 30000. FoerderbareFlaeche is evaluated again
                // here, which re-asserts the area rule.
                return this.Stichtag.Kinder * 10000.0M;
            }
            return 0.0M;
        }

        /// <summary>
        /// Gibt den Energiezuschlag zurück
        /// </summary>
        /// <returns></returns>
        public decimal GetEnergieZuschlag () {
            if (this.FoerderbareFlaeche) {
                // The stored EnergieZuschlag selects the entry by index. An index with no entry is
                // handled by the collection's indexer.
                return this.EnergieCollection[this.EnergieZuschlag].Betrag;
            }
            return 0.0M;
        }

        /// <summary>
        /// Gibt die monatlichen Rate ohne Änderungsbedingungen zurück
        /// </summary>
        /// <returns></returns>
        public decimal GetMonatlicheRate () {
            // Fixed at 1% per year divided by 12, the same figure as the first schedule step. For
            // example, 100000 gives 83.33.
            return (this.Darlehensbetrag * 1.0M) / 100.0M / 12.0M;
        }

        public WBll.Zeitlinie GetZeitlinie () {
            WBll.Zeitlinie line = null;
            decimal betrag = 0.0M;

            // Adds one parameter per schedule step over that step's months. The monthly amount is
            // entered as a negative value.
            line = new Zeitlinie (this.Bezeichnung);
            foreach (Utils.DarlehenZuschussKondition kond in this.DarlehenVerzinsung) {
                betrag = ((kond.Prozentsatz * this.Darlehensbetrag / 100)/12);

                line.AddParameter (new WBll.Zeitlinie.Parameter (kond.Bezeichnung, kond.Von, kond.Bis, -betrag));
            }

            return line;
        }
        #endregion
    }
}

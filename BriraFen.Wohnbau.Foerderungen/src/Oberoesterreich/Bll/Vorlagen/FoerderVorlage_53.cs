/*
 * Calculates a completion loan for up to three dwellings. For each dwelling, its usable area is
 * multiplied by its amount per m² and capped at that dwelling's maximum. The three results are
 * summed and scaled by an income-dependent percentage taken from EinkommenCol. That loan amount
 * feeds Darlehen, the two monthly repayment rates, the printable rate note and a two-band
 * Zeitlinie. User inputs are stored as strings in Context under the section "FoerderVorlage_53".
 * Income, child support and household size are read from the Stichtag and its Beratung. Every
 * amount or rate query runs GetFoerderhoehe again, which also refreshes EinkommenZuHoch and the
 * broken-rule state.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_53 : FoerderVorlage, IZeitlinie, IPrintableRaten, IPrintableDarlehen
	{
		#region Memberfelder
		/// <summary>
		/// Set as a side effect of GetFoerderhoehe: true exactly when the income table returned a
		/// percentage of 0.
		/// </summary>
		private bool einkommenZuHoch;
		private EinkommenItemCollection einkommenCol;
		#endregion
        #region Ctor
        public FoerderVorlage_53()
        { }
        #endregion
        #region Properties
        /// <summary>
        /// Null when the Stichtag's context is not a Beratung, in which case GetFoerderhoehe and
        /// GetZeitlinie throw on member access.
        /// </summary>
        private Beratung Beratung
        {
            get { return this.Stichtag.Context as Beratung; }
        }

        /// <summary>
        /// Always a one-element array holding the income-scaled loan from GetFoerderhoehe, so
        /// reading it also updates the income flag and rules.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem pItem = null;
                IPrintableItem[] tmp = null;
                tmp = new IPrintableItem[1];
                pItem = new PrintableItem(this.Bezeichnung, string.Empty, this.GetFoerderhoehe());
                tmp[0] = pItem;
                return tmp;
            }
        }

        /// <summary>
        /// Created lazily on first access and then reused, so the income inputs written by
        /// GetFoerderhoehe persist in the same instance between calls.
        /// </summary>
        public EinkommenItemCollection EinkommenCol
        {
            get
            {
                if (this.einkommenCol == null)
                {
                    this.einkommenCol = new EinkommenItemCollection1();
                }
                return this.einkommenCol;
            }
        }

        public bool EinkommenZuHoch
        {
            get { return this.einkommenZuHoch; }
            set { this.einkommenZuHoch = value; }
        }
        
        /// <summary>
        /// Area times amount per m², capped at MaxErsteWohnung; e.g. 100 m² × 300 = 30000 is cut to
        /// 26000, while 80 m² × 300 = 24000 stays.
        /// </summary>
        public decimal FoerderhoeheErste
        {
            get
            {
                decimal tmp = 0.0m;
                tmp = this.NutzflaecheErsteWohnung * this.FoerderungProM2ErsteWohnung;
                if (tmp > this.MaxErsteWohnung)
                {
                    tmp = this.MaxErsteWohnung;
                }
                return tmp;
            }
        }

        public decimal FoerderhoeheZweite
        {
            get
            {
                decimal tmp = 0.0m;
                tmp = this.NutzflaecheZweiteWohnung * this.FoerderungProM2ZweiteWohnung;
                if (tmp > this.MaxZweiteWohnung)
                {
                    tmp = this.MaxZweiteWohnung;
                }
                return tmp;
            }
        }
        public decimal FoerderhoeheDritte
        {
            get
            {
                decimal tmp = 0.0m;
                tmp = this.NutzflaecheDritteWohnung * this.FoerderungProM2DritteWohnung;
                if (tmp > this.MaxDritteWohnung)
                {
                    tmp = this.MaxDritteWohnung;
                }
                return tmp;
            }
        }

        public decimal Foerdersatz
        {
            get { return 370m; }
        }

        /// <summary>
        /// Persisted in Context as text with default "0.00". Both ToString and Convert.ToDecimal
        /// use the current culture, so a stored value reads back correctly only under the same
        /// culture.
        /// </summary>
        public decimal FoerderungProM2ErsteWohnung
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_53", "FoerderungProM2ErsteWohnung","0.00")); }
            set { this.Context.WriteString("FoerderVorlage_53", "FoerderungProM2ErsteWohnung",value.ToString()); }
        }

        public decimal FoerderungProM2ZweiteWohnung
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_53", "FoerderungProM2ZweiteWohnung", "0.00")); }
            set { this.Context.WriteString("FoerderVorlage_53", "FoerderungProM2ZweiteWohnung", value.ToString()); }
        }

        public decimal FoerderungProM2DritteWohnung
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_53", "FoerderungProM2DritteWohnung", "0.00")); }
            set { this.Context.WriteString("FoerderVorlage_53", "FoerderungProM2DritteWohnung", value.ToString()); }
        }

        public decimal Laufzeit
        {
            get { return 15.0m; }
        }

        public decimal MaxErsteWohnung
        {
            get { return 26000.0m; }
        }

        public decimal MaxZweiteWohnung
        {
            get { return 13000.0m; }
        }
        public decimal MaxDritteWohnung
        {
            get { return 13000.0m; }
        }

        /// <summary>
        /// Usable area of the first dwelling, stored the same way as the amounts per m²; an unset
        /// value reads as 0, so that dwelling contributes nothing.
        /// </summary>
        public decimal NutzflaecheErsteWohnung
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_53", "NutzflaecheErsteWohnung", "0.00")); }
            set { this.Context.WriteString("FoerderVorlage_53", "NutzflaecheErsteWohnung", value.ToString()); }
        }

        public decimal NutzflaecheZweiteWohnung
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_53", "NutzflaecheZweiteWohnung", "0.00")); }
            set { this.Context.WriteString("FoerderVorlage_53", "NutzflaecheZweiteWohnung", value.ToString()); }
        }

        public decimal NutzflaecheDritteWohnung
        {
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_53", "NutzflaecheDritteWohnung", "0.00")); }
            set { this.Context.WriteString("FoerderVorlage_53", "NutzflaecheDritteWohnung", value.ToString()); }
        }

        /// <summary>
        /// Applied as a percentage of the loan amount in GetRate, i.e. divided by 100 after
        /// multiplying.
        /// </summary>
        public decimal Prozent1
        {
            get { return 0.64615m; }
        }

        public decimal Prozent2
        {
            get { return 0.71154m; }
        }

        public decimal Rate
        {
            get { return 168.0m; }
        }

        public decimal Rate2
        {
            get { return 185.0m; }
        }

        /// <summary>
        /// Builds one printable entry whose amount is the first-phase rate, with a note showing
        /// both phase rates formatted to two decimals; this calls GetFoerderhoehe several times.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem pItem = null;
                StringBuilder notizen = new StringBuilder();
                IPrintableItem[] tmp = null;
                tmp = new IPrintableItem[1];

                notizen.Append(string.Format("\tRückzahlungsrate in den ersten fünf Jahren: {0},\n\t ab dem sechsten Jahr {1}",
                    Format.Betrag(this.GetRate(), 2),
                    Format.Betrag(this.GetRate2(),2)));
                pItem = new PrintableItem(this.Bezeichnung, notizen.ToString(), this.GetRate());
                tmp[0] = pItem;
                return tmp;
            }
        }

        /// <summary>
        /// Null unless the assigned FoerderStichtag is a FoerderStichtag_8, which GetFoerderhoehe,
        /// GetRate and the Beratung property all depend on.
        /// </summary>
        private FoerderStichtag_8 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_8; }
        }

        public override Type ViewerType
        {
            get { return typeof(Gui.Controls.ctlFoerderVorlage_53_eldarex); }
        }

        #endregion
        #region IFoerderVorlage Members

        /// <summary>
        /// The capped dwelling amounts are summed, then multiplied by EinkommenCol.Prozent / 100.
        /// For example, with a total of 39000 and Prozent 80 the result is 31200, and with Prozent
        /// 0 it is 0. The income inputs must be assigned before Prozent is read, because Prozent is
        /// derived from them.
        /// </summary>
        public decimal GetFoerderhoehe()
        {
            decimal tmp = 0;
            decimal tmp2 = 0;
            //Prozentsatz errechnen abhängig vom Einkommen
            this.EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;            
            this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
            this.EinkommenCol.Personen = this.Stichtag.Personen;

            tmp += this.FoerderhoeheErste;
            tmp += this.FoerderhoeheZweite;
            tmp += this.FoerderhoeheDritte;

            tmp2 = (tmp * this.EinkommenCol.Prozent) / 100m;
            // The flag is recomputed on every call and passed, together with the rule name and
            // message, to BrokenRules before Validate runs.
            this.EinkommenZuHoch = this.EinkommenCol.Prozent == 0;
            this.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", EinkommenZuHoch);
            this.Validate();

            return tmp2;
        }

        /// <summary>
        /// Returns 0 when the Stichtag has no persons. A loan of exactly 26000 gives the flat Rate
        /// of 168. Any other loan gives loan × Prozent1 / 100, e.g. 20000 → 129.23.
        /// </summary>
        public decimal GetRate()
        {
            decimal result = 0;
            decimal tmp = 0;
            if (this.Stichtag.Personen > 0)
            {
                result = this.GetFoerderhoehe();
                // Exact equality only; a loan one cent below the maximum takes the percentage
                // branch.
                if (result == this.MaxErsteWohnung)
                {
                    tmp = this.Rate;
                }
                else
                {
                    tmp = result * this.Prozent1 / 100m;
                }
            }
            return tmp;
        }

        /// <summary>
        /// Same rule as GetRate but for the later phase, and without the check on the number of
        /// persons. A loan of exactly 26000 gives 185, while 20000 gives 20000 × 0.71154 / 100 ≈
        /// 142.31.
        /// </summary>
        public decimal GetRate2()
        {
            decimal result = 0;
            decimal tmp = 0;
            result = this.GetFoerderhoehe();
            if (result == this.MaxErsteWohnung)
            {
                tmp = this.Rate2;
            }
            else
            {
                result = this.GetFoerderhoehe();
                tmp = (result * this.Prozent2 / 100m);
            }
            return tmp;
        }

        #endregion
        #region IZeitlinie Members

        /// <summary>
        /// Two bands of negative monthly amounts starting at the Beratung's completion date. The
        /// first runs from that month through the month 59 months later and uses GetRate. The
        /// second starts the following month, runs 119 months further and uses GetRate2.
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat baer = null;
            Zeitlinie.Monat baerEnd = null;

            zeitlinie = new Zeitlinie("Fertigstellungsdarlehen");

            baer = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
            baerEnd = baer.AddMonths(59);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", baer, baerEnd, -GetRate()));


            // Starting one month after the first band's end keeps the two bands from overlapping
            // or leaving a gap.
            baer = baerEnd.AddMonths(1);
            baerEnd = baer.AddMonths(119);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", baer, baerEnd, -GetRate2()));

            return zeitlinie;
        }

        #endregion
    }
}

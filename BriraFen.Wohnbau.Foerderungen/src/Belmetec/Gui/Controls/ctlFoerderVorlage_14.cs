/*
 * Edits a FoerderVorlage_14 with four cost amounts, funded at 100, 70, 60 and 50 percent. Each
 * amount box stores its value, shows the template's percentage for that band and refreshes the
 * caps of its own band and of every lower one; Calculate then refreshes the three totals. The
 * Eigenheim and Energieausweis flags also feed Calculate. The view does no validation, and
 * OnViewerDeactivate always returns true.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class ctlFoerderVorlage_14 : ctlFoerderVorlage_14_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Must be assigned before any viewer call; the getter throws while it is null.
        /// </summary>
        object foerderVorlage = null;

        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_14()
            : base()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        public object FoerderVorlage
        {
            get
            {
                if (foerderVorlage == null) { throw new NullReferenceException("FoerderVorlage nicht iniatialisiert!"); }

                return foerderVorlage;
            }
            set
            {
                foerderVorlage = value;
            }
        }

        /// <summary>
        /// Null when the assigned object is not a FoerderVorlage_14.
        /// </summary>
        public FoerderVorlage_14 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_14; }
        }

        public IViewer Context
        {
            get { return this; }
        }

        #region OnViewer
        public bool OnViewerLoad()
        {
            // SetToolTips also loads the two checkbox states. It runs before their handlers are
            // attached, so that load neither writes back nor recalculates.
            SetToolTips();

            // TextChanged-Event initialisieren
            tbBetrag100.TextChanged += new EventHandler(tbBetrag100_TextChanged);
            tbBetrag50.TextChanged += new EventHandler(tbBetrag50_TextChanged);
            tbBetrag60.TextChanged += new EventHandler(tbBetrag60_TextChanged);
            tbBetrag70.TextChanged += new EventHandler(tbBetrag70_TextChanged);

            // Checked-Event initialisieren
            chkEigenheim.CheckedChanged += new EventHandler(chkEigenheim_CheckedChanged);
            chkEnergieausweis.CheckedChanged += new EventHandler(chkEnergieausweis_CheckedChanged);

            return true;
        }

        /// <summary>
        /// Besides setting tooltips, it copies Eigenheim and Energieausweis from the template into
        /// the checkboxes, so it needs an assigned template.
        /// </summary>
        private void SetToolTips()
        {
            tt.SetToolTip(tbBetrag100, "zu 100 % förderbar");
            tt.SetToolTip(tbBetrag50, "zu 50 % förderbar");
            tt.SetToolTip(tbBetrag60, "zu 60 % förderbar");
            tt.SetToolTip(tbBetrag70, "zu 70 % förderbar");

            tt.SetToolTip(tbProzent100, "Förderhöhe");
            tt.SetToolTip(tbProzent50, "Förderhöhe");
            tt.SetToolTip(tbProzent60, "Förderhöhe");
            tt.SetToolTip(tbProzent70, "Förderhöhe");

            chkEigenheim.Checked = this.Vorlage.Eigenheim;
            chkEnergieausweis.Checked = this.Vorlage.Energieausweis;

            tt.SetToolTip(tbFoerderKostenanteil, "gesamte Förderhöhe");
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// The amount boxes are filled after OnViewerLoad attached their handlers, so a changed
        /// text already stores its value and recalculates. The caps, percentages and the final
        /// Calculate are set again explicitly to cover boxes whose text did not change.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Formularfelder füllen
            tbBetrag100.Value = this.Vorlage.Betrag100;
            tbBetrag50.Value = this.Vorlage.Betrag50;
            tbBetrag60.Value = this.Vorlage.Betrag60;
            tbBetrag70.Value = this.Vorlage.Betrag70;

            tbFoerderb100.Value = this.Vorlage.MaxFoerderBetrag100;
            tbFoerderb70.Value = this.Vorlage.MaxFoerderBetrag70;
            tbFoerderb60.Value = this.Vorlage.MaxFoerderBetrag60;
            tbFoerderb50.Value = this.Vorlage.MaxFoerderBetrag50;

            tbProzent100.Value = this.Vorlage.Prozent_100;
            tbProzent70.Value = this.Vorlage.Prozent_70;
            tbProzent60.Value = this.Vorlage.Prozent_60;
            tbProzent50.Value = this.Vorlage.Prozent_50;

            // Shows MaxBetrag in the label with two decimals.
            lbSumme.Text = String.Format("förderbare Summe (max {0})", BriraFen.Wohnbau.Bll.Format.Betrag(this.Vorlage.MaxBetrag, 2));

            // Berechnung ausführen
            Calculate();

            return true;
        }

        /// <summary>
        /// Refreshes all four caps. Each band's change refreshes its own cap and those of all lower
        /// bands; for example, a change in 70 refreshes 70, 60 and 50.
        /// </summary>
        private void tbBetrag100_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Betrag100 = tbBetrag100.Value;
            tbProzent100.Value = this.Vorlage.Prozent_100;
            tbFoerderb100.Value = this.Vorlage.MaxFoerderBetrag100;
            tbFoerderb70.Value = this.Vorlage.MaxFoerderBetrag70;
            tbFoerderb60.Value = this.Vorlage.MaxFoerderBetrag60;
            tbFoerderb50.Value = this.Vorlage.MaxFoerderBetrag50;

            // Berechnung ausführen
            Calculate();
        }

        /// <summary>
        /// The lowest band refreshes only its own cap.
        /// </summary>
        private void tbBetrag50_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Betrag50 = tbBetrag50.Value;
            tbProzent50.Value = this.Vorlage.Prozent_50;
            tbFoerderb50.Value = this.Vorlage.MaxFoerderBetrag50;

            // Berechnung ausführen
            Calculate();
        }

        /// <summary>
        /// Refreshes the 60 and 50 caps.
        /// </summary>
        private void tbBetrag60_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Betrag60 = tbBetrag60.Value;
            tbProzent60.Value = this.Vorlage.Prozent_60;
            tbFoerderb60.Value = this.Vorlage.MaxFoerderBetrag60;
            tbFoerderb50.Value = this.Vorlage.MaxFoerderBetrag50;

            // Berechnung ausführen
            Calculate();
        }

        /// <summary>
        /// Refreshes the 70, 60 and 50 caps.
        /// </summary>
        private void tbBetrag70_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Betrag70 = tbBetrag70.Value;
            tbProzent70.Value = this.Vorlage.Prozent_70;
            tbFoerderb70.Value = this.Vorlage.MaxFoerderBetrag70;
            tbFoerderb60.Value = this.Vorlage.MaxFoerderBetrag60;
            tbFoerderb50.Value = this.Vorlage.MaxFoerderBetrag50;

            // Berechnung ausführen
            Calculate();
        }

        /// <summary>
        /// Refreshes only the three totals; the amount handlers set the per-band figures.
        /// </summary>
        private void Calculate()
        {
            tbFoerderKostenanteil.Value = this.Vorlage.GetFoerderKostenanteil();
            tbZuschuss.Value = this.Vorlage.GetMtlZuschuss();
            tbGesamtförderung.Value = this.Vorlage.GetGesamtFoerderung();
        }

        /// <summary>
        /// A flag change affects only the totals, so only Calculate runs.
        /// </summary>
        private void chkEigenheim_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Eigenheim = chkEigenheim.Checked;

            // Berechnung ausführen
            Calculate();
        }

        private void chkEnergieausweis_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Energieausweis = chkEnergieausweis.Checked;

            // Berechnung ausführen
            Calculate();
        }

        #endregion
    
    }
}

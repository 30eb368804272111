/*
 * Edits a FoerderVorlage_13 loan: usable area and the Zubau flag feed the template, which sets the
 * loan amount, and the monthly rate is read back after each change. OnViewerLoad only sets
 * tooltips and attaches handlers, so the values written in OnViewerActivate already run those
 * handlers. Term and interest rate are only displayed; no handler stores them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls {
    /// <summary>
    /// Summary description for ctlFoerderVorlage_13.
    /// </summary>
    public class ctlFoerderVorlage_13 : ctlFoerderVorlage_13_vo, IViewerVorlage, IViewer {
        /// <summary>
        /// Unlike the sibling controls, reading it while it is unset returns null, so Vorlage is
        /// null too.
        /// </summary>
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();
        #region Constructors
        #endregion

        #region Properties
        public object FoerderVorlage {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        public Bll.Vorlagen.FoerderVorlage_13 Vorlage {
            get { return FoerderVorlage as Foerderungen.Belmetec.Bll.Vorlagen.FoerderVorlage_13; }
        }

        public IViewer Context {
            get { return this; }
        }
        #endregion

        #region IViewer

        public bool OnViewerLoad() {
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
            tt.SetToolTip(this.tbProzent, "Zinssatz");
            tt.SetToolTip(this.tbRate, "Höhe des monatlichen Rückzahlung");
            tt.SetToolTip(pbDarlehenshoehe, "Maximale Darlehenshöhe");
            tt.SetToolTip(tbNutzflaeche, "(zusätzliche) Nutzfläeche");
            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            this.tbDarlehen.TextChanged += new System.EventHandler(this.tbDarlehen_TextChanged);
            this.tbNutzflaeche.TextChanged += new EventHandler(tbNutzflaeche_TextChanged);
            pbDarlehenshoehe.Click += new EventHandler(pbDarlehenshoehe_Click);
            chkZubau.CheckedChanged += new EventHandler(chkZubau_CheckedChanged);
            return true;
        }

        /// <summary>
        /// The result depends on the template's validity alone.
        /// </summary>
        public bool OnViewerDeactivate() {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Nutzflaeche is set before the amount; its handler already overwrites tbDarlehen from the
        /// template, and the next line sets it again.
        /// </summary>
        public bool OnViewerActivate() {
            tbNutzflaeche.Value = Vorlage.Nutzflaeche;
            tbDarlehen.Value = Vorlage.Foerderhoehe;
            tbRate.Value = Vorlage.GetRateMtl();
            tbLaufzeit.Value = Vorlage.Laufzeit;
            tbProzent.Value = Vorlage.Zinssatz;
            chkZubau.Checked = Vorlage.Zubau;
            return true;
        }
        #endregion

        private void tbDarlehen_TextChanged(object sender, System.EventArgs e) {
            Vorlage.Foerderhoehe = tbDarlehen.Value;
            tbRate.Value = Vorlage.GetRateMtl();
        }

        /// <summary>
        /// Reloads the amount from the template and discards whatever the box showed.
        /// </summary>
        private void pbDarlehenshoehe_Click(object sender, EventArgs e) {
            tbDarlehen.Value = Vorlage.Foerderhoehe;
            tbRate.Value = Vorlage.GetRateMtl();
        }

        /// <summary>
        /// A change of area changes the template's amount, so both the amount and the rate are
        /// refreshed and the rules are re-checked at once.
        /// </summary>
        private void tbNutzflaeche_TextChanged(object sender, EventArgs e) {
            Vorlage.Nutzflaeche = tbNutzflaeche.Value;
            tbDarlehen.Value = Vorlage.Foerderhoehe;
            tbRate.Value = Vorlage.GetRateMtl();
            Vorlage.Validate();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Performs the same refresh as an area change, driven by the Zubau flag.
        /// </summary>
        private void chkZubau_CheckedChanged(object sender, EventArgs e) {
            Vorlage.Zubau = chkZubau.Checked;
            tbDarlehen.Value = Vorlage.Foerderhoehe;
            tbRate.Value = Vorlage.GetRateMtl();
            Vorlage.Validate();
        }

    }
}

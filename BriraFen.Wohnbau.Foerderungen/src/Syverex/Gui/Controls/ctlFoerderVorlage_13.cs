/*
 * Binds the eco-subsidy part of a FoerderVorlage_13 to the panel laid out by its base class. It
 * reads and writes the OekoVorlage_2 reached through the Vorlage property. OnViewerLoad fills the
 * combo box, the radio buttons, the cost box and the checkbox from that object, and only then
 * subscribes the change handlers. Each handler copies one edited value back into OekoVorlage_2,
 * then calls SetPanel, SetRbValues or SetChkValues to redraw the derived figures. The loan fields
 * and the one-time-grant field are kept mutually exclusive, and a subsidy level of 2 or less locks
 * the choice to the grant.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls {
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Utility.Windows;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ctlFoerderVorlage_13 : ctlFoerderVorlage_13_vo, IViewerVorlage, IViewer {
        /// <summary>
        /// Holds whatever object the host assigns; Vorlage expects a FoerderVorlage_13 here.
        /// </summary>
        private object fvorlage;

        public ctlFoerderVorlage_13() { 
        }

        /// <summary>
        /// This is a hard cast, so an object of another type throws InvalidCastException, and a
        /// null FoerderVorlage makes the OekoVorlage_2 access throw; the host must set
        /// FoerderVorlage before OnViewerLoad.
        /// </summary>
        private OekoVorlage_2 Vorlage {
            get {
                return ((FoerderVorlage_13)this.FoerderVorlage).OekoVorlage_2;
            }
        }

        public object FoerderVorlage {
            get {
                return this.fvorlage;
            }
            set {
                this.fvorlage = value;
            }
        }

        public IViewer Context {
            get {
                return this;
            }
        }

        public bool OnViewerLoad() {
            this.cboFoerderhoehe.DataSource = this.Vorlage.FoerderungList;
            this.cboFoerderhoehe.DisplayMember = "Bezeichnung";
            this.cboFoerderhoehe.ValueMember = "Id";
            // Set after DataSource, DisplayMember and ValueMember so that the stored Foerderung is
            // matched against the bound Id values.
            this.cboFoerderhoehe.SelectedValue = this.Vorlage.Foerderung;
            this.rbEinmalzuschuss.Checked = !this.Vorlage.Foerderdarlehen;
            this.rbFoerderdarlehen.Checked = this.Vorlage.Foerderdarlehen;
            // Runs after both radio buttons are set, so for a Foerderung of 1 or 2 it overrides
            // them with the one-time grant.
            this.SetPanel();
            this.tbBaukosten.Value = this.Vorlage.Baukosten;
            // The cap is a third of the building costs, so Baukosten 90000 shows a maximum of
            // 30000 with two decimals.
            this.lbMaxFoerderbetrag.Text = string.Format("max. Förderbetrag: {0}", Format.Betrag((this.Vorlage.Baukosten / 3M), 2));
            this.chkZusatzfoerderung.Checked = this.Vorlage.Zusatzfoerderung;
            this.SetChkValues();
            this.SetRbValues();
            // The handlers are wired last, so the assignments above neither write back into the
            // template nor trigger extra recalculation.
            this.tbBaukosten.TextChanged += new EventHandler(this.tbBaukosten_TextChanged);
            this.cboFoerderhoehe.SelectedIndexChanged += new EventHandler(this.cboFoerderhoehe_SelectedIndexChanged);
            this.rbFoerderdarlehen.CheckedChanged += new EventHandler(this.rbFoerderdarlehen_CheckedChanged);
            this.chkZusatzfoerderung.CheckedChanged += new EventHandler(this.chkZusatzfoerderung_CheckedChanged);
            return true;
        }

        /// <summary>
        /// Activation and deactivation always succeed, and no validation runs in this control.
        /// </summary>
        public bool OnViewerActivate() {
            return true;
        }

        private void SetChkValues() {
            if (this.Vorlage.Zusatzfoerderung) {
                this.tbZusatzfoerderung.Value = this.Vorlage.GetZusatzfoerderung();
            }
            else {
                this.tbZusatzfoerderung.Value = 0.0M;
            }
        }

        /// <summary>
        /// Exactly one group box is enabled, and every box on the inactive side is zeroed, so old
        /// figures from the other mode never stay visible.
        /// </summary>
        private void SetRbValues() {
            if (this.Vorlage.Foerderdarlehen) {
                this.gbFD.Enabled = true;
                this.tbBetragFD.Value = this.Vorlage.GetFoerderHoehe();
                this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
                this.tbRate.Value = this.Vorlage.GetRate();
                this.tbEinmalzuschuss.Value = 0.0M;
                this.gbEz.Enabled = false;
            }
            else {
                this.gbEz.Enabled = true;
                this.gbFD.Enabled = false;
                this.tbBetragFD.Value = 0.0M;
                this.tbLaufzeit.Value = 0.0M;
                this.tbRate.Value = 0.0M;
                this.tbEinmalzuschuss.Value = this.Vorlage.GetFoerderHoehe();
            }
        }

        public bool OnViewerDeactivate() {
            return true;
        }

        private void cboFoerderhoehe_SelectedIndexChanged(object sender, EventArgs e) {
            // The unboxing cast needs the bound Id values to be int, or it throws.
            this.Vorlage.Foerderung = (int)this.cboFoerderhoehe.SelectedValue;
            this.SetPanel();
            this.SetRbValues();
        }

        private void SetPanel() {
            // For example, Foerderung 2 forces the grant, clears the loan flag and locks the
            // choice, while Foerderung 3 unlocks the panel and keeps whatever flag is already
            // stored.
            if (this.Vorlage.Foerderung <= 2) {
                this.rbEinmalzuschuss.Checked = true;
                this.Vorlage.Foerderdarlehen = false;
                this.panelAuswahl.Enabled = false;
            }
            else {
                this.panelAuswahl.Enabled = true;
            }
        }

        private void rbFoerderdarlehen_CheckedChanged(object sender, EventArgs e) {
            this.Vorlage.Foerderdarlehen = this.rbFoerderdarlehen.Checked;
            this.SetRbValues();
        }

        private void chkZusatzfoerderung_CheckedChanged(object sender, EventArgs e) {
            this.Vorlage.Zusatzfoerderung = this.chkZusatzfoerderung.Checked;
            this.SetChkValues();
        }

        /// <summary>
        /// Refreshes the cap label and the loan or grant figures, but not the additional-subsidy
        /// box, which changes only through the checkbox or on load.
        /// </summary>
        private void tbBaukosten_TextChanged(object sender, EventArgs e) {
            this.Vorlage.Baukosten = this.tbBaukosten.Value;
            this.lbMaxFoerderbetrag.Text = string.Format("max. Förderbetrag: {0}", Format.Betrag((this.Vorlage.Baukosten / 3M), 2));
            this.SetRbValues();
        }
    }
}

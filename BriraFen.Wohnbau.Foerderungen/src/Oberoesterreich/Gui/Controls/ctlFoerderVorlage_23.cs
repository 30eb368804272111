/*
 * Edits a FoerderVorlage_23 object through a renovation-type list, a Nez list, three checkboxes, a
 * loan amount and an interest rate, and shows the monthly rate, the subsidy and a maximum-loan
 * label. OnViewerLoad binds both combo boxes to lists supplied by the object and selects the
 * stored indices before it attaches any handler. OnViewerActivate copies the flags and amounts
 * into the controls and sets whether the Nez list is enabled. Each handler writes one value back
 * into the object and then calls Calculate, SetLabelMax or both. Calculate fills the result boxes
 * only when the object's Stichtag has more than zero persons.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Utility = BriraFen.Wohnbau.Utility;
    using Format = BriraFen.Wohnbau.Bll.Format;    
    using Foerderungen.Oberoesterreich.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;

    public class ctlFoerderVorlage_23 : ctlFoerderVorlage_23_vo,IViewerVorlage,IViewer {
        #region Field(s)
        /// <summary>
        /// Stays null until the host assigns it; unlike the getter in the other panels, this getter
        /// does not check for null.
        /// </summary>
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();
        #endregion    

        #region Constructor(s)
        public ctlFoerderVorlage_23() {
        }
        #endregion

        #region reference to the prescription.
        public object FoerderVorlage {
            get {
                // Returns null before assignment, so the first member access through Vorlage
                // throws NullReferenceException.
                return this.foerderVorlage;
            }

            set {
                this.foerderVorlage = value;
            }
        }
        #endregion

        #region  Interfaces IViewerVorlage
        public IViewer Context {
            get {
                return this;
            }
        }

        private FoerderVorlage_23 Vorlage {
            get {
                // The as cast also gives null when the assigned object is of another type.
                return this.foerderVorlage as FoerderVorlage_23;
            }
        }

        public bool OnViewerLoad() {
            this.SetTooltip();     
            // Needs FoerderVorlage assigned, because the lists below are read through Vorlage.
            this.pic.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // ListItem(s).
            this.cboSanierungsart.DataSource = Vorlage.FoerderArtList;
            this.cboSanierungsart.DisplayMember = "Text";
            this.cboSanierungsart.ValueMember = "Tag";
            // The stored value is an index into FoerderArtList. WinForms throws
            // ArgumentOutOfRangeException for an index outside -1 to Count-1.
            this.cboSanierungsart.SelectedIndex = Vorlage.FoerderArt;
            // ListItem(s).
            this.cboNez.DataSource = Vorlage.ZuschusssatzCollection.List;
            this.cboNez.DisplayMember = "Bezeichnung";
            this.cboNez.ValueMember = "Id";
            // CurrentNez is an index into the list, not its Id, and it has the same range rule as
            // above.
            this.cboNez.SelectedIndex = Vorlage.CurrentNez;

            // private event procedure(s).
            this.cboSanierungsart.SelectedIndexChanged += new EventHandler(cboSanierungsart_SelectedIndexChanged);
            // The handlers are attached only after both selections are made, so the initial
            // selection neither writes back nor runs Calculate. Each call attaches them again.
            this.cboNez.SelectedIndexChanged += new EventHandler(cboNez_SelectedIndexChanged);

            this.chkOekoBrennstoffe.CheckedChanged += new EventHandler(chkOekoBrennstoffe_CheckedChanged);
            this.chkBrennwertgeraet.CheckedChanged += new EventHandler(chkBrennwertgeraet_CheckedChanged);
            this.chkPassivhaus.CheckedChanged += new EventHandler(chkPassivhaus_CheckedChanged);
            this.tbDarlehen.TextChanged       += new EventHandler(tbDarlehen_TextChanged);
            this.tbZinssatz.TextChanged       += new EventHandler(tbZinssatz_TextChanged);

            // The picture box button fills the rate box with the object's Stichtag
            // WartungZinssatz.
            this.pbZinssatz.Click             += new EventHandler(pbZinssatz_Click);

            return true;
        }

        public bool OnViewerDeactivate() {
            // Validate runs first, so IsValid is read only after the object has checked its
            // current state.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Neither Calculate nor SetLabelMax is called directly here; the results and the maximum
        /// label change only through handlers fired by these assignments.
        /// </summary>
        public bool OnViewerActivate() {
            // init. checkboxes
            this.chkPassivhaus.Checked      = Vorlage.Passivhaus;
            this.chkBrennwertgeraet.Checked = Vorlage.Brennwertgeraet;
            this.chkOekoBrennstoffe.Checked = Vorlage.OekoBrennstoffe;
            // init. textboxes
            this.tbDarlehen.Value = Vorlage.Darlehenshoehe;
            // The amounts are set after the checkboxes, so their TextChanged handlers recalculate
            // with the flags already stored.
            this.tbZinssatz.Value = Vorlage.Zinssatz;
            // Relies on the combo box selection made in OnViewerLoad.
            SetControls();
            return true;
        }
        #endregion

        #region private method(s).
        private void SetTooltip() {
            tt.SetToolTip(this.cboSanierungsart,"Sanierungsart");
            tt.SetToolTip(this.cboNez, "Nez nach Sanierung");

            tt.SetToolTip(this.chkPassivhaus, "Passivhaus");
            tt.SetToolTip(this.chkOekoBrennstoffe, "Ökologische Brennstoffe");
            tt.SetToolTip(this.chkBrennwertgeraet, "Brennwertgeraet");
            tt.SetToolTip(this.tbDarlehen, "Darlehen");
            tt.SetToolTip(this.tbRate, "monatliche Rate");
            tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(this.pbZinssatz,"Zinssatz");
        }
        
        private void SetControls() {
            // Index 0 disables the Nez list and any other index enables it. For example, index 0
            // disables it and index 2 enables it; the stored CurrentNez is left as it was.
            if (this.cboSanierungsart.SelectedIndex == 0) {
                this.cboNez.Enabled = false;
                return;
            }
            this.cboNez.Enabled = true;
        }

        private void Calculate() {
            // With zero persons the rate and subsidy boxes keep their previous values, and the
            // object validates itself instead.
            if (Vorlage.Stichtag.Personen > 0) {
                this.tbRate.Value   = Vorlage.GetRueckzahlungAnnuitaetenKredit();
                this.tbZuschuss.Value = Vorlage.GetZuschuss();
            } else {
                Vorlage.Validate();
            }
        }

        private void cboSanierungsart_SelectedIndexChanged(object sender, EventArgs e) {
            // The type is stored before Calculate and SetLabelMax run, so both use it. SetControls
            // then updates whether the Nez list is enabled.
            Vorlage.FoerderArt = this.cboSanierungsart.SelectedIndex;
            Calculate();
            SetLabelMax();
            SetControls();
        }

        private void cboNez_SelectedIndexChanged(object sender, EventArgs e) {
            // Stores the index, matching how OnViewerLoad restores it.
            Vorlage.CurrentNez = this.cboNez.SelectedIndex;
            Calculate();
        }

        private void chkOekoBrennstoffe_CheckedChanged(object sender, EventArgs e) {
            // Eco fuels and the condensing boiler change only the maximum label, so the rate and
            // subsidy boxes are unchanged until another input runs Calculate.
            Vorlage.OekoBrennstoffe = chkOekoBrennstoffe.Checked;
            SetLabelMax();
        }

        private void chkBrennwertgeraet_CheckedChanged(object sender, EventArgs e) {
            Vorlage.Brennwertgeraet = chkBrennwertgeraet.Checked;
            SetLabelMax();
        }

        private void SetLabelMax() {
            // Shows MaxFoerderhoehe formatted by Format.Betrag with two decimals after the prefix
            // "max. ".
            this.lbMaxDarlehen.Text = string.Format("max. {0}", Format.Betrag(Vorlage.MaxFoerderhoehe, 2));
        }

        private void chkPassivhaus_CheckedChanged(object sender, EventArgs e) {
            // When the flag is turned off, the boiler checkbox is enabled again but stays
            // unchecked.
            Vorlage.Passivhaus = chkPassivhaus.Checked;
            if (Vorlage.Passivhaus) {
                // bei Passivhäuser stehen keine Zuschüsse für Brennwertgeräte zur Verfügung..
                if (this.chkBrennwertgeraet.Checked) {
                    // Changing Checked raises CheckedChanged, so chkBrennwertgeraet_CheckedChanged
                    // stores false in the object and updates the label before SetLabelMax below
                    // runs.
                    this.chkBrennwertgeraet.Checked = false;
                }
                this.chkBrennwertgeraet.Enabled = false;
            } else {
                this.chkBrennwertgeraet.Enabled = true;
            }
            SetLabelMax();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e) {
            Vorlage.Darlehenshoehe = this.tbDarlehen.Value;
            Calculate();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e) {
            Vorlage.Zinssatz = this.tbZinssatz.Value;
            Calculate();
        }

        private void pbZinssatz_Click(object sender, EventArgs e) {
            // Only the box is set here; the object receives the rate through
            // tbZinssatz_TextChanged, if setting Value raises that event.
            this.tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
        }

      
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The tooltip is released only on an explicit Dispose call, and the base class then
            // cleans up its own controls.
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}

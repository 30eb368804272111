 /*
  * Shows and edits the subsidised-loan figures held by a FoerderVorlage_4 template. The host
  * assigns the template through FoerderVorlage, calls OnViewerLoad once to bind the lists and wire
  * events, OnViewerActivate to copy the template's state into the controls, and OnViewerDeactivate
  * to validate it. Each user edit writes its value back into the template and then calls
  * Calculate. Calculate rebuilds the loan basis, adds the supplements that apply to the selected
  * building part, and shows the loan and the initial instalment. Several supplement caps are
  * derived from the DarlehenBasis that Calculate stores, so they depend on Calculate having run
  * first.
  */
 using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    /// <summary>
    /// Implements IViewerVorlage and IViewer so a host can drive it through the load, activate and
    /// deactivate calls. Building part 0, part 1 and parts above 1 take different paths through
    /// every calculation below.
    /// </summary>
    public class ctlFoerderVorlage_4 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
        #region Components
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderU16;
        protected System.Windows.Forms.CheckBox chkOrtskernzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbBehindertenzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehindert;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehindertenzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGrundbetrag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSozialzuschlag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSozialzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindersteigerungsbetrag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindersteigerung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinder;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekozuschlag;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekozuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEkz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGebaeudeteil;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGebaeudeteil;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinbauLift;
        /// <summary>
        /// Holds the tooltips registered in OnViewerLoad; it is created when the control is
        /// constructed rather than by InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
        
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinbauLift;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEinbauLift;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOekozuschlag;

        #endregion
        #region Fields
        /// <summary>
        /// Set by the host through FoerderVorlage and read back only as a FoerderVorlage_4 through
        /// Vorlage.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor, Dispose

        public ctlFoerderVorlage_4() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                tt.Dispose();
            }
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Returns the control itself as its own viewer context.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context {
            get {
                return this;            
            }
        }

        /// <summary>
        /// Must be assigned before any other member runs, because every method reaches the template
        /// through this getter and it throws NullReferenceException while the field is null.
        /// </summary>
        public object FoerderVorlage {
            get {
                if (foerderVorlage == null) {
                    throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
                }
                return foerderVorlage;
            }
            set {
                foerderVorlage = value;
            }
        }

        /// <summary>
        /// Uses as, so a template of another type yields null and the first member access on it
        /// fails with NullReferenceException.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen.FoerderVorlage_4 Vorlage {
            get {
                return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen.FoerderVorlage_4;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Rebuilds the loan from the template on every call and writes both the shown figures and
        /// DarlehenBasis back. The supplement caps in the Handle methods and button handlers read
        /// that DarlehenBasis, so Calculate must run after any change to income, children, floor
        /// area or building part.
        /// </summary>
        public void Calculate() {
            decimal Darlehen = 0;
            decimal Rate = 0;
            // For part 0 the basis comes from the yearly eligible income and the children count,
            // and GetDarlehen takes the disability, eco and town-centre supplements in itself.
            if (Vorlage.CurrentGebaeudeteil == 0) {
                tbGrundbetrag.Value = Vorlage.Stichtag.GetFoerderGrundbetrag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr);
                tbSozialzuschlag.Value = Vorlage.Stichtag.GetSozialzuschlag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.KinderUnter16);
                Vorlage.DarlehenBasis = Vorlage.Stichtag.GetDarlehenBasisEigenheim(tbGrundbetrag.Value, tbSozialzuschlag.Value);
                tbKinderU16.Value = Vorlage.KinderUnter16;
                tbKindersteigerungsbetrag.Value = Vorlage.Stichtag.GetKinderSteigerungsbetrag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.KinderUnter16);
                Darlehen = Vorlage.Stichtag.GetDarlehen(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.KinderUnter16, Vorlage.Behindertenzuschlag, Vorlage.Oekozuschlag, Vorlage.Ortskernzuschlag);
            }
            else {
                // Every other part starts from the per-square-metre subsidy and the usable floor
                // area, and that figure becomes both the stored basis and the running loan.
                Darlehen = Vorlage.Stichtag.GetDarlehenBasisMehrfamilienhaus(Vorlage.FoerderungProQM, Vorlage.Nutzflaeche);
                Vorlage.DarlehenBasis = Darlehen;
            }

            // Only parts above 1 add supplements here, while part 1 keeps the bare basis. Example:
            // a basis of 100.000 with town-centre off, eco 5.000, disability 3.000 and lift 0
            // gives a loan of 108.000.
            if (Vorlage.CurrentGebaeudeteil > 1) {
                // nur w,wr,mb           
                if (Vorlage.Ortskernzuschlag) {
                    // Ortskernzuschlag
                    Darlehen += Vorlage.Stichtag.GetOrtskernzuschlag(Vorlage.Nutzflaeche);
                }
                // Ökozuschlag
                Darlehen += Vorlage.Oekozuschlag;
                // Behindertenzuschlag
                tbBehindert.Value = Vorlage.Behindertenzuschlag;
                Darlehen += Vorlage.Behindertenzuschlag;
                tbEinbauLift.Value = Vorlage.EinbauLift;
                Darlehen += Vorlage.EinbauLift;
            }
            // Runs for every part, so the box mirrors the template's disability amount on parts 0
            // and 1 as well.
            tbBehindert.Value = Vorlage.Behindertenzuschlag;
            // Lift entry stays usable only for parts above 1, which are the only parts where
            // EinbauLift is added.
            pbEinbauLift.Enabled = Vorlage.CurrentGebaeudeteil > 1;
            tbEinbauLift.Enabled = Vorlage.CurrentGebaeudeteil > 1;
            
            tbOekozuschlag.Value = Vorlage.Oekozuschlag;
            tbDarlehen.Value = Darlehen;
            // The annuity factor comes from the template's percentage with a second argument of 0.
            // The instalment is taken from the final loan, with supplements included.
            decimal Annu = Vorlage.Stichtag.GetAnnuitaet(Vorlage.ProzentAnnuitaet, 0);
            tbRate.Value = Vorlage.Stichtag.GetRate(Darlehen, Annu);
        }
            
        /// <summary>
        /// Reads the typed disability supplement and stores it only if it passes the cap for the
        /// current part. A rejected value leaves the template's previous amount in place and puts
        /// the focus back on the box.
        /// </summary>
        private void HandleBehindertenzuschlag() {
            decimal maxBehindert = 0;
            decimal Behindert = 0;
            Behindert = tbBehindert.Value;
            // Part 0 uses a fixed cap from the Stichtag object, and parts above 1 derive the cap
            // from DarlehenBasis with rate 0.03. Part 1 keeps a cap of 0, so any positive amount
            // is rejected.
            if (Vorlage.CurrentGebaeudeteil == 0) {
                maxBehindert = Vorlage.Stichtag.MaxBehindertenzuschlag;
            }
            else if (Vorlage.CurrentGebaeudeteil > 1) {
                maxBehindert = Vorlage.Stichtag.GetZuschlag(Vorlage.DarlehenBasis, (decimal).03);
            }

            if (Behindert > maxBehindert) {
                System.Text.StringBuilder msgText = new System.Text.StringBuilder();
                msgText.Append("Der Behindertenzuschlag darf maximal ");
                msgText.Append(Format.Betrag(maxBehindert, 2));
                msgText.Append(" EUR betragen!");
                MessageBox.Show(msgText.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbBehindert.Focus();
            }
            else {
                Vorlage.Behindertenzuschlag = Behindert;
                this.Calculate();
            }
        }

        /// <summary>
        /// Follows the same check-then-store pattern for the lift supplement. For every part, the
        /// cap comes from the DarlehenBasis left by the last Calculate at rate 0.02.
        /// </summary>
        private void HandleEinbauLift() {

            decimal maxEinbauLift = 0;
            decimal EinbauLift = 0;
            EinbauLift = tbEinbauLift.Value;
            maxEinbauLift = Vorlage.Stichtag.GetZuschlag(Vorlage.DarlehenBasis, (decimal)0.02);
            if (EinbauLift > maxEinbauLift) {
                System.Text.StringBuilder msgText = new System.Text.StringBuilder();
                msgText.Append("Der Zuschlag für den Einbau eines Lifts darf maximal ");
                msgText.Append(Format.Betrag(maxEinbauLift, 2));
                msgText.Append(" EUR betragen!");
                MessageBox.Show(msgText.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbEinbauLift.Focus();
            }
            else {
                Vorlage.EinbauLift = tbEinbauLift.Value;
                this.Calculate();
            }
        }


        /// <summary>
        /// Follows the same pattern for the eco supplement. Part 0 caps it by the energy index and
        /// the per-point amount, parts above 1 by the usable floor area, and part 1 keeps a cap of
        /// 0.
        /// </summary>
        private void HandleOekozuschlag() {
            decimal maxOekoZuschlag = 0;
            decimal OekozuschlagEGF = 0;
            OekozuschlagEGF = tbOekozuschlag.Value;
            if (Vorlage.CurrentGebaeudeteil == 0) {
                maxOekoZuschlag = Vorlage.Stichtag.GetOekozuschlag(Vorlage.CurrentEnergieKennzahl, Vorlage.OekozuschlagProPunkt);

            }
            if (Vorlage.CurrentGebaeudeteil > 1) {
                maxOekoZuschlag = Vorlage.Stichtag.GetOekozuschlag(Vorlage.Nutzflaeche);
            }

            if (OekozuschlagEGF > maxOekoZuschlag) {
                System.Text.StringBuilder msgText = new System.Text.StringBuilder();
                msgText.Append("Der Ökozuschlag darf maximal ");
                msgText.Append(Format.Betrag(maxOekoZuschlag, 2));
                msgText.Append(" EUR betragen!");
                MessageBox.Show(msgText.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbOekozuschlag.Focus();
            }
            else {
                Vorlage.Oekozuschlag = tbOekozuschlag.Value;
                Calculate();
            }
        }

        /// <summary>
        /// Pushes the stored template state into the controls and recalculates. The selection
        /// handlers of both lists are detached while the stored selections are set, so the stored
        /// supplements, the town-centre flag and the children count are kept.
        /// </summary>
        public bool OnViewerActivate() {
             cboEkz.SelectedIndexChanged -= new System.EventHandler(this.cboEkz_SelectedIndexChanged);
             cboGebaeudeteil.SelectedIndexChanged -= new System.EventHandler(this.cboGebaeudeteil_SelectedIndexChanged);
             cboEkz.SelectedValue = Vorlage.CurrentEnergieKennzahl;
             cboGebaeudeteil.SelectedValue = Vorlage.CurrentGebaeudeteil;
             cboEkz.SelectedIndexChanged += new System.EventHandler(this.cboEkz_SelectedIndexChanged);
             cboGebaeudeteil.SelectedIndexChanged += new System.EventHandler(this.cboGebaeudeteil_SelectedIndexChanged);
             // The inputs of the stored part are enabled as the part handler does it.
             SetControlsGebaeudeteil();
             // Fills DarlehenBasis, which the supplement checks run by the boxes below read as their cap.
             this.Calculate();
             chkOrtskernzuschlag.Checked = Vorlage.Ortskernzuschlag;
             tbBehindert.Value = Vorlage.Behindertenzuschlag;

            tbKinderU16.Value = Vorlage.KinderUnter16;
             this.Calculate();
             return true;
        }

        /// <summary>
        /// Runs the template's own validation and returns its result, so a false return tells the
        /// host that the template still holds broken rules.
        /// </summary>
        public bool OnViewerDeactivate() {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Must run once, after FoerderVorlage is set and before OnViewerActivate. The data sources
        /// are bound before any handler is attached, so the selection changes raised by binding do
        /// not reach the handlers.
        /// </summary>
        public bool OnViewerLoad() {

            // Both lists show each item's Text and use its Tag as the value, and the selection
            // handlers cast that Tag to int.
            cboEkz.DataSource = Vorlage.EnergieKennzahl;
            cboEkz.DisplayMember = "Text";
            cboEkz.ValueMember = "Tag";

            cboGebaeudeteil.DataSource = Vorlage.GebaeudeTeil;
            cboGebaeudeteil.DisplayMember = "Text";
            cboGebaeudeteil.ValueMember = "Tag";

            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            tt.SetToolTip(this.cboEkz, "Energiekennzahl");
            tt.SetToolTip(this.cboGebaeudeteil, "Gebaeudeteil");
            tt.SetToolTip(this.chkOrtskernzuschlag, "Ortskernzuschlag");
            tt.SetToolTip(this.pbBehindertenzuschlag, "Automatische Berechnung der Höhe des Behindertenzuschlags");
            tt.SetToolTip(this.pbEinbauLift, "Automatische Berechnung der Höhe des Zuschlags für den Einbau eines Lifts");
            tt.SetToolTip(this.pbOekozuschlag, "Automatische Berechnung des Ökozuschlags");
            tt.SetToolTip(this.tbBehindert, "Höhe des Behindertenzuschlags");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbEinbauLift, "Höhe des Zuschusses für den Einbau eines Lifts");
            tt.SetToolTip(this.tbGrundbetrag, "Höhe des Grundbetrags");
            tt.SetToolTip(this.tbKindersteigerungsbetrag, "Höhe des Kindersteigerungsbetrags");
            tt.SetToolTip(this.tbKinderU16, "Anzahl der Kinder unter 16");
            tt.SetToolTip(this.tbOekozuschlag, "Höhe des Ökozuschlags");
            tt.SetToolTip(this.tbRate, "Höhe der anfänglichen Rate");
            tt.SetToolTip(this.tbSozialzuschlag, "Höhe des Sozialzuschlags");

            // Eventhandler aktivieren
            cboEkz.SelectedIndexChanged += new System.EventHandler(this.cboEkz_SelectedIndexChanged);
            cboGebaeudeteil.SelectedIndexChanged += new System.EventHandler(this.cboGebaeudeteil_SelectedIndexChanged);
            chkOrtskernzuschlag.CheckedChanged += new System.EventHandler(this.chkOrtskernzuschlag_CheckedChanged);
            pbBehindertenzuschlag.Click += new System.EventHandler(pbBehindertenzuschlag_Click);
            pbEinbauLift.Click += new System.EventHandler(pbEinbauLift_Click);
            pbOekozuschlag.Click += new System.EventHandler(pbOekozuschlag_Click);
            tbBehindert.Leave += new System.EventHandler(this.tbBehindert_Leave);
            tbBehindert.TextChanged += new System.EventHandler(this.tbBehindert_TextChanged);
            tbEinbauLift.Leave += new System.EventHandler(this.tbEinbauLift_Leave);
            tbEinbauLift.TextChanged += new System.EventHandler(this.tbEinbauLift_TextChanged);
            tbOekozuschlag.Leave += new System.EventHandler(this.tbOekozuschlag_Leave);
            tbOekozuschlag.TextChanged += new System.EventHandler(this.tbOekozuschlag_TextChanged);
            tbKinderU16.TextChanged += new System.EventHandler(this.tbKinderU16_TextChanged);
            return true;
        }

        #endregion
        #region Eventhandler

        /// <summary>
        /// Stores the chosen energy index and sets the eco supplement to the full amount for that
        /// index, whatever the building part.
        /// </summary>
        private void cboEkz_SelectedIndexChanged(object sender, System.EventArgs e) {
            TextValuePair Ekz = null;

            Ekz = cboEkz.SelectedItem as TextValuePair;
            // Tag must hold a boxed int; a null selection or a Tag of another type throws here.
            Vorlage.CurrentEnergieKennzahl = (int)Ekz.Tag;
            Vorlage.Oekozuschlag = Vorlage.Stichtag.GetOekozuschlag(Vorlage.CurrentEnergieKennzahl, Vorlage.OekozuschlagProPunkt);
            Calculate();
        }

        /// <summary>
        /// Enables the energy index, children, town-centre and supplement inputs that the current
        /// building part uses.
        /// </summary>
        private void SetControlsGebaeudeteil() {
            bool Enabled = false;

            // EH/EFH/ZFH
            Enabled = Vorlage.CurrentGebaeudeteil == 0;
            cboEkz.Enabled = Enabled;
            tbKinderU16.Enabled = Enabled;

            // alle außer ausgebautem Dachraum
            Enabled = Vorlage.CurrentGebaeudeteil != 1;
            chkOrtskernzuschlag.Enabled = Enabled;
            pbBehindertenzuschlag.Enabled = Enabled;
            tbBehindert.Enabled = Enabled;
            pbOekozuschlag.Enabled = Enabled;
            tbOekozuschlag.Enabled = Enabled;
        }

        /// <summary>
        /// Switching the building part discards every user entry, so no supplement from the
        /// previous part carries over. It then enables only the inputs that the new part uses and
        /// recalculates.
        /// </summary>
        private void cboGebaeudeteil_SelectedIndexChanged(object sender, System.EventArgs e) {
            bool Enabled = false;
            TextValuePair GT = null;

            GT = cboGebaeudeteil.SelectedItem as TextValuePair;
            
            Vorlage.CurrentGebaeudeteil = (int)GT.Tag;
            
            // Controls initialisieren
            cboEkz.SelectedIndex = 0;
            Vorlage.Ortskernzuschlag = false;
            chkOrtskernzuschlag.Checked = false;
            Vorlage.Behindertenzuschlag = 0;
            tbBehindert.Value = 0;
            Vorlage.EinbauLift = 0;
            tbEinbauLift.Value = 0;
            // Cleared only after the energy index was reset to 0, because that reset may have run
            // the energy-index handler, which sets an eco supplement.
            Vorlage.Oekozuschlag = 0;
            tbOekozuschlag.Value = 0;

            tbGrundbetrag.Value = 0;
            tbSozialzuschlag.Value = 0;
            Vorlage.KinderUnter16 = 0;
            tbKinderU16.Value = 0;
            tbKindersteigerungsbetrag.Value = 0;

            SetControlsGebaeudeteil();

            // Only parts above 1 take a lift supplement, in step with Calculate.
            Enabled = Vorlage.CurrentGebaeudeteil > 1;
            pbEinbauLift.Enabled = Enabled;
            tbEinbauLift.Enabled = Enabled;
            // Recalculates so the shown basis and loan reflect the new part with all supplements
            // at zero.
            Calculate();
        }

        /// <summary>
        /// For parts above 1, Calculate turns this flag into an amount from the usable floor area;
        /// for part 0 the flag is passed to GetDarlehen.
        /// </summary>
        private void chkOrtskernzuschlag_CheckedChanged(object sender, System.EventArgs e) {
            Vorlage.Ortskernzuschlag = chkOrtskernzuschlag.Checked;
            Calculate();
        }

        /// <summary>
        /// Fills in the maximum disability supplement for the part without going through the cap
        /// check; part 1 leaves the amount unchanged.
        /// </summary>
        private void pbBehindertenzuschlag_Click(object sender, System.EventArgs e) {
            if (Vorlage.CurrentGebaeudeteil == 0) {
                Vorlage.Behindertenzuschlag = Vorlage.Stichtag.MaxBehindertenzuschlag;
            }
            else if (Vorlage.CurrentGebaeudeteil > 1) {
                Vorlage.Behindertenzuschlag = Vorlage.Stichtag.GetZuschlag(Vorlage.DarlehenBasis, (decimal).03);
            }
            Calculate();
        }

        /// <summary>
        /// Uses the DarlehenBasis from the last Calculate at rate 0.02, for every part.
        /// </summary>
        private void pbEinbauLift_Click(object sender, System.EventArgs e) {
            Vorlage.EinbauLift = Vorlage.Stichtag.GetZuschlag(Vorlage.DarlehenBasis, (decimal).02);
            Calculate();
        }

        /// <summary>
        /// Fills the eco supplement with its maximum for the part; part 1 leaves it unchanged.
        /// </summary>
        private void pbOekozuschlag_Click(object sender, System.EventArgs e) {
            if (Vorlage.CurrentGebaeudeteil == 0) {
                Vorlage.Oekozuschlag = Vorlage.Stichtag.GetOekozuschlag(Vorlage.CurrentEnergieKennzahl, Vorlage.OekozuschlagProPunkt);
            }
            if (Vorlage.CurrentGebaeudeteil > 1) {
                Vorlage.Oekozuschlag = Vorlage.Stichtag.GetOekozuschlag(Vorlage.Nutzflaeche);
            }
            Calculate();
        }

        /// <summary>
        /// Leave and TextChanged both run the same check, so a value is tested while it is typed
        /// and again when focus moves away.
        /// </summary>
        private void tbBehindert_Leave(object sender, System.EventArgs e) {
            HandleBehindertenzuschlag();
        }

        private void tbBehindert_TextChanged(object sender, System.EventArgs e) {
            HandleBehindertenzuschlag();
        }
            
        private void tbEinbauLift_Leave(object sender, System.EventArgs e) {
            HandleEinbauLift();
        }

        private void tbEinbauLift_TextChanged(object sender, System.EventArgs e) {
            HandleEinbauLift();
        }

        private void tbOekozuschlag_Leave(object sender, System.EventArgs e) {
            HandleOekozuschlag();
        }

        private void tbOekozuschlag_TextChanged(object sender, System.EventArgs e) {
            HandleOekozuschlag();
        }

        /// <summary>
        /// Records the children-count rule on the template's BrokenRules and then stores the count.
        /// Convert.ToInt32 rounds a decimal to a whole number, and this box is set up with no
        /// decimal digits.
        /// </summary>
        private void tbKinderU16_TextChanged(object sender, System.EventArgs e) {
            Vorlage.BrokenRules.Assert("Kinderanzahl", "Die Anzahl der Kinder unter 16 kann nicht größer der Anzahl der Personen sein!", tbKinderU16.Value >= Vorlage.Stichtag.Personen);
            Vorlage.KinderUnter16 = System.Convert.ToInt32(tbKinderU16.Value);
            Calculate();
        }
        #endregion
        #region Code generated by the Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbOekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbEinbauLift = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEinbauLift = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinbauLift = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboGebaeudeteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbGebaeudeteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbOekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKinderU16 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOrtskernzuschlag = new System.Windows.Forms.CheckBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbBehindertenzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBehindert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBehindertenzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGrundbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGrundbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSozialzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSozialzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKindersteigerungsbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindersteigerung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.pbOekozuschlag);
            this.gb.Controls.Add(this.pbEinbauLift);
            this.gb.Controls.Add(this.tbEinbauLift);
            this.gb.Controls.Add(this.lbEinbauLift);
            this.gb.Controls.Add(this.cboGebaeudeteil);
            this.gb.Controls.Add(this.lbGebaeudeteil);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbOekozuschlag);
            this.gb.Controls.Add(this.lbOekozuschlag);
            this.gb.Controls.Add(this.cboEkz);
            this.gb.Controls.Add(this.xLabel1);
            this.gb.Controls.Add(this.tbKinderU16);
            this.gb.Controls.Add(this.chkOrtskernzuschlag);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Controls.Add(this.pbBehindertenzuschlag);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.tbBehindert);
            this.gb.Controls.Add(this.lbBehindertenzuschlag);
            this.gb.Controls.Add(this.tbGrundbetrag);
            this.gb.Controls.Add(this.lbGrundbetrag);
            this.gb.Controls.Add(this.tbSozialzuschlag);
            this.gb.Controls.Add(this.lbSozialzuschlag);
            this.gb.Controls.Add(this.tbKindersteigerungsbetrag);
            this.gb.Controls.Add(this.lbKindersteigerung);
            this.gb.Controls.Add(this.lbKinder);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(356, 294);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // pbOekozuschlag
            // 
            this.pbOekozuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOekozuschlag.Location = new System.Drawing.Point(251, 173);
            this.pbOekozuschlag.Name = "pbOekozuschlag";
            this.pbOekozuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbOekozuschlag.TabIndex = 19;
            this.pbOekozuschlag.Text = "<";
            // 
            // pbEinbauLift
            // 
            this.pbEinbauLift.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEinbauLift.Location = new System.Drawing.Point(251, 195);
            this.pbEinbauLift.Name = "pbEinbauLift";
            this.pbEinbauLift.Size = new System.Drawing.Size(18, 20);
            this.pbEinbauLift.TabIndex = 22;
            this.pbEinbauLift.Text = "<";
            // 
            // tbEinbauLift
            // 
            this.tbEinbauLift.CurrencyDecimalDigits = 2;
            this.tbEinbauLift.CurrencyDecimalSeparator = ",";
            this.tbEinbauLift.CurrencyGroupSeparator = ".";
            this.tbEinbauLift.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinbauLift.ForeColor = System.Drawing.Color.Black;
            this.tbEinbauLift.Location = new System.Drawing.Point(149, 196);
            this.tbEinbauLift.MaxLength = 9;
            this.tbEinbauLift.Name = "tbEinbauLift";
            this.tbEinbauLift.NegativeColor = System.Drawing.Color.Red;
            this.tbEinbauLift.NumberDigits = 9;
            this.tbEinbauLift.PositiveColor = System.Drawing.Color.Black;
            this.tbEinbauLift.Size = new System.Drawing.Size(100, 20);
            this.tbEinbauLift.TabIndex = 21;
            this.tbEinbauLift.Text = "0,00";
            this.tbEinbauLift.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinbauLift.Value = 0;
            // 
            // lbEinbauLift
            // 
            this.lbEinbauLift.Location = new System.Drawing.Point(5, 196);
            this.lbEinbauLift.Name = "lbEinbauLift";
            this.lbEinbauLift.Size = new System.Drawing.Size(94, 23);
            this.lbEinbauLift.TabIndex = 20;
            this.lbEinbauLift.Text = "Einbau Lift";
            this.lbEinbauLift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGebaeudeteil
            // 
            this.cboGebaeudeteil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGebaeudeteil.Location = new System.Drawing.Point(149, 12);
            this.cboGebaeudeteil.Name = "cboGebaeudeteil";
            this.cboGebaeudeteil.Size = new System.Drawing.Size(172, 21);
            this.cboGebaeudeteil.TabIndex = 2;
            // 
            // lbGebaeudeteil
            // 
            this.lbGebaeudeteil.Location = new System.Drawing.Point(5, 10);
            this.lbGebaeudeteil.Name = "lbGebaeudeteil";
            this.lbGebaeudeteil.Size = new System.Drawing.Size(76, 23);
            this.lbGebaeudeteil.TabIndex = 1;
            this.lbGebaeudeteil.Text = "Gebäudeteil";
            this.lbGebaeudeteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(271, 41);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 25;
            this.picBox.TabStop = false;
            // 
            // tbOekozuschlag
            // 
            this.tbOekozuschlag.CurrencyDecimalDigits = 2;
            this.tbOekozuschlag.CurrencyDecimalSeparator = ",";
            this.tbOekozuschlag.CurrencyGroupSeparator = ".";
            this.tbOekozuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekozuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbOekozuschlag.Location = new System.Drawing.Point(149, 174);
            this.tbOekozuschlag.MaxLength = 9;
            this.tbOekozuschlag.Name = "tbOekozuschlag";
            this.tbOekozuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbOekozuschlag.NumberDigits = 9;
            this.tbOekozuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbOekozuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbOekozuschlag.TabIndex = 18;
            this.tbOekozuschlag.TabStop = false;
            this.tbOekozuschlag.Text = "0,00";
            this.tbOekozuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekozuschlag.Value = 0;
            // 
            // lbOekozuschlag
            // 
            this.lbOekozuschlag.Location = new System.Drawing.Point(5, 174);
            this.lbOekozuschlag.Name = "lbOekozuschlag";
            this.lbOekozuschlag.Size = new System.Drawing.Size(94, 23);
            this.lbOekozuschlag.TabIndex = 17;
            this.lbOekozuschlag.Text = "Ökozuschlag";
            this.lbOekozuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEkz
            // 
            this.cboEkz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEkz.Location = new System.Drawing.Point(149, 152);
            this.cboEkz.Name = "cboEkz";
            this.cboEkz.Size = new System.Drawing.Size(193, 21);
            this.cboEkz.TabIndex = 16;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(5, 152);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(96, 23);
            this.xLabel1.TabIndex = 15;
            this.xLabel1.Text = "Energiekennzahl";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKinderU16
            // 
            this.tbKinderU16.AllowNegativNumbers = false;
            this.tbKinderU16.CurrencyDecimalDigits = 0;
            this.tbKinderU16.CurrencyDecimalSeparator = ",";
            this.tbKinderU16.CurrencyGroupSeparator = ".";
            this.tbKinderU16.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderU16.ForeColor = System.Drawing.Color.Black;
            this.tbKinderU16.Location = new System.Drawing.Point(99, 36);
            this.tbKinderU16.MaxLength = 3;
            this.tbKinderU16.Name = "tbKinderU16";
            this.tbKinderU16.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderU16.NumberDigits = 3;
            this.tbKinderU16.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderU16.Size = new System.Drawing.Size(38, 20);
            this.tbKinderU16.TabIndex = 4;
            this.tbKinderU16.Text = "0";
            this.tbKinderU16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderU16.Value = 0;
            // 
            // chkOrtskernzuschlag
            // 
            this.chkOrtskernzuschlag.Location = new System.Drawing.Point(149, 36);
            this.chkOrtskernzuschlag.Name = "chkOrtskernzuschlag";
            this.chkOrtskernzuschlag.Size = new System.Drawing.Size(116, 24);
            this.chkOrtskernzuschlag.TabIndex = 5;
            this.chkOrtskernzuschlag.Text = "Ortskernzuschlag";
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(149, 240);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 24;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = 0;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(5, 238);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(110, 23);
            this.lbDarlehen.TabIndex = 23;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbBehindertenzuschlag
            // 
            this.pbBehindertenzuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbBehindertenzuschlag.Location = new System.Drawing.Point(251, 130);
            this.pbBehindertenzuschlag.Name = "pbBehindertenzuschlag";
            this.pbBehindertenzuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbBehindertenzuschlag.TabIndex = 14;
            this.pbBehindertenzuschlag.Text = "<";
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(149, 264);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 26;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = 0;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(5, 262);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(110, 23);
            this.lbRate.TabIndex = 25;
            this.lbRate.Text = "anfängliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBehindert
            // 
            this.tbBehindert.AllowNegativNumbers = false;
            this.tbBehindert.CurrencyDecimalDigits = 2;
            this.tbBehindert.CurrencyDecimalSeparator = ",";
            this.tbBehindert.CurrencyGroupSeparator = ".";
            this.tbBehindert.CurrencyGroupSizes = new int[] {
        3};
            this.tbBehindert.ForeColor = System.Drawing.Color.Black;
            this.tbBehindert.Location = new System.Drawing.Point(149, 130);
            this.tbBehindert.MaxLength = 9;
            this.tbBehindert.Name = "tbBehindert";
            this.tbBehindert.NegativeColor = System.Drawing.Color.Red;
            this.tbBehindert.NumberDigits = 9;
            this.tbBehindert.PositiveColor = System.Drawing.Color.Black;
            this.tbBehindert.Size = new System.Drawing.Size(100, 20);
            this.tbBehindert.TabIndex = 13;
            this.tbBehindert.Text = "0,00";
            this.tbBehindert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBehindert.Value = 0;
            // 
            // lbBehindertenzuschlag
            // 
            this.lbBehindertenzuschlag.Location = new System.Drawing.Point(5, 130);
            this.lbBehindertenzuschlag.Name = "lbBehindertenzuschlag";
            this.lbBehindertenzuschlag.Size = new System.Drawing.Size(110, 23);
            this.lbBehindertenzuschlag.TabIndex = 12;
            this.lbBehindertenzuschlag.Text = "Behindertenzuschlag";
            this.lbBehindertenzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGrundbetrag
            // 
            this.tbGrundbetrag.CurrencyDecimalDigits = 2;
            this.tbGrundbetrag.CurrencyDecimalSeparator = ",";
            this.tbGrundbetrag.CurrencyGroupSeparator = ".";
            this.tbGrundbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbGrundbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbGrundbetrag.Location = new System.Drawing.Point(149, 108);
            this.tbGrundbetrag.MaxLength = 9;
            this.tbGrundbetrag.Name = "tbGrundbetrag";
            this.tbGrundbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbGrundbetrag.NumberDigits = 9;
            this.tbGrundbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbGrundbetrag.ReadOnly = true;
            this.tbGrundbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbGrundbetrag.TabIndex = 11;
            this.tbGrundbetrag.TabStop = false;
            this.tbGrundbetrag.Text = "0,00";
            this.tbGrundbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGrundbetrag.Value = 0;
            // 
            // lbGrundbetrag
            // 
            this.lbGrundbetrag.Location = new System.Drawing.Point(5, 106);
            this.lbGrundbetrag.Name = "lbGrundbetrag";
            this.lbGrundbetrag.Size = new System.Drawing.Size(94, 23);
            this.lbGrundbetrag.TabIndex = 10;
            this.lbGrundbetrag.Text = "Grundbetrag";
            this.lbGrundbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSozialzuschlag
            // 
            this.tbSozialzuschlag.CurrencyDecimalDigits = 2;
            this.tbSozialzuschlag.CurrencyDecimalSeparator = ",";
            this.tbSozialzuschlag.CurrencyGroupSeparator = ".";
            this.tbSozialzuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbSozialzuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbSozialzuschlag.Location = new System.Drawing.Point(149, 84);
            this.tbSozialzuschlag.MaxLength = 9;
            this.tbSozialzuschlag.Name = "tbSozialzuschlag";
            this.tbSozialzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbSozialzuschlag.NumberDigits = 9;
            this.tbSozialzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbSozialzuschlag.ReadOnly = true;
            this.tbSozialzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbSozialzuschlag.TabIndex = 9;
            this.tbSozialzuschlag.TabStop = false;
            this.tbSozialzuschlag.Text = "0,00";
            this.tbSozialzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSozialzuschlag.Value = 0;
            // 
            // lbSozialzuschlag
            // 
            this.lbSozialzuschlag.Location = new System.Drawing.Point(5, 82);
            this.lbSozialzuschlag.Name = "lbSozialzuschlag";
            this.lbSozialzuschlag.Size = new System.Drawing.Size(90, 23);
            this.lbSozialzuschlag.TabIndex = 8;
            this.lbSozialzuschlag.Text = "Sozialzuschlag";
            this.lbSozialzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKindersteigerungsbetrag
            // 
            this.tbKindersteigerungsbetrag.CurrencyDecimalDigits = 2;
            this.tbKindersteigerungsbetrag.CurrencyDecimalSeparator = ",";
            this.tbKindersteigerungsbetrag.CurrencyGroupSeparator = ".";
            this.tbKindersteigerungsbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbKindersteigerungsbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbKindersteigerungsbetrag.Location = new System.Drawing.Point(149, 62);
            this.tbKindersteigerungsbetrag.MaxLength = 9;
            this.tbKindersteigerungsbetrag.Name = "tbKindersteigerungsbetrag";
            this.tbKindersteigerungsbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbKindersteigerungsbetrag.NumberDigits = 9;
            this.tbKindersteigerungsbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbKindersteigerungsbetrag.ReadOnly = true;
            this.tbKindersteigerungsbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbKindersteigerungsbetrag.TabIndex = 7;
            this.tbKindersteigerungsbetrag.TabStop = false;
            this.tbKindersteigerungsbetrag.Text = "0,00";
            this.tbKindersteigerungsbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindersteigerungsbetrag.Value = 0;
            // 
            // lbKindersteigerung
            // 
            this.lbKindersteigerung.Location = new System.Drawing.Point(5, 60);
            this.lbKindersteigerung.Name = "lbKindersteigerung";
            this.lbKindersteigerung.Size = new System.Drawing.Size(130, 23);
            this.lbKindersteigerung.TabIndex = 6;
            this.lbKindersteigerung.Text = "Kindersteigerungsbetrag";
            this.lbKindersteigerung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKinder
            // 
            this.lbKinder.Location = new System.Drawing.Point(5, 36);
            this.lbKinder.Name = "lbKinder";
            this.lbKinder.Size = new System.Drawing.Size(90, 23);
            this.lbKinder.TabIndex = 3;
            this.lbKinder.Text = "Kinder unter 16";
            this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_4";
            this.Size = new System.Drawing.Size(365, 303);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

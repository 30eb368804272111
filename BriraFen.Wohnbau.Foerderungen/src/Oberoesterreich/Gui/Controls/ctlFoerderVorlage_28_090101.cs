/*
 * A Windows Forms panel that edits one subsidy template object and shows the amounts the template
 * calculates from the user's choices. OnViewerLoad binds the energy-type list and only then
 * attaches the change handlers. OnViewerActivate copies the template's stored values into the
 * inputs and calls FillControls. After that, each handler writes one input back into the template
 * and redraws the derived amounts. The template is the only shared state, and the read-only boxes
 * just mirror its results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using Vorlage = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_28;


namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// FoerderVorlage must hold a FoerderVorlage_28 before OnViewerLoad runs, because the methods
    /// below dereference Vorlage without a null check.
    /// </summary>
    public class ctlFoerderVorlage_28_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Held untyped for the IViewerVorlage contract. The Vorlage property casts it with as, so
        /// a value of another type reads as null.
        /// </summary>
        private object foerderVorlage;
        private System.ComponentModel.IContainer components;
        #region protected Fields
        /// <summary>
        /// The ReadOnly boxes in this group are written only by this class's code, while tbDarlehen
        /// and tbKindNachZusicherung take user input that their TextChanged handlers push into the
        /// template.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbbarrierefrei;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbetrag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
        protected System.Windows.Forms.GroupBox gb;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;
        protected System.Windows.Forms.Label lbWarning;
        protected System.Windows.Forms.Button pbDarlehen;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGarage;
        /// <summary>
        /// Unlike its siblings this checkbox is public, so outside code can set Checked; once
        /// OnViewerLoad has attached the handlers, that runs chkEinzelgarage_CheckedChanged and
        /// updates the template too.
        /// </summary>
        public System.Windows.Forms.CheckBox chkEinzelgarage;
        protected System.Windows.Forms.CheckBox chkTiefgarage;
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        protected System.Windows.Forms.ComboBox cboEnergietyp;
        protected System.Windows.Forms.PictureBox picBox;
        #endregion
        /// <summary>
        /// Created with the control rather than by the designer; SetToolTip registers the hover
        /// texts on it and Dispose releases it.
        /// </summary>
        private ToolTip tt = new ToolTip();
        protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
        /// <summary>
        /// Written only by chkOekologischeDaemmstoffe_CheckedChanged, so it changes only when that
        /// checkbox's state actually changes.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekologischeDaemmstoffe;

        /// <summary>
        /// Only the controls are built here; no handler is attached yet, so nothing touches the
        /// template until OnViewerLoad.
        /// </summary>
        public ctlFoerderVorlage_28_090101()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }




        #region IViewer Members
        /// <summary>
        /// Always returns null. No parent viewer is exposed.
        /// </summary>
        public IViewer Context
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region IViewerVorlage Members
        public object FoerderVorlage
        {
            get
            {
                return foerderVorlage;
            }
            set
            {
                // Plain storage: assigning a new object does not redraw the controls, and
                // OnViewerActivate has to run before its values appear.
                foerderVorlage = value;
            }
        }
        #endregion


        /// <summary>
        /// Typed view of FoerderVorlage that every read and write below goes through.
        /// </summary>
        private Vorlage Vorlage
        {
            get
            {
                // When the cast yields null, the first member access in any caller below throws
                // NullReferenceException.
                return FoerderVorlage as Vorlage;
            }
        }



        /// <summary>
        /// Recomputes the base amount for the current energy type, the sum for children after
        /// approval, the garage supplement, the barrier-free amount and the monthly rate. The
        /// barrier-free amount shows 0 when BarriereFrei is false. The child supplement and the
        /// insulation amount are not refreshed here.
        /// </summary>
        private void FillControls()
        {
            // The handler stores the energy type before calling here, so the base amount follows
            // the combo box's current selection.
            tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(this.Vorlage.Energietyp);
            tbSummeKinderNachZusicherung.Value = this.Vorlage.GetFoerderungKinderNachZusicherung();
            tbGarage.Value = this.Vorlage.GetFoerderungGarage();
            tbbarrierefrei.Value = (Vorlage.BarriereFrei) ? Vorlage.BarriereFreiBetrag : 0;
            // The rate comes last and uses the Darlehensbetrag the template already holds, which
            // tbDarlehen_TextChanged stores before it calls here.
            tbRate.Value = Vorlage.GetMonatlicheRate();
        }
        /// <summary>
        /// If OnViewerLoad has already attached the handlers, setting these controls raises them.
        /// They then write the same values back into the template and call FillControls before the
        /// final call below.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Picks the list entry whose Id equals the stored type, which needs the list that
            // OnViewerLoad binds.
            cboEnergietyp.SelectedValue = this.Vorlage.Energietyp;
            // This is the only place that writes tbKinderzuschlag.
            tbKinderzuschlag.Value = this.Vorlage.GetFoerderungKinder();
            chkTiefgarage.Checked = Vorlage.Tiefgarage;
            // Order matters. If the template has both garage flags true and this box changes
            // state, its handler unchecks Tiefgarage, so the template ends with only Einzelgarage
            // set.
            chkEinzelgarage.Checked = Vorlage.Einzelgarage;
            chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            chkOekologischeDaemmstoffe.Checked = Vorlage.OekologischeDaemmstoffe;
            tbDarlehen.Value = Vorlage.Darlehensbetrag;
            tbKindNachZusicherung.Value = Vorlage.KinderNachZusicherung;

            // Called explicitly because setting a control to the value it already shows raises no
            // change event, and then no handler would redraw the amounts.
            FillControls();
            return true;
        }
        /// <summary>
        /// Nothing is saved here, since each handler has already written its change into the
        /// template.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }
        /// <summary>
        /// The combo box is bound before its handler is attached. Setting DataSource changes the
        /// selected index, and with no handler yet this does not overwrite Vorlage.Energietyp with
        /// the first list entry. Each call attaches every handler again.
        /// </summary>
        public bool OnViewerLoad()
        {
            // The icon is looked up by resource namespace and key through the shared Resourcer
            // helper.
            picBox.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            
            // ValueMember "Id" must yield an int, because the energy-type handler unboxes
            // SelectedValue with an (int) cast.
            cboEnergietyp.DataSource = Vorlage.EnergieCollection.List;
            // Each item shows its Bezeichnung, and SelectedValue returns its Id.
            cboEnergietyp.DisplayMember = "Bezeichnung";
            cboEnergietyp.ValueMember = "Id";
            // Fixed text that the designer shows in red beside the amounts.
            lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";

            // From this point on, every control setter in OnViewerActivate feeds back into the
            // template through these handlers.
            this.cboEnergietyp.SelectedIndexChanged += new System.EventHandler(this.cboEnergietyp_SelectedIndexChanged);
            this.chkTiefgarage.CheckedChanged += new System.EventHandler(this.chkTiefgarage_CheckedChanged);
            this.chkEinzelgarage.CheckedChanged += new System.EventHandler(this.chkEinzelgarage_CheckedChanged);
            this.chkBarrierefrei.CheckedChanged += new System.EventHandler(this.chkBarrierefrei_CheckedChanged);
            this.chkOekologischeDaemmstoffe.CheckedChanged += new System.EventHandler(this.chkOekologischeDaemmstoffe_CheckedChanged);
            this.tbDarlehen.TextChanged += new System.EventHandler(this.tbDarlehen_TextChanged);
            this.pbDarlehen.Click += new System.EventHandler(this.pbDarlehen_Click);
            this.tbKindNachZusicherung.TextChanged += new System.EventHandler(this.tbKindNachZusicherung_TextChanged);

            SetToolTip();
            return true;
        }

        /// <summary>
        /// ToolTip.SetToolTip replaces any earlier text for a control, so repeated calls leave one
        /// tip per control.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(cboEnergietyp, "Höhe des Energiezuschlags");
            tt.SetToolTip(chkBarrierefrei, "Barrierefreie Errichtung");
            tt.SetToolTip(chkEinzelgarage, "Einzelgarage");
            tt.SetToolTip(chkOekologischeDaemmstoffe, "Verwendung von ökologischen Dämmstoffen");
            tt.SetToolTip(chkTiefgarage, "Tiefgarage");
            tt.SetToolTip(tbbarrierefrei, "Förderung für Barrierefreiheit");
            tt.SetToolTip(tbDarlehen, "Höhe der Förderung");
            tt.SetToolTip(tbGarage, "Förderung für Garage");
            tt.SetToolTip(tbKindNachZusicherung, "Anzahl der Kinder nach der Zusicherung");
            tt.SetToolTip(tbKinderzuschlag, "Kinderzuschlag");
            tt.SetToolTip(tbRate, "monatliche Rate");
            tt.SetToolTip(tbFoerderbetrag, "Höhe des Sockelbetrages");
            tt.SetToolTip(tbSummeKinderNachZusicherung, "Summe für die Kinder nach der Zusicherung");
        }
        #region Events
        /// <summary>
        /// Unboxing a null SelectedValue, as when nothing is selected, throws
        /// NullReferenceException.
        /// </summary>
        private void cboEnergietyp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The template stores the entry's Id, not its list position.
            this.Vorlage.Energietyp = (int)cboEnergietyp.SelectedValue;
            FillControls();
        }
        private void chkBarrierefrei_CheckedChanged(object sender, System.EventArgs e)
        {
            // Example: checking the box makes FillControls show BarriereFreiBetrag in
            // tbbarrierefrei, and unchecking it shows 0.
            this.Vorlage.BarriereFrei = chkBarrierefrei.Checked;
            FillControls();
        }
        /// <summary>
        /// Keeps the two garage kinds exclusive. For example, checking Einzelgarage while
        /// Tiefgarage is checked unchecks Tiefgarage. That raises chkTiefgarage_CheckedChanged,
        /// which stores Tiefgarage = false and fills the controls. Only then does this handler
        /// store Einzelgarage = true and fill them a second time.
        /// </summary>
        private void chkEinzelgarage_CheckedChanged(object sender, System.EventArgs e)
        {
            // Action is needed only when both boxes are checked. Unchecking Einzelgarage leaves
            // Tiefgarage as it is.
            if (chkEinzelgarage.Checked && chkTiefgarage.Checked)
            {
                chkTiefgarage.Checked = false;
            }
            Vorlage.Einzelgarage = chkEinzelgarage.Checked;
            FillControls();
        }
        /// <summary>
        /// Refreshes only the insulation box and does not call FillControls, so the other amounts
        /// stay as they were.
        /// </summary>
        private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, System.EventArgs e)
        {
            // Stored first so that GetFoerderungOekologischeDaemmstoffe computes from the new
            // flag.
            Vorlage.OekologischeDaemmstoffe = chkOekologischeDaemmstoffe.Checked;
            this.tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();
        }
        /// <summary>
        /// Mirror of the Einzelgarage rule: checking Tiefgarage clears Einzelgarage first, through
        /// that box's own handler.
        /// </summary>
        private void chkTiefgarage_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkTiefgarage.Checked && chkEinzelgarage.Checked)
            {
                chkEinzelgarage.Checked = false;
            }
            Vorlage.Tiefgarage = chkTiefgarage.Checked;
            FillControls();
        }
        /// <summary>
        /// Runs on every text change, so each keystroke stores the box's current Value as the loan
        /// amount and recalculates the rate.
        /// </summary>
        private void tbDarlehen_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Darlehensbetrag = tbDarlehen.Value;
            FillControls();
        }
        /// <summary>
        /// Puts the template's calculated maximum (GetFoerderhoehe) into the loan box, then
        /// refreshes the derived amounts.
        /// </summary>
        private void pbDarlehen_Click(object sender, System.EventArgs e)
        {
            // When the shown text changes, setting Value raises tbDarlehen_TextChanged, which
            // stores the amount and fills the controls, so the call below fills them once more.
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            FillControls();
        }
        /// <summary>
        /// The (int) cast drops any fraction of the decimal Value. The box allows no negatives, no
        /// decimal digits and at most two characters, so the count stays between 0 and 99.
        /// </summary>
        private void tbKindNachZusicherung_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.KinderNachZusicherung = (int)tbKindNachZusicherung.Value;
            FillControls();
        }
        #endregion
        #region Code, der vom Windows Form-Designer generiert wird
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the designer's components container is released before the
            // base class cleans up.
            if (disposing)
            {
                // The designer container may be null, so it is released only when present.
                if (components != null)
                {
                    components.Dispose();
                }
                // tt comes from a field initializer and is not in components, so it needs its own
                // Dispose call.
                tt.Dispose();
            }
            // Runs on both paths, with disposing true or false, so the base class always gets to
            // clean up its window resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The amount boxes are read-only with two decimals, a comma as the
        /// decimal separator and a dot as the group separator, and each starts at "0,00". The
        /// children count box and the loan box are the only editable number fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbbarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new System.Windows.Forms.GroupBox();
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWarning = new System.Windows.Forms.Label();
            this.pbDarlehen = new System.Windows.Forms.Button();
            this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkEinzelgarage = new System.Windows.Forms.CheckBox();
            this.chkTiefgarage = new System.Windows.Forms.CheckBox();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.cboEnergietyp = new System.Windows.Forms.ComboBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tbbarrierefrei
            // 
            this.tbbarrierefrei.CurrencyDecimalDigits = 2;
            this.tbbarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbbarrierefrei.CurrencyGroupSeparator = ".";
            this.tbbarrierefrei.CurrencyGroupSizes = new int[] {
        3};
            this.tbbarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbbarrierefrei.Location = new System.Drawing.Point(190, 156);
            this.tbbarrierefrei.MaxLength = 9;
            this.tbbarrierefrei.Name = "tbbarrierefrei";
            this.tbbarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbbarrierefrei.NumberDigits = 9;
            this.tbbarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbbarrierefrei.ReadOnly = true;
            this.tbbarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbbarrierefrei.TabIndex = 14;
            this.tbbarrierefrei.TabStop = false;
            this.tbbarrierefrei.Text = "0,00";
            this.tbbarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbbarrierefrei.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(190, 230);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 21;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(190, 206);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 18;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKinderzuschlag
            // 
            this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
            this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
            this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
            this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.Location = new System.Drawing.Point(190, 64);
            this.tbKinderzuschlag.MaxLength = 9;
            this.tbKinderzuschlag.Name = "tbKinderzuschlag";
            this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderzuschlag.NumberDigits = 9;
            this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.ReadOnly = true;
            this.tbKinderzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbKinderzuschlag.TabIndex = 6;
            this.tbKinderzuschlag.TabStop = false;
            this.tbKinderzuschlag.Text = "0,00";
            this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderzuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbFoerderbetrag
            // 
            this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
            this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
            this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
            this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.Location = new System.Drawing.Point(190, 42);
            this.tbFoerderbetrag.MaxLength = 9;
            this.tbFoerderbetrag.Name = "tbFoerderbetrag";
            this.tbFoerderbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbetrag.NumberDigits = 9;
            this.tbFoerderbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.ReadOnly = true;
            this.tbFoerderbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbetrag.TabIndex = 4;
            this.tbFoerderbetrag.TabStop = false;
            this.tbFoerderbetrag.Text = "0,00";
            this.tbFoerderbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKinderzuschlag
            // 
            this.lbKinderzuschlag.Location = new System.Drawing.Point(3, 64);
            this.lbKinderzuschlag.Name = "lbKinderzuschlag";
            this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
            this.lbKinderzuschlag.TabIndex = 5;
            this.lbKinderzuschlag.Text = "Kinderzuschlag";
            this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(3, 40);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbFoerderbetrag.TabIndex = 3;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(3, 230);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 20;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(3, 206);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 17;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergietyp
            // 
            this.lbEnergietyp.Location = new System.Drawing.Point(5, 14);
            this.lbEnergietyp.Name = "lbEnergietyp";
            this.lbEnergietyp.Size = new System.Drawing.Size(90, 23);
            this.lbEnergietyp.TabIndex = 1;
            this.lbEnergietyp.Text = "Energietyp";
            this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.gb.Controls.Add(this.lbKindNachZusicherung);
            this.gb.Controls.Add(this.tbKindNachZusicherung);
            this.gb.Controls.Add(this.lbWarning);
            this.gb.Controls.Add(this.pbDarlehen);
            this.gb.Controls.Add(this.tbGarage);
            this.gb.Controls.Add(this.chkEinzelgarage);
            this.gb.Controls.Add(this.chkTiefgarage);
            this.gb.Controls.Add(this.chkBarrierefrei);
            this.gb.Controls.Add(this.tbbarrierefrei);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.tbKinderzuschlag);
            this.gb.Controls.Add(this.tbFoerderbetrag);
            this.gb.Controls.Add(this.lbKinderzuschlag);
            this.gb.Controls.Add(this.lbFoerderbetrag);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Controls.Add(this.lbEnergietyp);
            this.gb.Controls.Add(this.cboEnergietyp);
            this.gb.Controls.Add(this.picBox);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(490, 258);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // tbSummeKinderNachZusicherung
            // 
            this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
            this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(190, 88);
            this.tbSummeKinderNachZusicherung.MaxLength = 9;
            this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
            this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeKinderNachZusicherung.NumberDigits = 9;
            this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.ReadOnly = true;
            this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size(100, 20);
            this.tbSummeKinderNachZusicherung.TabIndex = 9;
            this.tbSummeKinderNachZusicherung.TabStop = false;
            this.tbSummeKinderNachZusicherung.Text = "0,00";
            this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeKinderNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(29, 88);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 8;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKindNachZusicherung
            // 
            this.tbKindNachZusicherung.AllowNegativNumbers = false;
            this.tbKindNachZusicherung.CurrencyDecimalDigits = 0;
            this.tbKindNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbKindNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbKindNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKindNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(5, 88);
            this.tbKindNachZusicherung.MaxLength = 2;
            this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
            this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbKindNachZusicherung.NumberDigits = 9;
            this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Size = new System.Drawing.Size(20, 20);
            this.tbKindNachZusicherung.TabIndex = 7;
            this.tbKindNachZusicherung.Text = "0";
            this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(328, 51);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(124, 46);
            this.lbWarning.TabIndex = 21;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(294, 206);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(20, 23);
            this.pbDarlehen.TabIndex = 19;
            this.pbDarlehen.Text = "<";
            // 
            // tbGarage
            // 
            this.tbGarage.CurrencyDecimalDigits = 2;
            this.tbGarage.CurrencyDecimalSeparator = ",";
            this.tbGarage.CurrencyGroupSeparator = ".";
            this.tbGarage.CurrencyGroupSizes = new int[] {
        3};
            this.tbGarage.ForeColor = System.Drawing.Color.Black;
            this.tbGarage.Location = new System.Drawing.Point(190, 120);
            this.tbGarage.MaxLength = 9;
            this.tbGarage.Name = "tbGarage";
            this.tbGarage.NegativeColor = System.Drawing.Color.Red;
            this.tbGarage.NumberDigits = 9;
            this.tbGarage.PositiveColor = System.Drawing.Color.Black;
            this.tbGarage.ReadOnly = true;
            this.tbGarage.Size = new System.Drawing.Size(100, 20);
            this.tbGarage.TabIndex = 12;
            this.tbGarage.TabStop = false;
            this.tbGarage.Text = "0,00";
            this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGarage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkEinzelgarage
            // 
            this.chkEinzelgarage.Location = new System.Drawing.Point(5, 131);
            this.chkEinzelgarage.Name = "chkEinzelgarage";
            this.chkEinzelgarage.Size = new System.Drawing.Size(104, 24);
            this.chkEinzelgarage.TabIndex = 11;
            this.chkEinzelgarage.Text = "Einzelgarage";
            // 
            // chkTiefgarage
            // 
            this.chkTiefgarage.Location = new System.Drawing.Point(5, 110);
            this.chkTiefgarage.Name = "chkTiefgarage";
            this.chkTiefgarage.Size = new System.Drawing.Size(102, 24);
            this.chkTiefgarage.TabIndex = 10;
            this.chkTiefgarage.Text = "Tiefgarage";
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(5, 154);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 13;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // cboEnergietyp
            // 
            this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergietyp.Location = new System.Drawing.Point(190, 16);
            this.cboEnergietyp.Name = "cboEnergietyp";
            this.cboEnergietyp.Size = new System.Drawing.Size(291, 21);
            this.cboEnergietyp.TabIndex = 2;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(356, 110);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // chkOekologischeDaemmstoffe
            // 
            this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(5, 182);
            this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
            this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
            this.chkOekologischeDaemmstoffe.TabIndex = 15;
            this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
            // 
            // tbOekologischeDaemmstoffe
            // 
            this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
            this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(190, 182);
            this.tbOekologischeDaemmstoffe.MaxLength = 9;
            this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
            this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekologischeDaemmstoffe.NumberDigits = 9;
            this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.ReadOnly = true;
            this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
            this.tbOekologischeDaemmstoffe.TabIndex = 16;
            this.tbOekologischeDaemmstoffe.TabStop = false;
            this.tbOekologischeDaemmstoffe.Text = "0,00";
            this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_28_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_28_090101";
            this.Size = new System.Drawing.Size(498, 265);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

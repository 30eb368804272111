/*
 * Shows and edits the options of a FoerderVorlage_50 loan template and keeps the template and the
 * on-screen amounts in step. The host assigns FoerderVorlage, calls OnViewerLoad once to bind the
 * energy list, wire the event handlers and set tooltips, then calls OnViewerActivate to copy the
 * template state into the controls. Each input handler writes its value into the template,
 * refreshes the matching supplement box, resets the loan to the full amount from GetFoerderhoehe
 * and calls Calculate. Calculate shows the loan, base amount and monthly rate, and disables the
 * whole control while the income is too high. The template object is the only shared state; the
 * controls only mirror it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// User interface for the vorlage 50. This vorlage encapsulate the calculation of 
    /// the Förderungsbetrag, the Kinderzuschlag, the Garage and the Barrierefreie Errichtung.
    /// It also calculate the monthly rate and Darlehen. The Oekologische Daemmstoffe are optional.
    /// </summary>
    public class ctlFoerderVorlage_50_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        #region Fields

        /// <summary>
        /// Holds the template as a plain object for the IViewerVorlage contract; all code here
        /// reads it through Vorlage.
        /// </summary>
        object foerderVorlage;
        /// <summary>
        /// Dispose checks this container for null before releasing it, so it may stay unset.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// Bound in OnViewerLoad to the template's energy list; the DropDownList style restricts
        /// input to the listed entries, and its SelectedValue is the entry's Id.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboEnergietyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefrei;
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        protected System.Windows.Forms.CheckBox chkTiefgarage;
        /// <summary>
        /// Paired with chkTiefgarage: the two CheckedChanged handlers uncheck each other, so at
        /// most one garage kind stays checked.
        /// </summary>
        public System.Windows.Forms.CheckBox chkEinzelgarage;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGarage;
        /// <summary>
        /// Shown in red; its text is assigned once in OnViewerLoad.
        /// </summary>
        protected System.Windows.Forms.Label lbWarning;
        /// <summary>
        /// One of only two editable inputs besides the check boxes and combo box; tbDarlehen is the
        /// other, and every other numeric box is read-only.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekologischeDaemmstoffe;
        protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
        protected System.Windows.Forms.GroupBox InputGroup;
        private System.Windows.Forms.GroupBox gbResult;
        /// <summary>
        /// Editable loan amount. Its TextChanged handler stores the value in the template, so
        /// typing here changes Darlehensbetrag directly.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        /// <summary>
        /// Button labelled "&lt;" beside tbDarlehen; clicking it puts the full amount from
        /// GetFoerderhoehe back into the loan box.
        /// </summary>
        protected System.Windows.Forms.Button pbDarlehen;

        /// <summary>
        /// Created with the control and filled once in SetToolTip during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();
        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls. No handlers are attached and no template is read until
        /// OnViewerLoad runs.
        /// </summary>
        public ctlFoerderVorlage_50_eldarex()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }


        #endregion

        #region Properties

        /// <summary>
        /// Part of the IViewer contract; this control reports no parent viewer.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            // Always returns null.
            get { return null; }
        }

        /// <summary>
        /// The setter stores any object without a type check; a value that is not a
        /// FoerderVorlage_50 makes Vorlage null.
        /// </summary>
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// Uses an "as" cast, so it yields null when FoerderVorlage is unset or of another type;
        /// Calculate and every handler dereference it, so FoerderVorlage must hold a
        /// FoerderVorlage_50 before OnViewerLoad runs.
        /// </summary>
        FoerderVorlage_50 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_50; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads only the template, so callers must store the new input and loan amount in it
        /// first.
        /// </summary>
        private void Calculate()
        {

            // Assigning the box can raise its TextChanged. tbDarlehen_TextChanged then stores the
            // box value back as Darlehensbetrag and calls Calculate again.
            tbDarlehen.Value = Vorlage.Darlehensbetrag;

            // The base amount depends on the currently stored energy type.
            tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);

            // The rate comes from the template's own method; no box value is passed in, so it
            // reflects whatever the caller stored before calling Calculate.
            tbRate.Value = Vorlage.GetMonatlicheRate();

            // Disabling the UserControl locks all its child inputs, so while the flag is true
            // nothing here can be changed by the user; a later Calculate, for example from
            // OnViewerActivate, enables it again once the flag is false.
            this.Enabled = !Vorlage.EinkommenZuHoch;

        }

        #endregion

        #region IViewerVorlage Members

        /// <summary>
        /// Needs OnViewerLoad to have run first so the combo box has its list. It may run
        /// repeatedly, each time copying the template into the controls again.
        /// </summary>
        public bool OnViewerActivate()
        {

            // Handlers are already attached, so any value that differs from the current control
            // state fires its handler, which writes back into the template and resets
            // Darlehensbetrag to GetFoerderhoehe, so the stored amount is kept aside first.
            decimal darlehen = Vorlage.Darlehensbetrag;
            // Selecting by Id picks the list entry whose Id equals the stored energy type, which
            // raises cboEnergietyp_SelectedIndexChanged when the selection changes.
            cboEnergietyp.SelectedValue = Vorlage.Energietyp;
            // tbKinderzuschlag has no handler; it only displays the computed supplement.
            tbKinderzuschlag.Value = Vorlage.GetFoerderungKinder();
            chkTiefgarage.Checked = Vorlage.Tiefgarage;
            chkEinzelgarage.Checked = Vorlage.Einzelgarage;
            chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            chkOekologischeDaemmstoffe.Checked = Vorlage.OekologischeDaemmstoffe;
            tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();
            tbKindNachZusicherung.Value = Vorlage.KinderNachZusicherung;
            tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();
            tbGarage.Value = Vorlage.GetFoerderungGarage();
            // Same rule as in chkBarrierefrei_CheckedChanged, applied here because the check box
            // event does not fire when the state is unchanged.
            tbBarrierefrei.Value = Vorlage.BarriereFrei ? Vorlage.BarriereFreiBetrag : 0;
            // A stored amount of zero means no loan has been chosen yet, so the full amount is
            // proposed; for example Darlehensbetrag 0 with GetFoerderhoehe 50.000 shows 50.000,
            // while a stored 40.000 is kept.
            tbDarlehen.Value = (darlehen == 0) ? Vorlage.GetFoerderhoehe() : darlehen;

            // Calculate copies Vorlage.Darlehensbetrag into tbDarlehen. The restored amount
            // therefore sticks only once the assignment above has reached the template through
            // tbDarlehen_TextChanged.
            Calculate();

            // Always reports success.
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Nothing needs saving on deactivation, because every handler has already written its
            // value into the template.
            return true;
        }

        /// <summary>
        /// Call once per instance. A second call subscribes every handler again, so each change
        /// would be processed twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            // Bilder
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // ComboBoxen
            cboEnergietyp.DataSource = Vorlage.EnergieCollection.List;
            // The list items must expose a Bezeichnung property for display and an Id property as
            // the value; cboEnergietyp_SelectedIndexChanged unboxes Id as an int.
            cboEnergietyp.DisplayMember = "Bezeichnung";
            cboEnergietyp.ValueMember = "Id";

            // Fixed text, independent of the selected energy type.
            lbWarning.Text = "Ab 2009 darf die NEZ höchstens 30 kWh/(m2/a) betragen!";

            // Handlers are subscribed only after the data source is set, so the selection change
            // caused by binding does not write into the template.
            cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
            chkTiefgarage.CheckedChanged += new EventHandler(chkTiefgarage_CheckedChanged);
            chkEinzelgarage.CheckedChanged += new EventHandler(chkEinzelgarage_CheckedChanged);
            chkBarrierefrei.CheckedChanged += new EventHandler(chkBarrierefrei_CheckedChanged);
            chkOekologischeDaemmstoffe.CheckedChanged += new EventHandler(chkOekologischeDaemmstoffe_CheckedChanged);
            // Keeps a user-typed loan amount instead of recomputing it like the option handlers
            // do.
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            tbKindNachZusicherung.TextChanged += new EventHandler(tbKindNachZusicherung_TextChanged);

            // Tooltips are assigned after the handlers so they cover the same controls the user
            // can work with.
            SetToolTip();

            // Always reports success.
            return true;
        }

		/// <summary>
		/// ToolTip.SetToolTip replaces any earlier text for a control, so a repeated call only
		/// overwrites the same texts.
		/// </summary>
		private void SetToolTip()
		{
			tt.SetToolTip(cboEnergietyp, "Höhe des Energiezuschlags");
			tt.SetToolTip(chkBarrierefrei, "Barrierefreie Errichtung");
			tt.SetToolTip(chkEinzelgarage, "Einzelgarage");
			tt.SetToolTip(chkOekologischeDaemmstoffe, "Verwendung von ökologischen Dämmstoffen");
			tt.SetToolTip(chkTiefgarage, "Tiefgarage");
			tt.SetToolTip(tbBarrierefrei, "Förderung für Barrierefreiheit");
			tt.SetToolTip(tbDarlehen, "Höhe der Förderung");
			tt.SetToolTip(tbGarage, "Förderung für Garage");
			tt.SetToolTip(tbKindNachZusicherung, "Anzahl der Kinder nach der Zusicherung");
			tt.SetToolTip(tbKinderzuschlag, "Kinderzuschlag");
			tt.SetToolTip(tbRate, "monatliche Rate");
			tt.SetToolTip(tbFoerderbetrag, "Höhe des Sockelbetrages");
			tt.SetToolTip(tbSummeKinderNachZusicherung, "Summe für die Kinder nach der Zusicherung");
		}


        #endregion

        #region Event Handling

        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unboxes the selected Id, so the list's Id values must be int and an item must be
            // selected; a null SelectedValue throws here.
            Vorlage.Energietyp = (int)cboEnergietyp.SelectedValue;

            // Any option change discards a hand-edited loan and starts again from the full amount.
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            // Called last so the loan, base amount and rate shown all reflect the new energy type.
            Calculate();

        }

        /// <summary>
        /// Shows BarriereFreiBetrag in tbBarrierefrei while checked and 0 otherwise, then
        /// recomputes the full loan.
        /// </summary>
        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BarriereFrei = chkBarrierefrei.Checked;

            tbBarrierefrei.Value = Vorlage.BarriereFrei ? Vorlage.BarriereFreiBetrag : 0;

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }

        /// <summary>
        /// Shares tbGarage with chkTiefgarage_CheckedChanged. The box shows the value of whichever
        /// garage kind is checked, or 0 when neither is.
        /// </summary>
        private void chkEinzelgarage_CheckedChanged(object sender, EventArgs e)
        {

            // Only one garage kind may be chosen. Unchecking Tiefgarage here runs
            // chkTiefgarage_CheckedChanged first, which clears Vorlage.Tiefgarage and sets
            // tbGarage to 0; this handler then stores Einzelgarage and overwrites tbGarage with
            // EinzelgarageWert.
            if (chkEinzelgarage.Checked && chkTiefgarage.Checked)
            {
                chkTiefgarage.Checked = false;
            }

            Vorlage.Einzelgarage = chkEinzelgarage.Checked;

            // Trace with Tiefgarage checked and Einzelgarage then ticked: the nested Tiefgarage
            // handler stores Tiefgarage false and writes 0 to tbGarage. This line then writes
            // EinzelgarageWert.
            tbGarage.Value = Vorlage.Einzelgarage ? Vorlage.EinzelgarageWert : 0;

            // In the nested case GetFoerderhoehe and Calculate run twice. The inner run still sees
            // the old Einzelgarage value, and this outer run replaces its result.
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }

        /// <summary>
        /// Unlike the garage and barrier boxes, the amount shown here comes from a template method
        /// rather than a fixed template value.
        /// </summary>
        private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {

            Vorlage.OekologischeDaemmstoffe = chkOekologischeDaemmstoffe.Checked;

            tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }

        /// <summary>
        /// Shares tbGarage with chkEinzelgarage_CheckedChanged; see that handler for the order of
        /// the nested calls.
        /// </summary>
        private void chkTiefgarage_CheckedChanged(object sender, EventArgs e)
        {

            // Mirror of the Einzelgarage rule; the nested Einzelgarage handler finishes before
            // Tiefgarage is stored.
            if (chkTiefgarage.Checked && chkEinzelgarage.Checked)
            {
                chkEinzelgarage.Checked = false;
            }

            Vorlage.Tiefgarage = chkTiefgarage.Checked;

            // Overwrites the 0 that a nested chkEinzelgarage_CheckedChanged may have written when
            // it was unchecked above.
            tbGarage.Value = Vorlage.Tiefgarage ? Vorlage.TiefgarageWert : 0;

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();
        }

        /// <summary>
        /// Also runs when code changes the box's text, as in Calculate, OnViewerActivate and
        /// pbDarlehen_Click, not only on typing.
        /// </summary>
        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {

            // Unlike the option handlers, this keeps the user's amount and does not reset it to
            // GetFoerderhoehe.
            Vorlage.Darlehensbetrag = tbDarlehen.Value;

            Calculate();

        }

        /// <summary>
        /// Restores the full amount after the user has typed a smaller loan into tbDarlehen.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            // Calculate copies Vorlage.Darlehensbetrag back into the box, so the new amount
            // survives only once the box's change has reached the template through
            // tbDarlehen_TextChanged.
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();

            // The second Calculate shows the rate for the restored amount.
            Calculate();
        }

        /// <summary>
        /// Unlike the check boxes, this handler fires on every text change, so each digit typed
        /// recomputes and resets the loan.
        /// </summary>
        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates any fraction; the box allows at most two digits and no negatives,
            // so the count is 0 to 99.
            Vorlage.KinderNachZusicherung = (int)tbKindNachZusicherung.Value;

            // Refreshes the read-only sum for the new child count before the full loan is
            // recomputed.
            tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();

            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();

            Calculate();

        }

        #endregion

        #region Dispose

        // Dispose() calls Dispose(true)
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                // Releases the designer-created components held in the container.
                components.Dispose();
            }
            if (disposing)
            {
                // The tooltip is created with this control and is owned only by it, so it is
                // disposed here together with the control.
                tt.Dispose();
            }
            // The base class releases the child controls after this control's own resources.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.picBox = new System.Windows.Forms.PictureBox();
            this.cboEnergietyp = new System.Windows.Forms.ComboBox();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.chkTiefgarage = new System.Windows.Forms.CheckBox();
            this.chkEinzelgarage = new System.Windows.Forms.CheckBox();
            this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWarning = new System.Windows.Forms.Label();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.InputGroup = new System.Windows.Forms.GroupBox();
            this.gbResult = new System.Windows.Forms.GroupBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbDarlehen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.InputGroup.SuspendLayout();
            this.gbResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(372, 110);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // cboEnergietyp
            // 
            this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergietyp.Location = new System.Drawing.Point(190, 16);
            this.cboEnergietyp.Name = "cboEnergietyp";
            this.cboEnergietyp.Size = new System.Drawing.Size(291, 21);
            this.cboEnergietyp.TabIndex = 2;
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
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(3, 40);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbFoerderbetrag.TabIndex = 3;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // tbBarrierefrei
            // 
            this.tbBarrierefrei.CurrencyDecimalDigits = 2;
            this.tbBarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbBarrierefrei.CurrencyGroupSeparator = ".";
            this.tbBarrierefrei.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.Location = new System.Drawing.Point(190, 154);
            this.tbBarrierefrei.MaxLength = 9;
            this.tbBarrierefrei.Name = "tbBarrierefrei";
            this.tbBarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefrei.NumberDigits = 9;
            this.tbBarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.ReadOnly = true;
            this.tbBarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbBarrierefrei.TabIndex = 14;
            this.tbBarrierefrei.TabStop = false;
            this.tbBarrierefrei.Text = "0,00";
            this.tbBarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefrei.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(7, 154);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 13;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // chkTiefgarage
            // 
            this.chkTiefgarage.Location = new System.Drawing.Point(7, 110);
            this.chkTiefgarage.Name = "chkTiefgarage";
            this.chkTiefgarage.Size = new System.Drawing.Size(172, 24);
            this.chkTiefgarage.TabIndex = 10;
            this.chkTiefgarage.Text = "Tiefgaragenabstellplatz";
            // 
            // chkEinzelgarage
            // 
            this.chkEinzelgarage.Location = new System.Drawing.Point(7, 132);
            this.chkEinzelgarage.Name = "chkEinzelgarage";
            this.chkEinzelgarage.Size = new System.Drawing.Size(172, 24);
            this.chkEinzelgarage.TabIndex = 12;
            this.chkEinzelgarage.Text = "Oberirdischer Abstellplatz";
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
            this.tbGarage.TabIndex = 11;
            this.tbGarage.TabStop = false;
            this.tbGarage.Text = "0,00";
            this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGarage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(301, 51);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(180, 46);
            this.lbWarning.TabIndex = 21;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(7, 88);
            this.tbKindNachZusicherung.MaxLength = 2;
            this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
            this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbKindNachZusicherung.NumberDigits = 2;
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
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(31, 88);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 8;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // tbOekologischeDaemmstoffe
            // 
            this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
            this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(190, 176);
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
            // chkOekologischeDaemmstoffe
            // 
            this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(7, 176);
            this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
            this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
            this.chkOekologischeDaemmstoffe.TabIndex = 15;
            this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
            // 
            // InputGroup
            // 
            this.InputGroup.Controls.Add(this.chkOekologischeDaemmstoffe);
            this.InputGroup.Controls.Add(this.tbOekologischeDaemmstoffe);
            this.InputGroup.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.InputGroup.Controls.Add(this.lbKindNachZusicherung);
            this.InputGroup.Controls.Add(this.tbKindNachZusicherung);
            this.InputGroup.Controls.Add(this.lbWarning);
            this.InputGroup.Controls.Add(this.tbGarage);
            this.InputGroup.Controls.Add(this.chkEinzelgarage);
            this.InputGroup.Controls.Add(this.chkTiefgarage);
            this.InputGroup.Controls.Add(this.chkBarrierefrei);
            this.InputGroup.Controls.Add(this.tbBarrierefrei);
            this.InputGroup.Controls.Add(this.tbKinderzuschlag);
            this.InputGroup.Controls.Add(this.tbFoerderbetrag);
            this.InputGroup.Controls.Add(this.lbKinderzuschlag);
            this.InputGroup.Controls.Add(this.lbFoerderbetrag);
            this.InputGroup.Controls.Add(this.lbEnergietyp);
            this.InputGroup.Controls.Add(this.cboEnergietyp);
            this.InputGroup.Controls.Add(this.picBox);
            this.InputGroup.Location = new System.Drawing.Point(3, 3);
            this.InputGroup.Name = "gb";
            this.InputGroup.Size = new System.Drawing.Size(490, 204);
            this.InputGroup.TabIndex = 0;
            this.InputGroup.TabStop = false;
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.tbDarlehen);
            this.gbResult.Controls.Add(this.lbDarlehen);
            this.gbResult.Controls.Add(this.lbRate);
            this.gbResult.Controls.Add(this.tbRate);
            this.gbResult.Controls.Add(this.pbDarlehen);
            this.gbResult.Location = new System.Drawing.Point(3, 213);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(490, 65);
            this.gbResult.TabIndex = 17;
            this.gbResult.TabStop = false;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(184, 15);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 19;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(7, 13);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 18;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 37);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 21;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(184, 39);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 22;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(288, 15);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(20, 23);
            this.pbDarlehen.TabIndex = 20;
            this.pbDarlehen.Text = "<";
            // 
            // ctlFoerderVorlage_50_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbResult);
            this.Controls.Add(this.InputGroup);
            this.Name = "ctlFoerderVorlage_50_eldarex";
            this.Size = new System.Drawing.Size(498, 284);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.InputGroup.ResumeLayout(false);
            this.InputGroup.PerformLayout();
            this.gbResult.ResumeLayout(false);
            this.gbResult.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

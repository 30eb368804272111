/*
 * Binds a FoerderVorlage_49 case object to a panel of inputs and read-only amount boxes. The host
 * assigns FoerderVorlage, then calls OnViewerLoad once to fill the energy list and wire handlers,
 * OnViewerActivate to copy the case into the controls, and OnViewerDeactivate to recompute and
 * validate. Each input handler writes its value into the case, resets the loan to the proposed
 * amount and calls Calculate, which refreshes the displayed amounts from the case. The case object
 * is the only shared state, and the controls are a view of it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// No handler checks a loading flag, so any assignment the code makes to a subscribed control
    /// can write into the case and reset its loan.
    /// </summary>
    public class ctlFoerderVorlage_49_eldarex : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// One ToolTip serves every control; SetToolTip registers its texts during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_49_eldarex()
        {
            InitializeComponent();
        }

        #region IViewerVorlage Members

        /// <summary>
        /// Held untyped for the interface; the other methods reach it through Vorlage.
        /// </summary>
        private object foerderVorlage;


        public IViewer Context
        {
            // Returns null, so a host reading Context gets no viewer from this control.
            get { return null; }
        }


        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        #endregion

        #region IViewer Members
        

        /// <summary>
        /// Cast with as, so this is null when FoerderVorlage holds another type or nothing, and
        /// every member access below then throws NullReferenceException.
        /// </summary>
        FoerderVorlage_49 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_49; }
        }

        /// <summary>
        /// Reads the loan, the base amount for the current energy type and the monthly rate from
        /// the case, and writes nothing back. When the case reports an income that is too high, the
        /// whole panel is disabled after the values are shown.
        /// </summary>
        private void Calculate()
        {
            // If this assignment changes the box's text, tbDarlehen_TextChanged runs, stores that
            // same amount in the case and calls Calculate again, and the nested pass writes an
            // equal amount.
            tbDarlehen.Value = Vorlage.Darlehensbetrag;
            // The base amount depends on the energy type passed in, so it follows every change of
            // cboEnergietyp.
            tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);
            tbRate.Value = Vorlage.GetMonatlicheRate();
            // Disabling the UserControl disables every child, inputs included, so no user edit can
            // reach a handler. Only a host call to OnViewerActivate or OnViewerDeactivate, both of
            // which run Calculate, can enable the panel again.
            Enabled = !Vorlage.EinkommenZuHoch;
        }


        public bool OnViewerActivate()
        {
            // Assigning these controls can raise the handlers wired in OnViewerLoad when a value
            // differs, and those handlers write back into the case and reset its loan amount, so
            // the stored loan is read first and restored below.
            decimal darlehen = Vorlage.Darlehensbetrag;
            cboEnergietyp.SelectedValue = Vorlage.Energietyp;
            // Setting Checked raises CheckedChanged only when the state differs, and only that
            // handler fills tbBarrierefrei or tbOekologischeDaemmstoffe. When a flag is false on
            // first activation, its box keeps the designer value 0,00.
            chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            chkOekologischeDaemmstoffe.Checked = Vorlage.OekologischeDaemmstoffe;
            // The child bonus is written only here. No handler refreshes it, so it reflects the
            // case as of the last activation.
            tbKinderzuschlag.Value = Vorlage.GetFoerderungKinder();
            // When this changes the box's value, tbKindNachZusicherung_TextChanged refreshes the
            // post-assurance child sum and resets the loan, which the next line undoes.
            tbKindNachZusicherung.Value = Vorlage.KinderNachZusicherung;
            Vorlage.Darlehensbetrag = darlehen;
            tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);
            // A stored loan of zero counts as not yet chosen, so the proposed amount is shown
            // instead. For example, 0 shows GetFoerderhoehe(), while 120000 stays 120000.
            tbDarlehen.Value = Vorlage.Darlehensbetrag == 0 ? 
                Vorlage.GetFoerderhoehe() : Vorlage.Darlehensbetrag;
            // Calculate overwrites tbDarlehen with the case's loan. When the stored loan was 0,
            // the proposed amount shown above survives only if tbDarlehen_TextChanged has already
            // copied it into the case.
            Calculate();
            return true;
        }


        public bool OnViewerDeactivate()
        {
            // Recomputes before validating so that the displayed amounts and the case agree; the
            // case's validity becomes the return value.
            Calculate();
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Call it once, before the first OnViewerActivate. A second call would subscribe every
        /// handler again, and each would then run twice per event. Returns true unconditionally.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // Handlers are subscribed only after the list is bound, so binding the data source
            // does not run cboEnergietyp_SelectedIndexChanged.
            cboEnergietyp.DataSource = Vorlage.EnergieCollection.List;
            // Bezeichnung is the text shown. Id becomes SelectedValue, which OnViewerActivate sets
            // from Energietyp and cboEnergietyp_SelectedIndexChanged unboxes back into it.
            cboEnergietyp.DisplayMember = "Bezeichnung";
            cboEnergietyp.ValueMember = "Id";
            cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
            chkBarrierefrei.CheckedChanged += new EventHandler(chkBarrierefrei_CheckedChanged);
            chkOekologischeDaemmstoffe.CheckedChanged += new EventHandler(chkOekologischeDaemmstoffe_CheckedChanged);
            lbWarning.Text = "Ab 2009 darf die NEZ höchstens 45 kWh/(m2/a) betragen!";
            pb_Darlehen.Click += new EventHandler(pb_Darlehen_Click);
            // All subscriptions happen here, before the first OnViewerActivate, so that method's
            // assignments do raise these handlers.
            this.tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            tbKindNachZusicherung.TextChanged += new EventHandler(tbKindNachZusicherung_TextChanged);
            SetToolTip();
            return true;
        }

        /// <summary>
        /// Registers each text on the shared tt; calling SetToolTip again for the same control
        /// replaces its earlier text.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(this.cboEnergietyp, "Höhe des Energiezuschlags");
            tt.SetToolTip(this.chkBarrierefrei, "barrierefreie Errichtung");
            tt.SetToolTip(this.chkOekologischeDaemmstoffe, "Verwendung von ökologischen Dämmstoffen");
            tt.SetToolTip(this.pb_Darlehen, "Berechnet die Höhe des Darlehens");
            tt.SetToolTip(this.tbBarrierefrei, "Zusatzförderung für die barrierefreie Errichtung");
            tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            tt.SetToolTip(this.tbKindNachZusicherung, "Anzahl Kinder nach Zusicherung der Förderung");
            tt.SetToolTip(this.tbKinderzuschlag, "Zusatzförderung für die Kinder");
            tt.SetToolTip(this.tbOekologischeDaemmstoffe, "Zusatzförderung für die Verwendung von ökologischen Dämmstoffen");
            tt.SetToolTip(this.tbRate, "monatliche Rate");
            tt.SetToolTip(this.tbFoerderbetrag, "Höhe des Sockelbetrages");
            tt.SetToolTip(this.tbSummeKinderNachZusicherung, "Zusatzförderung für die Kinder nach der Zusicherung");
        }

        /// <summary>
        /// Runs only for selections made by the user or by OnViewerActivate, because it is
        /// subscribed after the list is bound.
        /// </summary>
        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the Id of the chosen entry (the ValueMember). The unboxing cast
            // needs that Id to be an int and an entry to be selected.
            Vorlage.Energietyp = (int)cboEnergietyp.SelectedValue;
            // Changing any subsidy input replaces the loan with the newly proposed amount, so a
            // loan the user typed earlier is discarded.
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();

        }

        /// <summary>
        /// Stores the flag and shows the bonus it yields. It then replaces the loan with the new
        /// proposal before Calculate refreshes the rate.
        /// </summary>
        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BarriereFrei = chkBarrierefrei.Checked;
            // tbBarrierefrei is refreshed only here, so it changes only when the checkbox changes.
            tbBarrierefrei.Value = Vorlage.GetFoerderungBarrierefrei();
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }

        /// <summary>
        /// Follows the same sequence as chkBarrierefrei_CheckedChanged, for the ecological
        /// insulation bonus shown in tbOekologischeDaemmstoffe.
        /// </summary>
        private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.OekologischeDaemmstoffe = chkOekologischeDaemmstoffe.Checked;
            tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }

        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            // Applies the same reset as the input handlers, on demand through the "<" button.
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }

        /// <summary>
        /// Runs for typed input and for the assignments that Calculate and OnViewerActivate make to
        /// tbDarlehen. Calculate then writes the stored loan back, which equals the value just
        /// read.
        /// </summary>
        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            // The only path that keeps a loan amount the user typed; Calculate then derives the
            // rate from it.
            Vorlage.Darlehensbetrag = tbDarlehen.Value;
            Calculate();
        }

        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates decimals. The box allows no negatives and at most two digits, so
            // the count stays between 0 and 99.
            Vorlage.KinderNachZusicherung = (int)tbKindNachZusicherung.Value;
            // The post-assurance child sum is recomputed only here, after the new count is stored.
            tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            Calculate();
        }


        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// The designer fields are protected so that derived controls, which can override
        /// OnViewerLoad, can reach them.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekologischeDaemmstoffe;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
        protected System.Windows.Forms.PictureBox picBox;
        protected System.Windows.Forms.Label lbWarning;
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        protected System.Windows.Forms.GroupBox GroupBoxSubsidy;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefrei;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbetrag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
        protected System.Windows.Forms.ComboBox cboEnergietyp;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;
        protected System.Windows.Forms.Button pb_Darlehen;
        private System.Windows.Forms.GroupBox groupBox1;
        private IContainer components = null;

        /// <summary>
        /// Disposes the tooltip and the designer container; the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // tt is created by a field initializer, not through components, so it is disposed
                // here explicitly.
                tt.Dispose();
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two group boxes. The upper one holds the energy type, the bonus checkboxes, the
        /// child count and the read-only bonus amounts. The lower one holds the editable loan, the
        /// "&lt;" button and the read-only monthly rate. Read-only boxes have TabStop off, so
        /// tabbing visits only the editable inputs.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lbWarning = new System.Windows.Forms.Label();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.GroupBoxSubsidy = new System.Windows.Forms.GroupBox();
            this.tbBarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEnergietyp = new System.Windows.Forms.ComboBox();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pb_Darlehen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.GroupBoxSubsidy.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkOekologischeDaemmstoffe
            // 
            this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(10, 125);
            this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
            this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
            this.chkOekologischeDaemmstoffe.TabIndex = 12;
            this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 20);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 15;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOekologischeDaemmstoffe
            // 
            this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
            this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(192, 125);
            this.tbOekologischeDaemmstoffe.MaxLength = 9;
            this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
            this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekologischeDaemmstoffe.NumberDigits = 9;
            this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.ReadOnly = true;
            this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
            this.tbOekologischeDaemmstoffe.TabIndex = 13;
            this.tbOekologischeDaemmstoffe.TabStop = false;
            this.tbOekologischeDaemmstoffe.Text = "0,00";
            this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 45);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 18;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(189, 20);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 16;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbSummeKinderNachZusicherung
            // 
            this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
            this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(192, 81);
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
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(189, 45);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 19;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(34, 81);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 8;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(376, 17);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(308, 43);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(174, 46);
            this.lbWarning.TabIndex = 20;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(10, 103);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 10;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // GroupBoxSubsidy
            // 
            this.GroupBoxSubsidy.Controls.Add(this.chkOekologischeDaemmstoffe);
            this.GroupBoxSubsidy.Controls.Add(this.tbOekologischeDaemmstoffe);
            this.GroupBoxSubsidy.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.GroupBoxSubsidy.Controls.Add(this.lbKindNachZusicherung);
            this.GroupBoxSubsidy.Controls.Add(this.lbWarning);
            this.GroupBoxSubsidy.Controls.Add(this.chkBarrierefrei);
            this.GroupBoxSubsidy.Controls.Add(this.tbBarrierefrei);
            this.GroupBoxSubsidy.Controls.Add(this.tbKinderzuschlag);
            this.GroupBoxSubsidy.Controls.Add(this.tbFoerderbetrag);
            this.GroupBoxSubsidy.Controls.Add(this.lbKinderzuschlag);
            this.GroupBoxSubsidy.Controls.Add(this.lbFoerderbetrag);
            this.GroupBoxSubsidy.Controls.Add(this.lbEnergietyp);
            this.GroupBoxSubsidy.Controls.Add(this.cboEnergietyp);
            this.GroupBoxSubsidy.Controls.Add(this.tbKindNachZusicherung);
            this.GroupBoxSubsidy.Location = new System.Drawing.Point(3, 3);
            this.GroupBoxSubsidy.Name = "gb";
            this.GroupBoxSubsidy.Size = new System.Drawing.Size(490, 156);
            this.GroupBoxSubsidy.TabIndex = 15;
            this.GroupBoxSubsidy.TabStop = false;
            // 
            // tbBarrierefrei
            // 
            this.tbBarrierefrei.CurrencyDecimalDigits = 2;
            this.tbBarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbBarrierefrei.CurrencyGroupSeparator = ".";
            this.tbBarrierefrei.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.Location = new System.Drawing.Point(192, 103);
            this.tbBarrierefrei.MaxLength = 9;
            this.tbBarrierefrei.Name = "tbBarrierefrei";
            this.tbBarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefrei.NumberDigits = 9;
            this.tbBarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.ReadOnly = true;
            this.tbBarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbBarrierefrei.TabIndex = 11;
            this.tbBarrierefrei.TabStop = false;
            this.tbBarrierefrei.Text = "0,00";
            this.tbBarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefrei.Value = new decimal(new int[] {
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
            this.tbKinderzuschlag.Location = new System.Drawing.Point(192, 57);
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
            this.tbFoerderbetrag.Location = new System.Drawing.Point(192, 35);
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
            this.lbKinderzuschlag.Location = new System.Drawing.Point(8, 57);
            this.lbKinderzuschlag.Name = "lbKinderzuschlag";
            this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
            this.lbKinderzuschlag.TabIndex = 5;
            this.lbKinderzuschlag.Text = "Kinderzuschlag";
            this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(8, 33);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbFoerderbetrag.TabIndex = 3;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergietyp
            // 
            this.lbEnergietyp.Location = new System.Drawing.Point(8, 10);
            this.lbEnergietyp.Name = "lbEnergietyp";
            this.lbEnergietyp.Size = new System.Drawing.Size(174, 23);
            this.lbEnergietyp.TabIndex = 1;
            this.lbEnergietyp.Text = "Energietyp";
            this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEnergietyp
            // 
            this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergietyp.Location = new System.Drawing.Point(192, 12);
            this.cboEnergietyp.Name = "cboEnergietyp";
            this.cboEnergietyp.Size = new System.Drawing.Size(290, 21);
            this.cboEnergietyp.TabIndex = 2;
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
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(8, 81);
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
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(293, 20);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 17;
            this.pb_Darlehen.Text = "<";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbDarlehen);
            this.groupBox1.Controls.Add(this.lbRate);
            this.groupBox1.Controls.Add(this.tbDarlehen);
            this.groupBox1.Controls.Add(this.picBox);
            this.groupBox1.Controls.Add(this.tbRate);
            this.groupBox1.Controls.Add(this.pb_Darlehen);
            this.groupBox1.Location = new System.Drawing.Point(3, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 91);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // ctlFoerderVorlage_49_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GroupBoxSubsidy);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctlFoerderVorlage_36_100101";
            this.Size = new System.Drawing.Size(497, 259);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.GroupBoxSubsidy.ResumeLayout(false);
            this.GroupBoxSubsidy.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows and edits a subsidy template object that the host passes in through FoerderVorlage, and
 * that object does all the subsidy calculations. The host calls OnViewerLoad once to bind the
 * level list and wire the event handlers, OnViewerActivate to copy the template's values into the
 * fields, and OnViewerDeactivate to write the chosen level back. Every edit first writes its value
 * into the template and then calls ReCalculateDarlehen. That method reads the subsidy rate, loan
 * and monthly installment back from the template, so the template stays the single source of the
 * derived figures.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    /// <summary>
    /// All subsidy figures come from FoerderVorlage_29 except the installment in
    /// tbDarlehensbetrag_TextChanged, which is computed here. A change to the rate formula in the
    /// template therefore also needs the matching change in that handler, or a typed loan shows a
    /// different installment than a recalculated one.
    /// </summary>
    public class ctlFoerderVorlage_29_eldarex : UserControl, IViewerVorlage
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Deklarationen
        protected XNumericTextBox tbFoerderbareNutzflaeche;
        private XLabel lbFoerderstufe;
        /// <summary>
        /// The selected index itself is the subsidy level stored in the template, so the order of
        /// the list bound from Foerderungsarten decides which number each level gets.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboFoerderstufe;
        private XLabel xLabel7;
        /// <summary>
        /// This is the only derived figure the user can type into. The rate, eligible area, actual
        /// area and installment boxes are read-only and only filled from the template.
        /// </summary>
        protected XNumericTextBox tbDarlehensbetrag;
        private System.Windows.Forms.GroupBox gb;
        protected System.Windows.Forms.PictureBox picBox;
        private XLabel lbTatsaechlicheNutzflaeche;
        protected XNumericTextBox tbTatsaechlicheNutzflaeche;
        private XLabel lbFoerderbareNutzflaeche;
        private XLabel xLabel8;
        protected XNumericTextBox tbMonatlicheRate;
        /// <summary>
        /// The "&lt;" button next to the loan box throws away a typed loan and restores the loan
        /// and installment the template computes.
        /// </summary>
        protected XButton pbDarlehen;
        protected XLabel lbNutzflaechenzahl;
        /// <summary>
        /// Unlike the derived boxes, this input is editable, rejects negatives and is limited to
        /// six digits. Each change flows straight into the template.
        /// </summary>
        protected XNumericTextBox tbNutzflaechenzahl;
        protected XNumericTextBox tbFoerdersatz;
        private XLabel lbFoerdersatz;
        private System.Windows.Forms.CheckBox chkBaulichAbgeschlosseneWohnungen;
        /// <summary>
        /// Created with the control rather than registered in components, which is why Dispose
        /// releases it on its own.
        /// </summary>
        private ToolTip tt = new ToolTip();
        #endregion Deklarationen

        public ctlFoerderVorlage_29_eldarex()
            : base()
        {
            InitializeComponent();
        }

        #region Variablen
        /// <summary>
        /// The 'as' cast returns null when FoerderVorlage is unset or of another type, and every
        /// member below that uses Vorlage would then throw NullReferenceException.
        /// </summary>
        private FoerderVorlage_29 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_29;
            }
        }
        #endregion Variablen

        #region Interface IViewerVorlage & IViewer

        public IViewer Context
        {
            get
            {
                // The host gets this same control instance back as its viewer.
                return this;
            }
        }

        private object vorlage;
        /// <summary>
        /// Stored untyped to satisfy IViewerVorlage; typed access goes through Vorlage.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                return this.vorlage;
            }
            set
            {
                this.vorlage = value;
            }
        }

        /// <summary>
        /// The level combo box is not reloaded here. It keeps whatever index it has held since
        /// OnViewerLoad or the last user choice.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Areas and the floor-area ratio are reloaded each time the view is activated, so
            // edits made to the template elsewhere show up here.
            this.tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
            this.tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFlaecheForPersonen();
            // If assigning Value raises TextChanged once the handlers are attached,
            // tbNutzflaechenzahl_TextChanged writes the same figure back and recalculates before
            // the explicit call below.
            this.tbNutzflaechenzahl.Value = Vorlage.Nutzflächenzahl;
            // CheckedChanged fires only when the state actually changes, so this reaches the
            // handler only if the template's flag differs from the box. The handler then stores
            // the flag and re-reads the eligible area.
            this.chkBaulichAbgeschlosseneWohnungen.Checked = Vorlage.BaulichAbgeschlosseneWohnungen;
            // Recalculating last makes the derived fields match the values just loaded.
            ReCalculateDarlehen();
            return true;
        }

        /// <summary>
        /// Only the level is saved on leaving. Every other input was already written to the
        /// template when it was edited.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // The level is stored as the selected index, not the item, so it is -1 when nothing is
            // selected.
            this.Vorlage.Foerderstufe = this.cboFoerderstufe.SelectedIndex;
            return true;
        }

        public bool OnViewerLoad()
        {
            // Assigning DataSource and SelectedIndex can raise SelectedIndexChanged, but the
            // handlers are attached only after this, so the initial binding never writes back into
            // the template.
            this.cboFoerderstufe.DataSource = this.Vorlage.Foerderungsarten;
            // SelectedIndex must be -1 or a valid position in the bound list. Otherwise the
            // ComboBox throws ArgumentOutOfRangeException, so the stored level has to fit
            // Foerderungsarten.
            this.cboFoerderstufe.SelectedIndex = (int)this.Vorlage.Foerderstufe;
            SetToolTip();
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
            // Handlers are added, never removed, so calling OnViewerLoad twice would run each
            // handler twice per event.
            this.cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedValueChanged);
            this.chkBaulichAbgeschlosseneWohnungen.CheckedChanged += new EventHandler(chkBaulichAbgeschlosseneWohnungen_CheckedChanged);
            this.pbDarlehen.Click += new System.EventHandler(this.pbDarlehen_Click);
            this.tbDarlehensbetrag.TextChanged += new EventHandler(tbDarlehensbetrag_TextChanged);
            this.tbNutzflaechenzahl.TextChanged += new EventHandler(tbNutzflaechenzahl_TextChanged);
            return true;
        }
        #endregion Interface IViewerVorlage & IViewer

        /// <summary>
        /// Order matters if assigning Value raises TextChanged: setting the loan runs
        /// tbDarlehensbetrag_TextChanged, and the following line then overwrites its installment
        /// with the template's GetRate.
        /// </summary>
        public void ReCalculateDarlehen()
        {
            // Nothing is cached in the control. Each call asks the template again, so the figures
            // reflect whatever inputs it holds at that moment.
            this.tbFoerdersatz.Value = Vorlage.Foerdersatz;
            this.tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
            this.tbMonatlicheRate.Value = Vorlage.GetRate();
        }

        #region Helpers

        /// <summary>
        /// Tooltips are set for eight controls. The subsidy rate box and the labels get none.
        /// </summary>
        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboFoerderstufe, "Art der Förderung");
            this.tt.SetToolTip(this.chkBaulichAbgeschlosseneWohnungen, "2 bauliche abgeschlossene Wohnungen");
            this.tt.SetToolTip(this.tbDarlehensbetrag, "Höhe des Darlehens");
            this.tt.SetToolTip(this.tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
            this.tt.SetToolTip(this.pbDarlehen, "Höhe des Darlehens");
            this.tt.SetToolTip(this.tbMonatlicheRate, "Monatliche Rate");
            this.tt.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
            this.tt.SetToolTip(this.tbNutzflaechenzahl, "Nutzflächenzahl vom Energieausweis");
        }

        /// <summary>
        /// Despite its name, this is attached to SelectedIndexChanged. It stores the index the same
        /// way OnViewerDeactivate does, so the template already has the new level when the loan is
        /// recomputed.
        /// </summary>
        private void cboFoerderstufe_SelectedValueChanged(object sender, EventArgs e)
        {
            this.Vorlage.Foerderstufe = this.cboFoerderstufe.SelectedIndex;
            this.ReCalculateDarlehen();
        }

        private void chkBaulichAbgeschlosseneWohnungen_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BaulichAbgeschlosseneWohnungen = this.chkBaulichAbgeschlosseneWohnungen.Checked;
            // The eligible area is re-read after the flag is stored, so the loan is recalculated
            // from the updated area.
            this.tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFlaecheForPersonen();
            ReCalculateDarlehen();
        }
        #endregion Helpers

        #region Events

        /// <summary>
        /// Recalculating here replaces a hand-typed loan with the template's loan, then sets the
        /// installment to the template's GetRate.
        /// </summary>
        private void pbDarlehen_Click(object sender, System.EventArgs e)
        {
            ReCalculateDarlehen();
        }

        /// <summary>
        /// Runs for typed loan amounts and for programmatic ones alike.
        /// </summary>
        private void tbDarlehensbetrag_TextChanged(object sender, EventArgs e)
        {
            // 1.5% per year spread over 12 months plus the template's monthly administration cost,
            // as in its GetRate, e.g. 100000 → 100000 × 1.5 / 100 / 12 + 7.2 / 12 = 125.60. It
            // stays until the next ReCalculateDarlehen replaces it with the template's rate.
            this.tbMonatlicheRate.Value = this.tbDarlehensbetrag.Value * 1.5M / 100 / 12 + Vorlage.GetMonatlicheVerwaltungskosten();
        }

        /// <summary>
        /// Value is stored unchanged, so an entry of 0,00 while typing is written to the template
        /// and recalculated like any other number.
        /// </summary>
        private void tbNutzflaechenzahl_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke updates the template and recalculates.
            this.Vorlage.Nutzflächenzahl = this.tbNutzflaechenzahl.Value;
            ReCalculateDarlehen();
        }
        #endregion Events
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed here; the ToolTip in tt is not added to
            // components, so it is disposed separately.
            if (disposing) tt.Dispose();
            // components is always null in this control, so only the ToolTip above and
            // base.Dispose do any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base UserControl disposes the child controls added in InitializeComponent,
            // including the group box and every field inside it.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderstufe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderstufe = new System.Windows.Forms.ComboBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaechenzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaechenzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBaulichAbgeschlosseneWohnungen = new System.Windows.Forms.CheckBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFoerderbareNutzflaeche
            // 
            this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(268, 38);
            this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
            this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareNutzflaeche.NumberDigits = 9;
            this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.ReadOnly = true;
            this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbFoerderbareNutzflaeche.TabIndex = 4;
            this.tbFoerderbareNutzflaeche.TabStop = false;
            this.tbFoerderbareNutzflaeche.Text = "0,00";
            this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbFoerderstufe
            // 
            this.lbFoerderstufe.Location = new System.Drawing.Point(10, 62);
            this.lbFoerderstufe.Name = "lbFoerderstufe";
            this.lbFoerderstufe.Size = new System.Drawing.Size(78, 22);
            this.lbFoerderstufe.TabIndex = 5;
            this.lbFoerderstufe.Text = "Förderstufe";
            this.lbFoerderstufe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderstufe
            // 
            this.cboFoerderstufe.Location = new System.Drawing.Point(210, 62);
            this.cboFoerderstufe.Name = "cboFoerderstufe";
            this.cboFoerderstufe.Size = new System.Drawing.Size(104, 21);
            this.cboFoerderstufe.TabIndex = 6;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(10, 162);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(88, 22);
            this.xLabel7.TabIndex = 12;
            this.xLabel7.Text = "Darlehensbetrag";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehensbetrag
            // 
            this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
            this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
            this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
            this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehensbetrag.Location = new System.Drawing.Point(210, 164);
            this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
            this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehensbetrag.NumberDigits = 9;
            this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
            this.tbDarlehensbetrag.TabIndex = 13;
            this.tbDarlehensbetrag.Text = "0,00";
            this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehensbetrag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkBaulichAbgeschlosseneWohnungen);
            this.gb.Controls.Add(this.lbFoerdersatz);
            this.gb.Controls.Add(this.tbFoerdersatz);
            this.gb.Controls.Add(this.lbNutzflaechenzahl);
            this.gb.Controls.Add(this.tbNutzflaechenzahl);
            this.gb.Controls.Add(this.pbDarlehen);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.lbTatsaechlicheNutzflaeche);
            this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderbareNutzflaeche);
            this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderstufe);
            this.gb.Controls.Add(this.cboFoerderstufe);
            this.gb.Controls.Add(this.xLabel7);
            this.gb.Controls.Add(this.tbDarlehensbetrag);
            this.gb.Controls.Add(this.xLabel8);
            this.gb.Controls.Add(this.tbMonatlicheRate);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(420, 219);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(316, 164);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(21, 20);
            this.pbDarlehen.TabIndex = 14;
            this.pbDarlehen.Text = "<";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(338, 67);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 20;
            this.picBox.TabStop = false;
            // 
            // lbTatsaechlicheNutzflaeche
            // 
            this.lbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(10, 14);
            this.lbTatsaechlicheNutzflaeche.Name = "lbTatsaechlicheNutzflaeche";
            this.lbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(156, 23);
            this.lbTatsaechlicheNutzflaeche.TabIndex = 1;
            this.lbTatsaechlicheNutzflaeche.Text = "Tatsächliche Nutzfläche in m²";
            this.lbTatsaechlicheNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTatsaechlicheNutzflaeche
            // 
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(268, 14);
            this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
            this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
            this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
            this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
            this.tbTatsaechlicheNutzflaeche.TabStop = false;
            this.tbTatsaechlicheNutzflaeche.Text = "0,00";
            this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbFoerderbareNutzflaeche
            // 
            this.lbFoerderbareNutzflaeche.Location = new System.Drawing.Point(10, 38);
            this.lbFoerderbareNutzflaeche.Name = "lbFoerderbareNutzflaeche";
            this.lbFoerderbareNutzflaeche.Size = new System.Drawing.Size(146, 22);
            this.lbFoerderbareNutzflaeche.TabIndex = 3;
            this.lbFoerderbareNutzflaeche.Text = "förderbare Nutzfläche in m²";
            this.lbFoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(10, 186);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(92, 22);
            this.xLabel8.TabIndex = 15;
            this.xLabel8.Text = "Monatliche Rate";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMonatlicheRate
            // 
            this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
            this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
            this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
            this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
            this.tbMonatlicheRate.Location = new System.Drawing.Point(210, 188);
            this.tbMonatlicheRate.Name = "tbMonatlicheRate";
            this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
            this.tbMonatlicheRate.NumberDigits = 9;
            this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
            this.tbMonatlicheRate.ReadOnly = true;
            this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
            this.tbMonatlicheRate.TabIndex = 16;
            this.tbMonatlicheRate.TabStop = false;
            this.tbMonatlicheRate.Text = "0,00";
            this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMonatlicheRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbNutzflaechenzahl
            // 
            this.lbNutzflaechenzahl.Location = new System.Drawing.Point(10, 84);
            this.lbNutzflaechenzahl.Name = "lbNutzflaechenzahl";
            this.lbNutzflaechenzahl.Size = new System.Drawing.Size(134, 23);
            this.lbNutzflaechenzahl.TabIndex = 7;
            this.lbNutzflaechenzahl.Text = "Nutzflächenzahl";
            this.lbNutzflaechenzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaechenzahl
            // 
            this.tbNutzflaechenzahl.AllowNegativNumbers = false;
            this.tbNutzflaechenzahl.CurrencyDecimalDigits = 2;
            this.tbNutzflaechenzahl.CurrencyDecimalSeparator = ",";
            this.tbNutzflaechenzahl.CurrencyGroupSeparator = ".";
            this.tbNutzflaechenzahl.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaechenzahl.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaechenzahl.Location = new System.Drawing.Point(262, 86);
            this.tbNutzflaechenzahl.MaxLength = 9;
            this.tbNutzflaechenzahl.Name = "tbNutzflaechenzahl";
            this.tbNutzflaechenzahl.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaechenzahl.NumberDigits = 6;
            this.tbNutzflaechenzahl.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaechenzahl.Size = new System.Drawing.Size(52, 20);
            this.tbNutzflaechenzahl.TabIndex = 8;
            this.tbNutzflaechenzahl.Text = "0,00";
            this.tbNutzflaechenzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaechenzahl.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbFoerdersatz
            // 
            this.tbFoerdersatz.AllowNegativNumbers = false;
            this.tbFoerdersatz.CurrencyDecimalDigits = 2;
            this.tbFoerdersatz.CurrencyDecimalSeparator = ",";
            this.tbFoerdersatz.CurrencyGroupSeparator = ".";
            this.tbFoerdersatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerdersatz.ForeColor = System.Drawing.Color.Black;
            this.tbFoerdersatz.Location = new System.Drawing.Point(262, 112);
            this.tbFoerdersatz.MaxLength = 9;
            this.tbFoerdersatz.Name = "tbFoerdersatz";
            this.tbFoerdersatz.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerdersatz.NumberDigits = 6;
            this.tbFoerdersatz.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerdersatz.ReadOnly = true;
            this.tbFoerdersatz.Size = new System.Drawing.Size(52, 20);
            this.tbFoerdersatz.TabIndex = 10;
            this.tbFoerdersatz.TabStop = false;
            this.tbFoerdersatz.Text = "0,00";
            this.tbFoerdersatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerdersatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbFoerdersatz
            // 
            this.lbFoerdersatz.Location = new System.Drawing.Point(10, 112);
            this.lbFoerdersatz.Name = "lbFoerdersatz";
            this.lbFoerdersatz.Size = new System.Drawing.Size(78, 22);
            this.lbFoerdersatz.TabIndex = 9;
            this.lbFoerdersatz.Text = "Förderstufe";
            this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBaulichAbgeschlosseneWohnungen
            // 
            this.chkBaulichAbgeschlosseneWohnungen.Location = new System.Drawing.Point(13, 138);
            this.chkBaulichAbgeschlosseneWohnungen.Name = "chkBaulichAbgeschlosseneWohnungen";
            this.chkBaulichAbgeschlosseneWohnungen.Size = new System.Drawing.Size(301, 20);
            this.chkBaulichAbgeschlosseneWohnungen.TabIndex = 11;
            this.chkBaulichAbgeschlosseneWohnungen.Text = "2 baulich abgeschlossene Wohnungen";
            this.chkBaulichAbgeschlosseneWohnungen.UseVisualStyleBackColor = true;
            // 
            // ctlFoerderVorlage_29_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_29_eldarex";
            this.Size = new System.Drawing.Size(428, 231);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}

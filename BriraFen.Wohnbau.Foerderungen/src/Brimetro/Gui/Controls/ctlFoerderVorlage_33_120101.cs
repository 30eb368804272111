/*
 * Shows a subsidy template object, supplied through FoerderVorlage, in a Windows Forms panel:
 * areas, index and flag go into numeric boxes, and the user's choices go back into the template.
 * The host sets FoerderVorlage, calls OnViewerLoad once to fill the level list and attach
 * handlers, then OnViewerActivate to load values, and OnViewerDeactivate to store the chosen
 * level. Each edit writes to the template and then ReCalculateDarlehen reads rate, loan and
 * instalment back from it. Only a hand edit of the loan box computes an instalment locally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public class ctlFoerderVorlage_33_120101 : UserControl, IViewerVorlage
    { 
        #region Felder

        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
        private Wohnbau.Utility.Windows.Gui.XLabel lbFoerderstufe;
        /// <summary>
        /// The list's positions stand for the stored level, so their order must match
        /// Foerderungsarten as it is bound in OnViewerLoad.
        /// </summary>
        protected ComboBox cboFoerderstufe;
        private Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehensbetrag;
        private System.Windows.Forms.GroupBox gb;
        protected PictureBox picBox;
        private Wohnbau.Utility.Windows.Gui.XLabel lbTatsaechlicheNutzflaeche;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
        private Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbareNutzflaeche;
        private Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMonatlicheRate;
        protected Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaechenzahl;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaechenzahl;

        /// <summary>
        /// The tooltip is created here rather than in InitializeComponent, so it is not in the
        /// components container; the Disposed handler set in the constructor releases it.
        /// </summary>
        private ToolTip tt = new ToolTip();
        #endregion

        #region Variablen

        /// <summary>
        /// Holds the template untyped for the interface; typed access goes through Vorlage.
        /// </summary>
        private object vorlage;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerdersatz;
        private Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatz;
        private System.Windows.Forms.CheckBox chkBaulichAbgeschlosseneWohnungen;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Konstruktor

        public ctlFoerderVorlage_33_120101()
        {
            InitializeComponent();
            // This handler is needed because Dispose(bool) only releases components, which never
            // holds this tooltip.
            Disposed += delegate { tt.Dispose(); };
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// The as cast yields null when FoerderVorlage is unset or another type, so every Vorlage
        /// member access below would then throw NullReferenceException.
        /// </summary>
        private FoerderVorlage_33 Vorlage
        {
            get{return (FoerderVorlage as FoerderVorlage_33);}
        }

        #endregion
        #region IFoerderVorlage Members

        public Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            // The control is its own viewer, so the host gets this same instance back.
            get { return this; }
        }

        public object FoerderVorlage
        {
            get{return vorlage;}
            // The setter stores any object without checking its type and refreshes nothing. The
            // boxes change only when OnViewerActivate runs again.
            set{vorlage = value;}
        }
        #endregion

        #region IViewer Members

        /// <summary>
        /// Copies the stored inputs into the boxes before recalculating, so the derived boxes match
        /// the template as it stands on activation.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Activation fills only the area boxes, the index box and the checkbox. The level list
            // keeps whatever OnViewerLoad or the user selected and is not reselected here.
            tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFlaecheForPersonen();
            tbNutzflaechenzahl.Value = Vorlage.Nutzflächenzahl;
            chkBaulichAbgeschlosseneWohnungen.Checked = Vorlage.BaulichAbgeschlosseneWohnungen;
            ReCalculateDarlehen();
            return true;
        }

        /// <summary>
        /// Always returns true, so deactivation is never refused from here.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // The level is kept as the zero-based position in Foerderungsarten, -1 if nothing is
            // selected.
            Vorlage.Foerderstufe = cboFoerderstufe.SelectedIndex;
            return true;
        }

        public bool OnViewerLoad()
        {
            cboFoerderstufe.DataSource= Vorlage.Foerderungsarten;
            // The stored level is cast to int and used as a list position. A value below -1, or at
            // or past the item count, makes the ComboBox throw ArgumentOutOfRangeException.
            // DataSource has to be bound first, because an unbound list has no positions to
            // select.
            cboFoerderstufe.SelectedIndex = (int)Vorlage.Foerderstufe;
            SetToolTip();
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");            
            // Handlers are attached only after DataSource and SelectedIndex are set, so filling the
            // list does not write back or recalculate; a second call to OnViewerLoad would attach
            // each handler again and run it twice per change.
            cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedValueChanged);
            chkBaulichAbgeschlosseneWohnungen.CheckedChanged += new EventHandler(chkBaulichAbgeschlosseneWohnungen_CheckedChanged);
            pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            tbDarlehensbetrag.TextChanged += new EventHandler(tbDarlehensbetrag_TextChanged);
            tbNutzflaechenzahl.TextChanged += new EventHandler(tbNutzflaechenzahl_TextChanged);
            return true;
        }
        /// <summary>
        /// Subsidy rate, loan and instalment are all read back from the template, so each caller
        /// must first write its changed input into Vorlage.
        /// </summary>
        public void ReCalculateDarlehen()
        {
            // The instalment line comes last. If setting the loan box's Value raises TextChanged,
            // the locally computed instalment from that handler is then overwritten by GetRate.
            tbFoerdersatz.Value = Vorlage.Foerdersatz;            
            tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
            tbMonatlicheRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// Each text is shown to the user as written. Each one pairs with a single box, the
        /// checkbox, the list or the button.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(cboFoerderstufe, "Art der Förderung");
            tt.SetToolTip(chkBaulichAbgeschlosseneWohnungen, "2 bauliche abgeschlossene Wohnungen");
            tt.SetToolTip(tbDarlehensbetrag, "Höhe des Darlehens");
            tt.SetToolTip(tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
            tt.SetToolTip(pbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tbMonatlicheRate, "Monatliche Rate");
            tt.SetToolTip(tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
            tt.SetToolTip(tbNutzflaechenzahl, "Nutzflächenzahl vom Energieausweis");
        }
        private void cboFoerderstufe_SelectedValueChanged(object sender, EventArgs e)
        {
             // This is the same write as in OnViewerDeactivate, so the template holds the new
             // level before the amounts are read back. It writes -1 when the selection is cleared.
             Vorlage.Foerderstufe = cboFoerderstufe.SelectedIndex;
             ReCalculateDarlehen();
        }
        private void chkBaulichAbgeschlosseneWohnungen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BaulichAbgeschlosseneWohnungen = chkBaulichAbgeschlosseneWohnungen.Checked;
            // The flag changes the eligible area, so that box is refreshed before the amounts that
            // depend on it are recalculated.
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFlaecheForPersonen();
            ReCalculateDarlehen();
        }

        #endregion

        #region Events

        /// <summary>
        /// The "&lt;" button replaces a hand-entered loan amount with the template's computed one.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            ReCalculateDarlehen();
        }
        private void tbDarlehensbetrag_TextChanged(object sender, EventArgs e)
        {
            // Instalment as 1.5 % a year spread over 12 months plus the template's monthly
            // administration cost, as in its GetRate: a loan of 120000 gives 120000 * 1.5 / 100 =
            // 1800, then 1800 / 12 = 150, plus 7.2 / 12 = 0.60; a zero loan gives 0.60.
            tbMonatlicheRate.Value = ((tbDarlehensbetrag.Value*1.5M)/100)/12 + Vorlage.GetMonatlicheVerwaltungskosten();

        }
        private void tbNutzflaechenzahl_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke updates the template and the derived
            // boxes.
            Vorlage.Nutzflächenzahl = tbNutzflaechenzahl.Value;
            ReCalculateDarlehen();
        }
        #endregion

        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs whether or not components existed. With disposing true it also
            // raises the Disposed event, which releases the tooltip.
            base.Dispose(disposing);
        }


        /// <summary>
        /// All numeric boxes use comma decimals, dot thousands groups and two decimals and start at
        /// "0,00"; the area, rate and instalment boxes are read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbFoerderstufe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            cboFoerderstufe = new System.Windows.Forms.ComboBox();
            xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            gb = new System.Windows.Forms.GroupBox();
            pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            picBox = new System.Windows.Forms.PictureBox();
            lbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbNutzflaechenzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            tbNutzflaechenzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            tbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            chkBaulichAbgeschlosseneWohnungen = new System.Windows.Forms.CheckBox();
            gb.SuspendLayout();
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
            this.tbFoerderbareNutzflaeche.NumberDigits = ((byte)(9));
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
            this.tbDarlehensbetrag.NumberDigits = ((byte)(9));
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
            this.tbTatsaechlicheNutzflaeche.NumberDigits = ((byte)(9));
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
            this.tbMonatlicheRate.NumberDigits = ((byte)(9));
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
            this.tbNutzflaechenzahl.NumberDigits = ((byte)(6));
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
            this.tbFoerdersatz.NumberDigits = ((byte)(6));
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


        #endregion
    }
}

/*
 * Binds a FoerderVorlage_19 model, held in FoerderVorlage, to a Windows Forms panel and keeps the
 * model and the controls in step. OnViewerLoad fills the two combo boxes and then wires the event
 * handlers; OnViewerActivate copies the stored model state into the controls; each handler writes
 * its control's value back into the model and refreshes the derived boxes. Loan and monthly rate
 * come from the model's GetFoerderhoehe and GetRate, and the one-off grant is the per-m² rate
 * times Stichtag.Nutzflaeche. OnViewerDeactivate validates the model and reports the result.
 * FoerderVorlage must hold a FoerderVorlage_19 before OnViewerLoad, since nearly every method
 * dereferences Vorlage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_19_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        #region Controls

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel areaUnitLabel;
        protected System.Windows.Forms.GroupBox mainGroupBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboNutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWWFSG;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbParagraph;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboParagraph;
        private GroupBox gbZsatzfoerderung;
        private Label lbFoerderung;
        private CheckBox chkDimensionierung;
        private RadioButton rbNutzflaeche;
        private RadioButton rbNiedrigenergiehaus;
        private RadioButton rbPassivhaus;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        private Label lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderung;
        protected System.Windows.Forms.PictureBox picBox1;
        protected System.Windows.Forms.ToolTip toolTip = new ToolTip();
        #endregion

        /// <summary>
        /// Holds the model untyped; Vorlage reads it back through a cast.
        /// </summary>
        public object foerderVorlage;

        private System.ComponentModel.IContainer components;

        public ctlFoerderVorlage_19_090101()
        {
            this.InitializeComponent();
        }

        #region Events

        /// <summary>
        /// SelectedValue is the Tag of the chosen FlaecheList item (ValueMember is "Tag"), unboxed
        /// to int, so the cast throws unless that Tag is a boxed int.
        /// </summary>
        protected void cboNutzflaeche_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Vorlage.Gesamtnutzflaeche = (int)cboNutzflaeche.SelectedValue;

            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
        }
        /// <summary>
        /// Same flow as the area band: store the chosen paragraph, then recompute loan and rate
        /// from the model.
        /// </summary>
        protected void cboParagraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentParagraph = (int)cboParagraph.SelectedValue;

            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
        }
        /// <summary>
        /// GetFoerderungProQM must run before CalculateEinmalZuschuss, because the grant reads the
        /// FoerderungProQM value it writes.
        /// </summary>
        protected void chkDimensionierung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Dimension = chkDimensionierung.Checked;

            GetFoerderungProQM();
            CalculateEinmalZuschuss();
        }
        /// <summary>
        /// A radio button that loses its check also raises CheckedChanged, so this runs both on
        /// selecting and on leaving Niedrigenergiehaus; SetControls then zeroes the rate if no
        /// energy standard remains.
        /// </summary>
        protected void rbNiedrigenergiehaus_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Niedrigenergiehaus = rbNiedrigenergiehaus.Checked;

            GetFoerderungProQM();

            if (Vorlage.Niedrigenergiehaus == true)
            {
                GetFoerderungProQM();
            }

            SetControls();
            CalculateEinmalZuschuss();
        }
        /// <summary>
        /// Only stores the flag; SetControls unlocks manual entry in tbFoerderung and zeroes the
        /// model rate, so the grant shown afterwards is 0 until a value is typed.
        /// </summary>
        protected void rbNutzflaeche_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Nutzflaeche = rbNutzflaeche.Checked;

            SetControls();
            CalculateEinmalZuschuss();
        }
        /// <summary>
        /// With Passivhaus and the bonus checked, FoerderungProQM becomes FoerderungPassivhaus plus
        /// Erhoehung before the grant is recomputed.
        /// </summary>
        protected void rbPassivhaus_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Passivhaus = rbPassivhaus.Checked;

            if (Vorlage.Passivhaus == true)
            {
                GetFoerderungProQM();
            }

            SetControls();
            CalculateEinmalZuschuss();
        }
        /// <summary>
        /// Convert.ToDecimal parses the text with the current culture and throws FormatException on
        /// text it cannot parse; the box formats with "," as decimal separator.
        /// </summary>
        protected void tbFoerderung_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.FoerderungProQM = System.Convert.ToDecimal(this.tbFoerderung.Text);

            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
            CalculateEinmalZuschuss();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The control serves as its own IViewer.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }
        #endregion

        /// <summary>
        /// Example: a rate of 120 per m² on 850 m² gives 102000; a zero rate or zero area gives 0.
        /// </summary>
        private void CalculateEinmalZuschuss()
        {
            decimal zsatz = 0;
            zsatz = Vorlage.FoerderungProQM * Vorlage.Stichtag.Nutzflaeche;

            tbZuschuss.Value = zsatz;
        }
        /// <summary>
        /// Each call first reassigns the base rate and then adds Erhoehung, so repeated calls don't
        /// stack the bonus while Passivhaus or Niedrigenergiehaus is set. If both flags are true,
        /// Passivhaus wins because it is assigned last; if neither is, the current value is kept.
        /// </summary>
        private void GetFoerderungProQM()
        {
            if (Vorlage.Niedrigenergiehaus == true)
            {
                Vorlage.FoerderungProQM = Vorlage.FoerderungNiedrigenergiehaus;
            }
            if (Vorlage.Passivhaus == true)
            {
                Vorlage.FoerderungProQM = Vorlage.FoerderungPassivhaus;
            }
            if (chkDimensionierung.Checked == true)
            {
                Vorlage.FoerderungProQM = Vorlage.FoerderungProQM + Vorlage.Erhoehung;
            }
        }
        /// <summary>
        /// These assignments fire the handlers wired in OnViewerLoad, so each also writes back into
        /// Vorlage and recomputes; loan, rate and grant are set again afterwards from the final
        /// state.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            decimal foerderungProQM = Vorlage.FoerderungProQM;
            cboNutzflaeche.SelectedValue = Vorlage.Gesamtnutzflaeche;
            cboParagraph.SelectedValue = Vorlage.CurrentParagraph;
            rbNiedrigenergiehaus.Checked = Vorlage.Niedrigenergiehaus;
            rbNutzflaeche.Checked = Vorlage.Nutzflaeche;
            rbPassivhaus.Checked = Vorlage.Passivhaus;
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
            tbNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
            chkDimensionierung.Checked = Vorlage.Dimension;

            CalculateEinmalZuschuss();
            SetControls();

            if (rbNutzflaeche.Checked)
            {
                Vorlage.FoerderungProQM = foerderungProQM;
                tbFoerderung.Value = foerderungProQM;
                tbDarlehen.Value = Vorlage.GetFoerderhoehe();
                tbRate.Value = Vorlage.GetRate();
                CalculateEinmalZuschuss();
            }

            return true;
        }
        /// <summary>
        /// Validate must run first so IsValid reflects the current values.
        /// </summary>
        public virtual bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }
        /// <summary>
        /// DataSource is assigned before the handlers are attached, so the SelectedIndexChanged
        /// raised by binding does not yet write into Vorlage.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            this.SetTooltip();
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Items expose Text for display and Tag as the value that the handlers cast to int.
            this.cboNutzflaeche.DataSource = this.Vorlage.FlaecheList;
            this.cboNutzflaeche.DisplayMember = "Text";
            this.cboNutzflaeche.ValueMember = "Tag";

            this.cboParagraph.DataSource = this.Vorlage.Paragraph;
            this.cboParagraph.DisplayMember = "Text";
            this.cboParagraph.ValueMember = "Tag";

            this.cboNutzflaeche.SelectedIndexChanged += new EventHandler(cboNutzflaeche_SelectedIndexChanged);
            this.cboParagraph.SelectedIndexChanged += new EventHandler(cboParagraph_SelectedIndexChanged);
            this.chkDimensionierung.CheckedChanged += new EventHandler(chkDimensionierung_CheckedChanged);
            this.rbNiedrigenergiehaus.CheckedChanged += new EventHandler(rbNiedrigenergiehaus_CheckedChanged);
            this.rbPassivhaus.CheckedChanged += new EventHandler(rbPassivhaus_CheckedChanged);
            this.rbNutzflaeche.CheckedChanged += new EventHandler(rbNutzflaeche_CheckedChanged);
            this.tbFoerderung.TextChanged += new EventHandler(tbFoerderung_TextChanged);
           
            return true;
        }

        /// <summary>
        /// An energy standard fixes the per-m² rate, so manual entry is locked and the bonus
        /// checkbox is offered; otherwise the rate is typed in, the bonus is cleared and the model
        /// rate reset to 0. Unchecking chkDimensionierung here fires its handler when it was
        /// checked.
        /// </summary>
        private void SetControls()
        {
            bool isEnabled = false;
            isEnabled = rbPassivhaus.Checked || rbNiedrigenergiehaus.Checked;
            chkDimensionierung.Enabled = isEnabled;
            tbFoerderung.Enabled = !isEnabled;
            if (isEnabled == true)
            {
                tbFoerderung.Value = 0;
            }
            else
            {
                chkDimensionierung.Checked = false;
                Vorlage.FoerderungProQM = 0;
            }
        }
        /// <summary>
        /// German tooltip texts for the input and output controls.
        /// </summary>
        private void SetTooltip()
        {
            toolTip.SetToolTip(cboNutzflaeche, @"Gesamtnutzfläche");
            toolTip.SetToolTip(cboParagraph, @"Paragraph WWFSG");
            toolTip.SetToolTip(chkDimensionierung, @"höhere Förderung für ausreichende Dimensionierung");
            toolTip.SetToolTip(rbNiedrigenergiehaus, @"Niedrigenergiehaus");
            toolTip.SetToolTip(rbNutzflaeche, @"Nutzfläche < 4500 m²");
            toolTip.SetToolTip(rbPassivhaus, @"Passivhaus");
            toolTip.SetToolTip(tbDarlehen, @"Höhe des Darlehens");
            toolTip.SetToolTip(tbFoerderung, @"Höhe der Förderung pro m²");
            toolTip.SetToolTip(tbNutzflaeche, @"Nutzfläche");
            toolTip.SetToolTip(tbRate, @"Höhe der monatlichen Rate");
            toolTip.SetToolTip(tbZuschuss, @"Höhe des Einmalzuschusses");

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose(), not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.areaUnitLabel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.mainGroupBox = new System.Windows.Forms.GroupBox();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.lbWWFSG = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbParagraph = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboParagraph = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gbZsatzfoerderung = new System.Windows.Forms.GroupBox();
            this.tbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new System.Windows.Forms.Label();
            this.lbFoerderung = new System.Windows.Forms.Label();
            this.chkDimensionierung = new System.Windows.Forms.CheckBox();
            this.rbNutzflaeche = new System.Windows.Forms.RadioButton();
            this.rbNiedrigenergiehaus = new System.Windows.Forms.RadioButton();
            this.rbPassivhaus = new System.Windows.Forms.RadioButton();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbZsatzfoerderung.SuspendLayout();
            this.SuspendLayout();
            // 
            // areaUnitLabel
            // 
            this.areaUnitLabel.Location = new System.Drawing.Point(185, 63);
            this.areaUnitLabel.Name = "areaUnitLabel";
            this.areaUnitLabel.Size = new System.Drawing.Size(20, 23);
            this.areaUnitLabel.TabIndex = 7;
            this.areaUnitLabel.Text = "m²";
            this.areaUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.picBox1);
            this.mainGroupBox.Controls.Add(this.lbWWFSG);
            this.mainGroupBox.Controls.Add(this.lbParagraph);
            this.mainGroupBox.Controls.Add(this.cboParagraph);
            this.mainGroupBox.Controls.Add(this.areaUnitLabel);
            this.mainGroupBox.Controls.Add(this.tbNutzflaeche);
            this.mainGroupBox.Controls.Add(this.lbNutzflaeche);
            this.mainGroupBox.Controls.Add(this.tbRate);
            this.mainGroupBox.Controls.Add(this.lbRate);
            this.mainGroupBox.Controls.Add(this.tbDarlehen);
            this.mainGroupBox.Controls.Add(this.lbDarlehen);
            this.mainGroupBox.Controls.Add(this.cboNutzflaeche);
            this.mainGroupBox.Location = new System.Drawing.Point(3, 3);
            this.mainGroupBox.Name = "mainGroupBox";
            this.mainGroupBox.Size = new System.Drawing.Size(320, 144);
            this.mainGroupBox.TabIndex = 0;
            this.mainGroupBox.TabStop = false;
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(248, 46);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 12;
            this.picBox1.TabStop = false;
            // 
            // lbWWFSG
            // 
            this.lbWWFSG.Location = new System.Drawing.Point(185, 37);
            this.lbWWFSG.Name = "lbWWFSG";
            this.lbWWFSG.Size = new System.Drawing.Size(64, 23);
            this.lbWWFSG.TabIndex = 4;
            this.lbWWFSG.Text = "WWFSG";
            this.lbWWFSG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbParagraph
            // 
            this.lbParagraph.Location = new System.Drawing.Point(6, 35);
            this.lbParagraph.Name = "lbParagraph";
            this.lbParagraph.Size = new System.Drawing.Size(70, 23);
            this.lbParagraph.TabIndex = 2;
            this.lbParagraph.Text = "Paragraph";
            this.lbParagraph.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboParagraph
            // 
            this.cboParagraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParagraph.Location = new System.Drawing.Point(131, 35);
            this.cboParagraph.Name = "cboParagraph";
            this.cboParagraph.Size = new System.Drawing.Size(48, 21);
            this.cboParagraph.TabIndex = 3;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(131, 63);
            this.tbNutzflaeche.MaxLength = 9;
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 9;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.ReadOnly = true;
            this.tbNutzflaeche.Size = new System.Drawing.Size(48, 20);
            this.tbNutzflaeche.TabIndex = 6;
            this.tbNutzflaeche.TabStop = false;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbNutzflaeche
            // 
            this.lbNutzflaeche.Location = new System.Drawing.Point(6, 65);
            this.lbNutzflaeche.Name = "lbNutzflaeche";
            this.lbNutzflaeche.Size = new System.Drawing.Size(70, 23);
            this.lbNutzflaeche.TabIndex = 5;
            this.lbNutzflaeche.Text = "Nutzfläche";
            this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(131, 113);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 11;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 111);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(124, 23);
            this.lbRate.TabIndex = 10;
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
            this.tbDarlehen.Location = new System.Drawing.Point(131, 89);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 9;
            this.tbDarlehen.TabStop = false;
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
            this.lbDarlehen.Location = new System.Drawing.Point(6, 87);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(112, 23);
            this.lbDarlehen.TabIndex = 8;
            this.lbDarlehen.Text = "Förderungsdarlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboNutzflaeche
            // 
            this.cboNutzflaeche.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNutzflaeche.Location = new System.Drawing.Point(6, 10);
            this.cboNutzflaeche.Name = "cboNutzflaeche";
            this.cboNutzflaeche.Size = new System.Drawing.Size(306, 21);
            this.cboNutzflaeche.TabIndex = 1;
            // 
            // gbZsatzfoerderung
            // 
            this.gbZsatzfoerderung.Controls.Add(this.tbFoerderung);
            this.gbZsatzfoerderung.Controls.Add(this.tbZuschuss);
            this.gbZsatzfoerderung.Controls.Add(this.lbZuschuss);
            this.gbZsatzfoerderung.Controls.Add(this.lbFoerderung);
            this.gbZsatzfoerderung.Controls.Add(this.chkDimensionierung);
            this.gbZsatzfoerderung.Controls.Add(this.rbNutzflaeche);
            this.gbZsatzfoerderung.Controls.Add(this.rbNiedrigenergiehaus);
            this.gbZsatzfoerderung.Controls.Add(this.rbPassivhaus);
            this.gbZsatzfoerderung.Location = new System.Drawing.Point(3, 152);
            this.gbZsatzfoerderung.Name = "gbZsatzfoerderung";
            this.gbZsatzfoerderung.Size = new System.Drawing.Size(320, 138);
            this.gbZsatzfoerderung.TabIndex = 1;
            this.gbZsatzfoerderung.TabStop = false;
            this.gbZsatzfoerderung.Text = "Zusatzförderung";
            // 
            // tbFoerderung
            // 
            this.tbFoerderung.CurrencyDecimalDigits = 2;
            this.tbFoerderung.CurrencyDecimalSeparator = ",";
            this.tbFoerderung.CurrencyGroupSeparator = ".";
            this.tbFoerderung.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderung.Location = new System.Drawing.Point(247, 59);
            this.tbFoerderung.MaxLength = 9;
            this.tbFoerderung.Name = "tbFoerderung";
            this.tbFoerderung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderung.NumberDigits = 9;
            this.tbFoerderung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderung.Size = new System.Drawing.Size(63, 20);
            this.tbFoerderung.TabIndex = 12;
            this.tbFoerderung.Text = "0,00";
            this.tbFoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(129, 112);
            this.tbZuschuss.MaxLength = 9;
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 12;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.AutoSize = true;
            this.lbZuschuss.Location = new System.Drawing.Point(6, 115);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(82, 13);
            this.lbZuschuss.TabIndex = 6;
            this.lbZuschuss.Text = "Einmalzuschuss";
            // 
            // lbFoerderung
            // 
            this.lbFoerderung.AutoSize = true;
            this.lbFoerderung.Location = new System.Drawing.Point(154, 66);
            this.lbFoerderung.Name = "lbFoerderung";
            this.lbFoerderung.Size = new System.Drawing.Size(87, 13);
            this.lbFoerderung.TabIndex = 5;
            this.lbFoerderung.Text = "Förderung pro m²";
            // 
            // chkDimensionierung
            // 
            this.chkDimensionierung.AutoSize = true;
            this.chkDimensionierung.Location = new System.Drawing.Point(157, 29);
            this.chkDimensionierung.Name = "chkDimensionierung";
            this.chkDimensionierung.Size = new System.Drawing.Size(148, 17);
            this.chkDimensionierung.TabIndex = 3;
            this.chkDimensionierung.Text = "ausreichend dimensioniert";
            this.chkDimensionierung.UseVisualStyleBackColor = true;
            // 
            // rbNutzflaeche
            // 
            this.rbNutzflaeche.AutoSize = true;
            this.rbNutzflaeche.Location = new System.Drawing.Point(6, 66);
            this.rbNutzflaeche.Name = "rbNutzflaeche";
            this.rbNutzflaeche.Size = new System.Drawing.Size(126, 17);
            this.rbNutzflaeche.TabIndex = 2;
            this.rbNutzflaeche.Text = "Nutzfläche < 4500 m²";
            this.rbNutzflaeche.UseVisualStyleBackColor = true;
            // 
            // rbNiedrigenergiehaus
            // 
            this.rbNiedrigenergiehaus.AutoSize = true;
            this.rbNiedrigenergiehaus.Location = new System.Drawing.Point(6, 43);
            this.rbNiedrigenergiehaus.Name = "rbNiedrigenergiehaus";
            this.rbNiedrigenergiehaus.Size = new System.Drawing.Size(116, 17);
            this.rbNiedrigenergiehaus.TabIndex = 1;
            this.rbNiedrigenergiehaus.Text = "Niedrigenergiehaus";
            this.rbNiedrigenergiehaus.UseVisualStyleBackColor = true;
            // 
            // rbPassivhaus
            // 
            this.rbPassivhaus.AutoSize = true;
            this.rbPassivhaus.Checked = true;
            this.rbPassivhaus.Location = new System.Drawing.Point(6, 20);
            this.rbPassivhaus.Name = "rbPassivhaus";
            this.rbPassivhaus.Size = new System.Drawing.Size(79, 17);
            this.rbPassivhaus.TabIndex = 0;
            this.rbPassivhaus.TabStop = true;
            this.rbPassivhaus.Text = "Passivhaus";
            this.rbPassivhaus.UseVisualStyleBackColor = true;
            // 
            // ctlFoerderVorlage_19_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbZsatzfoerderung);
            this.Controls.Add(this.mainGroupBox);
            this.Name = "ctlFoerderVorlage_19_090101";
            this.Size = new System.Drawing.Size(327, 295);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbZsatzfoerderung.ResumeLayout(false);
            this.gbZsatzfoerderung.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Untyped so the host can assign the model through a common interface; Vorlage gives the
        /// typed view.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                return this.foerderVorlage;
            }
            set
            {
                this.foerderVorlage = value;
            }
        }

        /// <summary>
        /// The as cast yields null when FoerderVorlage holds any other type, and the methods above
        /// then throw NullReferenceException.
        /// </summary>
        public FoerderVorlage_19 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_19;
            }
        }



    }
}

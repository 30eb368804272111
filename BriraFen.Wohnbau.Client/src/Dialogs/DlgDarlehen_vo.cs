/*
 * Builds a fixed-size dialog with three tabs: loan data, instalment conditions hosted in
 * ctlZuschuesseKondition, and subsidy data with a monthly-value label. The constructor only
 * creates and places the controls through InitializeComponent. Nothing is loaded, checked or
 * calculated here. The fields are protected, so subclasses can fill and read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    /// <summary>
    /// Zusammenfassung für DlgDarlehen.
    /// </summary>
    public class DlgDarlehen_vo : DlgBaseClass
	{
		#region Steuerelement-Deklarationen

        /// <summary>
        /// Holds the tab pages in the order Darlehen, Raten, Zuschuss, and opens on the first.
        /// </summary>
        protected System.Windows.Forms.TabControl tc;
        protected System.Windows.Forms.TabPage tpDarlehen;
        protected System.Windows.Forms.TabPage tpRaten;
        protected XLabel lbTyp;
        protected XComboBox cboDarlehen;
        protected XLabel lbBezeichnung;
        protected XTextBox tbBezeichnung;
        protected XLabel lbBetrag;
        /// <summary>
        /// Shows two decimals with a comma as decimal separator and dots between groups of three
        /// digits; tbLaufzeit uses the same format but with no decimals.
        /// </summary>
        protected XNumericTextBox tbBetrag;
        protected XNumericTextBox tbLaufzeit;
        /// <summary>
        /// Lies just below chkZwf and holds only picBox; nothing in this class links the checkbox
        /// to the panel.
        /// </summary>
        protected System.Windows.Forms.Panel ZwfPanel;        
        protected System.Windows.Forms.CheckBox chkZwf;
        protected System.Windows.Forms.PictureBox picBox;
        protected System.Windows.Forms.GroupBox gb;
        protected System.Windows.Forms.GroupBox gbDarlehen;
        protected XLabel lbLaufzeit;
        protected XButton pbAbbrechen;
        protected XButton pbOK;
        protected System.Windows.Forms.LinkLabel lbZeitlinie;
        protected System.Windows.Forms.TabPage tpZuschuss;
        protected ctlZuschuesseKondition ctlZuschuesseKondition;
        /// <summary>
        /// Starts with the text " 0,00  monatlich"; this class never changes it.
        /// </summary>
        protected System.Windows.Forms.Label lbMonatlich;        
        protected XNumericTextBox tbLaufzeitZuschuss;
        protected XLabel lbLaufzeitZuschuss;
        protected XNumericTextBox tbBetragZuschuss;
        protected XLabel lbBetragZuschuss;
        protected XTextBox tbBezeichnungZuschuss;
        protected XLabel lbBezeichnungZuschuss;
        protected XLabel lbPeriode;
        protected XComboBox cboPeriode;
        protected XTextBox tbZusatz;
        protected XLabel xLabel1;
        protected XTextBox tbZusatzZuschuss;
        protected XLabel lbLabelZusatz;
        protected XLabel xLabel2;
        private System.ComponentModel.Container components = null;
       

		#endregion
		
		public DlgDarlehen_vo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

		}
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

    /**
     * Required method for Designer support - do not modify the contents of
     * this method with the code editor.
     */
		private void InitializeComponent() {
            this.tc = new System.Windows.Forms.TabControl();
            this.tpDarlehen = new System.Windows.Forms.TabPage();
            this.chkZwf = new System.Windows.Forms.CheckBox();
            this.ZwfPanel = new System.Windows.Forms.Panel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.tbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tpRaten = new System.Windows.Forms.TabPage();
            this.ctlZuschuesseKondition = new BriraFen.Wohnbau.Client.Controls.ctlZuschuesseKondition();
            this.tpZuschuss = new System.Windows.Forms.TabPage();
            this.gb = new System.Windows.Forms.GroupBox();
            this.tbZusatzZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbLabelZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMonatlich = new System.Windows.Forms.Label();
            this.cboPeriode = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbPeriode = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeitZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeitZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBetragZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBetragZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBezeichnungZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBezeichnungZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbAbbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbOK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZeitlinie = new System.Windows.Forms.LinkLabel();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tc.SuspendLayout();
            this.tpDarlehen.SuspendLayout();
            this.ZwfPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbDarlehen.SuspendLayout();
            this.tpRaten.SuspendLayout();
            this.tpZuschuss.SuspendLayout();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpDarlehen);
            this.tc.Controls.Add(this.tpRaten);
            this.tc.Controls.Add(this.tpZuschuss);
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(368, 324);
            this.tc.TabIndex = 0;
            // 
            // tpDarlehen
            // 
            this.tpDarlehen.Controls.Add(this.chkZwf);
            this.tpDarlehen.Controls.Add(this.ZwfPanel);
            this.tpDarlehen.Controls.Add(this.gbDarlehen);
            this.tpDarlehen.Location = new System.Drawing.Point(4, 22);
            this.tpDarlehen.Name = "tpDarlehen";
            this.tpDarlehen.Size = new System.Drawing.Size(360, 298);
            this.tpDarlehen.TabIndex = 0;
            this.tpDarlehen.Text = "Darlehen";
            // 
            // chkZwf
            // 
            this.chkZwf.Location = new System.Drawing.Point(3, 139);
            this.chkZwf.Name = "chkZwf";
            this.chkZwf.Size = new System.Drawing.Size(168, 24);
            this.chkZwf.TabIndex = 1;
            this.chkZwf.Text = "Zwischenfinanzierung";
            // 
            // ZwfPanel
            // 
            this.ZwfPanel.Controls.Add(this.picBox);
            this.ZwfPanel.Location = new System.Drawing.Point(4, 165);
            this.ZwfPanel.Name = "ZwfPanel";
            this.ZwfPanel.Size = new System.Drawing.Size(304, 128);
            this.ZwfPanel.TabIndex = 2;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(236, 36);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 1;
            this.picBox.TabStop = false;
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.tbZusatz);
            this.gbDarlehen.Controls.Add(this.xLabel1);
            this.gbDarlehen.Controls.Add(this.tbLaufzeit);
            this.gbDarlehen.Controls.Add(this.lbLaufzeit);
            this.gbDarlehen.Controls.Add(this.tbBetrag);
            this.gbDarlehen.Controls.Add(this.lbBetrag);
            this.gbDarlehen.Controls.Add(this.tbBezeichnung);
            this.gbDarlehen.Controls.Add(this.lbBezeichnung);
            this.gbDarlehen.Controls.Add(this.cboDarlehen);
            this.gbDarlehen.Controls.Add(this.lbTyp);
            this.gbDarlehen.Location = new System.Drawing.Point(2, 2);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(358, 136);
            this.gbDarlehen.TabIndex = 0;
            this.gbDarlehen.TabStop = false;
            // 
            // tbZusatz
            // 
            this.tbZusatz.Location = new System.Drawing.Point(114, 65);
            this.tbZusatz.MaxLength = 50;
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.Size = new System.Drawing.Size(238, 20);
            this.tbZusatz.TabIndex = 5;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 63);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(82, 23);
            this.xLabel1.TabIndex = 4;
            this.xLabel1.Text = "Zusatz";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new System.Int32[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(114, 110);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(40, 20);
            this.tbLaufzeit.TabIndex = 9;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new System.Decimal(new System.Int32[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 110);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(106, 20);
            this.lbLaufzeit.TabIndex = 8;
            this.lbLaufzeit.Text = "Laufzeit in Monaten";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBetrag
            // 
            this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new System.Int32[] {
        3};
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(114, 88);
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.Size = new System.Drawing.Size(100, 20);
            this.tbBetrag.TabIndex = 7;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new System.Decimal(new System.Int32[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(6, 86);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(82, 23);
            this.lbBetrag.TabIndex = 6;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(114, 42);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(238, 20);
            this.tbBezeichnung.TabIndex = 3;
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(6, 40);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(82, 23);
            this.lbBezeichnung.TabIndex = 2;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDarlehen
            // 
            this.cboDarlehen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDarlehen.Location = new System.Drawing.Point(114, 18);
            this.cboDarlehen.Name = "cboDarlehen";
            this.cboDarlehen.Size = new System.Drawing.Size(190, 21);
            this.cboDarlehen.TabIndex = 1;
            // 
            // lbTyp
            // 
            this.lbTyp.Location = new System.Drawing.Point(6, 16);
            this.lbTyp.Name = "lbTyp";
            this.lbTyp.Size = new System.Drawing.Size(82, 23);
            this.lbTyp.TabIndex = 0;
            this.lbTyp.Text = "Darlehensart";
            this.lbTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpRaten
            // 
            this.tpRaten.Controls.Add(this.ctlZuschuesseKondition);
            this.tpRaten.Location = new System.Drawing.Point(4, 22);
            this.tpRaten.Name = "tpRaten";
            this.tpRaten.Size = new System.Drawing.Size(360, 298);
            this.tpRaten.TabIndex = 1;
            this.tpRaten.Text = "Raten";
            // 
            // ctlZuschuesseKondition
            // 
            this.ctlZuschuesseKondition.Location = new System.Drawing.Point(0, 2);
            this.ctlZuschuesseKondition.Name = "ctlZuschuesseKondition";
            this.ctlZuschuesseKondition.Size = new System.Drawing.Size(470, 320);
            this.ctlZuschuesseKondition.TabIndex = 0;
            // 
            // tpZuschuss
            // 
            this.tpZuschuss.Controls.Add(this.gb);
            this.tpZuschuss.Location = new System.Drawing.Point(4, 22);
            this.tpZuschuss.Name = "tpZuschuss";
            this.tpZuschuss.Size = new System.Drawing.Size(360, 298);
            this.tpZuschuss.TabIndex = 2;
            this.tpZuschuss.Text = "Zuschuss";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbZusatzZuschuss);
            this.gb.Controls.Add(this.lbLabelZusatz);
            this.gb.Controls.Add(this.lbMonatlich);
            this.gb.Controls.Add(this.cboPeriode);
            this.gb.Controls.Add(this.lbPeriode);
            this.gb.Controls.Add(this.tbLaufzeitZuschuss);
            this.gb.Controls.Add(this.lbLaufzeitZuschuss);
            this.gb.Controls.Add(this.tbBetragZuschuss);
            this.gb.Controls.Add(this.lbBetragZuschuss);
            this.gb.Controls.Add(this.tbBezeichnungZuschuss);
            this.gb.Controls.Add(this.lbBezeichnungZuschuss);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(355, 136);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // tbZusatzZuschuss
            // 
            this.tbZusatzZuschuss.Location = new System.Drawing.Point(111, 41);
            this.tbZusatzZuschuss.MaxLength = 50;
            this.tbZusatzZuschuss.Name = "tbZusatzZuschuss";
            this.tbZusatzZuschuss.Size = new System.Drawing.Size(238, 20);
            this.tbZusatzZuschuss.TabIndex = 3;
            // 
            // lbLabelZusatz
            // 
            this.lbLabelZusatz.Location = new System.Drawing.Point(4, 37);
            this.lbLabelZusatz.Name = "lbLabelZusatz";
            this.lbLabelZusatz.Size = new System.Drawing.Size(82, 23);
            this.lbLabelZusatz.TabIndex = 2;
            this.lbLabelZusatz.Text = "Zusatz";
            this.lbLabelZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMonatlich
            // 
            this.lbMonatlich.Location = new System.Drawing.Point(155, 111);
            this.lbMonatlich.Name = "lbMonatlich";
            this.lbMonatlich.Size = new System.Drawing.Size(150, 23);
            this.lbMonatlich.TabIndex = 10;
            this.lbMonatlich.Text = " 0,00  monatlich";
            this.lbMonatlich.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPeriode
            // 
            this.cboPeriode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriode.Location = new System.Drawing.Point(217, 87);
            this.cboPeriode.Name = "cboPeriode";
            this.cboPeriode.Size = new System.Drawing.Size(90, 21);
            this.cboPeriode.TabIndex = 9;
            // 
            // lbPeriode
            // 
            this.lbPeriode.Location = new System.Drawing.Point(155, 87);
            this.lbPeriode.Name = "lbPeriode";
            this.lbPeriode.Size = new System.Drawing.Size(60, 23);
            this.lbPeriode.TabIndex = 8;
            this.lbPeriode.Text = "Periode";
            this.lbPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeitZuschuss
            // 
            this.tbLaufzeitZuschuss.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbLaufzeitZuschuss.CurrencyDecimalDigits = 0;
            this.tbLaufzeitZuschuss.CurrencyDecimalSeparator = ",";
            this.tbLaufzeitZuschuss.CurrencyGroupSeparator = ".";
            this.tbLaufzeitZuschuss.CurrencyGroupSizes = new System.Int32[] {
        3};
            this.tbLaufzeitZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeitZuschuss.Location = new System.Drawing.Point(111, 87);
            this.tbLaufzeitZuschuss.Name = "tbLaufzeitZuschuss";
            this.tbLaufzeitZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeitZuschuss.NumberDigits = 9;
            this.tbLaufzeitZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeitZuschuss.Size = new System.Drawing.Size(40, 20);
            this.tbLaufzeitZuschuss.TabIndex = 7;
            this.tbLaufzeitZuschuss.Text = "0";
            this.tbLaufzeitZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeitZuschuss.Value = new System.Decimal(new System.Int32[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeitZuschuss
            // 
            this.lbLaufzeitZuschuss.Location = new System.Drawing.Point(4, 85);
            this.lbLaufzeitZuschuss.Name = "lbLaufzeitZuschuss";
            this.lbLaufzeitZuschuss.Size = new System.Drawing.Size(106, 23);
            this.lbLaufzeitZuschuss.TabIndex = 6;
            this.lbLaufzeitZuschuss.Text = "Laufzeit in Monaten";
            this.lbLaufzeitZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBetragZuschuss
            // 
            this.tbBetragZuschuss.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBetragZuschuss.CurrencyDecimalDigits = 2;
            this.tbBetragZuschuss.CurrencyDecimalSeparator = ",";
            this.tbBetragZuschuss.CurrencyGroupSeparator = ".";
            this.tbBetragZuschuss.CurrencyGroupSizes = new System.Int32[] {
        3};
            this.tbBetragZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbBetragZuschuss.Location = new System.Drawing.Point(111, 65);
            this.tbBetragZuschuss.Name = "tbBetragZuschuss";
            this.tbBetragZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbBetragZuschuss.NumberDigits = 9;
            this.tbBetragZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbBetragZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbBetragZuschuss.TabIndex = 5;
            this.tbBetragZuschuss.Text = "0,00";
            this.tbBetragZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetragZuschuss.Value = new System.Decimal(new System.Int32[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBetragZuschuss
            // 
            this.lbBetragZuschuss.Location = new System.Drawing.Point(4, 61);
            this.lbBetragZuschuss.Name = "lbBetragZuschuss";
            this.lbBetragZuschuss.Size = new System.Drawing.Size(82, 23);
            this.lbBetragZuschuss.TabIndex = 4;
            this.lbBetragZuschuss.Text = "Betrag";
            this.lbBetragZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnungZuschuss
            // 
            this.tbBezeichnungZuschuss.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnungZuschuss.Location = new System.Drawing.Point(111, 18);
            this.tbBezeichnungZuschuss.MaxLength = 35;
            this.tbBezeichnungZuschuss.Name = "tbBezeichnungZuschuss";
            this.tbBezeichnungZuschuss.Size = new System.Drawing.Size(238, 20);
            this.tbBezeichnungZuschuss.TabIndex = 1;
            // 
            // lbBezeichnungZuschuss
            // 
            this.lbBezeichnungZuschuss.Location = new System.Drawing.Point(4, 14);
            this.lbBezeichnungZuschuss.Name = "lbBezeichnungZuschuss";
            this.lbBezeichnungZuschuss.Size = new System.Drawing.Size(82, 23);
            this.lbBezeichnungZuschuss.TabIndex = 0;
            this.lbBezeichnungZuschuss.Text = "Bezeichnung";
            this.lbBezeichnungZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(293, 330);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 3;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // pbOK
            // 
            this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOK.Location = new System.Drawing.Point(217, 330);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 2;
            this.pbOK.Text = "&OK";
            // 
            // lbZeitlinie
            // 
            this.lbZeitlinie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbZeitlinie.Location = new System.Drawing.Point(5, 329);
            this.lbZeitlinie.Name = "lbZeitlinie";
            this.lbZeitlinie.Size = new System.Drawing.Size(84, 23);
            this.lbZeitlinie.TabIndex = 1;
            this.lbZeitlinie.TabStop = true;
            this.lbZeitlinie.Text = "Zeitlinie...";
            this.lbZeitlinie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(11, 149);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(82, 23);
            this.xLabel2.TabIndex = 2;
            this.xLabel2.Text = "Zusatz";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgDarlehen_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(379, 359);
            this.Controls.Add(this.lbZeitlinie);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.tc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDarlehen_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sonstiges Darlehen";
            this.tc.ResumeLayout(false);
            this.tpDarlehen.ResumeLayout(false);
            this.ZwfPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.tpRaten.ResumeLayout(false);
            this.tpZuschuss.ResumeLayout(false);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion
        
	}
}

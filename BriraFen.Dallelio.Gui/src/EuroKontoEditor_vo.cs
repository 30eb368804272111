/*
 * Builds a Windows Forms user control for a euro loan account. Its one tab, "Konto", holds five
 * group boxes: opening data, interest settings, fees, a rate-rise warning and a margin default.
 * These contain labels, numeric text boxes, drop-down lists, date pickers and small "<" buttons,
 * plus a "Standardwerte ..." link. The constructor runs InitializeComponent, which creates,
 * formats, positions and nests every control. Most controls are protected fields so subclasses can
 * fill, read and react to them; no values or list items are loaded here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Dallelio.Gui.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework;
using BriraFen.Framework.UI;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Derives from UserControlBaseClass; its size of 546 by 354 pixels is set at the end of
    /// InitializeComponent.
    /// </summary>
    public class EuroKontoEditor_vo : UserControlBaseClass
    {
        protected System.Windows.Forms.TabControl tcOptions;
        private System.Windows.Forms.TabPage tabKonto;
        private System.Windows.Forms.GroupBox groupBox1;
        protected BriraFen.Framework.UI.Controls.XLabel lbZinssatzFW;
        private BriraFen.Framework.UI.Controls.XLabel lbProzent1;
        protected BriraFen.Framework.UI.Controls.XLabel xLabel1;
        protected BriraFen.Framework.UI.Controls.XLabel lbGenauigkeitFW;
        protected BriraFen.Framework.UI.Controls.XLabel lbZinsagio;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsagio;
        protected BriraFen.Framework.UI.Controls.XButton pb_default_Zinsagio;
        protected BriraFen.Framework.UI.Controls.XLabel lbZinsArt;
        protected BriraFen.Framework.UI.Controls.XComboBox cbZinsArt;
        protected BriraFen.Framework.UI.Controls.XComboBox cbRundungsArt;
        protected BriraFen.Framework.UI.Controls.XComboBox cbRundung;
        /// <summary>
        /// Read-only and bold with three decimals, so the rounded rate is shown but cannot be typed
        /// into.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsRund;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEZins;
        protected BriraFen.Framework.UI.Controls.XButton pb_EZins;
        protected BriraFen.Framework.UI.Controls.XLabel lbEZins;
        /// <summary>
        /// Whole months only: zero decimals, at most three digits and no negatives, so the largest
        /// entry is 999.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbLfz;
        private System.Windows.Forms.GroupBox grpEurokredit;
        protected BriraFen.Framework.UI.Controls.XDateTimePicker picEDatum;
        protected BriraFen.Framework.UI.Controls.XLabel lbDatum;
        protected BriraFen.Framework.UI.Controls.XLabel lbRollOverTermin;
        protected BriraFen.Framework.UI.Controls.XButton pb_calc_datumRO;
        protected BriraFen.Framework.UI.Controls.XDateTimePicker picDatumRO;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbFWBetrag;
        protected BriraFen.Framework.UI.Controls.XLabel lbFWBetrag;
        protected BriraFen.Framework.UI.Controls.XLabel lbTilgungRO;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbETilgungRO;
        protected BriraFen.Framework.UI.Controls.XLabel lbEuro1;
        protected BriraFen.Framework.UI.Controls.XLabel lbLfz;
        private System.Windows.Forms.GroupBox grpFremdwaehrung;
        protected BriraFen.Framework.UI.Controls.XLabel lbEuro2;
        protected BriraFen.Framework.UI.Controls.XLabel lbKGebuehr;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbKGebuehr;
        protected BriraFen.Framework.UI.Controls.XButton pb_default_AbschlussspesenFW;
        protected BriraFen.Framework.UI.Controls.XLabel lbEuro3;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbASpesen;
        protected BriraFen.Framework.UI.Controls.XLabel lbASpesen;
        private System.Windows.Forms.GroupBox grpRisiko;
        protected BriraFen.Framework.UI.Controls.XLabel xLabel4;
        protected BriraFen.Framework.UI.Controls.XLabel lbZinsWarnO;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZWarnO;
        protected BriraFen.Framework.UI.Controls.XButton pb_default_Zinswarnung;
        private System.Windows.Forms.GroupBox grpRollover;
        protected BriraFen.Framework.UI.Controls.XLabel lbProzent5;
        protected BriraFen.Framework.UI.Controls.XLabel lbZinsMargeRO;
        /// <summary>
        /// Unlike tbZinsagio, this margin box and tbZWarnO do not set AllowNegativNumbers to false.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbZinsagioRO;
        protected BriraFen.Framework.UI.Controls.XButton pb_default_ZinsagioRO;
        protected System.Windows.Forms.CheckBox chkEFixZins;
        protected LinkLabel lbStandardwerte;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Every control field stays null until InitializeComponent has run, so nothing may touch
        /// them before this call.
        /// </summary>
        public EuroKontoEditor_vo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit dispose; the base class is called in
            // both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

     
        /// <summary>
        /// Creates all controls first, then suspends layout on the tab control, tab page, each
        /// group box and this control so the many Location and Size assignments do not each
        /// relayout. ResumeLayout(false) at the end lifts the suspension without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.tabKonto = new System.Windows.Forms.TabPage();
            this.lbStandardwerte = new System.Windows.Forms.LinkLabel();
            this.grpRollover = new System.Windows.Forms.GroupBox();
            this.lbProzent5 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbZinsMargeRO = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbZinsagioRO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.pb_default_ZinsagioRO = new BriraFen.Framework.UI.Controls.XButton();
            this.grpRisiko = new System.Windows.Forms.GroupBox();
            this.xLabel4 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbZinsWarnO = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbZWarnO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.pb_default_Zinswarnung = new BriraFen.Framework.UI.Controls.XButton();
            this.grpFremdwaehrung = new System.Windows.Forms.GroupBox();
            this.lbEuro2 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbKGebuehr = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbKGebuehr = new BriraFen.Framework.UI.Controls.XNumericTextBox() ;
            this.pb_default_AbschlussspesenFW = new BriraFen.Framework.UI.Controls.XButton();
            this.lbEuro3 = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbASpesen = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.lbASpesen = new BriraFen.Framework.UI.Controls.XLabel();
            this.grpEurokredit = new System.Windows.Forms.GroupBox();
            this.lbLfz = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbETilgungRO = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.lbEuro1 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbTilgungRO = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbFWBetrag = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.lbFWBetrag = new BriraFen.Framework.UI.Controls.XLabel();
            this.pb_calc_datumRO = new BriraFen.Framework.UI.Controls.XButton();
            this.picDatumRO = new BriraFen.Framework.UI.Controls.XDateTimePicker();
            this.lbRollOverTermin = new BriraFen.Framework.UI.Controls.XLabel();
            this.picEDatum = new BriraFen.Framework.UI.Controls.XDateTimePicker();
            this.lbDatum = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbLfz = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkEFixZins = new System.Windows.Forms.CheckBox() ;
            this.lbZinssatzFW = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbProzent1 = new BriraFen.Framework.UI.Controls.XLabel();
            this.xLabel1 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbGenauigkeitFW = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbZinsagio = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbZinsagio = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.pb_default_Zinsagio = new BriraFen.Framework.UI.Controls.XButton();
            this.lbZinsArt = new BriraFen.Framework.UI.Controls.XLabel();
            this.cbZinsArt = new BriraFen.Framework.UI.Controls.XComboBox();
            this.cbRundungsArt = new BriraFen.Framework.UI.Controls.XComboBox();
            this.cbRundung = new BriraFen.Framework.UI.Controls.XComboBox();
            this.tbZinsRund = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbEZins = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.pb_EZins = new BriraFen.Framework.UI.Controls.XButton();
            this.lbEZins = new BriraFen.Framework.UI.Controls.XLabel();
            this.tcOptions.SuspendLayout();
            this.tabKonto.SuspendLayout();
            this.grpRollover.SuspendLayout();
            this.grpRisiko.SuspendLayout();
            this.grpFremdwaehrung.SuspendLayout();
            this.grpEurokredit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcOptions
            // 
            this.tcOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.tcOptions.Controls.Add(this.tabKonto);
            this.tcOptions.Location = new Point(6, 6);
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            this.tcOptions.Size = new Size(534, 342);
            this.tcOptions.TabIndex = 0;
            // 
            // tabKonto
            // 
            this.tabKonto.Controls.Add(this.lbStandardwerte);
            this.tabKonto.Controls.Add(this.grpRollover);
            this.tabKonto.Controls.Add(this.grpRisiko);
            this.tabKonto.Controls.Add(this.grpFremdwaehrung);
            this.tabKonto.Controls.Add(this.grpEurokredit);
            this.tabKonto.Controls.Add(this.groupBox1);
            this.tabKonto.Location = new Point(4, 22);
            this.tabKonto.Name = "tabKonto";
            this.tabKonto.Size = new Size(526, 316);
            this.tabKonto.TabIndex = 2;
            this.tabKonto.Text = "Konto";
            // 
            // grpRollover
            // 
            this.grpRollover.Controls.Add(this.lbProzent5);
            this.grpRollover.Controls.Add(this.lbZinsMargeRO);
            this.grpRollover.Controls.Add(this.tbZinsagioRO);
            this.grpRollover.Controls.Add(this.pb_default_ZinsagioRO);
            this.grpRollover.Location = new Point(272, 238);
            this.grpRollover.Name = "grpRollover";
            this.grpRollover.Size = new Size(248, 52);
            this.grpRollover.TabIndex = 4;
            this.grpRollover.TabStop = false;
            this.grpRollover.Text = "Zinstermine Standardwerte";
            // 
            // lbProzent5
            // 
            this.lbProzent5.Location = new Point(200, 18);
            this.lbProzent5.Name = "lbProzent5";
            this.lbProzent5.Size = new Size(18, 23);
            this.lbProzent5.TabIndex = 2;
            this.lbProzent5.Text = "%";
            this.lbProzent5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZinsMargeRO
            // 
            this.lbZinsMargeRO.Location = new Point(8, 20);
            this.lbZinsMargeRO.Name = "lbZinsMargeRO";
            this.lbZinsMargeRO.Size = new Size(84, 23);
            this.lbZinsMargeRO.TabIndex = 0;
            this.lbZinsMargeRO.Text = "Zinsmarge";
            this.lbZinsMargeRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinsagioRO
            // 
            this.tbZinsagioRO.CurrencyDecimalDigits = 3;
            this.tbZinsagioRO.ForeColor = Color.Black;
            this.tbZinsagioRO.Location = new Point(146, 18);
            this.tbZinsagioRO.Name = "tbZinsagioRO";
            this.tbZinsagioRO.NegativeColor = Color.Red;
            this.tbZinsagioRO.NumberDigits = 12;
            this.tbZinsagioRO.PositiveColor = Color.Black;
            this.tbZinsagioRO.Size = new Size(50, 20);
            this.tbZinsagioRO.TabIndex = 1;
            this.tbZinsagioRO.Text = "0,000";
            this.tbZinsagioRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsagioRO.Value = ((Decimal)(0));
            // 
            // pb_default_ZinsagioRO
            // 
            this.pb_default_ZinsagioRO.Location = new Point(222, 20);
            this.pb_default_ZinsagioRO.Name = "pb_default_ZinsagioRO";
            this.pb_default_ZinsagioRO.Size = new Size(20, 20);
            this.pb_default_ZinsagioRO.TabIndex = 3;
            this.pb_default_ZinsagioRO.Text = "<";
            // 
            // grpRisiko
            // 
            this.grpRisiko.Controls.Add(this.xLabel4);
            this.grpRisiko.Controls.Add(this.lbZinsWarnO);
            this.grpRisiko.Controls.Add(this.tbZWarnO);
            this.grpRisiko.Controls.Add(this.pb_default_Zinswarnung);
            this.grpRisiko.Location = new Point(8, 238);
            this.grpRisiko.Name = "grpRisiko";
            this.grpRisiko.Size = new Size(262, 52);
            this.grpRisiko.TabIndex = 3;
            this.grpRisiko.TabStop = false;
            this.grpRisiko.Text = "Risikomanagement - Warnung,";
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new Point(172, 22);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new Size(49, 23);
            this.xLabel4.TabIndex = 2;
            this.xLabel4.Text = "% steigt.";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZinsWarnO
            // 
            this.lbZinsWarnO.Location = new Point(8, 20);
            this.lbZinsWarnO.Name = "lbZinsWarnO";
            this.lbZinsWarnO.Size = new Size(84, 23);
            this.lbZinsWarnO.TabIndex = 0;
            this.lbZinsWarnO.Text = "wenn Zins um";
            this.lbZinsWarnO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZWarnO
            // 
            this.tbZWarnO.CurrencyDecimalDigits = 2;
            this.tbZWarnO.ForeColor = Color.Black;
            this.tbZWarnO.Location = new Point(118, 22);
            this.tbZWarnO.Name = "tbZWarnO";
            this.tbZWarnO.NegativeColor = Color.Red;
            this.tbZWarnO.NumberDigits = 12;
            this.tbZWarnO.PositiveColor = Color.Black;
            this.tbZWarnO.Size = new Size(50, 20);
            this.tbZWarnO.TabIndex = 9;
            this.tbZWarnO.Text = "0,00";
            this.tbZWarnO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZWarnO.Value = ((Decimal)(0));
            // 
            // pb_default_Zinswarnung
            // 
            this.pb_default_Zinswarnung.Location = new Point(226, 24);
            this.pb_default_Zinswarnung.Name = "pb_default_Zinswarnung";
            this.pb_default_Zinswarnung.Size = new Size(20, 20);
            this.pb_default_Zinswarnung.TabIndex = 3;
            this.pb_default_Zinswarnung.Text = "<";
            // 
            // grpFremdwaehrung
            // 
            this.grpFremdwaehrung.Controls.Add(this.lbEuro2);
            this.grpFremdwaehrung.Controls.Add(this.lbKGebuehr);
            this.grpFremdwaehrung.Controls.Add(this.tbKGebuehr);
            this.grpFremdwaehrung.Controls.Add(this.pb_default_AbschlussspesenFW);
            this.grpFremdwaehrung.Controls.Add(this.lbEuro3);
            this.grpFremdwaehrung.Controls.Add(this.tbASpesen);
            this.grpFremdwaehrung.Controls.Add(this.lbASpesen);
            this.grpFremdwaehrung.Location = new Point(8, 186);
            this.grpFremdwaehrung.Name = "grpFremdwaehrung";
            this.grpFremdwaehrung.Size = new Size(512, 48);
            this.grpFremdwaehrung.TabIndex = 2;
            this.grpFremdwaehrung.TabStop = false;
            this.grpFremdwaehrung.Text = "Spesen, Gebühren";
            // 
            // lbEuro2
            // 
            this.lbEuro2.Location = new Point(210, 18);
            this.lbEuro2.Name = "lbEuro2";
            this.lbEuro2.Size = new Size(18, 23);
            this.lbEuro2.TabIndex = 2;
            this.lbEuro2.Text = "€";
            this.lbEuro2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKGebuehr
            // 
            this.lbKGebuehr.Location = new Point(8, 18);
            this.lbKGebuehr.Name = "lbKGebuehr";
            this.lbKGebuehr.Size = new Size(118, 23);
            this.lbKGebuehr.TabIndex = 0;
            this.lbKGebuehr.Text = "Kreditgebühren";
            this.lbKGebuehr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKGebuehr
            // 
            this.tbKGebuehr.AllowNegativNumbers = false;
            this.tbKGebuehr.CurrencyDecimalDigits = 2;
            this.tbKGebuehr.ForeColor = Color.Black;
            this.tbKGebuehr.Location = new Point(126, 20);
            this.tbKGebuehr.Name = "tbKGebuehr";
            this.tbKGebuehr.NegativeColor = Color.Red;
            this.tbKGebuehr.NumberDigits = 12;
            this.tbKGebuehr.PositiveColor = Color.Black;
            this.tbKGebuehr.Size = new Size(80, 20);
            this.tbKGebuehr.TabIndex = 1;
            this.tbKGebuehr.Text = "0,00";
            this.tbKGebuehr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKGebuehr.Value = ((Decimal)(0));
            // 
            // pb_default_AbschlussspesenFW
            // 
            this.pb_default_AbschlussspesenFW.Location = new Point(488, 20);
            this.pb_default_AbschlussspesenFW.Name = "pb_default_AbschlussspesenFW";
            this.pb_default_AbschlussspesenFW.Size = new Size(20, 20);
            this.pb_default_AbschlussspesenFW.TabIndex = 6;
            this.pb_default_AbschlussspesenFW.Text = "<";
            // 
            // lbEuro3
            // 
            this.lbEuro3.Location = new Point(468, 16);
            this.lbEuro3.Name = "lbEuro3";
            this.lbEuro3.Size = new Size(18, 23);
            this.lbEuro3.TabIndex = 5;
            this.lbEuro3.Text = "€";
            this.lbEuro3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbASpesen
            // 
            this.tbASpesen.AllowNegativNumbers = false;
            this.tbASpesen.CurrencyDecimalDigits = 2;
            this.tbASpesen.ForeColor = Color.Black;
            this.tbASpesen.Location = new Point(384, 20);
            this.tbASpesen.Name = "tbASpesen";
            this.tbASpesen.NegativeColor = Color.Red;
            this.tbASpesen.NumberDigits = 12;
            this.tbASpesen.PositiveColor = Color.Black;
            this.tbASpesen.Size = new Size(80, 20);
            this.tbASpesen.TabIndex = 4;
            this.tbASpesen.Text = "0,00";
            this.tbASpesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbASpesen.Value = ((Decimal)(0));
            // 
            // lbASpesen
            // 
            this.lbASpesen.Location = new Point(272, 20);
            this.lbASpesen.Name = "lbASpesen";
            this.lbASpesen.Size = new Size(112, 23);
            this.lbASpesen.TabIndex = 3;
            this.lbASpesen.Text = "Abschlussspesen pm";
            this.lbASpesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpEurokredit
            // 
            this.grpEurokredit.Controls.Add(this.lbLfz);
            this.grpEurokredit.Controls.Add(this.tbETilgungRO);
            this.grpEurokredit.Controls.Add(this.lbEuro1);
            this.grpEurokredit.Controls.Add(this.lbTilgungRO);
            this.grpEurokredit.Controls.Add(this.tbFWBetrag);
            this.grpEurokredit.Controls.Add(this.lbFWBetrag);
            this.grpEurokredit.Controls.Add(this.pb_calc_datumRO);
            this.grpEurokredit.Controls.Add(this.picDatumRO);
            this.grpEurokredit.Controls.Add(this.lbRollOverTermin);
            this.grpEurokredit.Controls.Add(this.picEDatum);
            this.grpEurokredit.Controls.Add(this.lbDatum);
            this.grpEurokredit.Controls.Add(this.tbLfz);
            this.grpEurokredit.Location = new Point(8, 10);
            this.grpEurokredit.Name = "grpEurokredit";
            this.grpEurokredit.Size = new Size(262, 170);
            this.grpEurokredit.TabIndex = 0;
            this.grpEurokredit.TabStop = false;
            this.grpEurokredit.Text = "Eurokredit";
            // 
            // lbLfz
            // 
            this.lbLfz.Location = new Point(6, 122);
            this.lbLfz.Name = "lbLfz";
            this.lbLfz.Size = new Size(128, 23);
            this.lbLfz.TabIndex = 0;
            this.lbLfz.Text = "Laufzeit in Monaten";
            this.lbLfz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbETilgungRO
            // 
            this.tbETilgungRO.AllowNegativNumbers = false;
            this.tbETilgungRO.CurrencyDecimalDigits = 2;
            this.tbETilgungRO.ForeColor = Color.Black;
            this.tbETilgungRO.Location = new Point(134, 100);
            this.tbETilgungRO.Name = "tbETilgungRO";
            this.tbETilgungRO.NegativeColor = Color.Red;
            this.tbETilgungRO.NumberDigits = 12;
            this.tbETilgungRO.PositiveColor = Color.Black;
            this.tbETilgungRO.TabIndex = 11;
            this.tbETilgungRO.Text = "0,00";
            this.tbETilgungRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbETilgungRO.Value = ((Decimal)(0));
            // 
            // lbEuro1
            // 
            this.lbEuro1.Location = new Point(236, 98);
            this.lbEuro1.Name = "lbEuro1";
            this.lbEuro1.Size = new Size(16, 23);
            this.lbEuro1.TabIndex = 18;
            this.lbEuro1.Text = "€";
            this.lbEuro1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTilgungRO
            // 
            this.lbTilgungRO.Location = new Point(6, 100);
            this.lbTilgungRO.Name = "lbTilgungRO";
            this.lbTilgungRO.Size = new Size(128, 22);
            this.lbTilgungRO.TabIndex = 10;
            this.lbTilgungRO.Text = "Tilgung zum Zinstermin";
            this.lbTilgungRO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFWBetrag
            // 
            this.tbFWBetrag.AllowNegativNumbers = false;
            this.tbFWBetrag.CurrencyDecimalDigits = 2;
            this.tbFWBetrag.ForeColor = Color.Black;
            this.tbFWBetrag.Location = new Point(134, 76);
            this.tbFWBetrag.Name = "tbFWBetrag";
            this.tbFWBetrag.NegativeColor = Color.Red;
            this.tbFWBetrag.NumberDigits = 12;
            this.tbFWBetrag.PositiveColor = Color.Black;
            this.tbFWBetrag.Size = new Size(98, 20);
            this.tbFWBetrag.TabIndex = 9;
            this.tbFWBetrag.Text = "0,00";
            this.tbFWBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFWBetrag.Value = ((Decimal)(0));
            // 
            // lbFWBetrag
            // 
            this.lbFWBetrag.Location = new Point(6, 76);
            this.lbFWBetrag.Name = "lbFWBetrag";
            this.lbFWBetrag.Size = new Size(128, 23);
            this.lbFWBetrag.TabIndex = 8;
            this.lbFWBetrag.Text = "Kreditbetrag in €";
            this.lbFWBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_calc_datumRO
            // 
            this.pb_calc_datumRO.Location = new Point(238, 48);
            this.pb_calc_datumRO.Name = "pb_calc_datumRO";
            this.pb_calc_datumRO.Size = new Size(20, 20);
            this.pb_calc_datumRO.TabIndex = 7;
            this.pb_calc_datumRO.Text = "<";
            // 
            // picDatumRO
            // 
            this.picDatumRO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.picDatumRO.Location = new Point(134, 48);
            this.picDatumRO.Name = "picDatumRO";
            this.picDatumRO.Size = new Size(100, 20);
            this.picDatumRO.TabIndex = 6;
            // 
            // lbRollOverTermin
            // 
            this.lbRollOverTermin.Location = new Point(6, 46);
            this.lbRollOverTermin.Name = "lbRollOverTermin";
            this.lbRollOverTermin.Size = new Size(128, 24);
            this.lbRollOverTermin.TabIndex = 4;
            this.lbRollOverTermin.Text = "nächster Zinsabschluss";
            this.lbRollOverTermin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picEDatum
            // 
            this.picEDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.picEDatum.Location = new Point(134, 22);
            this.picEDatum.Name = "picEDatum";
            this.picEDatum.Size = new Size(100, 20);
            this.picEDatum.TabIndex = 1;
            // 
            // lbDatum
            // 
            this.lbDatum.Location = new Point(6, 22);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.Size = new Size(128, 23);
            this.lbDatum.TabIndex = 0;
            this.lbDatum.Text = "Eröffnungsdatum";
            this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLfz
            // 
            this.tbLfz.AllowNegativNumbers = false;
            this.tbLfz.CurrencyDecimalDigits = 0;
            this.tbLfz.ForeColor = Color.Black;
            this.tbLfz.Location = new Point(176, 124);
            this.tbLfz.Name = "tbLfz";
            this.tbLfz.NegativeColor = Color.Red;
            this.tbLfz.NumberDigits = 3;
            this.tbLfz.PositiveColor = Color.Black;
            this.tbLfz.Size = new Size(56, 20);
            this.tbLfz.TabIndex = 1;
            this.tbLfz.Text = "0";
            this.tbLfz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLfz.Value = ((Decimal)(0));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkEFixZins);
            this.groupBox1.Controls.Add(this.lbZinssatzFW);
            this.groupBox1.Controls.Add(this.lbProzent1);
            this.groupBox1.Controls.Add(this.xLabel1);
            this.groupBox1.Controls.Add(this.lbGenauigkeitFW);
            this.groupBox1.Controls.Add(this.lbZinsagio);
            this.groupBox1.Controls.Add(this.tbZinsagio);
            this.groupBox1.Controls.Add(this.pb_default_Zinsagio);
            this.groupBox1.Controls.Add(this.lbZinsArt);
            this.groupBox1.Controls.Add(this.cbZinsArt);
            this.groupBox1.Controls.Add(this.cbRundungsArt);
            this.groupBox1.Controls.Add(this.cbRundung);
            this.groupBox1.Controls.Add(this.tbZinsRund);
            this.groupBox1.Controls.Add(this.tbEZins);
            this.groupBox1.Controls.Add(this.pb_EZins);
            this.groupBox1.Controls.Add(this.lbEZins);
            this.groupBox1.Location = new Point(274, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(244, 170);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zinsen Eurokredit";
            // 
            // chkEFixZins
            // 
            this.chkEFixZins.Location = new Point(118, 140);
            this.chkEFixZins.Name = "chkEFixZins";
            this.chkEFixZins.Size = new Size(42, 24);
            this.chkEFixZins.TabIndex = 15;
            this.chkEFixZins.Text = "&fix";
            // 
            // lbZinssatzFW
            // 
            this.lbZinssatzFW.Location = new Point(6, 140);
            this.lbZinssatzFW.Name = "lbZinssatzFW";
            this.lbZinssatzFW.Size = new Size(104, 23);
            this.lbZinssatzFW.TabIndex = 13;
            this.lbZinssatzFW.Text = "Zinssatz gerundet";
            this.lbZinssatzFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzent1
            // 
            this.lbProzent1.Location = new Point(228, 140);
            this.lbProzent1.Name = "lbProzent1";
            this.lbProzent1.Size = new Size(14, 23);
            this.lbProzent1.TabIndex = 0;
            this.lbProzent1.Text = "%";
            this.lbProzent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new Point(6, 92);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new Size(104, 23);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "Rundung";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGenauigkeitFW
            // 
            this.lbGenauigkeitFW.Location = new Point(6, 68);
            this.lbGenauigkeitFW.Name = "lbGenauigkeitFW";
            this.lbGenauigkeitFW.Size = new Size(104, 23);
            this.lbGenauigkeitFW.TabIndex = 6;
            this.lbGenauigkeitFW.Text = "Genauigkeit";
            this.lbGenauigkeitFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZinsagio
            // 
            this.lbZinsagio.Location = new Point(6, 20);
            this.lbZinsagio.Name = "lbZinsagio";
            this.lbZinsagio.Size = new Size(146, 23);
            this.lbZinsagio.TabIndex = 0;
            this.lbZinsagio.Text = "Zinsmarge (enthalten)";
            this.lbZinsagio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinsagio
            // 
            this.tbZinsagio.AllowNegativNumbers = false;
            this.tbZinsagio.CurrencyDecimalDigits = 3;
            this.tbZinsagio.ForeColor = Color.Black;
            this.tbZinsagio.Location = new Point(154, 24);
            this.tbZinsagio.Name = "tbZinsagio";
            this.tbZinsagio.NegativeColor = Color.Red;
            this.tbZinsagio.NumberDigits = 12;
            this.tbZinsagio.PositiveColor = Color.Black;
            this.tbZinsagio.Size = new Size(48, 20);
            this.tbZinsagio.TabIndex = 1;
            this.tbZinsagio.Text = "0,000";
            this.tbZinsagio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsagio.Value = ((Decimal)(0));
            // 
            // pb_default_Zinsagio
            // 
            this.pb_default_Zinsagio.Location = new Point(208, 24);
            this.pb_default_Zinsagio.Name = "pb_default_Zinsagio";
            this.pb_default_Zinsagio.Size = new Size(18, 20);
            this.pb_default_Zinsagio.TabIndex = 3;
            this.pb_default_Zinsagio.Text = "<";
            // 
            // lbZinsArt
            // 
            this.lbZinsArt.Location = new Point(6, 44);
            this.lbZinsArt.Name = "lbZinsArt";
            this.lbZinsArt.Size = new Size(104, 23);
            this.lbZinsArt.TabIndex = 4;
            this.lbZinsArt.Text = "Zinsperiode";
            this.lbZinsArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbZinsArt
            // 
            this.cbZinsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZinsArt.Location = new Point(116, 48);
            this.cbZinsArt.Name = "cbZinsArt";
            this.cbZinsArt.Size = new Size(110, 21);
            this.cbZinsArt.TabIndex = 5;
            // 
            // cbRundungsArt
            // 
            this.cbRundungsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRundungsArt.Location = new Point(116, 70);
            this.cbRundungsArt.Name = "cbRundungsArt";
            this.cbRundungsArt.Size = new Size(110, 21);
            this.cbRundungsArt.TabIndex = 7;
            // 
            // cbRundung
            // 
            this.cbRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRundung.Location = new Point(116, 92);
            this.cbRundung.Name = "cbRundung";
            this.cbRundung.Size = new Size(110, 21);
            this.cbRundung.TabIndex = 9;
            // 
            // tbZinsRund
            // 
            this.tbZinsRund.AllowNegativNumbers = false;
            this.tbZinsRund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZinsRund.CurrencyDecimalDigits = 3;
            this.tbZinsRund.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbZinsRund.ForeColor = Color.Black;
            this.tbZinsRund.Location = new Point(168, 140);
            this.tbZinsRund.Name = "tbZinsRund";
            this.tbZinsRund.NegativeColor = Color.Red;
            this.tbZinsRund.NumberDigits = 6;
            this.tbZinsRund.PositiveColor = Color.Black;
            this.tbZinsRund.ReadOnly = true;
            this.tbZinsRund.Size = new Size(56, 20);
            this.tbZinsRund.TabIndex = 14;
            this.tbZinsRund.Text = "0,000";
            this.tbZinsRund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsRund.Value = ((Decimal)(0));
            // 
            // tbEZins
            // 
            this.tbEZins.AllowNegativNumbers = false;
            this.tbEZins.CurrencyDecimalDigits = 3;
            this.tbEZins.ForeColor = Color.Black;
            this.tbEZins.Location = new Point(116, 116);
            this.tbEZins.Name = "tbEZins";
            this.tbEZins.NegativeColor = Color.Red;
            this.tbEZins.NumberDigits = 6;
            this.tbEZins.PositiveColor = Color.Black;
            this.tbEZins.Size = new Size(90, 20);
            this.tbEZins.TabIndex = 11;
            this.tbEZins.Text = "0,000";
            this.tbEZins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEZins.Value = ((Decimal)(0));
            // 
            // pb_EZins
            // 
            this.pb_EZins.Location = new Point(208, 116);
            this.pb_EZins.Name = "pb_EZins";
            this.pb_EZins.Size = new Size(18, 20);
            this.pb_EZins.TabIndex = 12;
            this.pb_EZins.Text = "<";
            // 
            // lbEZins
            // 
            this.lbEZins.Location = new Point(6, 114);
            this.lbEZins.Name = "lbEZins";
            this.lbEZins.Size = new Size(104, 23);
            this.lbEZins.TabIndex = 10;
            this.lbEZins.Text = "Eröffnungszinssatz";
            this.lbEZins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbStandardwerte
            // 
            this.lbStandardwerte.Location = new Point(10, 292);
            this.lbStandardwerte.Name = "lbStandardwerte";
            this.lbStandardwerte.Size = new Size(140, 23);
            this.lbStandardwerte.TabIndex = 6;
            this.lbStandardwerte.TabStop = true;
            this.lbStandardwerte.Text = "Standardwerte ...";
            this.lbStandardwerte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EuroKontoEditor_vo
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tcOptions);
            this.Name = "EuroKontoEditor_vo";
            this.Size = new Size(546, 354);
            this.tcOptions.ResumeLayout(false);
            this.tabKonto.ResumeLayout(false);
            this.grpRollover.ResumeLayout(false);
            this.grpRisiko.ResumeLayout(false);
            this.grpFremdwaehrung.ResumeLayout(false);
            this.grpEurokredit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

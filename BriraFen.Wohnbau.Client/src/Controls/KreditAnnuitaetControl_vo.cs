/*
 * Builds the editing surface for an annuity loan on top of ctlBaseClass as a docked tab control
 * with three pages. The general page holds amounts, fees, currency, interest and term; the Spesen
 * page holds a KreditSpesenControl; the Mehr page holds a ctlEditor seeded with RTF from the
 * resources. Only layout is defined here, and the handlers wired in InitializeComponent have empty
 * bodies, so any calculation or data binding works through the protected fields. Every field is
 * null until the constructor has run InitializeComponent.
 */
namespace BriraFen.Wohnbau.Client.Controls
{
    using BriraFen.Wohnbau.Client;
    using BriraFen.Wohnbau.Client.Controls;
    using BriraFen.Wohnbau.Client.Common.Controls;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Client.Dialogs;
    using BriraFen.Wohnbau.Client.Common;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Utility.Windows.Gui;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Core;

    public class KreditAnnuitaetControl_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        protected TabPage tabInfo;
        protected ctlEditor ctlEditor;
        private TabPage tabSpesen;
        /// <summary>
        /// Docked to fill the Spesen tab, so it resizes with the page.
        /// </summary>
        protected KreditSpesenControl kreditSpesenControl;
        private TabPage tabKredit;
        private GroupBox gbKalkulierteWerte;
        protected Label lbGesamtbelastung;
        private Label label12;
        /// <summary>
        /// Holds the two option checkboxes below the credit group; its Enter event goes to
        /// gbsinnlos_Enter.
        /// </summary>
        private GroupBox gbsinnlos;
        /// <summary>
        /// Starts unchecked; its caption ties closing and currency fees to the total amount and the
        /// effective annual rate.
        /// </summary>
        protected CheckBox chkSpesenAbschlussGB;
        protected LinkLabel lbZinsen;
        private GroupBox gbGesamtlaufzeit;
        private Label lbProzentZinsmarge;
        private Label lbProzentZinssatz1;
        private Label lbProzentZinssatzBrutto;
        protected TextBox tbZinsBezeichnung;
        /// <summary>
        /// Like every "&lt;" button here, it is a small popup-style button to the right of its
        /// value field, and no Click handler is attached in this class.
        /// </summary>
        protected Button pbEffektivzins;
        private Label label1;
        private Label lbProzentEffeffektivzins;
        protected XNumericTextBox tbEffektivzins;
        private Label lbZinstage;
        protected ComboBox cboZinstage;
        private Label lbVerzinsung;
        protected ComboBox cboVerzinsung;
        private Label lbZinssatzBrutto;
        protected Button pbZinsmarge;
        protected Label lbZinssatz;
        /// <summary>
        /// Rate fields (this one, tbZinsmarge, tbZinssatzFixzinsperiode, tbEffektivzins) use three
        /// decimal places, while amount fields use two.
        /// </summary>
        protected XNumericTextBox tbZinssatz1;
        private Label lbZinsmarge;
        protected Button pbZinssatz1;
        protected XNumericTextBox tbZinsmarge;
        private Label lbRundung;
        protected ComboBox cboRundung;
        protected ComboBox cboGenauigkeit;
        private Label lbGenauigkeit;
        /// <summary>
        /// Starts checked, so automatic calculation is on until the user clears it.
        /// </summary>
        protected CheckBox chkAutoCalc;
        private GroupBox grpKredit;
        protected Button pbDevisenspesen;
        private Label lbDevisenspesen;
        private Label lbProzentDevisenspesen;
        /// <summary>
        /// Starts disabled and read-only, as does pbDevisenspesen, so neither can be used until
        /// something enables them.
        /// </summary>
        protected XNumericTextBox tbDevisenspesen;
        /// <summary>
        /// Set to five decimal places and a ten-character limit; the other numeric boxes allow
        /// eleven characters.
        /// </summary>
        protected XNumericTextBox tbKurs;
        protected Button pbKurs;
        private Label lbKurs;
        protected Button pbFremdwaehrung;
        protected XNumericTextBox tbFremdwaehrung;
        private Label lbFremdwaehrung;
        protected ComboBox cboWaehrung;
        private Label lbZahlungsweise;
        protected ComboBox cboZahlungsweise;
        private Label lbRueckzahlung;
        protected ComboBox cboRueckzahlung;
        protected LinkLabel lbChangeKreditbetrag;
        protected Button pbLaufzeit;
        protected Button pbAbschlussspesen;
        private Label lbAuszahlung;
        protected Label lbAbschlussspesen;
        protected XNumericTextBox tbAuszahlung;
        private Label lbProzentSpesenEinmalig;
        /// <summary>
        /// Whole months only: zero decimal places, initial text "0".
        /// </summary>
        protected XNumericTextBox tbLaufzeit;
        protected XNumericTextBox tbSpesenEinmaligProzent;
        protected XNumericTextBox tbAbschlussspesen;
        private Label lbLaufzeit;
        protected Button pbAuszahlung;
        private Label lbSpesenEinmalig;
        private Label lbKreditHeader;
        protected XNumericTextBox tbSpesenEinmaligAbsolut;
        private Label lbSpesenLabel;
        /// <summary>
        /// Computed totals (lbSpesen, lbKredit, lbZinssatz, lbGesamtbelastung) are bold labels
        /// rather than text boxes, so the user cannot type over them.
        /// </summary>
        protected Label lbSpesen;
        private Label line1;
        protected Label lbKredit;
        protected ComboBox cboProduct;
        /// <summary>
        /// Limited to 50 characters and drawn on a light yellow background (255, 255, 128).
        /// </summary>
        protected TextBox tbBezeichnung;
        /// <summary>
        /// Holds the pages in the order Allgemeines, Spesen, Mehr; SelectedIndex 0 opens the
        /// general page first.
        /// </summary>
        protected TabControl tc;
        private GroupBox gbFixzinsPeriode;
        protected XNumericTextBox tbRateFixzinsperiode;
        protected XNumericTextBox tbLaufzeitFixzinsperiode;
        private Label lbRate2;
        protected Button pbRateFix;
        private Label label11;
        private Label lbLaufzeit2;
        private Label bZinssatz2;
        protected XNumericTextBox tbZinssatzFixzinsperiode;
        protected XNumericTextBox tbRate1;
        private Label lbRate1;
        protected Button pbRate1;
        protected XNumericTextBox xNumericTextBox5;
        protected XNumericTextBox xNumericTextBox4;
        protected Button button2;
        private Label label7;
        protected Button pb_Laufzeit;
        protected Button pb_aspesen;
        private Label label6;
        private Label label8;
        private Label lbMarge;
        private Label label9;
        private Label label10;
        protected XNumericTextBox xNumericTextBox2;
        protected Button button1;
        protected XNumericTextBox xNumericTextBox3;
        protected Button pb_fremdwaehrung;
        protected Button pb_effektivzins;
        private Label label2;
        /// <summary>
        /// Placed at the top edge of gbFixzinsPeriode as its caption, above the rate, term and
        /// instalment fields for the initial interest period.
        /// </summary>
        protected CheckBox cbFixzinsperiode;
        protected Button pb_gesamtbelastung;
        private System.ComponentModel.Container components = null;

        public KreditAnnuitaetControl_vo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// base.Dispose also releases the child controls that InitializeComponent added to this
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every container is suspended before any child is configured and resumed only at the end,
        /// so layout runs once per container instead of after each property. The resource manager
        /// supplies ctlEditor's initial RTF.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KreditAnnuitaetControl_vo));
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.ctlEditor = new BriraFen.Wohnbau.Client.Controls.ctlEditor();
            this.tabSpesen = new System.Windows.Forms.TabPage();
            this.kreditSpesenControl = new BriraFen.Wohnbau.Client.Controls.KreditSpesenControl();
            this.tabKredit = new System.Windows.Forms.TabPage();
            this.gbFixzinsPeriode = new System.Windows.Forms.GroupBox();
            this.cbFixzinsperiode = new System.Windows.Forms.CheckBox();
            this.tbRateFixzinsperiode = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbLaufzeitFixzinsperiode = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate2 = new System.Windows.Forms.Label();
            this.pbRateFix = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lbLaufzeit2 = new System.Windows.Forms.Label();
            this.bZinssatz2 = new System.Windows.Forms.Label();
            this.tbZinssatzFixzinsperiode = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbKalkulierteWerte = new System.Windows.Forms.GroupBox();
            this.pb_gesamtbelastung = new System.Windows.Forms.Button();
            this.lbGesamtbelastung = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbEffektivzins = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProzentEffeffektivzins = new System.Windows.Forms.Label();
            this.pbEffektivzins = new System.Windows.Forms.Button();
            this.gbsinnlos = new System.Windows.Forms.GroupBox();
            this.chkSpesenAbschlussGB = new System.Windows.Forms.CheckBox();
            this.chkAutoCalc = new System.Windows.Forms.CheckBox();
            this.lbZinsen = new System.Windows.Forms.LinkLabel();
            this.gbGesamtlaufzeit = new System.Windows.Forms.GroupBox();
            this.tbRate1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate1 = new System.Windows.Forms.Label();
            this.pbRate1 = new System.Windows.Forms.Button();
            this.lbProzentZinsmarge = new System.Windows.Forms.Label();
            this.lbProzentZinssatz1 = new System.Windows.Forms.Label();
            this.lbProzentZinssatzBrutto = new System.Windows.Forms.Label();
            this.tbZinsBezeichnung = new System.Windows.Forms.TextBox();
            this.lbZinstage = new System.Windows.Forms.Label();
            this.cboZinstage = new System.Windows.Forms.ComboBox();
            this.lbVerzinsung = new System.Windows.Forms.Label();
            this.cboVerzinsung = new System.Windows.Forms.ComboBox();
            this.lbZinssatzBrutto = new System.Windows.Forms.Label();
            this.pbZinsmarge = new System.Windows.Forms.Button();
            this.lbZinssatz = new System.Windows.Forms.Label();
            this.tbZinssatz1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinsmarge = new System.Windows.Forms.Label();
            this.pbLaufzeit = new System.Windows.Forms.Button();
            this.pbZinssatz1 = new System.Windows.Forms.Button();
            this.tbZinsmarge = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRundung = new System.Windows.Forms.Label();
            this.cboRundung = new System.Windows.Forms.ComboBox();
            this.cboGenauigkeit = new System.Windows.Forms.ComboBox();
            this.lbGenauigkeit = new System.Windows.Forms.Label();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new System.Windows.Forms.Label();
            this.grpKredit = new System.Windows.Forms.GroupBox();
            this.pbDevisenspesen = new System.Windows.Forms.Button();
            this.lbDevisenspesen = new System.Windows.Forms.Label();
            this.lbProzentDevisenspesen = new System.Windows.Forms.Label();
            this.tbDevisenspesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKurs = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbKurs = new System.Windows.Forms.Button();
            this.lbKurs = new System.Windows.Forms.Label();
            this.pbFremdwaehrung = new System.Windows.Forms.Button();
            this.tbFremdwaehrung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFremdwaehrung = new System.Windows.Forms.Label();
            this.cboWaehrung = new System.Windows.Forms.ComboBox();
            this.lbZahlungsweise = new System.Windows.Forms.Label();
            this.cboZahlungsweise = new System.Windows.Forms.ComboBox();
            this.lbRueckzahlung = new System.Windows.Forms.Label();
            this.cboRueckzahlung = new System.Windows.Forms.ComboBox();
            this.lbChangeKreditbetrag = new System.Windows.Forms.LinkLabel();
            this.pbAbschlussspesen = new System.Windows.Forms.Button();
            this.lbAuszahlung = new System.Windows.Forms.Label();
            this.lbAbschlussspesen = new System.Windows.Forms.Label();
            this.tbAuszahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProzentSpesenEinmalig = new System.Windows.Forms.Label();
            this.tbSpesenEinmaligProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbAbschlussspesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbAuszahlung = new System.Windows.Forms.Button();
            this.lbSpesenEinmalig = new System.Windows.Forms.Label();
            this.lbKreditHeader = new System.Windows.Forms.Label();
            this.tbSpesenEinmaligAbsolut = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSpesenLabel = new System.Windows.Forms.Label();
            this.lbSpesen = new System.Windows.Forms.Label();
            this.line1 = new System.Windows.Forms.Label();
            this.lbKredit = new System.Windows.Forms.Label();
            this.cboProduct = new System.Windows.Forms.ComboBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.tc = new System.Windows.Forms.TabControl();
            this.xNumericTextBox5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xNumericTextBox4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pb_Laufzeit = new System.Windows.Forms.Button();
            this.pb_aspesen = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbMarge = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.xNumericTextBox2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.xNumericTextBox3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pb_fremdwaehrung = new System.Windows.Forms.Button();
            this.pb_effektivzins = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabInfo.SuspendLayout();
            this.tabSpesen.SuspendLayout();
            this.tabKredit.SuspendLayout();
            this.gbFixzinsPeriode.SuspendLayout();
            this.gbKalkulierteWerte.SuspendLayout();
            this.gbsinnlos.SuspendLayout();
            this.gbGesamtlaufzeit.SuspendLayout();
            this.grpKredit.SuspendLayout();
            this.tc.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.ctlEditor);
            this.tabInfo.Location = new System.Drawing.Point(4, 22);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(631, 531);
            this.tabInfo.TabIndex = 2;
            this.tabInfo.Text = "Mehr...";
            this.tabInfo.ToolTipText = "Mehr Informationen...";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // ctlEditor
            // 
            this.ctlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEditor.Location = new System.Drawing.Point(0, 0);
            this.ctlEditor.Name = "ctlEditor";
            this.ctlEditor.Rtf = resources.GetString("ctlEditor.Rtf");
            this.ctlEditor.Size = new System.Drawing.Size(631, 531);
            this.ctlEditor.TabIndex = 0;
            // 
            // tabSpesen
            // 
            this.tabSpesen.Controls.Add(this.kreditSpesenControl);
            this.tabSpesen.Location = new System.Drawing.Point(4, 22);
            this.tabSpesen.Name = "tabSpesen";
            this.tabSpesen.Size = new System.Drawing.Size(631, 531);
            this.tabSpesen.TabIndex = 1;
            this.tabSpesen.Text = "Spesen";
            this.tabSpesen.ToolTipText = "Spesen";
            this.tabSpesen.UseVisualStyleBackColor = true;
            // 
            // kreditSpesenControl
            // 
            this.kreditSpesenControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kreditSpesenControl.Location = new System.Drawing.Point(0, 0);
            this.kreditSpesenControl.Name = "kreditSpesenControl";
            this.kreditSpesenControl.Size = new System.Drawing.Size(631, 531);
            this.kreditSpesenControl.TabIndex = 0;
            // 
            // tabKredit
            // 
            this.tabKredit.Controls.Add(this.gbFixzinsPeriode);
            this.tabKredit.Controls.Add(this.gbKalkulierteWerte);
            this.tabKredit.Controls.Add(this.gbsinnlos);
            this.tabKredit.Controls.Add(this.lbZinsen);
            this.tabKredit.Controls.Add(this.gbGesamtlaufzeit);
            this.tabKredit.Controls.Add(this.grpKredit);
            this.tabKredit.Controls.Add(this.cboProduct);
            this.tabKredit.Controls.Add(this.tbBezeichnung);
            this.tabKredit.Location = new System.Drawing.Point(4, 22);
            this.tabKredit.Name = "tabKredit";
            this.tabKredit.Size = new System.Drawing.Size(631, 531);
            this.tabKredit.TabIndex = 0;
            this.tabKredit.Text = "Allgemeines";
            this.tabKredit.ToolTipText = "Kredit";
            this.tabKredit.UseVisualStyleBackColor = true;
            this.tabKredit.Click += new System.EventHandler(this.tabKredit_Click);
            // 
            // gbFixzinsPeriode
            // 
            this.gbFixzinsPeriode.Controls.Add(this.cbFixzinsperiode);
            this.gbFixzinsPeriode.Controls.Add(this.tbRateFixzinsperiode);
            this.gbFixzinsPeriode.Controls.Add(this.tbLaufzeitFixzinsperiode);
            this.gbFixzinsPeriode.Controls.Add(this.lbRate2);
            this.gbFixzinsPeriode.Controls.Add(this.pbRateFix);
            this.gbFixzinsPeriode.Controls.Add(this.label11);
            this.gbFixzinsPeriode.Controls.Add(this.lbLaufzeit2);
            this.gbFixzinsPeriode.Controls.Add(this.bZinssatz2);
            this.gbFixzinsPeriode.Controls.Add(this.tbZinssatzFixzinsperiode);
            this.gbFixzinsPeriode.Location = new System.Drawing.Point(283, 257);
            this.gbFixzinsPeriode.Name = "gbFixzinsPeriode";
            this.gbFixzinsPeriode.Size = new System.Drawing.Size(289, 95);
            this.gbFixzinsPeriode.TabIndex = 5;
            this.gbFixzinsPeriode.TabStop = false;
            // 
            // cbFixzinsperiode
            // 
            this.cbFixzinsperiode.AutoSize = true;
            this.cbFixzinsperiode.Location = new System.Drawing.Point(12, 0);
            this.cbFixzinsperiode.Name = "cbFixzinsperiode";
            this.cbFixzinsperiode.Size = new System.Drawing.Size(198, 17);
            this.cbFixzinsperiode.TabIndex = 0;
            this.cbFixzinsperiode.Text = "unterschiedliche Anfangszinsperiode";
            this.cbFixzinsperiode.UseVisualStyleBackColor = true;
            // 
            // tbRateFixzinsperiode
            // 
            this.tbRateFixzinsperiode.AllowNegativNumbers = false;
            this.tbRateFixzinsperiode.CurrencyDecimalDigits = 2;
            this.tbRateFixzinsperiode.CurrencyDecimalSeparator = ",";
            this.tbRateFixzinsperiode.CurrencyGroupSeparator = ".";
            this.tbRateFixzinsperiode.CurrencyGroupSizes = new int[] {
        3};
            this.tbRateFixzinsperiode.ForeColor = System.Drawing.Color.Black;
            this.tbRateFixzinsperiode.Location = new System.Drawing.Point(170, 68);
            this.tbRateFixzinsperiode.MaxLength = 11;
            this.tbRateFixzinsperiode.Name = "tbRateFixzinsperiode";
            this.tbRateFixzinsperiode.NegativeColor = System.Drawing.Color.Red;
            this.tbRateFixzinsperiode.NumberDigits = 9;
            this.tbRateFixzinsperiode.PositiveColor = System.Drawing.Color.Black;
            this.tbRateFixzinsperiode.Size = new System.Drawing.Size(86, 20);
            this.tbRateFixzinsperiode.TabIndex = 7;
            this.tbRateFixzinsperiode.Text = "0,00";
            this.tbRateFixzinsperiode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRateFixzinsperiode.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbLaufzeitFixzinsperiode
            // 
            this.tbLaufzeitFixzinsperiode.AllowNegativNumbers = false;
            this.tbLaufzeitFixzinsperiode.CurrencyDecimalDigits = 0;
            this.tbLaufzeitFixzinsperiode.CurrencyDecimalSeparator = ",";
            this.tbLaufzeitFixzinsperiode.CurrencyGroupSeparator = ".";
            this.tbLaufzeitFixzinsperiode.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeitFixzinsperiode.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeitFixzinsperiode.Location = new System.Drawing.Point(190, 42);
            this.tbLaufzeitFixzinsperiode.MaxLength = 11;
            this.tbLaufzeitFixzinsperiode.Name = "tbLaufzeitFixzinsperiode";
            this.tbLaufzeitFixzinsperiode.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeitFixzinsperiode.NumberDigits = 3;
            this.tbLaufzeitFixzinsperiode.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeitFixzinsperiode.Size = new System.Drawing.Size(66, 20);
            this.tbLaufzeitFixzinsperiode.TabIndex = 5;
            this.tbLaufzeitFixzinsperiode.Text = "0";
            this.tbLaufzeitFixzinsperiode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeitFixzinsperiode.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbRate2
            // 
            this.lbRate2.Location = new System.Drawing.Point(9, 67);
            this.lbRate2.Name = "lbRate2";
            this.lbRate2.Size = new System.Drawing.Size(78, 20);
            this.lbRate2.TabIndex = 6;
            this.lbRate2.Text = "Rate";
            this.lbRate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRateFix
            // 
            this.pbRateFix.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRateFix.Location = new System.Drawing.Point(258, 68);
            this.pbRateFix.Name = "pbRateFix";
            this.pbRateFix.Size = new System.Drawing.Size(18, 20);
            this.pbRateFix.TabIndex = 8;
            this.pbRateFix.Text = "<";
            this.pbRateFix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(240, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 20);
            this.label11.TabIndex = 3;
            this.label11.Text = "%";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLaufzeit2
            // 
            this.lbLaufzeit2.Location = new System.Drawing.Point(9, 42);
            this.lbLaufzeit2.Name = "lbLaufzeit2";
            this.lbLaufzeit2.Size = new System.Drawing.Size(122, 20);
            this.lbLaufzeit2.TabIndex = 4;
            this.lbLaufzeit2.Text = "Laufzeit in Monaten";
            this.lbLaufzeit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bZinssatz2
            // 
            this.bZinssatz2.Location = new System.Drawing.Point(9, 19);
            this.bZinssatz2.Name = "bZinssatz2";
            this.bZinssatz2.Size = new System.Drawing.Size(82, 20);
            this.bZinssatz2.TabIndex = 1;
            this.bZinssatz2.Text = "Zinssatz";
            this.bZinssatz2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatzFixzinsperiode
            // 
            this.tbZinssatzFixzinsperiode.AllowNegativNumbers = false;
            this.tbZinssatzFixzinsperiode.CurrencyDecimalDigits = 3;
            this.tbZinssatzFixzinsperiode.CurrencyDecimalSeparator = ",";
            this.tbZinssatzFixzinsperiode.CurrencyGroupSeparator = ".";
            this.tbZinssatzFixzinsperiode.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatzFixzinsperiode.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatzFixzinsperiode.Location = new System.Drawing.Point(190, 20);
            this.tbZinssatzFixzinsperiode.MaxLength = 11;
            this.tbZinssatzFixzinsperiode.Name = "tbZinssatzFixzinsperiode";
            this.tbZinssatzFixzinsperiode.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatzFixzinsperiode.NumberDigits = 6;
            this.tbZinssatzFixzinsperiode.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatzFixzinsperiode.Size = new System.Drawing.Size(48, 20);
            this.tbZinssatzFixzinsperiode.TabIndex = 2;
            this.tbZinssatzFixzinsperiode.Text = "0,000";
            this.tbZinssatzFixzinsperiode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatzFixzinsperiode.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbKalkulierteWerte
            // 
            this.gbKalkulierteWerte.Controls.Add(this.pb_gesamtbelastung);
            this.gbKalkulierteWerte.Controls.Add(this.lbGesamtbelastung);
            this.gbKalkulierteWerte.Controls.Add(this.label12);
            this.gbKalkulierteWerte.Controls.Add(this.label1);
            this.gbKalkulierteWerte.Controls.Add(this.tbEffektivzins);
            this.gbKalkulierteWerte.Controls.Add(this.lbProzentEffeffektivzins);
            this.gbKalkulierteWerte.Controls.Add(this.pbEffektivzins);
            this.gbKalkulierteWerte.Location = new System.Drawing.Point(283, 354);
            this.gbKalkulierteWerte.Name = "gbKalkulierteWerte";
            this.gbKalkulierteWerte.Size = new System.Drawing.Size(289, 78);
            this.gbKalkulierteWerte.TabIndex = 5;
            this.gbKalkulierteWerte.TabStop = false;
            this.gbKalkulierteWerte.Enter += new System.EventHandler(this.gbKalkulierteWerte_Enter);
            // 
            // pb_gesamtbelastung
            // 
            this.pb_gesamtbelastung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_gesamtbelastung.Location = new System.Drawing.Point(258, 39);
            this.pb_gesamtbelastung.Name = "pb_gesamtbelastung";
            this.pb_gesamtbelastung.Size = new System.Drawing.Size(18, 20);
            this.pb_gesamtbelastung.TabIndex = 6;
            this.pb_gesamtbelastung.Text = "<";
            this.pb_gesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGesamtbelastung
            // 
            this.lbGesamtbelastung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGesamtbelastung.Location = new System.Drawing.Point(142, 41);
            this.lbGesamtbelastung.Name = "lbGesamtbelastung";
            this.lbGesamtbelastung.Size = new System.Drawing.Size(106, 20);
            this.lbGesamtbelastung.TabIndex = 5;
            this.lbGesamtbelastung.Text = "128,50";
            this.lbGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(9, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 22);
            this.label12.TabIndex = 4;
            this.label12.Text = "Gesamtbetrag";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "effektiver Jahreszins";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEffektivzins
            // 
            this.tbEffektivzins.AllowNegativNumbers = false;
            this.tbEffektivzins.CurrencyDecimalDigits = 3;
            this.tbEffektivzins.CurrencyDecimalSeparator = ",";
            this.tbEffektivzins.CurrencyGroupSeparator = ".";
            this.tbEffektivzins.CurrencyGroupSizes = new int[] {
        3};
            this.tbEffektivzins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEffektivzins.ForeColor = System.Drawing.Color.Black;
            this.tbEffektivzins.Location = new System.Drawing.Point(170, 18);
            this.tbEffektivzins.MaxLength = 11;
            this.tbEffektivzins.Name = "tbEffektivzins";
            this.tbEffektivzins.NegativeColor = System.Drawing.Color.Red;
            this.tbEffektivzins.NumberDigits = 6;
            this.tbEffektivzins.PositiveColor = System.Drawing.Color.Black;
            this.tbEffektivzins.Size = new System.Drawing.Size(62, 20);
            this.tbEffektivzins.TabIndex = 1;
            this.tbEffektivzins.Text = "0,000";
            this.tbEffektivzins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEffektivzins.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbProzentEffeffektivzins
            // 
            this.lbProzentEffeffektivzins.Location = new System.Drawing.Point(236, 17);
            this.lbProzentEffeffektivzins.Name = "lbProzentEffeffektivzins";
            this.lbProzentEffeffektivzins.Size = new System.Drawing.Size(20, 20);
            this.lbProzentEffeffektivzins.TabIndex = 2;
            this.lbProzentEffeffektivzins.Text = "%";
            this.lbProzentEffeffektivzins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEffektivzins
            // 
            this.pbEffektivzins.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEffektivzins.Location = new System.Drawing.Point(258, 17);
            this.pbEffektivzins.Name = "pbEffektivzins";
            this.pbEffektivzins.Size = new System.Drawing.Size(18, 20);
            this.pbEffektivzins.TabIndex = 3;
            this.pbEffektivzins.Text = "<";
            this.pbEffektivzins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbsinnlos
            // 
            this.gbsinnlos.Controls.Add(this.chkSpesenAbschlussGB);
            this.gbsinnlos.Controls.Add(this.chkAutoCalc);
            this.gbsinnlos.Location = new System.Drawing.Point(6, 354);
            this.gbsinnlos.Name = "gbsinnlos";
            this.gbsinnlos.Size = new System.Drawing.Size(270, 78);
            this.gbsinnlos.TabIndex = 3;
            this.gbsinnlos.TabStop = false;
            this.gbsinnlos.Enter += new System.EventHandler(this.gbsinnlos_Enter);
            // 
            // chkSpesenAbschlussGB
            // 
            this.chkSpesenAbschlussGB.Location = new System.Drawing.Point(9, 11);
            this.chkSpesenAbschlussGB.Name = "chkSpesenAbschlussGB";
            this.chkSpesenAbschlussGB.Size = new System.Drawing.Size(215, 34);
            this.chkSpesenAbschlussGB.TabIndex = 0;
            this.chkSpesenAbschlussGB.Text = "Abschluss-/Devisenspesen zu Gesamtbetrag/effektiver Jahreszins";
            // 
            // chkAutoCalc
            // 
            this.chkAutoCalc.Checked = true;
            this.chkAutoCalc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalc.Location = new System.Drawing.Point(9, 51);
            this.chkAutoCalc.Name = "chkAutoCalc";
            this.chkAutoCalc.Size = new System.Drawing.Size(190, 24);
            this.chkAutoCalc.TabIndex = 1;
            this.chkAutoCalc.Text = "Werte automatisch berechnen";
            // 
            // lbZinsen
            // 
            this.lbZinsen.AutoSize = true;
            this.lbZinsen.Location = new System.Drawing.Point(444, 435);
            this.lbZinsen.Name = "lbZinsen";
            this.lbZinsen.Size = new System.Drawing.Size(128, 13);
            this.lbZinsen.TabIndex = 6;
            this.lbZinsen.TabStop = true;
            this.lbZinsen.Text = "Kurse und Zinsen laden...";
            // 
            // gbGesamtlaufzeit
            // 
            this.gbGesamtlaufzeit.Controls.Add(this.tbRate1);
            this.gbGesamtlaufzeit.Controls.Add(this.lbRate1);
            this.gbGesamtlaufzeit.Controls.Add(this.pbRate1);
            this.gbGesamtlaufzeit.Controls.Add(this.lbProzentZinsmarge);
            this.gbGesamtlaufzeit.Controls.Add(this.lbProzentZinssatz1);
            this.gbGesamtlaufzeit.Controls.Add(this.lbProzentZinssatzBrutto);
            this.gbGesamtlaufzeit.Controls.Add(this.tbZinsBezeichnung);
            this.gbGesamtlaufzeit.Controls.Add(this.lbZinstage);
            this.gbGesamtlaufzeit.Controls.Add(this.cboZinstage);
            this.gbGesamtlaufzeit.Controls.Add(this.lbVerzinsung);
            this.gbGesamtlaufzeit.Controls.Add(this.cboVerzinsung);
            this.gbGesamtlaufzeit.Controls.Add(this.lbZinssatzBrutto);
            this.gbGesamtlaufzeit.Controls.Add(this.pbZinsmarge);
            this.gbGesamtlaufzeit.Controls.Add(this.lbZinssatz);
            this.gbGesamtlaufzeit.Controls.Add(this.tbZinssatz1);
            this.gbGesamtlaufzeit.Controls.Add(this.lbZinsmarge);
            this.gbGesamtlaufzeit.Controls.Add(this.pbLaufzeit);
            this.gbGesamtlaufzeit.Controls.Add(this.pbZinssatz1);
            this.gbGesamtlaufzeit.Controls.Add(this.tbZinsmarge);
            this.gbGesamtlaufzeit.Controls.Add(this.lbRundung);
            this.gbGesamtlaufzeit.Controls.Add(this.cboRundung);
            this.gbGesamtlaufzeit.Controls.Add(this.cboGenauigkeit);
            this.gbGesamtlaufzeit.Controls.Add(this.lbGenauigkeit);
            this.gbGesamtlaufzeit.Controls.Add(this.tbLaufzeit);
            this.gbGesamtlaufzeit.Controls.Add(this.lbLaufzeit);
            this.gbGesamtlaufzeit.Location = new System.Drawing.Point(282, 32);
            this.gbGesamtlaufzeit.Name = "gbGesamtlaufzeit";
            this.gbGesamtlaufzeit.Size = new System.Drawing.Size(290, 224);
            this.gbGesamtlaufzeit.TabIndex = 4;
            this.gbGesamtlaufzeit.TabStop = false;
            this.gbGesamtlaufzeit.Text = "Gesamtlaufzeit";
            // 
            // tbRate1
            // 
            this.tbRate1.AllowNegativNumbers = false;
            this.tbRate1.CurrencyDecimalDigits = 2;
            this.tbRate1.CurrencyDecimalSeparator = ",";
            this.tbRate1.CurrencyGroupSeparator = ".";
            this.tbRate1.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate1.ForeColor = System.Drawing.Color.Black;
            this.tbRate1.Location = new System.Drawing.Point(167, 193);
            this.tbRate1.MaxLength = 11;
            this.tbRate1.Name = "tbRate1";
            this.tbRate1.NegativeColor = System.Drawing.Color.Red;
            this.tbRate1.NumberDigits = 9;
            this.tbRate1.PositiveColor = System.Drawing.Color.Black;
            this.tbRate1.Size = new System.Drawing.Size(86, 20);
            this.tbRate1.TabIndex = 23;
            this.tbRate1.Text = "0,00";
            this.tbRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate1.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbRate1
            // 
            this.lbRate1.Location = new System.Drawing.Point(9, 193);
            this.lbRate1.Name = "lbRate1";
            this.lbRate1.Size = new System.Drawing.Size(78, 20);
            this.lbRate1.TabIndex = 22;
            this.lbRate1.Text = "Rate";
            this.lbRate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRate1
            // 
            this.pbRate1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate1.Location = new System.Drawing.Point(259, 193);
            this.pbRate1.Name = "pbRate1";
            this.pbRate1.Size = new System.Drawing.Size(18, 20);
            this.pbRate1.TabIndex = 24;
            this.pbRate1.Text = "<";
            this.pbRate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzentZinsmarge
            // 
            this.lbProzentZinsmarge.Location = new System.Drawing.Point(241, 81);
            this.lbProzentZinsmarge.Name = "lbProzentZinsmarge";
            this.lbProzentZinsmarge.Size = new System.Drawing.Size(16, 20);
            this.lbProzentZinsmarge.TabIndex = 10;
            this.lbProzentZinsmarge.Text = "%";
            this.lbProzentZinsmarge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbProzentZinssatz1
            // 
            this.lbProzentZinssatz1.Location = new System.Drawing.Point(241, 59);
            this.lbProzentZinssatz1.Name = "lbProzentZinssatz1";
            this.lbProzentZinssatz1.Size = new System.Drawing.Size(16, 20);
            this.lbProzentZinssatz1.TabIndex = 6;
            this.lbProzentZinssatz1.Text = "%";
            this.lbProzentZinssatz1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbProzentZinssatzBrutto
            // 
            this.lbProzentZinssatzBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProzentZinssatzBrutto.Location = new System.Drawing.Point(239, 149);
            this.lbProzentZinssatzBrutto.Name = "lbProzentZinssatzBrutto";
            this.lbProzentZinssatzBrutto.Size = new System.Drawing.Size(16, 20);
            this.lbProzentZinssatzBrutto.TabIndex = 18;
            this.lbProzentZinssatzBrutto.Text = "%";
            this.lbProzentZinssatzBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinsBezeichnung
            // 
            this.tbZinsBezeichnung.Location = new System.Drawing.Point(9, 60);
            this.tbZinsBezeichnung.Name = "tbZinsBezeichnung";
            this.tbZinsBezeichnung.Size = new System.Drawing.Size(75, 20);
            this.tbZinsBezeichnung.TabIndex = 4;
            this.tbZinsBezeichnung.Text = "Basiszinssatz";
            // 
            // lbZinstage
            // 
            this.lbZinstage.Location = new System.Drawing.Point(9, 40);
            this.lbZinstage.Name = "lbZinstage";
            this.lbZinstage.Size = new System.Drawing.Size(85, 20);
            this.lbZinstage.TabIndex = 2;
            this.lbZinstage.Text = "Zinstage";
            this.lbZinstage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboZinstage
            // 
            this.cboZinstage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZinstage.Location = new System.Drawing.Point(139, 37);
            this.cboZinstage.Name = "cboZinstage";
            this.cboZinstage.Size = new System.Drawing.Size(114, 21);
            this.cboZinstage.TabIndex = 3;
            // 
            // lbVerzinsung
            // 
            this.lbVerzinsung.Location = new System.Drawing.Point(9, 18);
            this.lbVerzinsung.Name = "lbVerzinsung";
            this.lbVerzinsung.Size = new System.Drawing.Size(85, 20);
            this.lbVerzinsung.TabIndex = 0;
            this.lbVerzinsung.Text = "Verzinsung";
            this.lbVerzinsung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboVerzinsung
            // 
            this.cboVerzinsung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVerzinsung.Location = new System.Drawing.Point(139, 14);
            this.cboVerzinsung.Name = "cboVerzinsung";
            this.cboVerzinsung.Size = new System.Drawing.Size(114, 21);
            this.cboVerzinsung.TabIndex = 1;
            // 
            // lbZinssatzBrutto
            // 
            this.lbZinssatzBrutto.Location = new System.Drawing.Point(9, 149);
            this.lbZinssatzBrutto.Name = "lbZinssatzBrutto";
            this.lbZinssatzBrutto.Size = new System.Drawing.Size(82, 20);
            this.lbZinssatzBrutto.TabIndex = 16;
            this.lbZinssatzBrutto.Text = "Zinssatz";
            this.lbZinssatzBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinsmarge
            // 
            this.pbZinsmarge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinsmarge.Location = new System.Drawing.Point(259, 81);
            this.pbZinsmarge.Name = "pbZinsmarge";
            this.pbZinsmarge.Size = new System.Drawing.Size(18, 20);
            this.pbZinsmarge.TabIndex = 11;
            this.pbZinsmarge.Text = "<";
            this.pbZinsmarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbZinssatz.Location = new System.Drawing.Point(134, 149);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(106, 20);
            this.lbZinssatz.TabIndex = 17;
            this.lbZinssatz.Text = "4,125 ";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbZinssatz1
            // 
            this.tbZinssatz1.AllowNegativNumbers = false;
            this.tbZinssatz1.CurrencyDecimalDigits = 3;
            this.tbZinssatz1.CurrencyDecimalSeparator = ",";
            this.tbZinssatz1.CurrencyGroupSeparator = ".";
            this.tbZinssatz1.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz1.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz1.Location = new System.Drawing.Point(177, 60);
            this.tbZinssatz1.MaxLength = 11;
            this.tbZinssatz1.Name = "tbZinssatz1";
            this.tbZinssatz1.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz1.NumberDigits = 6;
            this.tbZinssatz1.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz1.Size = new System.Drawing.Size(62, 20);
            this.tbZinssatz1.TabIndex = 5;
            this.tbZinssatz1.Text = "0,000";
            this.tbZinssatz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz1.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbZinsmarge
            // 
            this.lbZinsmarge.Location = new System.Drawing.Point(9, 80);
            this.lbZinsmarge.Name = "lbZinsmarge";
            this.lbZinsmarge.Size = new System.Drawing.Size(82, 20);
            this.lbZinsmarge.TabIndex = 8;
            this.lbZinsmarge.Text = "Zinsmarge";
            this.lbZinsmarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(259, 172);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 21;
            this.pbLaufzeit.Text = "<";
            this.pbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz1
            // 
            this.pbZinssatz1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz1.Location = new System.Drawing.Point(259, 60);
            this.pbZinssatz1.Name = "pbZinssatz1";
            this.pbZinssatz1.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz1.TabIndex = 7;
            this.pbZinssatz1.Text = "<";
            this.pbZinssatz1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinsmarge
            // 
            this.tbZinsmarge.AllowNegativNumbers = false;
            this.tbZinsmarge.CurrencyDecimalDigits = 3;
            this.tbZinsmarge.CurrencyDecimalSeparator = ",";
            this.tbZinsmarge.CurrencyGroupSeparator = ".";
            this.tbZinsmarge.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinsmarge.ForeColor = System.Drawing.Color.Black;
            this.tbZinsmarge.Location = new System.Drawing.Point(177, 81);
            this.tbZinsmarge.MaxLength = 11;
            this.tbZinsmarge.Name = "tbZinsmarge";
            this.tbZinsmarge.NegativeColor = System.Drawing.Color.Red;
            this.tbZinsmarge.NumberDigits = 6;
            this.tbZinsmarge.PositiveColor = System.Drawing.Color.Black;
            this.tbZinsmarge.Size = new System.Drawing.Size(62, 20);
            this.tbZinsmarge.TabIndex = 9;
            this.tbZinsmarge.Text = "0,000";
            this.tbZinsmarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsmarge.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbRundung
            // 
            this.lbRundung.Location = new System.Drawing.Point(9, 104);
            this.lbRundung.Name = "lbRundung";
            this.lbRundung.Size = new System.Drawing.Size(82, 20);
            this.lbRundung.TabIndex = 12;
            this.lbRundung.Text = "Rundung";
            this.lbRundung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRundung
            // 
            this.cboRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRundung.Location = new System.Drawing.Point(125, 103);
            this.cboRundung.Name = "cboRundung";
            this.cboRundung.Size = new System.Drawing.Size(128, 21);
            this.cboRundung.TabIndex = 13;
            // 
            // cboGenauigkeit
            // 
            this.cboGenauigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenauigkeit.Location = new System.Drawing.Point(125, 126);
            this.cboGenauigkeit.Name = "cboGenauigkeit";
            this.cboGenauigkeit.Size = new System.Drawing.Size(128, 21);
            this.cboGenauigkeit.TabIndex = 15;
            // 
            // lbGenauigkeit
            // 
            this.lbGenauigkeit.Location = new System.Drawing.Point(9, 126);
            this.lbGenauigkeit.Name = "lbGenauigkeit";
            this.lbGenauigkeit.Size = new System.Drawing.Size(82, 20);
            this.lbGenauigkeit.TabIndex = 14;
            this.lbGenauigkeit.Text = "Genauigkeit";
            this.lbGenauigkeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(191, 171);
            this.tbLaufzeit.MaxLength = 11;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(62, 20);
            this.tbLaufzeit.TabIndex = 20;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(9, 170);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(128, 20);
            this.lbLaufzeit.TabIndex = 19;
            this.lbLaufzeit.Text = "Laufzeit in Monaten";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpKredit
            // 
            this.grpKredit.Controls.Add(this.pbDevisenspesen);
            this.grpKredit.Controls.Add(this.lbDevisenspesen);
            this.grpKredit.Controls.Add(this.lbProzentDevisenspesen);
            this.grpKredit.Controls.Add(this.tbDevisenspesen);
            this.grpKredit.Controls.Add(this.tbKurs);
            this.grpKredit.Controls.Add(this.pbKurs);
            this.grpKredit.Controls.Add(this.lbKurs);
            this.grpKredit.Controls.Add(this.pbFremdwaehrung);
            this.grpKredit.Controls.Add(this.tbFremdwaehrung);
            this.grpKredit.Controls.Add(this.lbFremdwaehrung);
            this.grpKredit.Controls.Add(this.cboWaehrung);
            this.grpKredit.Controls.Add(this.lbZahlungsweise);
            this.grpKredit.Controls.Add(this.cboZahlungsweise);
            this.grpKredit.Controls.Add(this.lbRueckzahlung);
            this.grpKredit.Controls.Add(this.cboRueckzahlung);
            this.grpKredit.Controls.Add(this.lbChangeKreditbetrag);
            this.grpKredit.Controls.Add(this.pbAbschlussspesen);
            this.grpKredit.Controls.Add(this.lbAuszahlung);
            this.grpKredit.Controls.Add(this.lbAbschlussspesen);
            this.grpKredit.Controls.Add(this.tbAuszahlung);
            this.grpKredit.Controls.Add(this.lbProzentSpesenEinmalig);
            this.grpKredit.Controls.Add(this.tbSpesenEinmaligProzent);
            this.grpKredit.Controls.Add(this.tbAbschlussspesen);
            this.grpKredit.Controls.Add(this.pbAuszahlung);
            this.grpKredit.Controls.Add(this.lbSpesenEinmalig);
            this.grpKredit.Controls.Add(this.lbKreditHeader);
            this.grpKredit.Controls.Add(this.tbSpesenEinmaligAbsolut);
            this.grpKredit.Controls.Add(this.lbSpesenLabel);
            this.grpKredit.Controls.Add(this.lbSpesen);
            this.grpKredit.Controls.Add(this.line1);
            this.grpKredit.Controls.Add(this.lbKredit);
            this.grpKredit.Location = new System.Drawing.Point(6, 32);
            this.grpKredit.Name = "grpKredit";
            this.grpKredit.Size = new System.Drawing.Size(270, 320);
            this.grpKredit.TabIndex = 2;
            this.grpKredit.TabStop = false;
            this.grpKredit.Text = "Kredit";
            // 
            // pbDevisenspesen
            // 
            this.pbDevisenspesen.Enabled = false;
            this.pbDevisenspesen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDevisenspesen.Location = new System.Drawing.Point(242, 209);
            this.pbDevisenspesen.Name = "pbDevisenspesen";
            this.pbDevisenspesen.Size = new System.Drawing.Size(18, 20);
            this.pbDevisenspesen.TabIndex = 23;
            this.pbDevisenspesen.Text = "<";
            this.pbDevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDevisenspesen
            // 
            this.lbDevisenspesen.Location = new System.Drawing.Point(9, 209);
            this.lbDevisenspesen.Name = "lbDevisenspesen";
            this.lbDevisenspesen.Size = new System.Drawing.Size(128, 20);
            this.lbDevisenspesen.TabIndex = 20;
            this.lbDevisenspesen.Text = "Devisenspesen";
            this.lbDevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzentDevisenspesen
            // 
            this.lbProzentDevisenspesen.Location = new System.Drawing.Point(219, 208);
            this.lbProzentDevisenspesen.Name = "lbProzentDevisenspesen";
            this.lbProzentDevisenspesen.Size = new System.Drawing.Size(16, 20);
            this.lbProzentDevisenspesen.TabIndex = 22;
            this.lbProzentDevisenspesen.Text = "%";
            this.lbProzentDevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDevisenspesen
            // 
            this.tbDevisenspesen.AllowNegativNumbers = false;
            this.tbDevisenspesen.CurrencyDecimalDigits = 3;
            this.tbDevisenspesen.CurrencyDecimalSeparator = ",";
            this.tbDevisenspesen.CurrencyGroupSeparator = ".";
            this.tbDevisenspesen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDevisenspesen.Enabled = false;
            this.tbDevisenspesen.ForeColor = System.Drawing.Color.Black;
            this.tbDevisenspesen.Location = new System.Drawing.Point(156, 209);
            this.tbDevisenspesen.MaxLength = 11;
            this.tbDevisenspesen.Name = "tbDevisenspesen";
            this.tbDevisenspesen.NegativeColor = System.Drawing.Color.Red;
            this.tbDevisenspesen.NumberDigits = 6;
            this.tbDevisenspesen.PositiveColor = System.Drawing.Color.Black;
            this.tbDevisenspesen.ReadOnly = true;
            this.tbDevisenspesen.Size = new System.Drawing.Size(62, 20);
            this.tbDevisenspesen.TabIndex = 21;
            this.tbDevisenspesen.Text = "0,000";
            this.tbDevisenspesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDevisenspesen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbKurs
            // 
            this.tbKurs.AllowNegativNumbers = false;
            this.tbKurs.CurrencyDecimalDigits = 5;
            this.tbKurs.CurrencyDecimalSeparator = ",";
            this.tbKurs.CurrencyGroupSeparator = ".";
            this.tbKurs.CurrencyGroupSizes = new int[] {
        3};
            this.tbKurs.ForeColor = System.Drawing.Color.Black;
            this.tbKurs.Location = new System.Drawing.Point(170, 49);
            this.tbKurs.MaxLength = 10;
            this.tbKurs.Name = "tbKurs";
            this.tbKurs.NegativeColor = System.Drawing.Color.Red;
            this.tbKurs.NumberDigits = 9;
            this.tbKurs.PositiveColor = System.Drawing.Color.Black;
            this.tbKurs.Size = new System.Drawing.Size(72, 20);
            this.tbKurs.TabIndex = 5;
            this.tbKurs.Text = "0,00000";
            this.tbKurs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKurs.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pbKurs
            // 
            this.pbKurs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbKurs.Location = new System.Drawing.Point(244, 49);
            this.pbKurs.Name = "pbKurs";
            this.pbKurs.Size = new System.Drawing.Size(18, 20);
            this.pbKurs.TabIndex = 6;
            this.pbKurs.Text = "<";
            this.pbKurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKurs
            // 
            this.lbKurs.Location = new System.Drawing.Point(70, 51);
            this.lbKurs.Name = "lbKurs";
            this.lbKurs.Size = new System.Drawing.Size(64, 20);
            this.lbKurs.TabIndex = 4;
            this.lbKurs.Text = ", Kurs";
            this.lbKurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbFremdwaehrung
            // 
            this.pbFremdwaehrung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbFremdwaehrung.Location = new System.Drawing.Point(244, 27);
            this.pbFremdwaehrung.Name = "pbFremdwaehrung";
            this.pbFremdwaehrung.Size = new System.Drawing.Size(18, 20);
            this.pbFremdwaehrung.TabIndex = 2;
            this.pbFremdwaehrung.Text = "<";
            this.pbFremdwaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFremdwaehrung
            // 
            this.tbFremdwaehrung.AllowNegativNumbers = false;
            this.tbFremdwaehrung.CurrencyDecimalDigits = 2;
            this.tbFremdwaehrung.CurrencyDecimalSeparator = ",";
            this.tbFremdwaehrung.CurrencyGroupSeparator = ".";
            this.tbFremdwaehrung.CurrencyGroupSizes = new int[] {
        3};
            this.tbFremdwaehrung.ForeColor = System.Drawing.Color.Black;
            this.tbFremdwaehrung.Location = new System.Drawing.Point(138, 27);
            this.tbFremdwaehrung.MaxLength = 11;
            this.tbFremdwaehrung.Name = "tbFremdwaehrung";
            this.tbFremdwaehrung.NegativeColor = System.Drawing.Color.Red;
            this.tbFremdwaehrung.NumberDigits = 9;
            this.tbFremdwaehrung.PositiveColor = System.Drawing.Color.Black;
            this.tbFremdwaehrung.Size = new System.Drawing.Size(104, 20);
            this.tbFremdwaehrung.TabIndex = 1;
            this.tbFremdwaehrung.Text = "0,00";
            this.tbFremdwaehrung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFremdwaehrung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbFremdwaehrung
            // 
            this.lbFremdwaehrung.Location = new System.Drawing.Point(9, 29);
            this.lbFremdwaehrung.Name = "lbFremdwaehrung";
            this.lbFremdwaehrung.Size = new System.Drawing.Size(128, 20);
            this.lbFremdwaehrung.TabIndex = 0;
            this.lbFremdwaehrung.Text = "Fremdwährungsbetrag";
            this.lbFremdwaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboWaehrung
            // 
            this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaehrung.ItemHeight = 13;
            this.cboWaehrung.Location = new System.Drawing.Point(9, 49);
            this.cboWaehrung.Name = "cboWaehrung";
            this.cboWaehrung.Size = new System.Drawing.Size(62, 21);
            this.cboWaehrung.TabIndex = 3;
            // 
            // lbZahlungsweise
            // 
            this.lbZahlungsweise.Location = new System.Drawing.Point(9, 277);
            this.lbZahlungsweise.Name = "lbZahlungsweise";
            this.lbZahlungsweise.Size = new System.Drawing.Size(103, 20);
            this.lbZahlungsweise.TabIndex = 28;
            this.lbZahlungsweise.Text = "Zahlungsweise";
            this.lbZahlungsweise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboZahlungsweise
            // 
            this.cboZahlungsweise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZahlungsweise.Location = new System.Drawing.Point(128, 276);
            this.cboZahlungsweise.Name = "cboZahlungsweise";
            this.cboZahlungsweise.Size = new System.Drawing.Size(114, 21);
            this.cboZahlungsweise.TabIndex = 29;
            // 
            // lbRueckzahlung
            // 
            this.lbRueckzahlung.Location = new System.Drawing.Point(9, 255);
            this.lbRueckzahlung.Name = "lbRueckzahlung";
            this.lbRueckzahlung.Size = new System.Drawing.Size(101, 20);
            this.lbRueckzahlung.TabIndex = 27;
            this.lbRueckzahlung.Text = "Rückzahlung";
            this.lbRueckzahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRueckzahlung
            // 
            this.cboRueckzahlung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRueckzahlung.Location = new System.Drawing.Point(128, 254);
            this.cboRueckzahlung.Name = "cboRueckzahlung";
            this.cboRueckzahlung.Size = new System.Drawing.Size(114, 21);
            this.cboRueckzahlung.TabIndex = 28;
            // 
            // lbChangeKreditbetrag
            // 
            this.lbChangeKreditbetrag.AutoSize = true;
            this.lbChangeKreditbetrag.Location = new System.Drawing.Point(151, 184);
            this.lbChangeKreditbetrag.Name = "lbChangeKreditbetrag";
            this.lbChangeKreditbetrag.Size = new System.Drawing.Size(109, 13);
            this.lbChangeKreditbetrag.TabIndex = 19;
            this.lbChangeKreditbetrag.TabStop = true;
            this.lbChangeKreditbetrag.Text = "Kreditbetrag ändern...";
            // 
            // pbAbschlussspesen
            // 
            this.pbAbschlussspesen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbschlussspesen.Location = new System.Drawing.Point(242, 231);
            this.pbAbschlussspesen.Name = "pbAbschlussspesen";
            this.pbAbschlussspesen.Size = new System.Drawing.Size(18, 20);
            this.pbAbschlussspesen.TabIndex = 26;
            this.pbAbschlussspesen.Text = "<";
            this.pbAbschlussspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAuszahlung
            // 
            this.lbAuszahlung.Location = new System.Drawing.Point(9, 69);
            this.lbAuszahlung.Name = "lbAuszahlung";
            this.lbAuszahlung.Size = new System.Drawing.Size(128, 20);
            this.lbAuszahlung.TabIndex = 7;
            this.lbAuszahlung.Text = "Gesamtkreditbetrag";
            this.lbAuszahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAbschlussspesen
            // 
            this.lbAbschlussspesen.Location = new System.Drawing.Point(9, 231);
            this.lbAbschlussspesen.Name = "lbAbschlussspesen";
            this.lbAbschlussspesen.Size = new System.Drawing.Size(146, 20);
            this.lbAbschlussspesen.TabIndex = 24;
            this.lbAbschlussspesen.Text = "Abschlussspesen/Periode";
            this.lbAbschlussspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAuszahlung
            // 
            this.tbAuszahlung.AllowNegativNumbers = false;
            this.tbAuszahlung.CurrencyDecimalDigits = 2;
            this.tbAuszahlung.CurrencyDecimalSeparator = ",";
            this.tbAuszahlung.CurrencyGroupSeparator = ".";
            this.tbAuszahlung.CurrencyGroupSizes = new int[] {
        3};
            this.tbAuszahlung.ForeColor = System.Drawing.Color.Black;
            this.tbAuszahlung.Location = new System.Drawing.Point(140, 71);
            this.tbAuszahlung.MaxLength = 11;
            this.tbAuszahlung.Name = "tbAuszahlung";
            this.tbAuszahlung.NegativeColor = System.Drawing.Color.Red;
            this.tbAuszahlung.NumberDigits = 9;
            this.tbAuszahlung.PositiveColor = System.Drawing.Color.Black;
            this.tbAuszahlung.Size = new System.Drawing.Size(104, 20);
            this.tbAuszahlung.TabIndex = 8;
            this.tbAuszahlung.Text = "0,00";
            this.tbAuszahlung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAuszahlung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbProzentSpesenEinmalig
            // 
            this.lbProzentSpesenEinmalig.Location = new System.Drawing.Point(220, 118);
            this.lbProzentSpesenEinmalig.Name = "lbProzentSpesenEinmalig";
            this.lbProzentSpesenEinmalig.Size = new System.Drawing.Size(22, 20);
            this.lbProzentSpesenEinmalig.TabIndex = 13;
            this.lbProzentSpesenEinmalig.Text = "%";
            this.lbProzentSpesenEinmalig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSpesenEinmaligProzent
            // 
            this.tbSpesenEinmaligProzent.AllowNegativNumbers = false;
            this.tbSpesenEinmaligProzent.CurrencyDecimalDigits = 2;
            this.tbSpesenEinmaligProzent.CurrencyDecimalSeparator = ",";
            this.tbSpesenEinmaligProzent.CurrencyGroupSeparator = ".";
            this.tbSpesenEinmaligProzent.CurrencyGroupSizes = new int[] {
        3};
            this.tbSpesenEinmaligProzent.ForeColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligProzent.Location = new System.Drawing.Point(158, 118);
            this.tbSpesenEinmaligProzent.MaxLength = 11;
            this.tbSpesenEinmaligProzent.Name = "tbSpesenEinmaligProzent";
            this.tbSpesenEinmaligProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbSpesenEinmaligProzent.NumberDigits = 5;
            this.tbSpesenEinmaligProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligProzent.Size = new System.Drawing.Size(62, 20);
            this.tbSpesenEinmaligProzent.TabIndex = 12;
            this.tbSpesenEinmaligProzent.Text = "0,00";
            this.tbSpesenEinmaligProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSpesenEinmaligProzent.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbAbschlussspesen
            // 
            this.tbAbschlussspesen.AllowNegativNumbers = false;
            this.tbAbschlussspesen.CurrencyDecimalDigits = 2;
            this.tbAbschlussspesen.CurrencyDecimalSeparator = ",";
            this.tbAbschlussspesen.CurrencyGroupSeparator = ".";
            this.tbAbschlussspesen.CurrencyGroupSizes = new int[] {
        3};
            this.tbAbschlussspesen.ForeColor = System.Drawing.Color.Black;
            this.tbAbschlussspesen.Location = new System.Drawing.Point(156, 231);
            this.tbAbschlussspesen.MaxLength = 11;
            this.tbAbschlussspesen.Name = "tbAbschlussspesen";
            this.tbAbschlussspesen.NegativeColor = System.Drawing.Color.Red;
            this.tbAbschlussspesen.NumberDigits = 9;
            this.tbAbschlussspesen.PositiveColor = System.Drawing.Color.Black;
            this.tbAbschlussspesen.Size = new System.Drawing.Size(86, 20);
            this.tbAbschlussspesen.TabIndex = 25;
            this.tbAbschlussspesen.Text = "0,00";
            this.tbAbschlussspesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAbschlussspesen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pbAuszahlung
            // 
            this.pbAuszahlung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAuszahlung.Location = new System.Drawing.Point(244, 71);
            this.pbAuszahlung.Name = "pbAuszahlung";
            this.pbAuszahlung.Size = new System.Drawing.Size(18, 20);
            this.pbAuszahlung.TabIndex = 9;
            this.pbAuszahlung.Text = "<";
            this.pbAuszahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSpesenEinmalig
            // 
            this.lbSpesenEinmalig.Location = new System.Drawing.Point(9, 98);
            this.lbSpesenEinmalig.Name = "lbSpesenEinmalig";
            this.lbSpesenEinmalig.Size = new System.Drawing.Size(128, 36);
            this.lbSpesenEinmalig.TabIndex = 10;
            this.lbSpesenEinmalig.Text = "einmalige Spesen";
            this.lbSpesenEinmalig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKreditHeader
            // 
            this.lbKreditHeader.Location = new System.Drawing.Point(9, 165);
            this.lbKreditHeader.Name = "lbKreditHeader";
            this.lbKreditHeader.Size = new System.Drawing.Size(128, 20);
            this.lbKreditHeader.TabIndex = 0;
            this.lbKreditHeader.Text = "Kreditbetrag";
            this.lbKreditHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSpesenEinmaligAbsolut
            // 
            this.tbSpesenEinmaligAbsolut.AllowNegativNumbers = false;
            this.tbSpesenEinmaligAbsolut.CurrencyDecimalDigits = 2;
            this.tbSpesenEinmaligAbsolut.CurrencyDecimalSeparator = ",";
            this.tbSpesenEinmaligAbsolut.CurrencyGroupSeparator = ".";
            this.tbSpesenEinmaligAbsolut.CurrencyGroupSizes = new int[] {
        3};
            this.tbSpesenEinmaligAbsolut.ForeColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligAbsolut.Location = new System.Drawing.Point(158, 98);
            this.tbSpesenEinmaligAbsolut.MaxLength = 11;
            this.tbSpesenEinmaligAbsolut.Name = "tbSpesenEinmaligAbsolut";
            this.tbSpesenEinmaligAbsolut.NegativeColor = System.Drawing.Color.Red;
            this.tbSpesenEinmaligAbsolut.NumberDigits = 9;
            this.tbSpesenEinmaligAbsolut.PositiveColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligAbsolut.Size = new System.Drawing.Size(86, 20);
            this.tbSpesenEinmaligAbsolut.TabIndex = 11;
            this.tbSpesenEinmaligAbsolut.Text = "0,00";
            this.tbSpesenEinmaligAbsolut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSpesenEinmaligAbsolut.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbSpesenLabel
            // 
            this.lbSpesenLabel.Location = new System.Drawing.Point(9, 138);
            this.lbSpesenLabel.Name = "lbSpesenLabel";
            this.lbSpesenLabel.Size = new System.Drawing.Size(128, 20);
            this.lbSpesenLabel.TabIndex = 14;
            this.lbSpesenLabel.Text = "Gesamtspesen";
            this.lbSpesenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSpesen
            // 
            this.lbSpesen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSpesen.Location = new System.Drawing.Point(134, 138);
            this.lbSpesen.Name = "lbSpesen";
            this.lbSpesen.Size = new System.Drawing.Size(106, 20);
            this.lbSpesen.TabIndex = 15;
            this.lbSpesen.Text = "128,50";
            this.lbSpesen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.SystemColors.ControlText;
            this.line1.Location = new System.Drawing.Point(4, 161);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(236, 1);
            this.line1.TabIndex = 16;
            // 
            // lbKredit
            // 
            this.lbKredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKredit.Location = new System.Drawing.Point(134, 165);
            this.lbKredit.Name = "lbKredit";
            this.lbKredit.Size = new System.Drawing.Size(106, 20);
            this.lbKredit.TabIndex = 18;
            this.lbKredit.Text = "128,50";
            this.lbKredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboProduct
            // 
            this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProduct.Location = new System.Drawing.Point(4, 6);
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.Size = new System.Drawing.Size(132, 21);
            this.cboProduct.TabIndex = 0;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbBezeichnung.Location = new System.Drawing.Point(138, 6);
            this.tbBezeichnung.MaxLength = 50;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(434, 20);
            this.tbBezeichnung.TabIndex = 1;
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tabKredit);
            this.tc.Controls.Add(this.tabSpesen);
            this.tc.Controls.Add(this.tabInfo);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(639, 557);
            this.tc.TabIndex = 0;
            // 
            // xNumericTextBox5
            // 
            this.xNumericTextBox5.AllowNegativNumbers = false;
            this.xNumericTextBox5.CurrencyDecimalDigits = 2;
            this.xNumericTextBox5.CurrencyDecimalSeparator = ",";
            this.xNumericTextBox5.CurrencyGroupSeparator = ".";
            this.xNumericTextBox5.CurrencyGroupSizes = new int[] {
        3};
            this.xNumericTextBox5.ForeColor = System.Drawing.Color.Black;
            this.xNumericTextBox5.Location = new System.Drawing.Point(93, 203);
            this.xNumericTextBox5.MaxLength = 11;
            this.xNumericTextBox5.Name = "xNumericTextBox5";
            this.xNumericTextBox5.NegativeColor = System.Drawing.Color.Red;
            this.xNumericTextBox5.NumberDigits = 9;
            this.xNumericTextBox5.PositiveColor = System.Drawing.Color.Black;
            this.xNumericTextBox5.Size = new System.Drawing.Size(86, 20);
            this.xNumericTextBox5.TabIndex = 74;
            this.xNumericTextBox5.Text = "0,00";
            this.xNumericTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xNumericTextBox5.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xNumericTextBox4
            // 
            this.xNumericTextBox4.AllowNegativNumbers = false;
            this.xNumericTextBox4.CurrencyDecimalDigits = 2;
            this.xNumericTextBox4.CurrencyDecimalSeparator = ",";
            this.xNumericTextBox4.CurrencyGroupSeparator = ".";
            this.xNumericTextBox4.CurrencyGroupSizes = new int[] {
        3};
            this.xNumericTextBox4.ForeColor = System.Drawing.Color.Black;
            this.xNumericTextBox4.Location = new System.Drawing.Point(92, 77);
            this.xNumericTextBox4.MaxLength = 11;
            this.xNumericTextBox4.Name = "xNumericTextBox4";
            this.xNumericTextBox4.NegativeColor = System.Drawing.Color.Red;
            this.xNumericTextBox4.NumberDigits = 9;
            this.xNumericTextBox4.PositiveColor = System.Drawing.Color.Black;
            this.xNumericTextBox4.Size = new System.Drawing.Size(86, 20);
            this.xNumericTextBox4.TabIndex = 41;
            this.xNumericTextBox4.Text = "0,00";
            this.xNumericTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xNumericTextBox4.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Location = new System.Drawing.Point(182, 77);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(18, 20);
            this.button2.TabIndex = 42;
            this.button2.Text = "<";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 20);
            this.label7.TabIndex = 4;
            this.label7.Text = "Fremdwährungsbetrag";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Laufzeit
            // 
            this.pb_Laufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Laufzeit.Location = new System.Drawing.Point(242, 188);
            this.pb_Laufzeit.Name = "pb_Laufzeit";
            this.pb_Laufzeit.Size = new System.Drawing.Size(18, 20);
            this.pb_Laufzeit.TabIndex = 25;
            this.pb_Laufzeit.Text = "<";
            this.pb_Laufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_aspesen
            // 
            this.pb_aspesen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_aspesen.Location = new System.Drawing.Point(242, 232);
            this.pb_aspesen.Name = "pb_aspesen";
            this.pb_aspesen.Size = new System.Drawing.Size(18, 20);
            this.pb_aspesen.TabIndex = 32;
            this.pb_aspesen.Text = "<";
            this.pb_aspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(219, 209);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 20);
            this.label6.TabIndex = 28;
            this.label6.Text = "%";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(157, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 20);
            this.label8.TabIndex = 47;
            this.label8.Text = "%";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMarge
            // 
            this.lbMarge.Location = new System.Drawing.Point(9, 80);
            this.lbMarge.Name = "lbMarge";
            this.lbMarge.Size = new System.Drawing.Size(82, 20);
            this.lbMarge.TabIndex = 49;
            this.lbMarge.Text = "Zinsmarge";
            this.lbMarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(157, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 20);
            this.label9.TabIndex = 51;
            this.label9.Text = "%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(9, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 40);
            this.label10.TabIndex = 40;
            this.label10.Text = "Laufzeit in Monaten";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xNumericTextBox2
            // 
            this.xNumericTextBox2.AllowNegativNumbers = false;
            this.xNumericTextBox2.CurrencyDecimalDigits = 3;
            this.xNumericTextBox2.CurrencyDecimalSeparator = ",";
            this.xNumericTextBox2.CurrencyGroupSeparator = ".";
            this.xNumericTextBox2.CurrencyGroupSizes = new int[] {
        3};
            this.xNumericTextBox2.ForeColor = System.Drawing.Color.Black;
            this.xNumericTextBox2.Location = new System.Drawing.Point(92, 16);
            this.xNumericTextBox2.MaxLength = 11;
            this.xNumericTextBox2.Name = "xNumericTextBox2";
            this.xNumericTextBox2.NegativeColor = System.Drawing.Color.Red;
            this.xNumericTextBox2.NumberDigits = 6;
            this.xNumericTextBox2.PositiveColor = System.Drawing.Color.Black;
            this.xNumericTextBox2.Size = new System.Drawing.Size(62, 20);
            this.xNumericTextBox2.TabIndex = 70;
            this.xNumericTextBox2.Text = "0,000";
            this.xNumericTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xNumericTextBox2.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new System.Drawing.Point(174, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(18, 20);
            this.button1.TabIndex = 72;
            this.button1.Text = "<";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xNumericTextBox3
            // 
            this.xNumericTextBox3.AllowNegativNumbers = false;
            this.xNumericTextBox3.CurrencyDecimalDigits = 0;
            this.xNumericTextBox3.CurrencyDecimalSeparator = ",";
            this.xNumericTextBox3.CurrencyGroupSeparator = ".";
            this.xNumericTextBox3.CurrencyGroupSizes = new int[] {
        3};
            this.xNumericTextBox3.ForeColor = System.Drawing.Color.Black;
            this.xNumericTextBox3.Location = new System.Drawing.Point(92, 47);
            this.xNumericTextBox3.MaxLength = 11;
            this.xNumericTextBox3.Name = "xNumericTextBox3";
            this.xNumericTextBox3.NegativeColor = System.Drawing.Color.Red;
            this.xNumericTextBox3.NumberDigits = 3;
            this.xNumericTextBox3.PositiveColor = System.Drawing.Color.Black;
            this.xNumericTextBox3.Size = new System.Drawing.Size(62, 20);
            this.xNumericTextBox3.TabIndex = 70;
            this.xNumericTextBox3.Text = "0";
            this.xNumericTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xNumericTextBox3.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pb_fremdwaehrung
            // 
            this.pb_fremdwaehrung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_fremdwaehrung.Location = new System.Drawing.Point(244, 27);
            this.pb_fremdwaehrung.Name = "pb_fremdwaehrung";
            this.pb_fremdwaehrung.Size = new System.Drawing.Size(18, 20);
            this.pb_fremdwaehrung.TabIndex = 6;
            this.pb_fremdwaehrung.Text = "<";
            this.pb_fremdwaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_effektivzins
            // 
            this.pb_effektivzins.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_effektivzins.Location = new System.Drawing.Point(260, 17);
            this.pb_effektivzins.Name = "pb_effektivzins";
            this.pb_effektivzins.Size = new System.Drawing.Size(18, 20);
            this.pb_effektivzins.TabIndex = 77;
            this.pb_effektivzins.Text = "<";
            this.pb_effektivzins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(236, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 20);
            this.label2.TabIndex = 76;
            this.label2.Text = "%";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KreditAnnuitaetControl_vo
            // 
            this.Controls.Add(this.tc);
            this.Name = "KreditAnnuitaetControl_vo";
            this.Size = new System.Drawing.Size(639, 557);
            this.Load += new System.EventHandler(this.KreditAnnuitaetControl_vo_Load);
            this.tabInfo.ResumeLayout(false);
            this.tabSpesen.ResumeLayout(false);
            this.tabKredit.ResumeLayout(false);
            this.tabKredit.PerformLayout();
            this.gbFixzinsPeriode.ResumeLayout(false);
            this.gbFixzinsPeriode.PerformLayout();
            this.gbKalkulierteWerte.ResumeLayout(false);
            this.gbKalkulierteWerte.PerformLayout();
            this.gbsinnlos.ResumeLayout(false);
            this.gbGesamtlaufzeit.ResumeLayout(false);
            this.gbGesamtlaufzeit.PerformLayout();
            this.grpKredit.ResumeLayout(false);
            this.grpKredit.PerformLayout();
            this.tc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Attached to Load in InitializeComponent; with an empty body, loading adds no step beyond
        /// the designer layout.
        /// </summary>
        private void KreditAnnuitaetControl_vo_Load(object sender, EventArgs e)
        {
        }

        private void tabKredit_Click(object sender, EventArgs e)
        {
        }

        private void cboZinstage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboZahlungsweise_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboRueckzahlung_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Enter event of gbKalkulierteWerte, but does nothing when focus enters the
        /// group.
        /// </summary>
        private void gbKalkulierteWerte_Enter(object sender, EventArgs e)
        {
        }

        private void gbsinnlos_Enter(object sender, EventArgs e)
        {
        }
    }
}

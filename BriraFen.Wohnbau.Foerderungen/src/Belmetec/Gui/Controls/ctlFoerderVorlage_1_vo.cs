/*
 * Lays out the shared loan-funding form. Eligibility flags and eco points sit at the top, the
 * direct-loan and bank-loan groups sit side by side below, and total funding, the monthly total
 * and the Zwischenfinanzierung checkbox and link follow. All controls are protected fields so that
 * derived controls can bind data and attach handlers; the only handler wired here is an empty one.
 * Dispose frees the designer's component container.
 */
#region USING DIRECTIVES
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Report.Common;
#endregion


namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class ctlFoerderVorlage_1_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        #region CONTROL DEKLARATION

        /// <summary>
        /// Disabled in the designer; it only shows state.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkZwischenfinanzierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEingabe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
        /// <summary>
        /// Editable, non-negative, with two decimals and up to 9 characters.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
        protected System.Windows.Forms.CheckBox chkRechnungslegung;
        protected System.Windows.Forms.CheckBox chkGrundkauf;
        protected System.Windows.Forms.CheckBox chkRollstuhl;
        protected System.Windows.Forms.CheckBox chkJungfamilie;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderdaten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnnuitaetenzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnnuitaetenzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlGesamtbelastung;
        protected System.Windows.Forms.GroupBox gbFinanzierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_DefaultRueckzahlung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        /// <summary>
        /// Editable term in whole numbers with at most two digits, so 0 to 99.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBankdarlehen;
        /// <summary>
        /// Editable rate with three decimals and at most five characters; it starts at 1,000.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
        protected System.Windows.Forms.GroupBox gbDirektDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRueckzahlung;
        /// <summary>
        /// Read-only, like the other direct-loan figures; it starts at 1,000 with three decimals.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDdZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDirektdarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeitDirekt;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahrel;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRueckzahlungDirekt;
        /// <summary>
        /// Editable repayment amount, non-negative, with two decimals.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRuckzahlungFinanzTyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFinanzierungsTyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;

        /// <summary>
        /// A disabled text box that only shows the loan type Landesdarlehen.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbLandesdarlehen;
        protected System.Windows.Forms.LinkLabel lbZwischenfinanzierung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
		/// <summary>
		/// Read-only, like tbBankdarlehen, tbAnnuitaetenzuschuss, tbDarlehen and
		/// tbmtlGesamtbelastung; it only shows computed values.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_StandardLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_StandardZinssatz;
        /// <summary>
        /// Hidden in the designer; a derived control must make it visible to use it.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkEigentuemer;
        /// <summary>
        /// The designer's container; Dispose checks it for null before disposing it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion


        #region CONSTRUCTOR, DISPOSE

        public ctlFoerderVorlage_1_vo()
        {
            InitializeComponent();
            
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed container is freed here; the child controls go through the base
            // Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkZwischenfinanzierung = new System.Windows.Forms.CheckBox();
            this.gbEingabe = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkEigentuemer = new System.Windows.Forms.CheckBox();
            this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkRechnungslegung = new System.Windows.Forms.CheckBox();
            this.chkGrundkauf = new System.Windows.Forms.CheckBox();
            this.chkRollstuhl = new System.Windows.Forms.CheckBox();
            this.chkJungfamilie = new System.Windows.Forms.CheckBox();
            this.gbFoerderdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.gbFinanzierung = new System.Windows.Forms.GroupBox();
            this.pb_StandardZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pb_StandardLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFinanzierungsTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pb_DefaultRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRuckzahlungFinanzTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBankdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbDirektDarlehen = new System.Windows.Forms.GroupBox();
            this.tbLandesdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRueckzahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDdZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbLaufzeitDirekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbJahrel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRueckzahlungDirekt = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZwischenfinanzierung = new System.Windows.Forms.LinkLabel();
            this.gbEingabe.SuspendLayout();
            this.gbFoerderdaten.SuspendLayout();
            this.gbFinanzierung.SuspendLayout();
            this.gbDirektDarlehen.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkZwischenfinanzierung
            // 
            this.chkZwischenfinanzierung.Enabled = false;
            this.chkZwischenfinanzierung.Location = new System.Drawing.Point(8, 324);
            this.chkZwischenfinanzierung.Name = "chkZwischenfinanzierung";
            this.chkZwischenfinanzierung.Size = new System.Drawing.Size(16, 24);
            this.chkZwischenfinanzierung.TabIndex = 2;
            // 
            // gbEingabe
            // 
            this.gbEingabe.Controls.Add(this.chkEigentuemer);
            this.gbEingabe.Controls.Add(this.pb_Oeko);
            this.gbEingabe.Controls.Add(this.tbOeko);
            this.gbEingabe.Controls.Add(this.lbOeko);
            this.gbEingabe.Controls.Add(this.chkRechnungslegung);
            this.gbEingabe.Controls.Add(this.chkGrundkauf);
            this.gbEingabe.Controls.Add(this.chkRollstuhl);
            this.gbEingabe.Controls.Add(this.chkJungfamilie);
            this.gbEingabe.Location = new System.Drawing.Point(6, 5);
            this.gbEingabe.Name = "gbEingabe";
            this.gbEingabe.Size = new System.Drawing.Size(484, 69);
            this.gbEingabe.TabIndex = 0;
            this.gbEingabe.TabStop = false;
            // 
            // chkEigentuemer
            // 
            this.chkEigentuemer.Location = new System.Drawing.Point(346, 40);
            this.chkEigentuemer.Name = "chkEigentuemer";
            this.chkEigentuemer.Size = new System.Drawing.Size(122, 24);
            this.chkEigentuemer.TabIndex = 6;
            this.chkEigentuemer.Text = "(Mit-)Eigentümer";
            this.chkEigentuemer.Visible = false;
            // 
            // pb_Oeko
            // 
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(226, 38);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(22, 23);
            this.pb_Oeko.TabIndex = 5;
            this.pb_Oeko.Text = "<";
            // 
            // tbOeko
            // 
            this.tbOeko.AllowNegativNumbers = false;
            this.tbOeko.CurrencyDecimalDigits = 2;
            this.tbOeko.CurrencyDecimalSeparator = ",";
            this.tbOeko.CurrencyGroupSeparator = ".";
            this.tbOeko.CurrencyGroupSizes = new int[] {
        3};
            this.tbOeko.ForeColor = System.Drawing.Color.Black;
            this.tbOeko.Location = new System.Drawing.Point(122, 40);
            this.tbOeko.MaxLength = 9;
            this.tbOeko.Name = "tbOeko";
            this.tbOeko.NegativeColor = System.Drawing.Color.Red;
            this.tbOeko.NumberDigits = 9;
            this.tbOeko.PositiveColor = System.Drawing.Color.Black;
            this.tbOeko.TabIndex = 4;
            this.tbOeko.Text = "0,00";
            this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOeko.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbOeko
            // 
            this.lbOeko.Location = new System.Drawing.Point(10, 40);
            this.lbOeko.Name = "lbOeko";
            this.lbOeko.TabIndex = 3;
            this.lbOeko.Text = "Öko-Maßnahmen";
            this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRechnungslegung
            // 
            this.chkRechnungslegung.Location = new System.Drawing.Point(346, 16);
            this.chkRechnungslegung.Name = "chkRechnungslegung";
            this.chkRechnungslegung.Size = new System.Drawing.Size(122, 24);
            this.chkRechnungslegung.TabIndex = 2;
            this.chkRechnungslegung.Text = "Rechnungslegung";
            // 
            // chkGrundkauf
            // 
            this.chkGrundkauf.Location = new System.Drawing.Point(234, 16);
            this.chkGrundkauf.Name = "chkGrundkauf";
            this.chkGrundkauf.TabIndex = 1;
            this.chkGrundkauf.Text = "Grundkauf";
            // 
            // chkRollstuhl
            // 
            this.chkRollstuhl.Location = new System.Drawing.Point(124, 16);
            this.chkRollstuhl.Name = "chkRollstuhl";
            this.chkRollstuhl.TabIndex = 0;
            this.chkRollstuhl.Text = "Rollstuhl";
            // 
            // chkJungfamilie
            // 
            this.chkJungfamilie.Location = new System.Drawing.Point(12, 16);
            this.chkJungfamilie.Name = "chkJungfamilie";
            this.chkJungfamilie.TabIndex = 0;
            this.chkJungfamilie.Text = "Jungfamilie";
            // 
            // gbFoerderdaten
            // 
            this.gbFoerderdaten.Controls.Add(this.gbFinanzierung);
            this.gbFoerderdaten.Controls.Add(this.gbDirektDarlehen);
            this.gbFoerderdaten.Controls.Add(this.lbDarlehen);
            this.gbFoerderdaten.Controls.Add(this.tbDarlehen);
            this.gbFoerderdaten.Controls.Add(this.lbmtlGesamtbelastung);
            this.gbFoerderdaten.Controls.Add(this.tbmtlGesamtbelastung);
            this.gbFoerderdaten.Location = new System.Drawing.Point(5, 74);
            this.gbFoerderdaten.Name = "gbFoerderdaten";
            this.gbFoerderdaten.Size = new System.Drawing.Size(485, 242);
            this.gbFoerderdaten.TabIndex = 1;
            this.gbFoerderdaten.TabStop = false;
            this.gbFoerderdaten.Enter += new System.EventHandler(this.gbFoerderdaten_Enter);
            // 
            // gbFinanzierung
            // 
            this.gbFinanzierung.Controls.Add(this.pb_StandardZinssatz);
            this.gbFinanzierung.Controls.Add(this.pb_StandardLaufzeit);
            this.gbFinanzierung.Controls.Add(this.xLabel10);
            this.gbFinanzierung.Controls.Add(this.tbBelastung);
            this.gbFinanzierung.Controls.Add(this.xLabel8);
            this.gbFinanzierung.Controls.Add(this.cboFinanzierungsTyp);
            this.gbFinanzierung.Controls.Add(this.pb_DefaultRueckzahlung);
            this.gbFinanzierung.Controls.Add(this.xLabel3);
            this.gbFinanzierung.Controls.Add(this.xLabel4);
            this.gbFinanzierung.Controls.Add(this.xLabel6);
            this.gbFinanzierung.Controls.Add(this.xLabel7);
            this.gbFinanzierung.Controls.Add(this.tbLaufzeit);
            this.gbFinanzierung.Controls.Add(this.xLabel5);
            this.gbFinanzierung.Controls.Add(this.tbRuckzahlungFinanzTyp);
            this.gbFinanzierung.Controls.Add(this.tbBankdarlehen);
            this.gbFinanzierung.Controls.Add(this.tbProzent);
            this.gbFinanzierung.Controls.Add(this.lbProzent);
            this.gbFinanzierung.Controls.Add(this.lbAnnuitaetenzuschuss);
            this.gbFinanzierung.Controls.Add(this.tbAnnuitaetenzuschuss);
            this.gbFinanzierung.Location = new System.Drawing.Point(210, 16);
            this.gbFinanzierung.Name = "gbFinanzierung";
            this.gbFinanzierung.Size = new System.Drawing.Size(258, 184);
            this.gbFinanzierung.TabIndex = 2;
            this.gbFinanzierung.TabStop = false;
            this.gbFinanzierung.Text = "Darlehen mit Annuitätenzuschuss";
            // 
            // pb_StandardZinssatz
            // 
            this.pb_StandardZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_StandardZinssatz.Location = new System.Drawing.Point(174, 86);
            this.pb_StandardZinssatz.Name = "pb_StandardZinssatz";
            this.pb_StandardZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pb_StandardZinssatz.TabIndex = 11;
            this.pb_StandardZinssatz.Text = "<";
            // 
            // pb_StandardLaufzeit
            // 
            this.pb_StandardLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_StandardLaufzeit.Location = new System.Drawing.Point(160, 64);
            this.pb_StandardLaufzeit.Name = "pb_StandardLaufzeit";
            this.pb_StandardLaufzeit.Size = new System.Drawing.Size(20, 20);
            this.pb_StandardLaufzeit.TabIndex = 7;
            this.pb_StandardLaufzeit.Text = "<";
            // 
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(10, 158);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(72, 23);
            this.xLabel10.TabIndex = 17;
            this.xLabel10.Text = "Belastung";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(86, 160);
            this.tbBelastung.MaxLength = 9;
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(84, 20);
            this.tbBelastung.TabIndex = 18;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(10, 16);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(42, 23);
            this.xLabel8.TabIndex = 0;
            this.xLabel8.Text = "Art";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFinanzierungsTyp
            // 
            this.cboFinanzierungsTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinanzierungsTyp.Location = new System.Drawing.Point(86, 18);
            this.cboFinanzierungsTyp.Name = "cboFinanzierungsTyp";
            this.cboFinanzierungsTyp.Size = new System.Drawing.Size(108, 21);
            this.cboFinanzierungsTyp.TabIndex = 1;
            // 
            // pb_DefaultRueckzahlung
            // 
            this.pb_DefaultRueckzahlung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_DefaultRueckzahlung.Location = new System.Drawing.Point(174, 112);
            this.pb_DefaultRueckzahlung.Name = "pb_DefaultRueckzahlung";
            this.pb_DefaultRueckzahlung.Size = new System.Drawing.Size(20, 20);
            this.pb_DefaultRueckzahlung.TabIndex = 14;
            this.pb_DefaultRueckzahlung.Text = "<";
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(10, 62);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 4;
            this.xLabel3.Text = "Laufzeit";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(10, 38);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 2;
            this.xLabel4.Text = "Betrag";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel6
            // 
            this.xLabel6.Location = new System.Drawing.Point(10, 86);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(46, 23);
            this.xLabel6.TabIndex = 8;
            this.xLabel6.Text = "Zinssatz";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(10, 110);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(72, 23);
            this.xLabel7.TabIndex = 12;
            this.xLabel7.Text = "Rate";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbLaufzeit.Location = new System.Drawing.Point(86, 64);
            this.tbLaufzeit.MaxLength = 2;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(32, 20);
            this.tbLaufzeit.TabIndex = 5;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(122, 64);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(34, 22);
            this.xLabel5.TabIndex = 6;
            this.xLabel5.Text = "Jahre";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRuckzahlungFinanzTyp
            // 
            this.tbRuckzahlungFinanzTyp.AllowNegativNumbers = false;
            this.tbRuckzahlungFinanzTyp.CurrencyDecimalDigits = 2;
            this.tbRuckzahlungFinanzTyp.CurrencyDecimalSeparator = ",";
            this.tbRuckzahlungFinanzTyp.CurrencyGroupSeparator = ".";
            this.tbRuckzahlungFinanzTyp.CurrencyGroupSizes = new int[] {
        3};
            this.tbRuckzahlungFinanzTyp.ForeColor = System.Drawing.Color.Black;
            this.tbRuckzahlungFinanzTyp.Location = new System.Drawing.Point(86, 112);
            this.tbRuckzahlungFinanzTyp.MaxLength = 9;
            this.tbRuckzahlungFinanzTyp.Name = "tbRuckzahlungFinanzTyp";
            this.tbRuckzahlungFinanzTyp.NegativeColor = System.Drawing.Color.Red;
            this.tbRuckzahlungFinanzTyp.NumberDigits = 9;
            this.tbRuckzahlungFinanzTyp.PositiveColor = System.Drawing.Color.Black;
            this.tbRuckzahlungFinanzTyp.Size = new System.Drawing.Size(82, 20);
            this.tbRuckzahlungFinanzTyp.TabIndex = 13;
            this.tbRuckzahlungFinanzTyp.Text = "0,00";
            this.tbRuckzahlungFinanzTyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRuckzahlungFinanzTyp.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbBankdarlehen
            // 
            this.tbBankdarlehen.CurrencyDecimalDigits = 2;
            this.tbBankdarlehen.CurrencyDecimalSeparator = ",";
            this.tbBankdarlehen.CurrencyGroupSeparator = ".";
            this.tbBankdarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbBankdarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbBankdarlehen.Location = new System.Drawing.Point(86, 42);
            this.tbBankdarlehen.MaxLength = 9;
            this.tbBankdarlehen.Name = "tbBankdarlehen";
            this.tbBankdarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbBankdarlehen.NumberDigits = 9;
            this.tbBankdarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbBankdarlehen.ReadOnly = true;
            this.tbBankdarlehen.Size = new System.Drawing.Size(90, 20);
            this.tbBankdarlehen.TabIndex = 3;
            this.tbBankdarlehen.Text = "0,00";
            this.tbBankdarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBankdarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbProzent
            // 
            this.tbProzent.AllowNegativNumbers = false;
            this.tbProzent.CurrencyDecimalDigits = 3;
            this.tbProzent.CurrencyDecimalSeparator = ",";
            this.tbProzent.CurrencyGroupSeparator = ".";
            this.tbProzent.CurrencyGroupSizes = new int[] {
        3};
            this.tbProzent.ForeColor = System.Drawing.Color.Black;
            this.tbProzent.Location = new System.Drawing.Point(86, 88);
            this.tbProzent.MaxLength = 5;
            this.tbProzent.Name = "tbProzent";
            this.tbProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent.NumberDigits = 9;
            this.tbProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent.Size = new System.Drawing.Size(62, 20);
            this.tbProzent.TabIndex = 9;
            this.tbProzent.Tag = "0";
            this.tbProzent.Text = "1,000";
            this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent.Value = new decimal(new int[] {
        1000,
        0,
        0,
        196608});
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(152, 86);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(20, 23);
            this.lbProzent.TabIndex = 10;
            this.lbProzent.Text = "%";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAnnuitaetenzuschuss
            // 
            this.lbAnnuitaetenzuschuss.Location = new System.Drawing.Point(10, 134);
            this.lbAnnuitaetenzuschuss.Name = "lbAnnuitaetenzuschuss";
            this.lbAnnuitaetenzuschuss.Size = new System.Drawing.Size(72, 23);
            this.lbAnnuitaetenzuschuss.TabIndex = 15;
            this.lbAnnuitaetenzuschuss.Text = "A-Zuschuss";
            this.lbAnnuitaetenzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAnnuitaetenzuschuss
            // 
            this.tbAnnuitaetenzuschuss.CurrencyDecimalDigits = 2;
            this.tbAnnuitaetenzuschuss.CurrencyDecimalSeparator = ",";
            this.tbAnnuitaetenzuschuss.CurrencyGroupSeparator = ".";
            this.tbAnnuitaetenzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnnuitaetenzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbAnnuitaetenzuschuss.Location = new System.Drawing.Point(86, 136);
            this.tbAnnuitaetenzuschuss.MaxLength = 9;
            this.tbAnnuitaetenzuschuss.Name = "tbAnnuitaetenzuschuss";
            this.tbAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbAnnuitaetenzuschuss.NumberDigits = 9;
            this.tbAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbAnnuitaetenzuschuss.ReadOnly = true;
            this.tbAnnuitaetenzuschuss.Size = new System.Drawing.Size(84, 20);
            this.tbAnnuitaetenzuschuss.TabIndex = 16;
            this.tbAnnuitaetenzuschuss.Text = "0,00";
            this.tbAnnuitaetenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnnuitaetenzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbDirektDarlehen
            // 
            this.gbDirektDarlehen.Controls.Add(this.tbLandesdarlehen);
            this.gbDirektDarlehen.Controls.Add(this.xLabel9);
            this.gbDirektDarlehen.Controls.Add(this.lbLaufzeit);
            this.gbDirektDarlehen.Controls.Add(this.lbBetrag);
            this.gbDirektDarlehen.Controls.Add(this.xLabel1);
            this.gbDirektDarlehen.Controls.Add(this.lbRueckzahlung);
            this.gbDirektDarlehen.Controls.Add(this.tbDdZinssatz);
            this.gbDirektDarlehen.Controls.Add(this.xLabel2);
            this.gbDirektDarlehen.Controls.Add(this.tbDirektdarlehen);
            this.gbDirektDarlehen.Controls.Add(this.tbLaufzeitDirekt);
            this.gbDirektDarlehen.Controls.Add(this.lbJahrel);
            this.gbDirektDarlehen.Controls.Add(this.tbRueckzahlungDirekt);
            this.gbDirektDarlehen.Location = new System.Drawing.Point(8, 16);
            this.gbDirektDarlehen.Name = "gbDirektDarlehen";
            this.gbDirektDarlehen.Size = new System.Drawing.Size(198, 184);
            this.gbDirektDarlehen.TabIndex = 0;
            this.gbDirektDarlehen.TabStop = false;
            this.gbDirektDarlehen.Text = "Direktdarlehen";
            // 
            // tbLandesdarlehen
            // 
            this.tbLandesdarlehen.Enabled = false;
            this.tbLandesdarlehen.Location = new System.Drawing.Point(78, 18);
            this.tbLandesdarlehen.Name = "tbLandesdarlehen";
            this.tbLandesdarlehen.TabIndex = 1;
            this.tbLandesdarlehen.Text = "Landesdarlehen";
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(6, 16);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(42, 23);
            this.xLabel9.TabIndex = 0;
            this.xLabel9.Text = "Art";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 62);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(46, 23);
            this.lbLaufzeit.TabIndex = 4;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(6, 38);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(46, 23);
            this.lbBetrag.TabIndex = 2;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 86);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 7;
            this.xLabel1.Text = "Zinssatz";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRueckzahlung
            // 
            this.lbRueckzahlung.Location = new System.Drawing.Point(6, 110);
            this.lbRueckzahlung.Name = "lbRueckzahlung";
            this.lbRueckzahlung.Size = new System.Drawing.Size(72, 23);
            this.lbRueckzahlung.TabIndex = 10;
            this.lbRueckzahlung.Text = "Anfangsrate";
            this.lbRueckzahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDdZinssatz
            // 
            this.tbDdZinssatz.CurrencyDecimalDigits = 3;
            this.tbDdZinssatz.CurrencyDecimalSeparator = ",";
            this.tbDdZinssatz.CurrencyGroupSeparator = ".";
            this.tbDdZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbDdZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbDdZinssatz.Location = new System.Drawing.Point(78, 86);
            this.tbDdZinssatz.MaxLength = 5;
            this.tbDdZinssatz.Name = "tbDdZinssatz";
            this.tbDdZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbDdZinssatz.NumberDigits = 9;
            this.tbDdZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbDdZinssatz.ReadOnly = true;
            this.tbDdZinssatz.Size = new System.Drawing.Size(62, 20);
            this.tbDdZinssatz.TabIndex = 8;
            this.tbDdZinssatz.Tag = "0";
            this.tbDdZinssatz.Text = "1,000";
            this.tbDdZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDdZinssatz.Value = new decimal(new int[] {
        1000,
        0,
        0,
        196608});
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(144, 84);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(20, 23);
            this.xLabel2.TabIndex = 9;
            this.xLabel2.Text = "%";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDirektdarlehen
            // 
            this.tbDirektdarlehen.CurrencyDecimalDigits = 2;
            this.tbDirektdarlehen.CurrencyDecimalSeparator = ",";
            this.tbDirektdarlehen.CurrencyGroupSeparator = ".";
            this.tbDirektdarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDirektdarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDirektdarlehen.Location = new System.Drawing.Point(78, 40);
            this.tbDirektdarlehen.MaxLength = 9;
            this.tbDirektdarlehen.Name = "tbDirektdarlehen";
            this.tbDirektdarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDirektdarlehen.NumberDigits = 9;
            this.tbDirektdarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDirektdarlehen.ReadOnly = true;
            this.tbDirektdarlehen.Size = new System.Drawing.Size(98, 20);
            this.tbDirektdarlehen.TabIndex = 3;
            this.tbDirektdarlehen.Text = "0,00";
            this.tbDirektdarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDirektdarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbLaufzeitDirekt
            // 
            this.tbLaufzeitDirekt.CurrencyDecimalDigits = 0;
            this.tbLaufzeitDirekt.CurrencyDecimalSeparator = ",";
            this.tbLaufzeitDirekt.CurrencyGroupSeparator = ".";
            this.tbLaufzeitDirekt.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeitDirekt.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeitDirekt.Location = new System.Drawing.Point(78, 62);
            this.tbLaufzeitDirekt.MaxLength = 2;
            this.tbLaufzeitDirekt.Name = "tbLaufzeitDirekt";
            this.tbLaufzeitDirekt.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeitDirekt.NumberDigits = 9;
            this.tbLaufzeitDirekt.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeitDirekt.ReadOnly = true;
            this.tbLaufzeitDirekt.Size = new System.Drawing.Size(32, 20);
            this.tbLaufzeitDirekt.TabIndex = 5;
            this.tbLaufzeitDirekt.Text = "0";
            this.tbLaufzeitDirekt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeitDirekt.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbJahrel
            // 
            this.lbJahrel.Location = new System.Drawing.Point(116, 62);
            this.lbJahrel.Name = "lbJahrel";
            this.lbJahrel.Size = new System.Drawing.Size(42, 22);
            this.lbJahrel.TabIndex = 6;
            this.lbJahrel.Text = "Jahre";
            this.lbJahrel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRueckzahlungDirekt
            // 
            this.tbRueckzahlungDirekt.CurrencyDecimalDigits = 2;
            this.tbRueckzahlungDirekt.CurrencyDecimalSeparator = ",";
            this.tbRueckzahlungDirekt.CurrencyGroupSeparator = ".";
            this.tbRueckzahlungDirekt.CurrencyGroupSizes = new int[] {
        3};
            this.tbRueckzahlungDirekt.ForeColor = System.Drawing.Color.Black;
            this.tbRueckzahlungDirekt.Location = new System.Drawing.Point(78, 110);
            this.tbRueckzahlungDirekt.MaxLength = 9;
            this.tbRueckzahlungDirekt.Name = "tbRueckzahlungDirekt";
            this.tbRueckzahlungDirekt.NegativeColor = System.Drawing.Color.Red;
            this.tbRueckzahlungDirekt.NumberDigits = 9;
            this.tbRueckzahlungDirekt.PositiveColor = System.Drawing.Color.Black;
            this.tbRueckzahlungDirekt.ReadOnly = true;
            this.tbRueckzahlungDirekt.Size = new System.Drawing.Size(86, 20);
            this.tbRueckzahlungDirekt.TabIndex = 11;
            this.tbRueckzahlungDirekt.Text = "0,00";
            this.tbRueckzahlungDirekt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRueckzahlungDirekt.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(14, 206);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(92, 23);
            this.lbDarlehen.TabIndex = 3;
            this.lbDarlehen.Text = "Gesamtförderung";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(112, 208);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(88, 20);
            this.tbDarlehen.TabIndex = 4;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbmtlGesamtbelastung
            // 
            this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(212, 206);
            this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
            this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(154, 23);
            this.lbmtlGesamtbelastung.TabIndex = 5;
            this.lbmtlGesamtbelastung.Text = "monatlicher  Gesamtbetrag";
            this.lbmtlGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbmtlGesamtbelastung
            // 
            this.tbmtlGesamtbelastung.CurrencyDecimalDigits = 2;
            this.tbmtlGesamtbelastung.CurrencyDecimalSeparator = ",";
            this.tbmtlGesamtbelastung.CurrencyGroupSeparator = ".";
            this.tbmtlGesamtbelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbmtlGesamtbelastung.ForeColor = System.Drawing.Color.Black;
            this.tbmtlGesamtbelastung.Location = new System.Drawing.Point(368, 208);
            this.tbmtlGesamtbelastung.MaxLength = 9;
            this.tbmtlGesamtbelastung.Name = "tbmtlGesamtbelastung";
            this.tbmtlGesamtbelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbmtlGesamtbelastung.NumberDigits = 9;
            this.tbmtlGesamtbelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbmtlGesamtbelastung.ReadOnly = true;
            this.tbmtlGesamtbelastung.Size = new System.Drawing.Size(84, 20);
            this.tbmtlGesamtbelastung.TabIndex = 0;
            this.tbmtlGesamtbelastung.Text = "0,00";
            this.tbmtlGesamtbelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbmtlGesamtbelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbZwischenfinanzierung
            // 
            this.lbZwischenfinanzierung.Location = new System.Drawing.Point(24, 324);
            this.lbZwischenfinanzierung.Name = "lbZwischenfinanzierung";
            this.lbZwischenfinanzierung.Size = new System.Drawing.Size(120, 23);
            this.lbZwischenfinanzierung.TabIndex = 3;
            this.lbZwischenfinanzierung.TabStop = true;
            this.lbZwischenfinanzierung.Text = "Zwischenfinanzierung";
            this.lbZwischenfinanzierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_1_vo
            // 
            this.Controls.Add(this.lbZwischenfinanzierung);
            this.Controls.Add(this.chkZwischenfinanzierung);
            this.Controls.Add(this.gbEingabe);
            this.Controls.Add(this.gbFoerderdaten);
            this.Name = "ctlFoerderVorlage_1_vo";
            this.Size = new System.Drawing.Size(496, 356);
            this.gbEingabe.ResumeLayout(false);
            this.gbFoerderdaten.ResumeLayout(false);
            this.gbFinanzierung.ResumeLayout(false);
            this.gbDirektDarlehen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Wired to gbFoerderdaten.Enter in the designer, but it does nothing.
        /// </summary>
        private void gbFoerderdaten_Enter(object sender, System.EventArgs e)
        {

        }
    }
}

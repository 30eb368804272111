/*
 * A Windows Forms user control that lays out one group box of renovation-measure check boxes, four
 * drop-down lists, a building-type list, a farmhouse flag, a piece count and three read-only
 * amount fields, with a small button beside the eco-subsidy amount. The constructor builds all of
 * this once through InitializeComponent. No event handlers, list items or calculations are
 * attached here. The fields are protected, so subclasses can fill the lists, read the choices and
 * write the amounts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlFoerderVorlage_5_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        protected System.Windows.Forms.GroupBox gbSanierungsmassnahmen;
        protected System.Windows.Forms.CheckBox chkWaermedaemmungAussenwand;
        protected System.Windows.Forms.CheckBox chkWaermedaemmungFenster;
        protected System.Windows.Forms.CheckBox chkEinbauZentralheizungMitFw;
        protected System.Windows.Forms.CheckBox chkEinbauZentralHeizungOhneFw;
        protected System.Windows.Forms.CheckBox chkWaermepumpe;
        protected System.Windows.Forms.CheckBox chkSolaranlage;
        protected System.Windows.Forms.CheckBox chkAustauschZentralheizungskessel;
        protected System.Windows.Forms.CheckBox chkEntfernungZentralheizungkessel;
        protected System.Windows.Forms.CheckBox chkSonstigeSanierungsmaßnahmen;
        protected System.Windows.Forms.CheckBox chkBadeinbau;
        protected System.Windows.Forms.CheckBox chkBehindertengerechteAusstattung;
        /// <summary>
        /// These four lists use DropDownList style, so only supplied items can be picked, and
        /// nothing here adds items.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboWaermedaemmungAussenwand;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboWaermedaemmungFenster;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboZentralheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboAustausch;
        /// <summary>
        /// Button captioned "&lt;" beside tboeko; no Click handler is wired in this class.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        /// <summary>
        /// Read-only with two decimals, comma as decimal separator and dot grouping by three, so
        /// the value can only be set from code.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tboeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGebaeudeTyp;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGebaeudeTyp;
        protected System.Windows.Forms.CheckBox chkBauernhaus;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbStueck;
        /// <summary>
        /// Whole-number count with no decimals, up to 9 digits, starting at 0.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbStueck;
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null unless something else
        /// assigns it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlFoerderVorlage_5_vo()
        {
            // Dieser Aufruf ist für den Windows.Forms-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether disposing is true or false, so base cleanup always happens.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSanierungsmassnahmen = new System.Windows.Forms.GroupBox();
            this.lbStueck = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbStueck = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBauernhaus = new System.Windows.Forms.CheckBox();
            this.lbGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tboeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboAustausch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboWaermedaemmungFenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboWaermedaemmungAussenwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.chkSonstigeSanierungsmaßnahmen = new System.Windows.Forms.CheckBox();
            this.chkBadeinbau = new System.Windows.Forms.CheckBox();
            this.chkBehindertengerechteAusstattung = new System.Windows.Forms.CheckBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.chkSolaranlage = new System.Windows.Forms.CheckBox();
            this.chkAustauschZentralheizungskessel = new System.Windows.Forms.CheckBox();
            this.chkEntfernungZentralheizungkessel = new System.Windows.Forms.CheckBox();
            this.chkEinbauZentralHeizungOhneFw = new System.Windows.Forms.CheckBox();
            this.chkEinbauZentralheizungMitFw = new System.Windows.Forms.CheckBox();
            this.chkWaermedaemmungFenster = new System.Windows.Forms.CheckBox();
            this.chkWaermedaemmungAussenwand = new System.Windows.Forms.CheckBox();
            this.gbSanierungsmassnahmen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSanierungsmassnahmen
            // 
            this.gbSanierungsmassnahmen.Controls.Add(this.lbStueck);
            this.gbSanierungsmassnahmen.Controls.Add(this.tbStueck);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkBauernhaus);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbGebaeudeTyp);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboGebaeudeTyp);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbRate);
            this.gbSanierungsmassnahmen.Controls.Add(this.tbRate);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbDarlehen);
            this.gbSanierungsmassnahmen.Controls.Add(this.tbDarlehen);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbOeko);
            this.gbSanierungsmassnahmen.Controls.Add(this.pbOeko);
            this.gbSanierungsmassnahmen.Controls.Add(this.tboeko);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboAustausch);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboZentralheizung);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboWaermedaemmungFenster);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboWaermedaemmungAussenwand);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkSonstigeSanierungsmaßnahmen);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkBadeinbau);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkBehindertengerechteAusstattung);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermepumpe);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkSolaranlage);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkAustauschZentralheizungskessel);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkEntfernungZentralheizungkessel);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkEinbauZentralHeizungOhneFw);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkEinbauZentralheizungMitFw);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermedaemmungFenster);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermedaemmungAussenwand);
            this.gbSanierungsmassnahmen.Location = new System.Drawing.Point(4, 2);
            this.gbSanierungsmassnahmen.Name = "gbSanierungsmassnahmen";
            this.gbSanierungsmassnahmen.Size = new System.Drawing.Size(532, 308);
            this.gbSanierungsmassnahmen.TabIndex = 0;
            this.gbSanierungsmassnahmen.TabStop = false;
            this.gbSanierungsmassnahmen.Text = "Sanierungsmaßnahmen";
            // 
            // lbStueck
            // 
            this.lbStueck.Location = new System.Drawing.Point(262, 70);
            this.lbStueck.Name = "lbStueck";
            this.lbStueck.Size = new System.Drawing.Size(54, 23);
            this.lbStueck.TabIndex = 38;
            this.lbStueck.Text = "Stück";
            this.lbStueck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStueck
            // 
            this.tbStueck.CurrencyDecimalDigits = 0;
            this.tbStueck.CurrencyDecimalSeparator = ",";
            this.tbStueck.CurrencyGroupSeparator = ".";
            this.tbStueck.CurrencyGroupSizes = new int[] {
        3};
            this.tbStueck.ForeColor = System.Drawing.Color.Black;
            this.tbStueck.Location = new System.Drawing.Point(222, 70);
            this.tbStueck.Name = "tbStueck";
            this.tbStueck.NegativeColor = System.Drawing.Color.Red;
            this.tbStueck.NumberDigits = 9;
            this.tbStueck.PositiveColor = System.Drawing.Color.Black;
            this.tbStueck.Size = new System.Drawing.Size(36, 20);
            this.tbStueck.TabIndex = 37;
            this.tbStueck.Text = "0";
            this.tbStueck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbStueck.Value = new decimal(new int[] {0,0,0,0});
            // 
            // chkBauernhaus
            // 
            this.chkBauernhaus.Location = new System.Drawing.Point(234, 16);
            this.chkBauernhaus.Name = "chkBauernhaus";
            this.chkBauernhaus.Size = new System.Drawing.Size(90, 24);
            this.chkBauernhaus.TabIndex = 34;
            this.chkBauernhaus.Text = "Bauernhaus";
            // 
            // lbGebaeudeTyp
            // 
            this.lbGebaeudeTyp.Location = new System.Drawing.Point(6, 18);
            this.lbGebaeudeTyp.Name = "lbGebaeudeTyp";
            this.lbGebaeudeTyp.Size = new System.Drawing.Size(88, 23);
            this.lbGebaeudeTyp.TabIndex = 33;
            this.lbGebaeudeTyp.Text = "Gebäudetyp";
            this.lbGebaeudeTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGebaeudeTyp
            // 
            this.cboGebaeudeTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGebaeudeTyp.Location = new System.Drawing.Point(96, 18);
            this.cboGebaeudeTyp.Name = "cboGebaeudeTyp";
            this.cboGebaeudeTyp.Size = new System.Drawing.Size(134, 21);
            this.cboGebaeudeTyp.TabIndex = 32;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(292, 282);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(94, 23);
            this.lbRate.TabIndex = 31;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(388, 282);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(82, 20);
            this.tbRate.TabIndex = 30;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {0,0,0,0});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(292, 258);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(94, 23);
            this.lbDarlehen.TabIndex = 29;
            this.lbDarlehen.Text = "Gesamtdarlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(388, 258);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(82, 20);
            this.tbDarlehen.TabIndex = 28;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {0,0,0,0});
            // 
            // lbOeko
            // 
            this.lbOeko.Location = new System.Drawing.Point(292, 234);
            this.lbOeko.Name = "lbOeko";
            this.lbOeko.Size = new System.Drawing.Size(88, 23);
            this.lbOeko.TabIndex = 27;
            this.lbOeko.Text = "Ökoförderung";
            this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbOeko
            // 
            this.pbOeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOeko.Location = new System.Drawing.Point(472, 236);
            this.pbOeko.Name = "pbOeko";
            this.pbOeko.Size = new System.Drawing.Size(18, 20);
            this.pbOeko.TabIndex = 26;
            this.pbOeko.Text = "<";
            // 
            // tboeko
            // 
            this.tboeko.AllowNegativNumbers = false;
            this.tboeko.CurrencyDecimalDigits = 2;
            this.tboeko.CurrencyDecimalSeparator = ",";
            this.tboeko.CurrencyGroupSeparator = ".";
            this.tboeko.CurrencyGroupSizes = new int[] {
        3};
            this.tboeko.ForeColor = System.Drawing.Color.Black;
            this.tboeko.Location = new System.Drawing.Point(388, 236);
            this.tboeko.Name = "tboeko";
            this.tboeko.NegativeColor = System.Drawing.Color.Red;
            this.tboeko.NumberDigits = 9;
            this.tboeko.PositiveColor = System.Drawing.Color.Black;
            this.tboeko.ReadOnly = true;
            this.tboeko.Size = new System.Drawing.Size(80, 20);
            this.tboeko.TabIndex = 25;
            this.tboeko.Text = "0,00";
            this.tboeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tboeko.Value = new decimal(new int[] {0,0,0,0});
            // 
            // cboAustausch
            // 
            this.cboAustausch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAustausch.Location = new System.Drawing.Point(330, 164);
            this.cboAustausch.Name = "cboAustausch";
            this.cboAustausch.Size = new System.Drawing.Size(200, 21);
            this.cboAustausch.TabIndex = 14;
            // 
            // cboZentralheizung
            // 
            this.cboZentralheizung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZentralheizung.Location = new System.Drawing.Point(330, 112);
            this.cboZentralheizung.Name = "cboZentralheizung";
            this.cboZentralheizung.Size = new System.Drawing.Size(200, 21);
            this.cboZentralheizung.TabIndex = 13;
            // 
            // cboWaermedaemmungFenster
            // 
            this.cboWaermedaemmungFenster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaermedaemmungFenster.Location = new System.Drawing.Point(330, 70);
            this.cboWaermedaemmungFenster.Name = "cboWaermedaemmungFenster";
            this.cboWaermedaemmungFenster.Size = new System.Drawing.Size(200, 21);
            this.cboWaermedaemmungFenster.TabIndex = 12;
            // 
            // cboWaermedaemmungAussenwand
            // 
            this.cboWaermedaemmungAussenwand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaermedaemmungAussenwand.Location = new System.Drawing.Point(330, 46);
            this.cboWaermedaemmungAussenwand.Name = "cboWaermedaemmungAussenwand";
            this.cboWaermedaemmungAussenwand.Size = new System.Drawing.Size(200, 21);
            this.cboWaermedaemmungAussenwand.TabIndex = 11;
            // 
            // chkSonstigeSanierungsmaßnahmen
            // 
            this.chkSonstigeSanierungsmaßnahmen.Location = new System.Drawing.Point(8, 282);
            this.chkSonstigeSanierungsmaßnahmen.Name = "chkSonstigeSanierungsmaßnahmen";
            this.chkSonstigeSanierungsmaßnahmen.Size = new System.Drawing.Size(270, 24);
            this.chkSonstigeSanierungsmaßnahmen.TabIndex = 10;
            this.chkSonstigeSanierungsmaßnahmen.Text = "Sonstige Sanierungsmaßnahmen";
            // 
            // chkBadeinbau
            // 
            this.chkBadeinbau.Location = new System.Drawing.Point(8, 258);
            this.chkBadeinbau.Name = "chkBadeinbau";
            this.chkBadeinbau.Size = new System.Drawing.Size(270, 24);
            this.chkBadeinbau.TabIndex = 9;
            this.chkBadeinbau.Text = "erstmaliger Einbau Bad / Sanierung";
            // 
            // chkBehindertengerechteAusstattung
            // 
            this.chkBehindertengerechteAusstattung.Location = new System.Drawing.Point(8, 234);
            this.chkBehindertengerechteAusstattung.Name = "chkBehindertengerechteAusstattung";
            this.chkBehindertengerechteAusstattung.Size = new System.Drawing.Size(296, 24);
            this.chkBehindertengerechteAusstattung.TabIndex = 8;
            this.chkBehindertengerechteAusstattung.Text = "Maßnahmen zur behindertengerechten Ausstattung";
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(8, 210);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(270, 24);
            this.chkWaermepumpe.TabIndex = 7;
            this.chkWaermepumpe.Text = "Einbau Wärmepumpe";
            // 
            // chkSolaranlage
            // 
            this.chkSolaranlage.Location = new System.Drawing.Point(8, 186);
            this.chkSolaranlage.Name = "chkSolaranlage";
            this.chkSolaranlage.Size = new System.Drawing.Size(270, 24);
            this.chkSolaranlage.TabIndex = 6;
            this.chkSolaranlage.Text = "Errichtung Aktiv-Solaranlage";
            // 
            // chkAustauschZentralheizungskessel
            // 
            this.chkAustauschZentralheizungskessel.Location = new System.Drawing.Point(8, 162);
            this.chkAustauschZentralheizungskessel.Name = "chkAustauschZentralheizungskessel";
            this.chkAustauschZentralheizungskessel.Size = new System.Drawing.Size(330, 24);
            this.chkAustauschZentralheizungskessel.TabIndex = 5;
            this.chkAustauschZentralheizungskessel.Text = "Austausch Zentralheizungskessel Anschluss Fernwärmenetz";
            // 
            // chkEntfernungZentralheizungkessel
            // 
            this.chkEntfernungZentralheizungkessel.Location = new System.Drawing.Point(8, 140);
            this.chkEntfernungZentralheizungkessel.Name = "chkEntfernungZentralheizungkessel";
            this.chkEntfernungZentralheizungkessel.Size = new System.Drawing.Size(338, 24);
            this.chkEntfernungZentralheizungkessel.TabIndex = 4;
            this.chkEntfernungZentralheizungkessel.Text = "Entfernung Zentralheizungskessel ohne Fernwärmenetz";
            // 
            // chkEinbauZentralHeizungOhneFw
            // 
            this.chkEinbauZentralHeizungOhneFw.Location = new System.Drawing.Point(8, 116);
            this.chkEinbauZentralHeizungOhneFw.Name = "chkEinbauZentralHeizungOhneFw";
            this.chkEinbauZentralHeizungOhneFw.Size = new System.Drawing.Size(318, 24);
            this.chkEinbauZentralHeizungOhneFw.TabIndex = 3;
            this.chkEinbauZentralHeizungOhneFw.Text = "erstmaliger Einbau Zentralheizung ohne Fernwärmenetz";
            // 
            // chkEinbauZentralheizungMitFw
            // 
            this.chkEinbauZentralheizungMitFw.Location = new System.Drawing.Point(8, 92);
            this.chkEinbauZentralheizungMitFw.Name = "chkEinbauZentralheizungMitFw";
            this.chkEinbauZentralheizungMitFw.Size = new System.Drawing.Size(338, 24);
            this.chkEinbauZentralheizungMitFw.TabIndex = 2;
            this.chkEinbauZentralheizungMitFw.Text = "erstmaliger Einbau Zentralheizung, Anschluss Fernwärmenetz";
            // 
            // chkWaermedaemmungFenster
            // 
            this.chkWaermedaemmungFenster.Location = new System.Drawing.Point(8, 68);
            this.chkWaermedaemmungFenster.Name = "chkWaermedaemmungFenster";
            this.chkWaermedaemmungFenster.Size = new System.Drawing.Size(214, 24);
            this.chkWaermedaemmungFenster.TabIndex = 1;
            this.chkWaermedaemmungFenster.Text = "Wärmedämmung Fenster und Türen";
            // 
            // chkWaermedaemmungAussenwand
            // 
            this.chkWaermedaemmungAussenwand.Location = new System.Drawing.Point(8, 44);
            this.chkWaermedaemmungAussenwand.Name = "chkWaermedaemmungAussenwand";
            this.chkWaermedaemmungAussenwand.Size = new System.Drawing.Size(328, 24);
            this.chkWaermedaemmungAussenwand.TabIndex = 0;
            this.chkWaermedaemmungAussenwand.Text = "Wärmedämmung Außenwand/Geschoßdecke/Dachschräge";
            // 
            // ctlFoerderVorlage_5_vo
            // 
            this.Controls.Add(this.gbSanierungsmassnahmen);
            this.Name = "ctlFoerderVorlage_5_vo";
            this.Size = new System.Drawing.Size(546, 320);
            this.gbSanierungsmassnahmen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

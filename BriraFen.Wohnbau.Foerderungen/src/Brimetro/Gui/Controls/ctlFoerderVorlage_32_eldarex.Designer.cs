using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    partial class ctlFoerderVorlage_32_eldarex
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlFoerderVorlage_32_eldarex));
            this.gbBiomasse = new System.Windows.Forms.GroupBox();
            this.lbAnerkannteKostenBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkKachelofen = new System.Windows.Forms.CheckBox();
            this.tbAnerkannteKostenBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkAnschlussNahwaermesystem = new System.Windows.Forms.CheckBox();
            this.chkHackgutheizung = new System.Windows.Forms.CheckBox();
            this.chkPelletsheizung = new System.Windows.Forms.CheckBox();
            this.chkStueckholzheizung = new System.Windows.Forms.CheckBox();
            this.lbBonusFuerPumpen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBonusFuerPumpen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnzahlWohneinheiten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnzahlWohneinheiten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbHausart = new System.Windows.Forms.GroupBox();
            this.cboHausart = new System.Windows.Forms.ComboBox();
            this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
            this.lbAnerkannteKostenWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkAbluftanlagenPassivhaus = new System.Windows.Forms.CheckBox();
            this.tbAnerkannteKostenWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkErdsondenanlage = new System.Windows.Forms.CheckBox();
            this.chkGrundwasser = new System.Windows.Forms.CheckBox();
            this.gbSolaranlage = new System.Windows.Forms.GroupBox();
            this.cboJahresabdeckung = new System.Windows.Forms.ComboBox();
            this.lbJahresabdeckung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbInvestitionSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbInvestitionskostenSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKollektorflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKollektorflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderung = new System.Windows.Forms.GroupBox();
            this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbKontrollierteBelueftung = new System.Windows.Forms.GroupBox();
            this.chkBeEntlueftung = new System.Windows.Forms.CheckBox();
            this.chkHeizwaermebedarf = new System.Windows.Forms.CheckBox();
            this.gbHeizwärmebedarf = new System.Windows.Forms.GroupBox();
            this.pbTooltipBonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbBonus = new System.Windows.Forms.GroupBox();
            this.gbBiomasse.SuspendLayout();
            this.gbHausart.SuspendLayout();
            this.gbWaermepumpe.SuspendLayout();
            this.gbSolaranlage.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.gbKontrollierteBelueftung.SuspendLayout();
            this.gbHeizwärmebedarf.SuspendLayout();
            this.gbBonus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBiomasse
            // 
            this.gbBiomasse.Controls.Add(this.lbAnerkannteKostenBiomasse);
            this.gbBiomasse.Controls.Add(this.chkKachelofen);
            this.gbBiomasse.Controls.Add(this.tbAnerkannteKostenBiomasse);
            this.gbBiomasse.Controls.Add(this.chkAnschlussNahwaermesystem);
            this.gbBiomasse.Controls.Add(this.chkHackgutheizung);
            this.gbBiomasse.Controls.Add(this.chkPelletsheizung);
            this.gbBiomasse.Controls.Add(this.chkStueckholzheizung);
            this.gbBiomasse.Location = new System.Drawing.Point(2, 76);
            this.gbBiomasse.Name = "gbBiomasse";
            this.gbBiomasse.Size = new System.Drawing.Size(407, 114);
            this.gbBiomasse.TabIndex = 6;
            this.gbBiomasse.TabStop = false;
            this.gbBiomasse.Text = "Biomasse";
            // 
            // lbAnerkannteKostenBiomasse
            // 
            this.lbAnerkannteKostenBiomasse.Location = new System.Drawing.Point(9, 17);
            this.lbAnerkannteKostenBiomasse.Name = "lbAnerkannteKostenBiomasse";
            this.lbAnerkannteKostenBiomasse.Size = new System.Drawing.Size(109, 23);
            this.lbAnerkannteKostenBiomasse.TabIndex = 7;
            this.lbAnerkannteKostenBiomasse.Text = "Anerkannte Kosten";
            this.lbAnerkannteKostenBiomasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKachelofen
            // 
            this.chkKachelofen.Location = new System.Drawing.Point(152, 64);
            this.chkKachelofen.Name = "chkKachelofen";
            this.chkKachelofen.Size = new System.Drawing.Size(148, 18);
            this.chkKachelofen.TabIndex = 12;
            this.chkKachelofen.Text = "Kachel- oder Kaminofen";
            // 
            // tbAnerkannteKostenBiomasse
            // 
            this.tbAnerkannteKostenBiomasse.AllowNegativNumbers = false;
            this.tbAnerkannteKostenBiomasse.CurrencyDecimalDigits = 2;
            this.tbAnerkannteKostenBiomasse.CurrencyDecimalSeparator = ",";
            this.tbAnerkannteKostenBiomasse.CurrencyGroupSeparator = ".";
            this.tbAnerkannteKostenBiomasse.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnerkannteKostenBiomasse.ForeColor = System.Drawing.Color.Black;
            this.tbAnerkannteKostenBiomasse.Location = new System.Drawing.Point(152, 20);
            this.tbAnerkannteKostenBiomasse.Name = "tbAnerkannteKostenBiomasse";
            this.tbAnerkannteKostenBiomasse.NegativeColor = System.Drawing.Color.Red;
            this.tbAnerkannteKostenBiomasse.NumberDigits = 9;
            this.tbAnerkannteKostenBiomasse.PositiveColor = System.Drawing.Color.Black;
            this.tbAnerkannteKostenBiomasse.Size = new System.Drawing.Size(78, 20);
            this.tbAnerkannteKostenBiomasse.TabIndex = 8;
            this.tbAnerkannteKostenBiomasse.Text = "0,00";
            this.tbAnerkannteKostenBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnerkannteKostenBiomasse.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkAnschlussNahwaermesystem
            // 
            this.chkAnschlussNahwaermesystem.Location = new System.Drawing.Point(152, 46);
            this.chkAnschlussNahwaermesystem.Name = "chkAnschlussNahwaermesystem";
            this.chkAnschlussNahwaermesystem.Size = new System.Drawing.Size(241, 18);
            this.chkAnschlussNahwaermesystem.TabIndex = 10;
            this.chkAnschlussNahwaermesystem.Text = "Hausanschluss an Nahwärmesystem";
            // 
            // chkHackgutheizung
            // 
            this.chkHackgutheizung.Location = new System.Drawing.Point(10, 63);
            this.chkHackgutheizung.Name = "chkHackgutheizung";
            this.chkHackgutheizung.Size = new System.Drawing.Size(121, 18);
            this.chkHackgutheizung.TabIndex = 11;
            this.chkHackgutheizung.Text = "Hackgutheizung";
            // 
            // chkPelletsheizung
            // 
            this.chkPelletsheizung.Location = new System.Drawing.Point(10, 83);
            this.chkPelletsheizung.Name = "chkPelletsheizung";
            this.chkPelletsheizung.Size = new System.Drawing.Size(121, 18);
            this.chkPelletsheizung.TabIndex = 13;
            this.chkPelletsheizung.Text = "Pelletsheizung";
            // 
            // chkStueckholzheizung
            // 
            this.chkStueckholzheizung.Location = new System.Drawing.Point(10, 43);
            this.chkStueckholzheizung.Name = "chkStueckholzheizung";
            this.chkStueckholzheizung.Size = new System.Drawing.Size(121, 18);
            this.chkStueckholzheizung.TabIndex = 9;
            this.chkStueckholzheizung.Text = "Stückholzheizung";
            // 
            // lbBonusFuerPumpen
            // 
            this.lbBonusFuerPumpen.Location = new System.Drawing.Point(7, 17);
            this.lbBonusFuerPumpen.Name = "lbBonusFuerPumpen";
            this.lbBonusFuerPumpen.Size = new System.Drawing.Size(109, 23);
            this.lbBonusFuerPumpen.TabIndex = 22;
            this.lbBonusFuerPumpen.Text = "Bonus";
            this.lbBonusFuerPumpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBonusFuerPumpen
            // 
            this.tbBonusFuerPumpen.AllowNegativNumbers = false;
            this.tbBonusFuerPumpen.CurrencyDecimalDigits = 2;
            this.tbBonusFuerPumpen.CurrencyDecimalSeparator = ",";
            this.tbBonusFuerPumpen.CurrencyGroupSeparator = ".";
            this.tbBonusFuerPumpen.CurrencyGroupSizes = new int[] {
        3};
            this.tbBonusFuerPumpen.ForeColor = System.Drawing.Color.Black;
            this.tbBonusFuerPumpen.Location = new System.Drawing.Point(149, 19);
            this.tbBonusFuerPumpen.Name = "tbBonusFuerPumpen";
            this.tbBonusFuerPumpen.NegativeColor = System.Drawing.Color.Red;
            this.tbBonusFuerPumpen.NumberDigits = 9;
            this.tbBonusFuerPumpen.PositiveColor = System.Drawing.Color.Black;
            this.tbBonusFuerPumpen.Size = new System.Drawing.Size(78, 20);
            this.tbBonusFuerPumpen.TabIndex = 23;
            this.tbBonusFuerPumpen.Text = "0,00";
            this.tbBonusFuerPumpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBonusFuerPumpen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAnzahlWohneinheiten
            // 
            this.lbAnzahlWohneinheiten.Location = new System.Drawing.Point(10, 41);
            this.lbAnzahlWohneinheiten.Name = "lbAnzahlWohneinheiten";
            this.lbAnzahlWohneinheiten.Size = new System.Drawing.Size(126, 23);
            this.lbAnzahlWohneinheiten.TabIndex = 2;
            this.lbAnzahlWohneinheiten.Text = "Anzahl Wohneinheiten";
            this.lbAnzahlWohneinheiten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAnzahlWohneinheiten
            // 
            this.tbAnzahlWohneinheiten.AllowNegativNumbers = false;
            this.tbAnzahlWohneinheiten.CurrencyDecimalDigits = 0;
            this.tbAnzahlWohneinheiten.CurrencyDecimalSeparator = ",";
            this.tbAnzahlWohneinheiten.CurrencyGroupSeparator = ".";
            this.tbAnzahlWohneinheiten.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnzahlWohneinheiten.ForeColor = System.Drawing.Color.Black;
            this.tbAnzahlWohneinheiten.Location = new System.Drawing.Point(159, 43);
            this.tbAnzahlWohneinheiten.Name = "tbAnzahlWohneinheiten";
            this.tbAnzahlWohneinheiten.NegativeColor = System.Drawing.Color.Red;
            this.tbAnzahlWohneinheiten.NumberDigits = 9;
            this.tbAnzahlWohneinheiten.PositiveColor = System.Drawing.Color.Black;
            this.tbAnzahlWohneinheiten.Size = new System.Drawing.Size(47, 20);
            this.tbAnzahlWohneinheiten.TabIndex = 3;
            this.tbAnzahlWohneinheiten.Text = "0";
            this.tbAnzahlWohneinheiten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlWohneinheiten.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbHausart
            // 
            this.gbHausart.Controls.Add(this.lbAnzahlWohneinheiten);
            this.gbHausart.Controls.Add(this.cboHausart);
            this.gbHausart.Controls.Add(this.tbAnzahlWohneinheiten);
            this.gbHausart.Location = new System.Drawing.Point(3, 3);
            this.gbHausart.Name = "gbHausart";
            this.gbHausart.Size = new System.Drawing.Size(289, 70);
            this.gbHausart.TabIndex = 0;
            this.gbHausart.TabStop = false;
            this.gbHausart.Text = "Art des Hauses";
            // 
            // cboHausart
            // 
            this.cboHausart.Location = new System.Drawing.Point(11, 16);
            this.cboHausart.Name = "cboHausart";
            this.cboHausart.Size = new System.Drawing.Size(272, 21);
            this.cboHausart.TabIndex = 1;
            // 
            // gbWaermepumpe
            // 
            this.gbWaermepumpe.Controls.Add(this.lbAnerkannteKostenWaermepumpe);
            this.gbWaermepumpe.Controls.Add(this.chkAbluftanlagenPassivhaus);
            this.gbWaermepumpe.Controls.Add(this.tbAnerkannteKostenWaermepumpe);
            this.gbWaermepumpe.Controls.Add(this.chkErdsondenanlage);
            this.gbWaermepumpe.Controls.Add(this.chkGrundwasser);
            this.gbWaermepumpe.Location = new System.Drawing.Point(3, 193);
            this.gbWaermepumpe.Name = "gbWaermepumpe";
            this.gbWaermepumpe.Size = new System.Drawing.Size(406, 94);
            this.gbWaermepumpe.TabIndex = 15;
            this.gbWaermepumpe.TabStop = false;
            this.gbWaermepumpe.Text = "Wärmepumpe";
            // 
            // lbAnerkannteKostenWaermepumpe
            // 
            this.lbAnerkannteKostenWaermepumpe.Location = new System.Drawing.Point(7, 17);
            this.lbAnerkannteKostenWaermepumpe.Name = "lbAnerkannteKostenWaermepumpe";
            this.lbAnerkannteKostenWaermepumpe.Size = new System.Drawing.Size(109, 23);
            this.lbAnerkannteKostenWaermepumpe.TabIndex = 16;
            this.lbAnerkannteKostenWaermepumpe.Text = "Anerkannte Kosten";
            this.lbAnerkannteKostenWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAbluftanlagenPassivhaus
            // 
            this.chkAbluftanlagenPassivhaus.Location = new System.Drawing.Point(151, 65);
            this.chkAbluftanlagenPassivhaus.Name = "chkAbluftanlagenPassivhaus";
            this.chkAbluftanlagenPassivhaus.Size = new System.Drawing.Size(189, 18);
            this.chkAbluftanlagenPassivhaus.TabIndex = 20;
            this.chkAbluftanlagenPassivhaus.Text = "Abluftanlage bei Passivhaus";
            // 
            // tbAnerkannteKostenWaermepumpe
            // 
            this.tbAnerkannteKostenWaermepumpe.AllowNegativNumbers = false;
            this.tbAnerkannteKostenWaermepumpe.CurrencyDecimalDigits = 2;
            this.tbAnerkannteKostenWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbAnerkannteKostenWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbAnerkannteKostenWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnerkannteKostenWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbAnerkannteKostenWaermepumpe.Location = new System.Drawing.Point(151, 19);
            this.tbAnerkannteKostenWaermepumpe.Name = "tbAnerkannteKostenWaermepumpe";
            this.tbAnerkannteKostenWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbAnerkannteKostenWaermepumpe.NumberDigits = 9;
            this.tbAnerkannteKostenWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbAnerkannteKostenWaermepumpe.Size = new System.Drawing.Size(78, 20);
            this.tbAnerkannteKostenWaermepumpe.TabIndex = 17;
            this.tbAnerkannteKostenWaermepumpe.Text = "0,00";
            this.tbAnerkannteKostenWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnerkannteKostenWaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkErdsondenanlage
            // 
            this.chkErdsondenanlage.Location = new System.Drawing.Point(9, 65);
            this.chkErdsondenanlage.Name = "chkErdsondenanlage";
            this.chkErdsondenanlage.Size = new System.Drawing.Size(121, 18);
            this.chkErdsondenanlage.TabIndex = 19;
            this.chkErdsondenanlage.Text = "Erdsondenanlage";
            // 
            // chkGrundwasser
            // 
            this.chkGrundwasser.Location = new System.Drawing.Point(9, 45);
            this.chkGrundwasser.Name = "chkGrundwasser";
            this.chkGrundwasser.Size = new System.Drawing.Size(313, 18);
            this.chkGrundwasser.TabIndex = 18;
            this.chkGrundwasser.Text = "Grundwasser-, Erdkollektor- und Energiepfahlanlage";
            // 
            // gbSolaranlage
            // 
            this.gbSolaranlage.Controls.Add(this.cboJahresabdeckung);
            this.gbSolaranlage.Controls.Add(this.lbJahresabdeckung);
            this.gbSolaranlage.Controls.Add(this.lbInvestitionSolar);
            this.gbSolaranlage.Controls.Add(this.tbInvestitionskostenSolar);
            this.gbSolaranlage.Controls.Add(this.lbKollektorflaeche);
            this.gbSolaranlage.Controls.Add(this.tbKollektorflaeche);
            this.gbSolaranlage.Location = new System.Drawing.Point(3, 339);
            this.gbSolaranlage.Name = "gbSolaranlage";
            this.gbSolaranlage.Size = new System.Drawing.Size(406, 73);
            this.gbSolaranlage.TabIndex = 25;
            this.gbSolaranlage.TabStop = false;
            this.gbSolaranlage.Text = "Solaranlage";
            // 
            // cboJahresabdeckung
            // 
            this.cboJahresabdeckung.Location = new System.Drawing.Point(151, 44);
            this.cboJahresabdeckung.Name = "cboJahresabdeckung";
            this.cboJahresabdeckung.Size = new System.Drawing.Size(137, 21);
            this.cboJahresabdeckung.TabIndex = 31;
            // 
            // lbJahresabdeckung
            // 
            this.lbJahresabdeckung.Location = new System.Drawing.Point(12, 44);
            this.lbJahresabdeckung.Name = "lbJahresabdeckung";
            this.lbJahresabdeckung.Size = new System.Drawing.Size(99, 22);
            this.lbJahresabdeckung.TabIndex = 30;
            this.lbJahresabdeckung.Text = "Jahresabdeckung";
            this.lbJahresabdeckung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbInvestitionSolar
            // 
            this.lbInvestitionSolar.Location = new System.Drawing.Point(11, 16);
            this.lbInvestitionSolar.Name = "lbInvestitionSolar";
            this.lbInvestitionSolar.Size = new System.Drawing.Size(126, 23);
            this.lbInvestitionSolar.TabIndex = 26;
            this.lbInvestitionSolar.Text = "Investitionskosten";
            this.lbInvestitionSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbInvestitionskostenSolar
            // 
            this.tbInvestitionskostenSolar.AllowNegativNumbers = false;
            this.tbInvestitionskostenSolar.CurrencyDecimalDigits = 2;
            this.tbInvestitionskostenSolar.CurrencyDecimalSeparator = ",";
            this.tbInvestitionskostenSolar.CurrencyGroupSeparator = ".";
            this.tbInvestitionskostenSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbInvestitionskostenSolar.ForeColor = System.Drawing.Color.Black;
            this.tbInvestitionskostenSolar.Location = new System.Drawing.Point(151, 18);
            this.tbInvestitionskostenSolar.Name = "tbInvestitionskostenSolar";
            this.tbInvestitionskostenSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbInvestitionskostenSolar.NumberDigits = 9;
            this.tbInvestitionskostenSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbInvestitionskostenSolar.Size = new System.Drawing.Size(78, 20);
            this.tbInvestitionskostenSolar.TabIndex = 27;
            this.tbInvestitionskostenSolar.Text = "0,00";
            this.tbInvestitionskostenSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInvestitionskostenSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKollektorflaeche
            // 
            this.lbKollektorflaeche.Location = new System.Drawing.Point(244, 17);
            this.lbKollektorflaeche.Name = "lbKollektorflaeche";
            this.lbKollektorflaeche.Size = new System.Drawing.Size(96, 23);
            this.lbKollektorflaeche.TabIndex = 28;
            this.lbKollektorflaeche.Text = "Kollektorfläche";
            this.lbKollektorflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKollektorflaeche
            // 
            this.tbKollektorflaeche.AllowNegativNumbers = false;
            this.tbKollektorflaeche.CurrencyDecimalDigits = 2;
            this.tbKollektorflaeche.CurrencyDecimalSeparator = ",";
            this.tbKollektorflaeche.CurrencyGroupSeparator = ".";
            this.tbKollektorflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbKollektorflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbKollektorflaeche.Location = new System.Drawing.Point(341, 20);
            this.tbKollektorflaeche.Name = "tbKollektorflaeche";
            this.tbKollektorflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbKollektorflaeche.NumberDigits = 9;
            this.tbKollektorflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbKollektorflaeche.Size = new System.Drawing.Size(54, 20);
            this.tbKollektorflaeche.TabIndex = 29;
            this.tbKollektorflaeche.Text = "0,00";
            this.tbKollektorflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKollektorflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.lbFoerderung);
            this.gbFoerderung.Controls.Add(this.tbFoerderung);
            this.gbFoerderung.Location = new System.Drawing.Point(3, 461);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(406, 44);
            this.gbFoerderung.TabIndex = 35;
            this.gbFoerderung.TabStop = false;
            this.gbFoerderung.Text = "Förderung";
            // 
            // lbFoerderung
            // 
            this.lbFoerderung.Location = new System.Drawing.Point(11, 16);
            this.lbFoerderung.Name = "lbFoerderung";
            this.lbFoerderung.Size = new System.Drawing.Size(126, 23);
            this.lbFoerderung.TabIndex = 36;
            this.lbFoerderung.Text = "Summe";
            this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderung
            // 
            this.tbFoerderung.AllowNegativNumbers = false;
            this.tbFoerderung.CurrencyDecimalDigits = 2;
            this.tbFoerderung.CurrencyDecimalSeparator = ",";
            this.tbFoerderung.CurrencyGroupSeparator = ".";
            this.tbFoerderung.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderung.Location = new System.Drawing.Point(151, 18);
            this.tbFoerderung.Name = "tbFoerderung";
            this.tbFoerderung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderung.NumberDigits = 9;
            this.tbFoerderung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderung.ReadOnly = true;
            this.tbFoerderung.Size = new System.Drawing.Size(78, 20);
            this.tbFoerderung.TabIndex = 37;
            this.tbFoerderung.TabStop = false;
            this.tbFoerderung.Text = "0,00";
            this.tbFoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbKontrollierteBelueftung
            // 
            this.gbKontrollierteBelueftung.Controls.Add(this.chkBeEntlueftung);
            this.gbKontrollierteBelueftung.Location = new System.Drawing.Point(3, 415);
            this.gbKontrollierteBelueftung.Name = "gbKontrollierteBelueftung";
            this.gbKontrollierteBelueftung.Size = new System.Drawing.Size(406, 44);
            this.gbKontrollierteBelueftung.TabIndex = 32;
            this.gbKontrollierteBelueftung.TabStop = false;
            this.gbKontrollierteBelueftung.Text = "kontrollierte Be- und Entlüftung";
            // 
            // chkBeEntlueftung
            // 
            this.chkBeEntlueftung.Location = new System.Drawing.Point(9, 18);
            this.chkBeEntlueftung.Name = "chkBeEntlueftung";
            this.chkBeEntlueftung.Size = new System.Drawing.Size(250, 18);
            this.chkBeEntlueftung.TabIndex = 21;
            this.chkBeEntlueftung.Text = "kontrollierte Be- und Entlüftung";
            // 
            // chkHeizwaermebedarf
            // 
            this.chkHeizwaermebedarf.Location = new System.Drawing.Point(12, 14);
            this.chkHeizwaermebedarf.Name = "chkHeizwaermebedarf";
            this.chkHeizwaermebedarf.Size = new System.Drawing.Size(96, 46);
            this.chkHeizwaermebedarf.TabIndex = 5;
            this.chkHeizwaermebedarf.Text = "<= 60 kWh pro m²";
            // 
            // gbHeizwärmebedarf
            // 
            this.gbHeizwärmebedarf.Controls.Add(this.chkHeizwaermebedarf);
            this.gbHeizwärmebedarf.Location = new System.Drawing.Point(295, 3);
            this.gbHeizwärmebedarf.Name = "gbHeizwärmebedarf";
            this.gbHeizwärmebedarf.Size = new System.Drawing.Size(114, 70);
            this.gbHeizwärmebedarf.TabIndex = 4;
            this.gbHeizwärmebedarf.TabStop = false;
            this.gbHeizwärmebedarf.Text = "Heizwärmebedarf";
            // 
            // pbTooltipBonus
            // 
            this.pbTooltipBonus.FlatAppearance.BorderSize = 0;
            this.pbTooltipBonus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbTooltipBonus.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipBonus.Image")));
            this.pbTooltipBonus.Location = new System.Drawing.Point(233, 20);
            this.pbTooltipBonus.Name = "pbTooltipBonus";
            this.pbTooltipBonus.Size = new System.Drawing.Size(16, 16);
            this.pbTooltipBonus.TabIndex = 24;
            this.pbTooltipBonus.Text = "I";
            // 
            // gbBonus
            // 
            this.gbBonus.Controls.Add(this.pbTooltipBonus);
            this.gbBonus.Controls.Add(this.tbBonusFuerPumpen);
            this.gbBonus.Controls.Add(this.lbBonusFuerPumpen);
            this.gbBonus.Location = new System.Drawing.Point(4, 291);
            this.gbBonus.Name = "gbBonus";
            this.gbBonus.Size = new System.Drawing.Size(405, 46);
            this.gbBonus.TabIndex = 21;
            this.gbBonus.TabStop = false;
            this.gbBonus.Text = "Bonus für Biomasse und Wärmepumpe";
            // 
            // ctlFoerderVorlage_32_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbBonus);
            this.Controls.Add(this.gbHeizwärmebedarf);
            this.Controls.Add(this.gbKontrollierteBelueftung);
            this.Controls.Add(this.gbFoerderung);
            this.Controls.Add(this.gbSolaranlage);
            this.Controls.Add(this.gbWaermepumpe);
            this.Controls.Add(this.gbHausart);
            this.Controls.Add(this.gbBiomasse);
            this.Name = "ctlFoerderVorlage_32_eldarex";
            this.Size = new System.Drawing.Size(412, 509);
            this.gbBiomasse.ResumeLayout(false);
            this.gbBiomasse.PerformLayout();
            this.gbHausart.ResumeLayout(false);
            this.gbHausart.PerformLayout();
            this.gbWaermepumpe.ResumeLayout(false);
            this.gbWaermepumpe.PerformLayout();
            this.gbSolaranlage.ResumeLayout(false);
            this.gbSolaranlage.PerformLayout();
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.gbKontrollierteBelueftung.ResumeLayout(false);
            this.gbHeizwärmebedarf.ResumeLayout(false);
            this.gbBonus.ResumeLayout(false);
            this.gbBonus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbBiomasse;
        private System.Windows.Forms.GroupBox gbHausart;
        protected System.Windows.Forms.CheckBox chkStueckholzheizung;
        protected System.Windows.Forms.CheckBox chkAnschlussNahwaermesystem;
        protected System.Windows.Forms.CheckBox chkHackgutheizung;
        protected System.Windows.Forms.CheckBox chkPelletsheizung;
        private System.Windows.Forms.GroupBox gbWaermepumpe;
        protected System.Windows.Forms.CheckBox chkAbluftanlagenPassivhaus;
        protected System.Windows.Forms.CheckBox chkErdsondenanlage;
        protected System.Windows.Forms.CheckBox chkGrundwasser;
        private System.Windows.Forms.GroupBox gbSolaranlage;
        protected XLabel lbKollektorflaeche;
        protected XNumericTextBox tbKollektorflaeche;
        protected System.Windows.Forms.CheckBox chkKachelofen;
        private System.Windows.Forms.GroupBox gbFoerderung;
        protected XLabel lbFoerderung;
        protected XNumericTextBox tbFoerderung; 
        protected XLabel lbBonusFuerPumpen;
        protected XNumericTextBox tbBonusFuerPumpen;                
        protected XLabel lbInvestitionSolar;
        protected XNumericTextBox tbInvestitionskostenSolar;
        private System.Windows.Forms.GroupBox gbKontrollierteBelueftung;
        protected System.Windows.Forms.CheckBox chkHeizwaermebedarf;
        private System.Windows.Forms.GroupBox gbHeizwärmebedarf;
        protected XLabel lbAnzahlWohneinheiten;
        protected XNumericTextBox tbAnzahlWohneinheiten;
        protected System.Windows.Forms.ComboBox cboJahresabdeckung;
        private XLabel lbJahresabdeckung;
        protected System.Windows.Forms.ComboBox cboHausart;
        protected XLabel lbAnerkannteKostenBiomasse;
        protected XNumericTextBox tbAnerkannteKostenBiomasse;
        protected XLabel lbAnerkannteKostenWaermepumpe;
        protected XNumericTextBox tbAnerkannteKostenWaermepumpe;
        protected XButton pbTooltipBonus;
        private System.Windows.Forms.GroupBox gbBonus;
        protected System.Windows.Forms.CheckBox chkBeEntlueftung;
    }
}

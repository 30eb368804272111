namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    partial class ctlFoerderVorlage_33_110401
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SanierungGroup = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.cboSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbDenkmalschutz = new System.Windows.Forms.GroupBox();
            this.lbDenkmalschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDenkmalschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbDenkmalschutz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbOekobonus = new System.Windows.Forms.GroupBox();
            this.chkOekobonus = new System.Windows.Forms.CheckBox();
            this.lbOekobonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekobonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboVerbesserungsGrad = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pbOekobonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.cboGebaeudegroesse = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbGradVerbesserung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbGebaeudegroesse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbUmfassendeMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbSanierungsmassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbareKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderbareKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbErweiterungFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbErgebnis = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.SanierungGroup.SuspendLayout();
            this.gbDenkmalschutz.SuspendLayout();
            this.gbOekobonus.SuspendLayout();
            this.gbErgebnis.SuspendLayout();
            this.SuspendLayout();
            // 
            // SanierungGroup
            // 
            this.SanierungGroup.Controls.Add(this.cboSanierung);
            this.SanierungGroup.Controls.Add(this.lbSanierungsart);
            this.SanierungGroup.Controls.Add(this.gbDenkmalschutz);
            this.SanierungGroup.Controls.Add(this.gbOekobonus);
            this.SanierungGroup.Controls.Add(this.pbUmfassendeMassnahmen);
            this.SanierungGroup.Controls.Add(this.lbSanierungsmassnahmen);
            this.SanierungGroup.Controls.Add(this.lbFoerderFlaeche);
            this.SanierungGroup.Controls.Add(this.tbFoerderbareKosten);
            this.SanierungGroup.Controls.Add(this.lbFoerderbareKosten);
            this.SanierungGroup.Controls.Add(this.tbDarlehen);
            this.SanierungGroup.Controls.Add(this.lbDarlehen);
            this.SanierungGroup.Controls.Add(this.cboFoerderArt);
            this.SanierungGroup.Controls.Add(this.lbFoerderArt);
            this.SanierungGroup.Controls.Add(this.lbm2);
            this.SanierungGroup.Controls.Add(this.tbFlaeche);
            this.SanierungGroup.Controls.Add(this.lbErweiterungFlaeche);
            this.SanierungGroup.Location = new System.Drawing.Point(3, 3);
            this.SanierungGroup.Name = "SanierungGroup";
            this.SanierungGroup.Size = new System.Drawing.Size(480, 361);
            this.SanierungGroup.TabIndex = 0;
            this.SanierungGroup.TabStop = false;
            // 
            // cboSanierung
            // 
            this.cboSanierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSanierung.Location = new System.Drawing.Point(161, 18);
            this.cboSanierung.Name = "cboSanierung";
            this.cboSanierung.Size = new System.Drawing.Size(140, 21);
            this.cboSanierung.TabIndex = 2;
            // 
            // lbSanierungsart
            // 
            this.lbSanierungsart.Location = new System.Drawing.Point(6, 16);
            this.lbSanierungsart.Name = "lbSanierungsart";
            this.lbSanierungsart.Size = new System.Drawing.Size(100, 23);
            this.lbSanierungsart.TabIndex = 1;
            this.lbSanierungsart.Text = "Sanierungsart";
            this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDenkmalschutz
            // 
            this.gbDenkmalschutz.Controls.Add(this.lbDenkmalschutz);
            this.gbDenkmalschutz.Controls.Add(this.tbDenkmalschutz);
            this.gbDenkmalschutz.Controls.Add(this.pbDenkmalschutz);
            this.gbDenkmalschutz.Location = new System.Drawing.Point(9, 93);
            this.gbDenkmalschutz.Name = "gbDenkmalschutz";
            this.gbDenkmalschutz.Size = new System.Drawing.Size(463, 51);
            this.gbDenkmalschutz.TabIndex = 9;
            this.gbDenkmalschutz.TabStop = false;
            this.gbDenkmalschutz.Text = "Denkmalschutz, Stadtkern oder Ortsbildschutz";
            // 
            // lbDenkmalschutz
            // 
            this.lbDenkmalschutz.Location = new System.Drawing.Point(7, 19);
            this.lbDenkmalschutz.Name = "lbDenkmalschutz";
            this.lbDenkmalschutz.Size = new System.Drawing.Size(100, 21);
            this.lbDenkmalschutz.TabIndex = 10;
            this.lbDenkmalschutz.Text = "Erhöhung pro m² ";
            this.lbDenkmalschutz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDenkmalschutz
            // 
            this.tbDenkmalschutz.AllowNegativNumbers = false;
            this.tbDenkmalschutz.CurrencyDecimalDigits = 2;
            this.tbDenkmalschutz.CurrencyDecimalSeparator = ",";
            this.tbDenkmalschutz.CurrencyGroupSeparator = ".";
            this.tbDenkmalschutz.CurrencyGroupSizes = new int[] {
        3};
            this.tbDenkmalschutz.ForeColor = System.Drawing.Color.Black;
            this.tbDenkmalschutz.Location = new System.Drawing.Point(152, 20);
            this.tbDenkmalschutz.Name = "tbDenkmalschutz";
            this.tbDenkmalschutz.NegativeColor = System.Drawing.Color.Red;
            this.tbDenkmalschutz.NumberDigits = 9;
            this.tbDenkmalschutz.PositiveColor = System.Drawing.Color.Black;
            this.tbDenkmalschutz.Size = new System.Drawing.Size(100, 20);
            this.tbDenkmalschutz.TabIndex = 11;
            this.tbDenkmalschutz.Text = "0,00";
            this.tbDenkmalschutz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDenkmalschutz.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbDenkmalschutz
            // 
            this.pbDenkmalschutz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDenkmalschutz.Location = new System.Drawing.Point(254, 19);
            this.pbDenkmalschutz.Name = "pbDenkmalschutz";
            this.pbDenkmalschutz.Size = new System.Drawing.Size(18, 20);
            this.pbDenkmalschutz.TabIndex = 12;
            this.pbDenkmalschutz.Text = "<";
            // 
            // gbOekobonus
            // 
            this.gbOekobonus.Controls.Add(this.chkOekobonus);
            this.gbOekobonus.Controls.Add(this.lbOekobonus);
            this.gbOekobonus.Controls.Add(this.tbOekobonus);
            this.gbOekobonus.Controls.Add(this.cboVerbesserungsGrad);
            this.gbOekobonus.Controls.Add(this.pbOekobonus);
            this.gbOekobonus.Controls.Add(this.cboGebaeudegroesse);
            this.gbOekobonus.Controls.Add(this.lbGradVerbesserung);
            this.gbOekobonus.Controls.Add(this.lbGebaeudegroesse);
            this.gbOekobonus.Location = new System.Drawing.Point(9, 204);
            this.gbOekobonus.Name = "gbOekobonus";
            this.gbOekobonus.Size = new System.Drawing.Size(463, 118);
            this.gbOekobonus.TabIndex = 17;
            this.gbOekobonus.TabStop = false;
            this.gbOekobonus.Text = "Ökobonus";
            // 
            // chkOekobonus
            // 
            this.chkOekobonus.AutoSize = true;
            this.chkOekobonus.Location = new System.Drawing.Point(12, 20);
            this.chkOekobonus.Name = "chkOekobonus";
            this.chkOekobonus.Size = new System.Drawing.Size(125, 17);
            this.chkOekobonus.TabIndex = 18;
            this.chkOekobonus.Text = "Ökobonus gewähren";
            this.chkOekobonus.UseVisualStyleBackColor = true;
            // 
            // lbOekobonus
            // 
            this.lbOekobonus.Location = new System.Drawing.Point(12, 91);
            this.lbOekobonus.Name = "lbOekobonus";
            this.lbOekobonus.Size = new System.Drawing.Size(100, 21);
            this.lbOekobonus.TabIndex = 23;
            this.lbOekobonus.Text = "Ökobonus";
            this.lbOekobonus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOekobonus
            // 
            this.tbOekobonus.AllowNegativNumbers = false;
            this.tbOekobonus.CurrencyDecimalDigits = 2;
            this.tbOekobonus.CurrencyDecimalSeparator = ",";
            this.tbOekobonus.CurrencyGroupSeparator = ".";
            this.tbOekobonus.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekobonus.ForeColor = System.Drawing.Color.Black;
            this.tbOekobonus.Location = new System.Drawing.Point(152, 91);
            this.tbOekobonus.Name = "tbOekobonus";
            this.tbOekobonus.NegativeColor = System.Drawing.Color.Red;
            this.tbOekobonus.NumberDigits = 9;
            this.tbOekobonus.PositiveColor = System.Drawing.Color.Black;
            this.tbOekobonus.Size = new System.Drawing.Size(100, 20);
            this.tbOekobonus.TabIndex = 24;
            this.tbOekobonus.Text = "0,00";
            this.tbOekobonus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekobonus.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cboVerbesserungsGrad
            // 
            this.cboVerbesserungsGrad.FormattingEnabled = true;
            this.cboVerbesserungsGrad.Location = new System.Drawing.Point(152, 39);
            this.cboVerbesserungsGrad.Name = "cboVerbesserungsGrad";
            this.cboVerbesserungsGrad.Size = new System.Drawing.Size(149, 21);
            this.cboVerbesserungsGrad.TabIndex = 20;
            // 
            // pbOekobonus
            // 
            this.pbOekobonus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOekobonus.Location = new System.Drawing.Point(254, 91);
            this.pbOekobonus.Name = "pbOekobonus";
            this.pbOekobonus.Size = new System.Drawing.Size(18, 20);
            this.pbOekobonus.TabIndex = 25;
            this.pbOekobonus.Text = "<";
            this.pbOekobonus.Click += new System.EventHandler(this.pbOekobonus_Click);
            // 
            // cboGebaeudegroesse
            // 
            this.cboGebaeudegroesse.FormattingEnabled = true;
            this.cboGebaeudegroesse.Location = new System.Drawing.Point(152, 65);
            this.cboGebaeudegroesse.Name = "cboGebaeudegroesse";
            this.cboGebaeudegroesse.Size = new System.Drawing.Size(149, 21);
            this.cboGebaeudegroesse.TabIndex = 22;
            // 
            // lbGradVerbesserung
            // 
            this.lbGradVerbesserung.AutoSize = true;
            this.lbGradVerbesserung.Location = new System.Drawing.Point(12, 43);
            this.lbGradVerbesserung.Name = "lbGradVerbesserung";
            this.lbGradVerbesserung.Size = new System.Drawing.Size(110, 13);
            this.lbGradVerbesserung.TabIndex = 19;
            this.lbGradVerbesserung.Text = "Grad d. Verbesserung";
            // 
            // lbGebaeudegroesse
            // 
            this.lbGebaeudegroesse.AutoSize = true;
            this.lbGebaeudegroesse.Location = new System.Drawing.Point(12, 73);
            this.lbGebaeudegroesse.Name = "lbGebaeudegroesse";
            this.lbGebaeudegroesse.Size = new System.Drawing.Size(78, 13);
            this.lbGebaeudegroesse.TabIndex = 21;
            this.lbGebaeudegroesse.Text = "Gebäudegröße";
            // 
            // pbUmfassendeMassnahmen
            // 
            this.pbUmfassendeMassnahmen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbUmfassendeMassnahmen.Location = new System.Drawing.Point(161, 153);
            this.pbUmfassendeMassnahmen.Name = "pbUmfassendeMassnahmen";
            this.pbUmfassendeMassnahmen.Size = new System.Drawing.Size(18, 20);
            this.pbUmfassendeMassnahmen.TabIndex = 14;
            this.pbUmfassendeMassnahmen.Text = "<";
            // 
            // lbSanierungsmassnahmen
            // 
            this.lbSanierungsmassnahmen.Location = new System.Drawing.Point(6, 147);
            this.lbSanierungsmassnahmen.Name = "lbSanierungsmassnahmen";
            this.lbSanierungsmassnahmen.Size = new System.Drawing.Size(135, 23);
            this.lbSanierungsmassnahmen.TabIndex = 13;
            this.lbSanierungsmassnahmen.Text = "Sanierungsmaßnahmen";
            this.lbSanierungsmassnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderFlaeche
            // 
            this.lbFoerderFlaeche.Location = new System.Drawing.Point(255, 42);
            this.lbFoerderFlaeche.Name = "lbFoerderFlaeche";
            this.lbFoerderFlaeche.Size = new System.Drawing.Size(124, 23);
            this.lbFoerderFlaeche.TabIndex = 6;
            this.lbFoerderFlaeche.Text = "förderbar 110,00 m²";
            this.lbFoerderFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderbareKosten
            // 
            this.tbFoerderbareKosten.AllowNegativNumbers = false;
            this.tbFoerderbareKosten.CurrencyDecimalDigits = 2;
            this.tbFoerderbareKosten.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareKosten.CurrencyGroupSeparator = ".";
            this.tbFoerderbareKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbareKosten.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareKosten.Location = new System.Drawing.Point(161, 328);
            this.tbFoerderbareKosten.Name = "tbFoerderbareKosten";
            this.tbFoerderbareKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareKosten.NumberDigits = 9;
            this.tbFoerderbareKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareKosten.ReadOnly = true;
            this.tbFoerderbareKosten.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbareKosten.TabIndex = 27;
            this.tbFoerderbareKosten.TabStop = false;
            this.tbFoerderbareKosten.Text = "0,00";
            this.tbFoerderbareKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbFoerderbareKosten
            // 
            this.lbFoerderbareKosten.Location = new System.Drawing.Point(6, 328);
            this.lbFoerderbareKosten.Name = "lbFoerderbareKosten";
            this.lbFoerderbareKosten.Size = new System.Drawing.Size(112, 23);
            this.lbFoerderbareKosten.TabIndex = 26;
            this.lbFoerderbareKosten.Text = "förderbare Kosten";
            this.lbFoerderbareKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbDarlehen.Location = new System.Drawing.Point(161, 178);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 16;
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
            this.lbDarlehen.Location = new System.Drawing.Point(6, 176);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(149, 23);
            this.lbDarlehen.TabIndex = 15;
            this.lbDarlehen.Text = "Sanierungskosten";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderArt
            // 
            this.cboFoerderArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderArt.Location = new System.Drawing.Point(161, 66);
            this.cboFoerderArt.Name = "cboFoerderArt";
            this.cboFoerderArt.Size = new System.Drawing.Size(142, 21);
            this.cboFoerderArt.TabIndex = 8;
            // 
            // lbFoerderArt
            // 
            this.lbFoerderArt.Location = new System.Drawing.Point(6, 63);
            this.lbFoerderArt.Name = "lbFoerderArt";
            this.lbFoerderArt.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderArt.TabIndex = 7;
            this.lbFoerderArt.Text = "Förderart";
            this.lbFoerderArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(224, 39);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(22, 23);
            this.lbm2.TabIndex = 5;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFlaeche
            // 
            this.tbFlaeche.AllowNegativNumbers = false;
            this.tbFlaeche.CurrencyDecimalDigits = 2;
            this.tbFlaeche.CurrencyDecimalSeparator = ",";
            this.tbFlaeche.CurrencyGroupSeparator = ".";
            this.tbFlaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbFlaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFlaeche.Location = new System.Drawing.Point(161, 42);
            this.tbFlaeche.Name = "tbFlaeche";
            this.tbFlaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFlaeche.NumberDigits = 9;
            this.tbFlaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFlaeche.Size = new System.Drawing.Size(58, 20);
            this.tbFlaeche.TabIndex = 4;
            this.tbFlaeche.Text = "0,00";
            this.tbFlaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFlaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbErweiterungFlaeche
            // 
            this.lbErweiterungFlaeche.Location = new System.Drawing.Point(6, 39);
            this.lbErweiterungFlaeche.Name = "lbErweiterungFlaeche";
            this.lbErweiterungFlaeche.Size = new System.Drawing.Size(110, 23);
            this.lbErweiterungFlaeche.TabIndex = 3;
            this.lbErweiterungFlaeche.Text = "Erweiterungsfläche";
            this.lbErweiterungFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(366, 63);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 41;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBelastung
            // 
            this.lbBelastung.Location = new System.Drawing.Point(302, 62);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(60, 23);
            this.lbBelastung.TabIndex = 40;
            this.lbBelastung.Text = "Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(444, 13);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(21, 20);
            this.pbZinssatz.TabIndex = 34;
            this.pbZinssatz.Text = "<";
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(198, 13);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 31;
            this.pbLaufzeit.Text = "<";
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
            this.tbRate.Location = new System.Drawing.Point(162, 39);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 36;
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
            this.lbRate.Location = new System.Drawing.Point(8, 39);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 35;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.AllowNegativNumbers = false;
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(384, 13);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 5;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(58, 20);
            this.tbZinssatz.TabIndex = 33;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(302, 11);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(76, 23);
            this.lbZinssatz.TabIndex = 32;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbLaufzeit.Location = new System.Drawing.Point(162, 13);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 2;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(34, 20);
            this.tbLaufzeit.TabIndex = 30;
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
            this.lbLaufzeit.Location = new System.Drawing.Point(8, 15);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(110, 23);
            this.lbLaufzeit.TabIndex = 29;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbErgebnis
            // 
            this.gbErgebnis.Controls.Add(this.pbZuschuss);
            this.gbErgebnis.Controls.Add(this.lbZuschuss);
            this.gbErgebnis.Controls.Add(this.tbZuschuss);
            this.gbErgebnis.Controls.Add(this.lbLaufzeit);
            this.gbErgebnis.Controls.Add(this.tbLaufzeit);
            this.gbErgebnis.Controls.Add(this.pbLaufzeit);
            this.gbErgebnis.Controls.Add(this.lbZinssatz);
            this.gbErgebnis.Controls.Add(this.tbZinssatz);
            this.gbErgebnis.Controls.Add(this.pbZinssatz);
            this.gbErgebnis.Controls.Add(this.lbRate);
            this.gbErgebnis.Controls.Add(this.tbRate);
            this.gbErgebnis.Controls.Add(this.lbBelastung);
            this.gbErgebnis.Controls.Add(this.tbBelastung);
            this.gbErgebnis.Location = new System.Drawing.Point(3, 370);
            this.gbErgebnis.Name = "gbErgebnis";
            this.gbErgebnis.Size = new System.Drawing.Size(480, 95);
            this.gbErgebnis.TabIndex = 28;
            this.gbErgebnis.TabStop = false;
            // 
            // pbZuschuss
            // 
            this.pbZuschuss.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZuschuss.Location = new System.Drawing.Point(264, 64);
            this.pbZuschuss.Name = "pbZuschuss";
            this.pbZuschuss.Size = new System.Drawing.Size(18, 20);
            this.pbZuschuss.TabIndex = 39;
            this.pbZuschuss.Text = "<";
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(8, 61);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(125, 23);
            this.lbZuschuss.TabIndex = 37;
            this.lbZuschuss.Text = "monatlicher Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(162, 63);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 38;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_33_110401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SanierungGroup);
            this.Controls.Add(this.gbErgebnis);
            this.Name = "ctlFoerderVorlage_33_110401";
            this.Size = new System.Drawing.Size(487, 473);
            this.SanierungGroup.ResumeLayout(false);
            this.SanierungGroup.PerformLayout();
            this.gbDenkmalschutz.ResumeLayout(false);
            this.gbDenkmalschutz.PerformLayout();
            this.gbOekobonus.ResumeLayout(false);
            this.gbOekobonus.PerformLayout();
            this.gbErgebnis.ResumeLayout(false);
            this.gbErgebnis.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox SanierungGroup;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungsmassnahmen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderFlaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbareKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderArt;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderArt;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFlaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekobonus;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOekobonus;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekobonus;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbErgebnis;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGebaeudegroesse;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGebaeudegroesse;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboVerbesserungsGrad;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGradVerbesserung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbUmfassendeMassnahmen;
        private System.Windows.Forms.CheckBox chkOekobonus;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZuschuss;
        private System.Windows.Forms.GroupBox gbOekobonus;
        private System.Windows.Forms.GroupBox gbDenkmalschutz;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDenkmalschutz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDenkmalschutz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDenkmalschutz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbErweiterungFlaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboSanierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungsart;
    }
}

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    partial class ctlFoerderVorlage_30_eldarex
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
            if (disposing)
            {
                tt.Dispose();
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
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkAusZuAufbauten = new System.Windows.Forms.CheckBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(319, 140);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.ReadOnly = true;
            this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
            this.tbZinssatz.TabIndex = 16;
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
            this.lbZinssatz.Location = new System.Drawing.Point(243, 138);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
            this.lbZinssatz.TabIndex = 15;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(143, 138);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
            this.tbLaufzeit.TabIndex = 13;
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
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 136);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
            this.lbLaufzeit.TabIndex = 12;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(143, 114);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 11;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 112);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderhoehe.TabIndex = 10;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnergiezuschlag
            // 
            this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnergiezuschlag.Location = new System.Drawing.Point(245, 92);
            this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
            this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
            this.pbEnergiezuschlag.TabIndex = 9;
            this.pbEnergiezuschlag.Text = "<";
            // 
            // tbEnergiezuschlag
            // 
            this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
            this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
            this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
            this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.Location = new System.Drawing.Point(143, 90);
            this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
            this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbEnergiezuschlag.NumberDigits = 9;
            this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbEnergiezuschlag.ReadOnly = true;
            this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbEnergiezuschlag.TabIndex = 8;
            this.tbEnergiezuschlag.TabStop = false;
            this.tbEnergiezuschlag.Text = "0,00";
            this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEnergiezuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEnergiezuschlag
            // 
            this.lbEnergiezuschlag.Location = new System.Drawing.Point(6, 88);
            this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
            this.lbEnergiezuschlag.Size = new System.Drawing.Size(100, 23);
            this.lbEnergiezuschlag.TabIndex = 7;
            this.lbEnergiezuschlag.Text = "Energiezuschlag";
            this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(195, 19);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 20);
            this.lbm2.TabIndex = 3;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(143, 18);
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 5;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.ReadOnly = true;
            this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbNutzflaeche.TabIndex = 2;
            this.tbNutzflaeche.TabStop = false;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbFoerderflaeche
            // 
            this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 16);
            this.lbFoerderflaeche.Name = "lbFoerderflaeche";
            this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
            this.lbFoerderflaeche.TabIndex = 1;
            this.lbFoerderflaeche.Text = "förderbare Fläche";
            this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetragprom2
            // 
            this.lbFoerderbetragprom2.Location = new System.Drawing.Point(249, 66);
            this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
            this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
            this.lbFoerderbetragprom2.TabIndex = 6;
            this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
            this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkAusZuAufbauten);
            this.gb.Controls.Add(this.lbVerkuerzteLZ);
            this.gb.Controls.Add(this.pbRate);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbBelastung);
            this.gb.Controls.Add(this.lbmtlBelastung);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbAZuschuss);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.pbZinssatz);
            this.gb.Controls.Add(this.pbLaufzeit);
            this.gb.Controls.Add(this.tbZinssatz);
            this.gb.Controls.Add(this.lbZinssatz);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Controls.Add(this.tbFoerderhoehe);
            this.gb.Controls.Add(this.lbFoerderhoehe);
            this.gb.Controls.Add(this.pbEnergiezuschlag);
            this.gb.Controls.Add(this.tbEnergiezuschlag);
            this.gb.Controls.Add(this.lbEnergiezuschlag);
            this.gb.Controls.Add(this.lbm2);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbFoerderflaeche);
            this.gb.Controls.Add(this.lbFoerderbetragprom2);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(403, 288);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lbVerkuerzteLZ
            // 
            this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
            this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 234);
            this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
            this.lbVerkuerzteLZ.Size = new System.Drawing.Size(391, 23);
            this.lbVerkuerzteLZ.TabIndex = 25;
            this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
            this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVerkuerzteLZ.Visible = false;
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(247, 162);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 20;
            this.pbRate.Text = "<";
            this.pbRate.Visible = false;
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
            this.lbZuschuss.Location = new System.Drawing.Point(6, 256);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(393, 23);
            this.lbZuschuss.TabIndex = 26;
            this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(285, 166);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 23;
            this.picBox.TabStop = false;
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(143, 206);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 24;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbmtlBelastung
            // 
            this.lbmtlBelastung.Location = new System.Drawing.Point(6, 206);
            this.lbmtlBelastung.Name = "lbmtlBelastung";
            this.lbmtlBelastung.Size = new System.Drawing.Size(100, 23);
            this.lbmtlBelastung.TabIndex = 23;
            this.lbmtlBelastung.Text = "mtl. Belastung";
            this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(143, 184);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 22;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAZuschuss
            // 
            this.lbAZuschuss.Location = new System.Drawing.Point(6, 182);
            this.lbAZuschuss.Name = "lbAZuschuss";
            this.lbAZuschuss.Size = new System.Drawing.Size(131, 23);
            this.lbAZuschuss.TabIndex = 2;
            this.lbAZuschuss.Text = "mtl. Zuschuss";
            this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(143, 162);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 19;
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
            this.lbRate.Location = new System.Drawing.Point(6, 160);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 18;
            this.lbRate.Text = "mtl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(361, 140);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 17;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.Visible = false;
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(181, 138);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 14;
            this.pbLaufzeit.Text = "<";
            this.pbLaufzeit.Visible = false;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(143, 66);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 5;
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
            this.lbDarlehen.Location = new System.Drawing.Point(6, 64);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
            this.lbDarlehen.TabIndex = 4;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAusZuAufbauten
            // 
            this.chkAusZuAufbauten.AutoSize = true;
            this.chkAusZuAufbauten.Location = new System.Drawing.Point(9, 44);
            this.chkAusZuAufbauten.Name = "chkAusZuAufbauten";
            this.chkAusZuAufbauten.Size = new System.Drawing.Size(142, 17);
            this.chkAusZuAufbauten.TabIndex = 27;
            this.chkAusZuAufbauten.Text = "Aus-, Zu- und Aufbauten";
            this.chkAusZuAufbauten.UseVisualStyleBackColor = true;
            // 
            // ctlFoerderVorlage_30_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_30_100401";
            this.Size = new System.Drawing.Size(409, 297);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiezuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
        private System.Windows.Forms.GroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        private System.Windows.Forms.CheckBox chkAusZuAufbauten;
    }
}

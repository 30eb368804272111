namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
    partial class ctlFoerderVorlage_53_eldarex {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.gbErsteWohnung = new System.Windows.Forms.GroupBox();
            this.tbNutzflaecheErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderungErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaecheErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbHinweis = new System.Windows.Forms.Label();
            this.tbFoerderungProM2ErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderungProM2ErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderungErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbZweiteWohnung = new System.Windows.Forms.GroupBox();
            this.lbFoerderungZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderungProM2ZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderungProM2ZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaecheZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderungZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaecheZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbDritteWohnung = new System.Windows.Forms.GroupBox();
            this.lbFoerderungDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderungProM2DritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderungProM2DritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaecheDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderungDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaecheDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbFoerderungtProM2ErsteWohnung = new System.Windows.Forms.Button();
            this.pbFoerderungtProM2ZweiteWohnung = new System.Windows.Forms.Button();
            this.pbFoerderungtProM2DritteWohnung = new System.Windows.Forms.Button();
            this.gbErsteWohnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbFoerderdaten.SuspendLayout();
            this.gbZweiteWohnung.SuspendLayout();
            this.gbDritteWohnung.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbErsteWohnung
            // 
            this.gbErsteWohnung.Controls.Add(this.pbFoerderungtProM2ErsteWohnung);
            this.gbErsteWohnung.Controls.Add(this.lbFoerderungErsteWohnung);
            this.gbErsteWohnung.Controls.Add(this.tbFoerderungProM2ErsteWohnung);
            this.gbErsteWohnung.Controls.Add(this.lbFoerderungProM2ErsteWohnung);
            this.gbErsteWohnung.Controls.Add(this.tbNutzflaecheErsteWohnung);
            this.gbErsteWohnung.Controls.Add(this.tbFoerderungErsteWohnung);
            this.gbErsteWohnung.Controls.Add(this.lbNutzflaecheErsteWohnung);
            this.gbErsteWohnung.Location = new System.Drawing.Point(3, 3);
            this.gbErsteWohnung.Name = "gbErsteWohnung";
            this.gbErsteWohnung.Size = new System.Drawing.Size(382, 72);
            this.gbErsteWohnung.TabIndex = 0;
            this.gbErsteWohnung.TabStop = false;
            this.gbErsteWohnung.Text = "Erste Wohnung";
            // 
            // tbNutzflaecheErsteWohnung
            // 
            this.tbNutzflaecheErsteWohnung.AllowNegativNumbers = false;
            this.tbNutzflaecheErsteWohnung.CurrencyDecimalDigits = 2;
            this.tbNutzflaecheErsteWohnung.CurrencyDecimalSeparator = ",";
            this.tbNutzflaecheErsteWohnung.CurrencyGroupSeparator = ".";
            this.tbNutzflaecheErsteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbNutzflaecheErsteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaecheErsteWohnung.Location = new System.Drawing.Point(78, 16);
            this.tbNutzflaecheErsteWohnung.Name = "tbNutzflaecheErsteWohnung";
            this.tbNutzflaecheErsteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaecheErsteWohnung.NumberDigits = 9;
            this.tbNutzflaecheErsteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaecheErsteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tbNutzflaecheErsteWohnung.TabIndex = 2;
            this.tbNutzflaecheErsteWohnung.Text = "0,00";
            this.tbNutzflaecheErsteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaecheErsteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // tbFoerderungErsteWohnung
            // 
            this.tbFoerderungErsteWohnung.AllowNegativNumbers = false;
            this.tbFoerderungErsteWohnung.CurrencyDecimalDigits = 2;
            this.tbFoerderungErsteWohnung.CurrencyDecimalSeparator = ",";
            this.tbFoerderungErsteWohnung.CurrencyGroupSeparator = ".";
            this.tbFoerderungErsteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderungErsteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungErsteWohnung.Location = new System.Drawing.Point(274, 44);
            this.tbFoerderungErsteWohnung.Name = "tbFoerderungErsteWohnung";
            this.tbFoerderungErsteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungErsteWohnung.NumberDigits = 9;
            this.tbFoerderungErsteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungErsteWohnung.ReadOnly = true;
            this.tbFoerderungErsteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbFoerderungErsteWohnung.TabIndex = 7;
            this.tbFoerderungErsteWohnung.TabStop = false;
            this.tbFoerderungErsteWohnung.Text = "0,00";
            this.tbFoerderungErsteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungErsteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbNutzflaecheErsteWohnung
            // 
            this.lbNutzflaecheErsteWohnung.Location = new System.Drawing.Point(6, 16);
            this.lbNutzflaecheErsteWohnung.Name = "lbNutzflaecheErsteWohnung";
            this.lbNutzflaecheErsteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lbNutzflaecheErsteWohnung.TabIndex = 1;
            this.lbNutzflaecheErsteWohnung.Text = "Nutzfläche";
            this.lbNutzflaecheErsteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.AllowNegativNumbers = false;
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(127, 18);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 26;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(9, 40);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 27;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(9, 16);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderhoehe.TabIndex = 25;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(282, 16);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 6;
            this.picBox.TabStop = false;
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] { 3 };
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(127, 42);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 28;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // gbFoerderdaten
            // 
            this.gbFoerderdaten.Controls.Add(this.tbRate);
            this.gbFoerderdaten.Controls.Add(this.lbRate);
            this.gbFoerderdaten.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderdaten.Controls.Add(this.lbFoerderhoehe);
            this.gbFoerderdaten.Controls.Add(this.picBox);
            this.gbFoerderdaten.Location = new System.Drawing.Point(3, 237);
            this.gbFoerderdaten.Name = "gbFoerderdaten";
            this.gbFoerderdaten.Size = new System.Drawing.Size(382, 86);
            this.gbFoerderdaten.TabIndex = 24;
            this.gbFoerderdaten.TabStop = false;
            // 
            // lbHinweis
            // 
            this.lbHinweis.Location = new System.Drawing.Point(3, 326);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(382, 33);
            this.lbHinweis.TabIndex = 29;
            this.lbHinweis.Text = "Hinweis: Die Förderhöhe wird abhängig vom Einkommen berechnet!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderungProM2ErsteWohnung
            // 
            this.tbFoerderungProM2ErsteWohnung.AllowNegativNumbers = false;
            this.tbFoerderungProM2ErsteWohnung.CurrencyDecimalDigits = 2;
            this.tbFoerderungProM2ErsteWohnung.CurrencyDecimalSeparator = ",";
            this.tbFoerderungProM2ErsteWohnung.CurrencyGroupSeparator = ".";
            this.tbFoerderungProM2ErsteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderungProM2ErsteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungProM2ErsteWohnung.Location = new System.Drawing.Point(274, 16);
            this.tbFoerderungProM2ErsteWohnung.Name = "tbFoerderungProM2ErsteWohnung";
            this.tbFoerderungProM2ErsteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungProM2ErsteWohnung.NumberDigits = 9;
            this.tbFoerderungProM2ErsteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungProM2ErsteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbFoerderungProM2ErsteWohnung.TabIndex = 4;
            this.tbFoerderungProM2ErsteWohnung.Text = "0,00";
            this.tbFoerderungProM2ErsteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungProM2ErsteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbFoerderungProM2ErsteWohnung
            // 
            this.lbFoerderungProM2ErsteWohnung.Location = new System.Drawing.Point(168, 16);
            this.lbFoerderungProM2ErsteWohnung.Name = "lbFoerderungProM2ErsteWohnung";
            this.lbFoerderungProM2ErsteWohnung.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderungProM2ErsteWohnung.TabIndex = 3;
            this.lbFoerderungProM2ErsteWohnung.Text = "Förderung pro m²";
            this.lbFoerderungProM2ErsteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderungErsteWohnung
            // 
            this.lbFoerderungErsteWohnung.Location = new System.Drawing.Point(168, 42);
            this.lbFoerderungErsteWohnung.Name = "lbFoerderungErsteWohnung";
            this.lbFoerderungErsteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lbFoerderungErsteWohnung.TabIndex = 6;
            this.lbFoerderungErsteWohnung.Text = "Förderung";
            this.lbFoerderungErsteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbZweiteWohnung
            // 
            this.gbZweiteWohnung.Controls.Add(this.pbFoerderungtProM2ZweiteWohnung);
            this.gbZweiteWohnung.Controls.Add(this.lbFoerderungZweiteWohnung);
            this.gbZweiteWohnung.Controls.Add(this.tbFoerderungProM2ZweiteWohnung);
            this.gbZweiteWohnung.Controls.Add(this.lbFoerderungProM2ZweiteWohnung);
            this.gbZweiteWohnung.Controls.Add(this.tbNutzflaecheZweiteWohnung);
            this.gbZweiteWohnung.Controls.Add(this.tbFoerderungZweiteWohnung);
            this.gbZweiteWohnung.Controls.Add(this.lbNutzflaecheZweiteWohnung);
            this.gbZweiteWohnung.Location = new System.Drawing.Point(3, 81);
            this.gbZweiteWohnung.Name = "gbZweiteWohnung";
            this.gbZweiteWohnung.Size = new System.Drawing.Size(382, 72);
            this.gbZweiteWohnung.TabIndex = 8;
            this.gbZweiteWohnung.TabStop = false;
            this.gbZweiteWohnung.Text = "Zweite Wohnung";
            // 
            // lbFoerderungZweiteWohnung
            // 
            this.lbFoerderungZweiteWohnung.Location = new System.Drawing.Point(168, 42);
            this.lbFoerderungZweiteWohnung.Name = "lbFoerderungZweiteWohnung";
            this.lbFoerderungZweiteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lbFoerderungZweiteWohnung.TabIndex = 14;
            this.lbFoerderungZweiteWohnung.Text = "Förderung";
            this.lbFoerderungZweiteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderungProM2ZweiteWohnung
            // 
            this.tbFoerderungProM2ZweiteWohnung.AllowNegativNumbers = false;
            this.tbFoerderungProM2ZweiteWohnung.CurrencyDecimalDigits = 2;
            this.tbFoerderungProM2ZweiteWohnung.CurrencyDecimalSeparator = ",";
            this.tbFoerderungProM2ZweiteWohnung.CurrencyGroupSeparator = ".";
            this.tbFoerderungProM2ZweiteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderungProM2ZweiteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungProM2ZweiteWohnung.Location = new System.Drawing.Point(274, 16);
            this.tbFoerderungProM2ZweiteWohnung.Name = "tbFoerderungProM2ZweiteWohnung";
            this.tbFoerderungProM2ZweiteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungProM2ZweiteWohnung.NumberDigits = 9;
            this.tbFoerderungProM2ZweiteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungProM2ZweiteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbFoerderungProM2ZweiteWohnung.TabIndex = 12;
            this.tbFoerderungProM2ZweiteWohnung.Text = "0,00";
            this.tbFoerderungProM2ZweiteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungProM2ZweiteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbFoerderungProM2ZweiteWohnung
            // 
            this.lbFoerderungProM2ZweiteWohnung.Location = new System.Drawing.Point(168, 16);
            this.lbFoerderungProM2ZweiteWohnung.Name = "lbFoerderungProM2ZweiteWohnung";
            this.lbFoerderungProM2ZweiteWohnung.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderungProM2ZweiteWohnung.TabIndex = 11;
            this.lbFoerderungProM2ZweiteWohnung.Text = "Förderung pro m²";
            this.lbFoerderungProM2ZweiteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaecheZweiteWohnung
            // 
            this.tbNutzflaecheZweiteWohnung.AllowNegativNumbers = false;
            this.tbNutzflaecheZweiteWohnung.CurrencyDecimalDigits = 2;
            this.tbNutzflaecheZweiteWohnung.CurrencyDecimalSeparator = ",";
            this.tbNutzflaecheZweiteWohnung.CurrencyGroupSeparator = ".";
            this.tbNutzflaecheZweiteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbNutzflaecheZweiteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaecheZweiteWohnung.Location = new System.Drawing.Point(78, 16);
            this.tbNutzflaecheZweiteWohnung.Name = "tbNutzflaecheZweiteWohnung";
            this.tbNutzflaecheZweiteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaecheZweiteWohnung.NumberDigits = 9;
            this.tbNutzflaecheZweiteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaecheZweiteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tbNutzflaecheZweiteWohnung.TabIndex = 10;
            this.tbNutzflaecheZweiteWohnung.Text = "0,00";
            this.tbNutzflaecheZweiteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaecheZweiteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // tbFoerderungZweiteWohnung
            // 
            this.tbFoerderungZweiteWohnung.AllowNegativNumbers = false;
            this.tbFoerderungZweiteWohnung.CurrencyDecimalDigits = 2;
            this.tbFoerderungZweiteWohnung.CurrencyDecimalSeparator = ",";
            this.tbFoerderungZweiteWohnung.CurrencyGroupSeparator = ".";
            this.tbFoerderungZweiteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderungZweiteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungZweiteWohnung.Location = new System.Drawing.Point(274, 44);
            this.tbFoerderungZweiteWohnung.Name = "tbFoerderungZweiteWohnung";
            this.tbFoerderungZweiteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungZweiteWohnung.NumberDigits = 9;
            this.tbFoerderungZweiteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungZweiteWohnung.ReadOnly = true;
            this.tbFoerderungZweiteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbFoerderungZweiteWohnung.TabIndex = 15;
            this.tbFoerderungZweiteWohnung.TabStop = false;
            this.tbFoerderungZweiteWohnung.Text = "0,00";
            this.tbFoerderungZweiteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungZweiteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbNutzflaecheZweiteWohnung
            // 
            this.lbNutzflaecheZweiteWohnung.Location = new System.Drawing.Point(6, 16);
            this.lbNutzflaecheZweiteWohnung.Name = "lbNutzflaecheZweiteWohnung";
            this.lbNutzflaecheZweiteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lbNutzflaecheZweiteWohnung.TabIndex = 9;
            this.lbNutzflaecheZweiteWohnung.Text = "Nutzfläche";
            this.lbNutzflaecheZweiteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDritteWohnung
            // 
            this.gbDritteWohnung.Controls.Add(this.pbFoerderungtProM2DritteWohnung);
            this.gbDritteWohnung.Controls.Add(this.lbFoerderungDritteWohnung);
            this.gbDritteWohnung.Controls.Add(this.tbFoerderungProM2DritteWohnung);
            this.gbDritteWohnung.Controls.Add(this.lbFoerderungProM2DritteWohnung);
            this.gbDritteWohnung.Controls.Add(this.tbNutzflaecheDritteWohnung);
            this.gbDritteWohnung.Controls.Add(this.tbFoerderungDritteWohnung);
            this.gbDritteWohnung.Controls.Add(this.lbNutzflaecheDritteWohnung);
            this.gbDritteWohnung.Location = new System.Drawing.Point(3, 159);
            this.gbDritteWohnung.Name = "gbDritteWohnung";
            this.gbDritteWohnung.Size = new System.Drawing.Size(382, 72);
            this.gbDritteWohnung.TabIndex = 16;
            this.gbDritteWohnung.TabStop = false;
            this.gbDritteWohnung.Text = "Dritte Wohnung";
            // 
            // lbFoerderungDritteWohnung
            // 
            this.lbFoerderungDritteWohnung.Location = new System.Drawing.Point(168, 42);
            this.lbFoerderungDritteWohnung.Name = "lbFoerderungDritteWohnung";
            this.lbFoerderungDritteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lbFoerderungDritteWohnung.TabIndex = 22;
            this.lbFoerderungDritteWohnung.Text = "Förderung";
            this.lbFoerderungDritteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderungProM2DritteWohnung
            // 
            this.tbFoerderungProM2DritteWohnung.AllowNegativNumbers = false;
            this.tbFoerderungProM2DritteWohnung.CurrencyDecimalDigits = 2;
            this.tbFoerderungProM2DritteWohnung.CurrencyDecimalSeparator = ",";
            this.tbFoerderungProM2DritteWohnung.CurrencyGroupSeparator = ".";
            this.tbFoerderungProM2DritteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderungProM2DritteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungProM2DritteWohnung.Location = new System.Drawing.Point(274, 16);
            this.tbFoerderungProM2DritteWohnung.Name = "tbFoerderungProM2DritteWohnung";
            this.tbFoerderungProM2DritteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungProM2DritteWohnung.NumberDigits = 9;
            this.tbFoerderungProM2DritteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungProM2DritteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbFoerderungProM2DritteWohnung.TabIndex = 20;
            this.tbFoerderungProM2DritteWohnung.Text = "0,00";
            this.tbFoerderungProM2DritteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungProM2DritteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbFoerderungProM2DritteWohnung
            // 
            this.lbFoerderungProM2DritteWohnung.Location = new System.Drawing.Point(168, 16);
            this.lbFoerderungProM2DritteWohnung.Name = "lbFoerderungProM2DritteWohnung";
            this.lbFoerderungProM2DritteWohnung.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderungProM2DritteWohnung.TabIndex = 19;
            this.lbFoerderungProM2DritteWohnung.Text = "Förderung pro m²";
            this.lbFoerderungProM2DritteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaecheDritteWohnung
            // 
            this.tbNutzflaecheDritteWohnung.AllowNegativNumbers = false;
            this.tbNutzflaecheDritteWohnung.CurrencyDecimalDigits = 2;
            this.tbNutzflaecheDritteWohnung.CurrencyDecimalSeparator = ",";
            this.tbNutzflaecheDritteWohnung.CurrencyGroupSeparator = ".";
            this.tbNutzflaecheDritteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbNutzflaecheDritteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaecheDritteWohnung.Location = new System.Drawing.Point(78, 16);
            this.tbNutzflaecheDritteWohnung.Name = "tbNutzflaecheDritteWohnung";
            this.tbNutzflaecheDritteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaecheDritteWohnung.NumberDigits = 9;
            this.tbNutzflaecheDritteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaecheDritteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tbNutzflaecheDritteWohnung.TabIndex = 18;
            this.tbNutzflaecheDritteWohnung.Text = "0,00";
            this.tbNutzflaecheDritteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaecheDritteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // tbFoerderungDritteWohnung
            // 
            this.tbFoerderungDritteWohnung.AllowNegativNumbers = false;
            this.tbFoerderungDritteWohnung.CurrencyDecimalDigits = 2;
            this.tbFoerderungDritteWohnung.CurrencyDecimalSeparator = ",";
            this.tbFoerderungDritteWohnung.CurrencyGroupSeparator = ".";
            this.tbFoerderungDritteWohnung.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderungDritteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungDritteWohnung.Location = new System.Drawing.Point(274, 44);
            this.tbFoerderungDritteWohnung.Name = "tbFoerderungDritteWohnung";
            this.tbFoerderungDritteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungDritteWohnung.NumberDigits = 9;
            this.tbFoerderungDritteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungDritteWohnung.ReadOnly = true;
            this.tbFoerderungDritteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbFoerderungDritteWohnung.TabIndex = 23;
            this.tbFoerderungDritteWohnung.TabStop = false;
            this.tbFoerderungDritteWohnung.Text = "0,00";
            this.tbFoerderungDritteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungDritteWohnung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbNutzflaecheDritteWohnung
            // 
            this.lbNutzflaecheDritteWohnung.Location = new System.Drawing.Point(6, 16);
            this.lbNutzflaecheDritteWohnung.Name = "lbNutzflaecheDritteWohnung";
            this.lbNutzflaecheDritteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lbNutzflaecheDritteWohnung.TabIndex = 17;
            this.lbNutzflaecheDritteWohnung.Text = "Nutzfläche";
            this.lbNutzflaecheDritteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbFoerderungtProM2ErsteWohnung
            // 
            this.pbFoerderungtProM2ErsteWohnung.Location = new System.Drawing.Point(352, 16);
            this.pbFoerderungtProM2ErsteWohnung.Name = "pbFoerderungtProM2ErsteWohnung";
            this.pbFoerderungtProM2ErsteWohnung.Size = new System.Drawing.Size(20, 20);
            this.pbFoerderungtProM2ErsteWohnung.TabIndex = 5;
            this.pbFoerderungtProM2ErsteWohnung.Text = "<";
            this.pbFoerderungtProM2ErsteWohnung.UseVisualStyleBackColor = true;
            // 
            // pbFoerderungtProM2ZweiteWohnung
            // 
            this.pbFoerderungtProM2ZweiteWohnung.Location = new System.Drawing.Point(352, 17);
            this.pbFoerderungtProM2ZweiteWohnung.Name = "pbFoerderungtProM2ZweiteWohnung";
            this.pbFoerderungtProM2ZweiteWohnung.Size = new System.Drawing.Size(20, 20);
            this.pbFoerderungtProM2ZweiteWohnung.TabIndex = 13;
            this.pbFoerderungtProM2ZweiteWohnung.Text = "<";
            this.pbFoerderungtProM2ZweiteWohnung.UseVisualStyleBackColor = true;
            // 
            // pbFoerderungtProM2DritteWohnung
            // 
            this.pbFoerderungtProM2DritteWohnung.Location = new System.Drawing.Point(352, 17);
            this.pbFoerderungtProM2DritteWohnung.Name = "pbFoerderungtProM2DritteWohnung";
            this.pbFoerderungtProM2DritteWohnung.Size = new System.Drawing.Size(20, 20);
            this.pbFoerderungtProM2DritteWohnung.TabIndex = 21;
            this.pbFoerderungtProM2DritteWohnung.Text = "<";
            this.pbFoerderungtProM2DritteWohnung.UseVisualStyleBackColor = true;
            // 
            // ctlFoerderVorlage_53_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDritteWohnung);
            this.Controls.Add(this.gbZweiteWohnung);
            this.Controls.Add(this.gbErsteWohnung);
            this.Controls.Add(this.gbFoerderdaten);
            this.Controls.Add(this.lbHinweis);
            this.Name = "ctlFoerderVorlage_53_eldarex";
            this.Size = new System.Drawing.Size(390, 367);
            this.gbErsteWohnung.ResumeLayout(false);
            this.gbErsteWohnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbFoerderdaten.ResumeLayout(false);
            this.gbFoerderdaten.PerformLayout();
            this.gbZweiteWohnung.ResumeLayout(false);
            this.gbZweiteWohnung.PerformLayout();
            this.gbDritteWohnung.ResumeLayout(false);
            this.gbDritteWohnung.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbErsteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaecheErsteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungErsteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaecheErsteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.XPictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderdaten;
        protected System.Windows.Forms.Label lbHinweis;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungProM2ErsteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungProM2ErsteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungErsteWohnung;
        private System.Windows.Forms.GroupBox gbZweiteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungZweiteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungProM2ZweiteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungProM2ZweiteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaecheZweiteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungZweiteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaecheZweiteWohnung;
        private System.Windows.Forms.GroupBox gbDritteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungDritteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungProM2DritteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungProM2DritteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaecheDritteWohnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungDritteWohnung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaecheDritteWohnung;
        private System.Windows.Forms.Button pbFoerderungtProM2ErsteWohnung;
        private System.Windows.Forms.Button pbFoerderungtProM2ZweiteWohnung;
        private System.Windows.Forms.Button pbFoerderungtProM2DritteWohnung;
    }
}

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	partial class ctlFoerderVorlage_8_vo
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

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
            this.gbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Wohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBehinderteneinrichtung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBehinderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmonatlicherZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb3Jahre = new System.Windows.Forms.RadioButton();
            this.rb5Jahre = new System.Windows.Forms.RadioButton();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweisEinkommen = new System.Windows.Forms.Label();
            this.gbZusatz.SuspendLayout();
            this.gbDarlehen.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbZusatz
            // 
            this.gbZusatz.Controls.Add(this.tbSummeZusatzfoerderungen);
            this.gbZusatz.Controls.Add(this.lbSummeZusatzfoerderungen);
            this.gbZusatz.Controls.Add(this.pb_Wohnstarthilfe);
            this.gbZusatz.Controls.Add(this.tbWohnstarthilfe);
            this.gbZusatz.Controls.Add(this.lbWohnstarthilfe);
            this.gbZusatz.Controls.Add(this.tbBehinderteneinrichtung);
            this.gbZusatz.Controls.Add(this.lbBehinderung);
            this.gbZusatz.Controls.Add(this.pb_Oeko);
            this.gbZusatz.Controls.Add(this.tbOeko);
            this.gbZusatz.Controls.Add(this.lbOeko);
            this.gbZusatz.Location = new System.Drawing.Point(4, 150);
            this.gbZusatz.Name = "gbZusatz";
            this.gbZusatz.Size = new System.Drawing.Size(346, 120);
            this.gbZusatz.TabIndex = 4;
            this.gbZusatz.TabStop = false;
            this.gbZusatz.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
            // 
            // tbSummeZusatzfoerderungen
            // 
            this.tbSummeZusatzfoerderungen.AllowNegativNumbers = false;
            this.tbSummeZusatzfoerderungen.CurrencyDecimalDigits = 2;
            this.tbSummeZusatzfoerderungen.CurrencyDecimalSeparator = ",";
            this.tbSummeZusatzfoerderungen.CurrencyGroupSeparator = ".";
            this.tbSummeZusatzfoerderungen.CurrencyGroupSizes = new int[] {
        3};
            this.tbSummeZusatzfoerderungen.ForeColor = System.Drawing.Color.Black;
            this.tbSummeZusatzfoerderungen.Location = new System.Drawing.Point(244, 94);
            this.tbSummeZusatzfoerderungen.MaxLength = 9;
            this.tbSummeZusatzfoerderungen.Name = "tbSummeZusatzfoerderungen";
            this.tbSummeZusatzfoerderungen.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeZusatzfoerderungen.NumberDigits = 9;
            this.tbSummeZusatzfoerderungen.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeZusatzfoerderungen.ReadOnly = true;
            this.tbSummeZusatzfoerderungen.Size = new System.Drawing.Size(100, 20);
            this.tbSummeZusatzfoerderungen.TabIndex = 11;
            this.tbSummeZusatzfoerderungen.Text = "0,00";
            this.tbSummeZusatzfoerderungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeZusatzfoerderungen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSummeZusatzfoerderungen
            // 
            this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(14, 92);
            this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
            this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(146, 23);
            this.lbSummeZusatzfoerderungen.TabIndex = 10;
            this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
            this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Wohnstarthilfe
            // 
            this.pb_Wohnstarthilfe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Wohnstarthilfe.Location = new System.Drawing.Point(250, 66);
            this.pb_Wohnstarthilfe.Name = "pb_Wohnstarthilfe";
            this.pb_Wohnstarthilfe.Size = new System.Drawing.Size(18, 20);
            this.pb_Wohnstarthilfe.TabIndex = 9;
            this.pb_Wohnstarthilfe.Text = "<";
            // 
            // tbWohnstarthilfe
            // 
            this.tbWohnstarthilfe.AllowNegativNumbers = false;
            this.tbWohnstarthilfe.CurrencyDecimalDigits = 2;
            this.tbWohnstarthilfe.CurrencyDecimalSeparator = ",";
            this.tbWohnstarthilfe.CurrencyGroupSeparator = ".";
            this.tbWohnstarthilfe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnstarthilfe.ForeColor = System.Drawing.Color.Black;
            this.tbWohnstarthilfe.Location = new System.Drawing.Point(142, 66);
            this.tbWohnstarthilfe.MaxLength = 9;
            this.tbWohnstarthilfe.Name = "tbWohnstarthilfe";
            this.tbWohnstarthilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnstarthilfe.NumberDigits = 9;
            this.tbWohnstarthilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnstarthilfe.Size = new System.Drawing.Size(106, 20);
            this.tbWohnstarthilfe.TabIndex = 8;
            this.tbWohnstarthilfe.Text = "0,00";
            this.tbWohnstarthilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnstarthilfe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbWohnstarthilfe
            // 
            this.lbWohnstarthilfe.Location = new System.Drawing.Point(14, 68);
            this.lbWohnstarthilfe.Name = "lbWohnstarthilfe";
            this.lbWohnstarthilfe.Size = new System.Drawing.Size(78, 23);
            this.lbWohnstarthilfe.TabIndex = 7;
            this.lbWohnstarthilfe.Text = "Wohnstarthilfe";
            this.lbWohnstarthilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBehinderteneinrichtung
            // 
            this.tbBehinderteneinrichtung.AllowNegativNumbers = false;
            this.tbBehinderteneinrichtung.CurrencyDecimalDigits = 2;
            this.tbBehinderteneinrichtung.CurrencyDecimalSeparator = ",";
            this.tbBehinderteneinrichtung.CurrencyGroupSeparator = ".";
            this.tbBehinderteneinrichtung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBehinderteneinrichtung.ForeColor = System.Drawing.Color.Black;
            this.tbBehinderteneinrichtung.Location = new System.Drawing.Point(142, 44);
            this.tbBehinderteneinrichtung.MaxLength = 9;
            this.tbBehinderteneinrichtung.Name = "tbBehinderteneinrichtung";
            this.tbBehinderteneinrichtung.NegativeColor = System.Drawing.Color.Red;
            this.tbBehinderteneinrichtung.NumberDigits = 9;
            this.tbBehinderteneinrichtung.PositiveColor = System.Drawing.Color.Black;
            this.tbBehinderteneinrichtung.Size = new System.Drawing.Size(106, 20);
            this.tbBehinderteneinrichtung.TabIndex = 4;
            this.tbBehinderteneinrichtung.Text = "0,00";
            this.tbBehinderteneinrichtung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBehinderteneinrichtung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBehinderung
            // 
            this.lbBehinderung.Location = new System.Drawing.Point(14, 44);
            this.lbBehinderung.Name = "lbBehinderung";
            this.lbBehinderung.Size = new System.Drawing.Size(122, 23);
            this.lbBehinderung.TabIndex = 3;
            this.lbBehinderung.Text = "Behinderteneinrichtung";
            this.lbBehinderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Oeko
            // 
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(250, 22);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
            this.pb_Oeko.TabIndex = 2;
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
            this.tbOeko.Location = new System.Drawing.Point(142, 22);
            this.tbOeko.MaxLength = 9;
            this.tbOeko.Name = "tbOeko";
            this.tbOeko.NegativeColor = System.Drawing.Color.Red;
            this.tbOeko.NumberDigits = 9;
            this.tbOeko.PositiveColor = System.Drawing.Color.Black;
            this.tbOeko.Size = new System.Drawing.Size(106, 20);
            this.tbOeko.TabIndex = 1;
            this.tbOeko.Text = "0,00";
            this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOeko.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbOeko
            // 
            this.lbOeko.Location = new System.Drawing.Point(14, 20);
            this.lbOeko.Name = "lbOeko";
            this.lbOeko.Size = new System.Drawing.Size(84, 23);
            this.lbOeko.TabIndex = 0;
            this.lbOeko.Text = "Öko-Förderung";
            this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.lbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbLaufzeit);
            this.gbDarlehen.Controls.Add(this.tbZuschuss);
            this.gbDarlehen.Controls.Add(this.lbmonatlicherZuschuss);
            this.gbDarlehen.Controls.Add(this.panel1);
            this.gbDarlehen.Controls.Add(this.xLabel1);
            this.gbDarlehen.Controls.Add(this.cboGrundverbrauch);
            this.gbDarlehen.Controls.Add(this.lbGrundverbrauch);
            this.gbDarlehen.Controls.Add(this.tbRate);
            this.gbDarlehen.Controls.Add(this.lbRate);
            this.gbDarlehen.Controls.Add(this.tbHoehe);
            this.gbDarlehen.Controls.Add(this.lbDarlehen);
            this.gbDarlehen.Location = new System.Drawing.Point(4, 4);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(346, 142);
            this.gbDarlehen.TabIndex = 3;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen";
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(216, 64);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(120, 23);
            this.lbZinssatz.TabIndex = 22;
            this.lbZinssatz.Text = "1 % Rückzahlung anfänglich";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(216, 40);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(100, 23);
            this.lbLaufzeit.TabIndex = 21;
            this.lbLaufzeit.Text = "35 Jahre Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbZuschuss.Location = new System.Drawing.Point(112, 116);
            this.tbZuschuss.MaxLength = 9;
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(98, 20);
            this.tbZuschuss.TabIndex = 20;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbmonatlicherZuschuss
            // 
            this.lbmonatlicherZuschuss.Location = new System.Drawing.Point(10, 112);
            this.lbmonatlicherZuschuss.Name = "lbmonatlicherZuschuss";
            this.lbmonatlicherZuschuss.Size = new System.Drawing.Size(96, 23);
            this.lbmonatlicherZuschuss.TabIndex = 19;
            this.lbmonatlicherZuschuss.Text = "monatl. Zuschuss";
            this.lbmonatlicherZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb3Jahre);
            this.panel1.Controls.Add(this.rb5Jahre);
            this.panel1.Location = new System.Drawing.Point(112, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 24);
            this.panel1.TabIndex = 18;
            // 
            // rb3Jahre
            // 
            this.rb3Jahre.Location = new System.Drawing.Point(2, 0);
            this.rb3Jahre.Name = "rb3Jahre";
            this.rb3Jahre.Size = new System.Drawing.Size(64, 24);
            this.rb3Jahre.TabIndex = 1;
            this.rb3Jahre.Text = "3 Jahre";
            // 
            // rb5Jahre
            // 
            this.rb5Jahre.Location = new System.Drawing.Point(66, 0);
            this.rb5Jahre.Name = "rb5Jahre";
            this.rb5Jahre.Size = new System.Drawing.Size(64, 24);
            this.rb5Jahre.TabIndex = 0;
            this.rb5Jahre.Text = "5 Jahre";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(10, 88);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(96, 23);
            this.xLabel1.TabIndex = 17;
            this.xLabel1.Text = "Laufzeit Zuschuss";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGrundverbrauch
            // 
            this.cboGrundverbrauch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrundverbrauch.Location = new System.Drawing.Point(112, 16);
            this.cboGrundverbrauch.Name = "cboGrundverbrauch";
            this.cboGrundverbrauch.Size = new System.Drawing.Size(228, 21);
            this.cboGrundverbrauch.TabIndex = 8;
            // 
            // lbGrundverbrauch
            // 
            this.lbGrundverbrauch.Location = new System.Drawing.Point(10, 16);
            this.lbGrundverbrauch.Name = "lbGrundverbrauch";
            this.lbGrundverbrauch.Size = new System.Drawing.Size(90, 23);
            this.lbGrundverbrauch.TabIndex = 7;
            this.lbGrundverbrauch.Text = "Grundverbrauch";
            this.lbGrundverbrauch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.Location = new System.Drawing.Point(112, 64);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(98, 20);
            this.tbRate.TabIndex = 3;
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
            this.lbRate.Location = new System.Drawing.Point(10, 64);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 2;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHoehe
            // 
            this.tbHoehe.AllowNegativNumbers = false;
            this.tbHoehe.CurrencyDecimalDigits = 2;
            this.tbHoehe.CurrencyDecimalSeparator = ",";
            this.tbHoehe.CurrencyGroupSeparator = ".";
            this.tbHoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbHoehe.ForeColor = System.Drawing.Color.Black;
            this.tbHoehe.Location = new System.Drawing.Point(112, 40);
            this.tbHoehe.MaxLength = 9;
            this.tbHoehe.Name = "tbHoehe";
            this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbHoehe.NumberDigits = 9;
            this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbHoehe.ReadOnly = true;
            this.tbHoehe.Size = new System.Drawing.Size(100, 20);
            this.tbHoehe.TabIndex = 1;
            this.tbHoehe.Text = "0,00";
            this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(10, 40);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(56, 23);
            this.lbDarlehen.TabIndex = 12;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweisEinkommen
            // 
            this.lbHinweisEinkommen.AutoSize = true;
            this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
            this.lbHinweisEinkommen.Location = new System.Drawing.Point(9, 275);
            this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
            this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
            this.lbHinweisEinkommen.TabIndex = 5;
            // 
            // ctlFoerderVorlage_8_vo
            // 
            this.Controls.Add(this.lbHinweisEinkommen);
            this.Controls.Add(this.gbZusatz);
            this.Controls.Add(this.gbDarlehen);
            this.Name = "ctlFoerderVorlage_8_vo";
            this.Size = new System.Drawing.Size(354, 298);
            this.gbZusatz.ResumeLayout(false);
            this.gbZusatz.PerformLayout();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeZusatzfoerderungen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeZusatzfoerderungen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Wohnstarthilfe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnstarthilfe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnstarthilfe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehinderteneinrichtung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehinderung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
        protected System.Windows.Forms.GroupBox gbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGrundverbrauch;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundverbrauch;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.RadioButton rb5Jahre;
        protected System.Windows.Forms.RadioButton rb3Jahre;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmonatlicherZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected System.Windows.Forms.Label lbHinweisEinkommen;
    }
}

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
	partial class ctlFoerderVorlage_51_eldarex {
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			if (disposing)
				this.tt.Dispose();
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.tbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.gbAllgemein = new System.Windows.Forms.GroupBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlRate = new System.Windows.Forms.Label();
			this.tbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGesamtfoerderung = new System.Windows.Forms.Label();
			this.chkBiomasse = new System.Windows.Forms.CheckBox();
			this.lbproWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnzahlGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnzahlTGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkDaemmstoffe = new System.Windows.Forms.CheckBox();
			this.lbAnzahlTG = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbAllgemein.SuspendLayout();
			this.gbZusatzfoerderungen.SuspendLayout();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbFoerderhoeheZF
			// 
			this.tbFoerderhoeheZF.CurrencyDecimalDigits = 2;
			this.tbFoerderhoeheZF.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoeheZF.CurrencyGroupSeparator = ".";
			this.tbFoerderhoeheZF.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderhoeheZF.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoeheZF.Location = new System.Drawing.Point(167, 106);
			this.tbFoerderhoeheZF.Name = "tbFoerderhoeheZF";
			this.tbFoerderhoeheZF.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoeheZF.NumberDigits = 9;
			this.tbFoerderhoeheZF.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoeheZF.ReadOnly = true;
			this.tbFoerderhoeheZF.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoeheZF.TabIndex = 16;
			this.tbFoerderhoeheZF.TabStop = false;
			this.tbFoerderhoeheZF.Text = "0,00";
			this.tbFoerderhoeheZF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderhoeheZF.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(315, 27);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 11;
			this.picBox.TabStop = false;
			// 
			// gbAllgemein
			// 
			this.gbAllgemein.Controls.Add(this.tbRate);
			this.gbAllgemein.Controls.Add(this.lbmtlRate);
			this.gbAllgemein.Controls.Add(this.tbGesamtfoerderung);
			this.gbAllgemein.Controls.Add(this.lbGesamtfoerderung);
			this.gbAllgemein.Location = new System.Drawing.Point(6, 206);
			this.gbAllgemein.Name = "gbAllgemein";
			this.gbAllgemein.Size = new System.Drawing.Size(399, 67);
			this.gbAllgemein.TabIndex = 23;
			this.gbAllgemein.TabStop = false;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(101, 37);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 21;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.AutoSize = true;
			this.lbmtlRate.Location = new System.Drawing.Point(7, 40);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(49, 13);
			this.lbmtlRate.TabIndex = 20;
			this.lbmtlRate.Text = "mtl. Rate";
			// 
			// tbGesamtfoerderung
			// 
			this.tbGesamtfoerderung.CurrencyDecimalDigits = 2;
			this.tbGesamtfoerderung.CurrencyDecimalSeparator = ",";
			this.tbGesamtfoerderung.CurrencyGroupSeparator = ".";
			this.tbGesamtfoerderung.CurrencyGroupSizes = new int[] {
        3};
			this.tbGesamtfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtfoerderung.Location = new System.Drawing.Point(101, 13);
			this.tbGesamtfoerderung.Name = "tbGesamtfoerderung";
			this.tbGesamtfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtfoerderung.NumberDigits = 9;
			this.tbGesamtfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtfoerderung.ReadOnly = true;
			this.tbGesamtfoerderung.Size = new System.Drawing.Size(100, 20);
			this.tbGesamtfoerderung.TabIndex = 19;
			this.tbGesamtfoerderung.TabStop = false;
			this.tbGesamtfoerderung.Text = "0,00";
			this.tbGesamtfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtfoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbGesamtfoerderung
			// 
			this.lbGesamtfoerderung.AutoSize = true;
			this.lbGesamtfoerderung.Location = new System.Drawing.Point(6, 16);
			this.lbGesamtfoerderung.Name = "lbGesamtfoerderung";
			this.lbGesamtfoerderung.Size = new System.Drawing.Size(88, 13);
			this.lbGesamtfoerderung.TabIndex = 18;
			this.lbGesamtfoerderung.Text = "Gesamtförderung";
			// 
			// chkBiomasse
			// 
			this.chkBiomasse.AutoSize = true;
			this.chkBiomasse.Location = new System.Drawing.Point(9, 63);
			this.chkBiomasse.Name = "chkBiomasse";
			this.chkBiomasse.Size = new System.Drawing.Size(127, 17);
			this.chkBiomasse.TabIndex = 13;
			this.chkBiomasse.Text = "Biomasse Heizanlage";
			this.chkBiomasse.UseVisualStyleBackColor = true;
			// 
			// lbproWohnung
			// 
			this.lbproWohnung.AutoSize = true;
			this.lbproWohnung.Location = new System.Drawing.Point(203, 31);
			this.lbproWohnung.Name = "lbproWohnung";
			this.lbproWohnung.Size = new System.Drawing.Size(72, 13);
			this.lbproWohnung.TabIndex = 10;
			this.lbproWohnung.Text = "pro Wohnung";
			// 
			// tbAnzahlGaragen
			// 
			this.tbAnzahlGaragen.AllowNegativNumbers = false;
			this.tbAnzahlGaragen.CurrencyDecimalDigits = 0;
			this.tbAnzahlGaragen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlGaragen.CurrencyGroupSeparator = ".";
			this.tbAnzahlGaragen.CurrencyGroupSizes = new int[] {
        3};
			this.tbAnzahlGaragen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlGaragen.Location = new System.Drawing.Point(167, 40);
			this.tbAnzahlGaragen.Name = "tbAnzahlGaragen";
			this.tbAnzahlGaragen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlGaragen.NumberDigits = 9;
			this.tbAnzahlGaragen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlGaragen.Size = new System.Drawing.Size(28, 20);
			this.tbAnzahlGaragen.TabIndex = 12;
			this.tbAnzahlGaragen.Text = "0";
			this.tbAnzahlGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlGaragen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbGarage
			// 
			this.lbGarage.Location = new System.Drawing.Point(6, 43);
			this.lbGarage.Name = "lbGarage";
			this.lbGarage.Size = new System.Drawing.Size(155, 13);
			this.lbGarage.TabIndex = 11;
			this.lbGarage.Text = "Oberirdische Abstellplätze";
			// 
			// tbAnzahlTGaragen
			// 
			this.tbAnzahlTGaragen.AllowNegativNumbers = false;
			this.tbAnzahlTGaragen.CurrencyDecimalDigits = 0;
			this.tbAnzahlTGaragen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlTGaragen.CurrencyGroupSeparator = ".";
			this.tbAnzahlTGaragen.CurrencyGroupSizes = new int[] {
        3};
			this.tbAnzahlTGaragen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlTGaragen.Location = new System.Drawing.Point(167, 15);
			this.tbAnzahlTGaragen.Name = "tbAnzahlTGaragen";
			this.tbAnzahlTGaragen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlTGaragen.NumberDigits = 9;
			this.tbAnzahlTGaragen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlTGaragen.Size = new System.Drawing.Size(28, 20);
			this.tbAnzahlTGaragen.TabIndex = 9;
			this.tbAnzahlTGaragen.Text = "0";
			this.tbAnzahlTGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlTGaragen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// gbZusatzfoerderungen
			// 
			this.gbZusatzfoerderungen.Controls.Add(this.picBox);
			this.gbZusatzfoerderungen.Controls.Add(this.tbFoerderhoeheZF);
			this.gbZusatzfoerderungen.Controls.Add(this.lbFoerderhoeheZF);
			this.gbZusatzfoerderungen.Controls.Add(this.chkDaemmstoffe);
			this.gbZusatzfoerderungen.Controls.Add(this.chkBiomasse);
			this.gbZusatzfoerderungen.Controls.Add(this.lbproWohnung);
			this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlGaragen);
			this.gbZusatzfoerderungen.Controls.Add(this.lbGarage);
			this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlTGaragen);
			this.gbZusatzfoerderungen.Controls.Add(this.lbAnzahlTG);
			this.gbZusatzfoerderungen.Location = new System.Drawing.Point(6, 70);
			this.gbZusatzfoerderungen.Name = "gbZusatzfoerderungen";
			this.gbZusatzfoerderungen.Size = new System.Drawing.Size(399, 132);
			this.gbZusatzfoerderungen.TabIndex = 22;
			this.gbZusatzfoerderungen.TabStop = false;
			this.gbZusatzfoerderungen.Text = "Zusatzförderungen";
			// 
			// lbFoerderhoeheZF
			// 
			this.lbFoerderhoeheZF.AutoSize = true;
			this.lbFoerderhoeheZF.Location = new System.Drawing.Point(7, 106);
			this.lbFoerderhoeheZF.Name = "lbFoerderhoeheZF";
			this.lbFoerderhoeheZF.Size = new System.Drawing.Size(125, 13);
			this.lbFoerderhoeheZF.TabIndex = 15;
			this.lbFoerderhoeheZF.Text = "Höhe Zusatzförderungen";
			// 
			// chkDaemmstoffe
			// 
			this.chkDaemmstoffe.AutoSize = true;
			this.chkDaemmstoffe.Location = new System.Drawing.Point(9, 82);
			this.chkDaemmstoffe.Name = "chkDaemmstoffe";
			this.chkDaemmstoffe.Size = new System.Drawing.Size(144, 17);
			this.chkDaemmstoffe.TabIndex = 14;
			this.chkDaemmstoffe.Text = "Ökologische Dämmstoffe";
			this.chkDaemmstoffe.UseVisualStyleBackColor = true;
			// 
			// lbAnzahlTG
			// 
			this.lbAnzahlTG.Location = new System.Drawing.Point(6, 18);
			this.lbAnzahlTG.Name = "lbAnzahlTG";
			this.lbAnzahlTG.Size = new System.Drawing.Size(155, 13);
			this.lbAnzahlTG.TabIndex = 8;
			this.lbAnzahlTG.Text = "Tiefgaragenabstellplätze";
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbFoerderhoehe);
			this.gb.Controls.Add(this.lbFoerderhoehe);
			this.gb.Controls.Add(this.cboEnergietyp);
			this.gb.Controls.Add(this.lbEnergietyp);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(399, 61);
			this.gb.TabIndex = 21;
			this.gb.TabStop = false;
			// 
			// tbFoerderhoehe
			// 
			this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.Location = new System.Drawing.Point(98, 35);
			this.tbFoerderhoehe.Name = "tbFoerderhoehe";
			this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoehe.NumberDigits = 9;
			this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.ReadOnly = true;
			this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoehe.TabIndex = 4;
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
			this.lbFoerderhoehe.AutoSize = true;
			this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 42);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.Size = new System.Drawing.Size(61, 13);
			this.lbFoerderhoehe.TabIndex = 3;
			this.lbFoerderhoehe.Text = "Förderhöhe";
			// 
			// cboEnergietyp
			// 
			this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergietyp.FormattingEnabled = true;
			this.cboEnergietyp.Location = new System.Drawing.Point(98, 10);
			this.cboEnergietyp.Name = "cboEnergietyp";
			this.cboEnergietyp.Size = new System.Drawing.Size(290, 21);
			this.cboEnergietyp.TabIndex = 2;
			// 
			// lbEnergietyp
			// 
			this.lbEnergietyp.AutoSize = true;
			this.lbEnergietyp.Location = new System.Drawing.Point(6, 18);
			this.lbEnergietyp.Name = "lbEnergietyp";
			this.lbEnergietyp.Size = new System.Drawing.Size(57, 13);
			this.lbEnergietyp.TabIndex = 1;
			this.lbEnergietyp.Text = "Energietyp";
			// 
			// ctlFoerderVorlage_51_eldarex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbAllgemein);
			this.Controls.Add(this.gbZusatzfoerderungen);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_51_eldarex";
			this.Size = new System.Drawing.Size(408, 280);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbAllgemein.ResumeLayout(false);
			this.gbAllgemein.PerformLayout();
			this.gbZusatzfoerderungen.ResumeLayout(false);
			this.gbZusatzfoerderungen.PerformLayout();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoeheZF;
		private System.Windows.Forms.PictureBox picBox;
		private System.Windows.Forms.GroupBox gbAllgemein;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		private System.Windows.Forms.Label lbmtlRate;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtfoerderung;
		private System.Windows.Forms.Label lbGesamtfoerderung;
		private System.Windows.Forms.CheckBox chkBiomasse;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbproWohnung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlGaragen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGarage;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlTGaragen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatzfoerderungen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoeheZF;
		private System.Windows.Forms.CheckBox chkDaemmstoffe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlTG;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergietyp;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
	}
}

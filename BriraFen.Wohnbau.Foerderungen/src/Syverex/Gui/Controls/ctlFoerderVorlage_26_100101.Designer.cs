namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
  partial class ctlFoerderVorlage_26_100101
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
      if (disposing) ToolTipHelper.Dispose();
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbKredit = new System.Windows.Forms.GroupBox();
      this.picBox1 = new System.Windows.Forms.PictureBox();
      this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.pbRateberechnen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
      this.tbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbBankdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbRuckzahlungFinanzTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gbKredit.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // gbKredit
      // 
      this.gbKredit.Controls.Add(this.picBox1);
      this.gbKredit.Controls.Add(this.pbDarlehen);
      this.gbKredit.Controls.Add(this.pbZinssatz);
      this.gbKredit.Controls.Add(this.pbLaufzeit);
      this.gbKredit.Controls.Add(this.pbRateberechnen);
      this.gbKredit.Controls.Add(this.tbAnnuitaetenzuschuss);
      this.gbKredit.Controls.Add(this.lbAnnuitaetenzuschuss);
      this.gbKredit.Controls.Add(this.tbBankdarlehen);
      this.gbKredit.Controls.Add(this.lbJahre);
      this.gbKredit.Controls.Add(this.tbProzent);
      this.gbKredit.Controls.Add(this.xLabel2);
      this.gbKredit.Controls.Add(this.xLabel1);
      this.gbKredit.Controls.Add(this.lbProzent);
      this.gbKredit.Controls.Add(this.tbRuckzahlungFinanzTyp);
      this.gbKredit.Controls.Add(this.tbLaufzeit);
      this.gbKredit.Controls.Add(this.lbmtlGesamtbelastung);
      this.gbKredit.Controls.Add(this.tbmtlGesamtbelastung);
      this.gbKredit.Location = new System.Drawing.Point(3, 2);
      this.gbKredit.Name = "gbKredit";
      this.gbKredit.Size = new System.Drawing.Size(301, 162);
      this.gbKredit.TabIndex = 0;
      this.gbKredit.TabStop = false;
      // 
      // picBox1
      // 
      this.picBox1.Location = new System.Drawing.Point(230, 45);
      this.picBox1.Name = "picBox1";
      this.picBox1.Size = new System.Drawing.Size(64, 64);
      this.picBox1.TabIndex = 17;
      this.picBox1.TabStop = false;
      // 
      // pbDarlehen
      // 
      this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbDarlehen.Location = new System.Drawing.Point(218, 16);
      this.pbDarlehen.Name = "pbDarlehen";
      this.pbDarlehen.Size = new System.Drawing.Size(20, 20);
      this.pbDarlehen.TabIndex = 3;
      this.pbDarlehen.Text = "<";
      // 
      // pbZinssatz
      // 
      this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbZinssatz.Location = new System.Drawing.Point(194, 64);
      this.pbZinssatz.Name = "pbZinssatz";
      this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
      this.pbZinssatz.TabIndex = 9;
      this.pbZinssatz.Text = "<";
      // 
      // pbLaufzeit
      // 
      this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbLaufzeit.Location = new System.Drawing.Point(152, 40);
      this.pbLaufzeit.Name = "pbLaufzeit";
      this.pbLaufzeit.Size = new System.Drawing.Size(20, 20);
      this.pbLaufzeit.TabIndex = 6;
      this.pbLaufzeit.Text = "<";
      // 
      // pbRateberechnen
      // 
      this.pbRateberechnen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbRateberechnen.Location = new System.Drawing.Point(194, 86);
      this.pbRateberechnen.Name = "pbRateberechnen";
      this.pbRateberechnen.Size = new System.Drawing.Size(20, 20);
      this.pbRateberechnen.TabIndex = 12;
      this.pbRateberechnen.Text = "<";
      // 
      // tbAnnuitaetenzuschuss
      // 
      this.tbAnnuitaetenzuschuss.CurrencyDecimalDigits = 2;
      this.tbAnnuitaetenzuschuss.CurrencyDecimalSeparator = ",";
      this.tbAnnuitaetenzuschuss.CurrencyGroupSeparator = ".";
      this.tbAnnuitaetenzuschuss.CurrencyGroupSizes = new int[] {
        3};
      this.tbAnnuitaetenzuschuss.ForeColor = System.Drawing.Color.Black;
      this.tbAnnuitaetenzuschuss.Location = new System.Drawing.Point(120, 112);
      this.tbAnnuitaetenzuschuss.MaxLength = 9;
      this.tbAnnuitaetenzuschuss.Name = "tbAnnuitaetenzuschuss";
      this.tbAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
      this.tbAnnuitaetenzuschuss.NumberDigits = 9;
      this.tbAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
      this.tbAnnuitaetenzuschuss.ReadOnly = true;
      this.tbAnnuitaetenzuschuss.Size = new System.Drawing.Size(96, 20);
      this.tbAnnuitaetenzuschuss.TabIndex = 14;
      this.tbAnnuitaetenzuschuss.TabStop = false;
      this.tbAnnuitaetenzuschuss.Text = "0,00";
      this.tbAnnuitaetenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbAnnuitaetenzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbAnnuitaetenzuschuss
      // 
      this.lbAnnuitaetenzuschuss.Location = new System.Drawing.Point(8, 110);
      this.lbAnnuitaetenzuschuss.Name = "lbAnnuitaetenzuschuss";
      this.lbAnnuitaetenzuschuss.Size = new System.Drawing.Size(106, 23);
      this.lbAnnuitaetenzuschuss.TabIndex = 13;
      this.lbAnnuitaetenzuschuss.Text = "Annuitätenzuschuss";
      this.lbAnnuitaetenzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbBankdarlehen
      // 
      this.tbBankdarlehen.CurrencyDecimalDigits = 2;
      this.tbBankdarlehen.CurrencyDecimalSeparator = ",";
      this.tbBankdarlehen.CurrencyGroupSeparator = ".";
      this.tbBankdarlehen.CurrencyGroupSizes = new int[] {
        3};
      this.tbBankdarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbBankdarlehen.Location = new System.Drawing.Point(120, 16);
      this.tbBankdarlehen.MaxLength = 9;
      this.tbBankdarlehen.Name = "tbBankdarlehen";
      this.tbBankdarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbBankdarlehen.NumberDigits = 9;
      this.tbBankdarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbBankdarlehen.Size = new System.Drawing.Size(94, 20);
      this.tbBankdarlehen.TabIndex = 2;
      this.tbBankdarlehen.Text = "0,00";
      this.tbBankdarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbBankdarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // lbJahre
      // 
      this.lbJahre.Location = new System.Drawing.Point(8, 38);
      this.lbJahre.Name = "lbJahre";
      this.lbJahre.Size = new System.Drawing.Size(100, 23);
      this.lbJahre.TabIndex = 4;
      this.lbJahre.Text = "Laufzeit in Jahren";
      this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
      this.tbProzent.Location = new System.Drawing.Point(120, 64);
      this.tbProzent.MaxLength = 5;
      this.tbProzent.Name = "tbProzent";
      this.tbProzent.NegativeColor = System.Drawing.Color.Red;
      this.tbProzent.NumberDigits = 9;
      this.tbProzent.PositiveColor = System.Drawing.Color.Black;
      this.tbProzent.Size = new System.Drawing.Size(70, 20);
      this.tbProzent.TabIndex = 8;
      this.tbProzent.Text = "0,000";
      this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbProzent.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
      // 
      // xLabel2
      // 
      this.xLabel2.Location = new System.Drawing.Point(8, 14);
      this.xLabel2.Name = "xLabel2";
      this.xLabel2.Size = new System.Drawing.Size(100, 24);
      this.xLabel2.TabIndex = 1;
      this.xLabel2.Text = "Darlehensbetrag";
      this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // xLabel1
      // 
      this.xLabel1.Location = new System.Drawing.Point(8, 86);
      this.xLabel1.Name = "xLabel1";
      this.xLabel1.Size = new System.Drawing.Size(98, 23);
      this.xLabel1.TabIndex = 10;
      this.xLabel1.Text = "monatliche Rate";
      this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbProzent
      // 
      this.lbProzent.Location = new System.Drawing.Point(8, 62);
      this.lbProzent.Name = "lbProzent";
      this.lbProzent.Size = new System.Drawing.Size(106, 23);
      this.lbProzent.TabIndex = 7;
      this.lbProzent.Text = "Zinssatz in %";
      this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
      this.tbRuckzahlungFinanzTyp.Location = new System.Drawing.Point(120, 88);
      this.tbRuckzahlungFinanzTyp.MaxLength = 9;
      this.tbRuckzahlungFinanzTyp.Name = "tbRuckzahlungFinanzTyp";
      this.tbRuckzahlungFinanzTyp.NegativeColor = System.Drawing.Color.Red;
      this.tbRuckzahlungFinanzTyp.NumberDigits = 9;
      this.tbRuckzahlungFinanzTyp.PositiveColor = System.Drawing.Color.Black;
      this.tbRuckzahlungFinanzTyp.Size = new System.Drawing.Size(70, 20);
      this.tbRuckzahlungFinanzTyp.TabIndex = 11;
      this.tbRuckzahlungFinanzTyp.Text = "0,00";
      this.tbRuckzahlungFinanzTyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbRuckzahlungFinanzTyp.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
      this.tbLaufzeit.Location = new System.Drawing.Point(120, 40);
      this.tbLaufzeit.MaxLength = 2;
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 9;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Size = new System.Drawing.Size(28, 20);
      this.tbLaufzeit.TabIndex = 5;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
      // 
      // lbmtlGesamtbelastung
      // 
      this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(6, 134);
      this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
      this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(114, 23);
      this.lbmtlGesamtbelastung.TabIndex = 15;
      this.lbmtlGesamtbelastung.Text = "monatlicher Betrag";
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
      this.tbmtlGesamtbelastung.Location = new System.Drawing.Point(120, 136);
      this.tbmtlGesamtbelastung.MaxLength = 9;
      this.tbmtlGesamtbelastung.Name = "tbmtlGesamtbelastung";
      this.tbmtlGesamtbelastung.NegativeColor = System.Drawing.Color.Red;
      this.tbmtlGesamtbelastung.NumberDigits = 9;
      this.tbmtlGesamtbelastung.PositiveColor = System.Drawing.Color.Black;
      this.tbmtlGesamtbelastung.ReadOnly = true;
      this.tbmtlGesamtbelastung.Size = new System.Drawing.Size(96, 20);
      this.tbmtlGesamtbelastung.TabIndex = 16;
      this.tbmtlGesamtbelastung.TabStop = false;
      this.tbmtlGesamtbelastung.Text = "0,00";
      this.tbmtlGesamtbelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbmtlGesamtbelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
      // 
      // ctlFoerderVorlage_17_090101
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbKredit);
      this.Name = "ctlFoerderVorlage_17_090101";
      this.Size = new System.Drawing.Size(308, 169);
      this.gbKredit.ResumeLayout(false);
      this.gbKredit.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox gbKredit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRateberechnen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnnuitaetenzuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnnuitaetenzuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBankdarlehen;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRuckzahlungFinanzTyp;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlGesamtbelastung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
    protected System.Windows.Forms.PictureBox picBox1;
  }
}

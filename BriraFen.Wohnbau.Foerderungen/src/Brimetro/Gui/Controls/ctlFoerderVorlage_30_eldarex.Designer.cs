namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	partial class ctlFoerderVorlage_30_eldarex
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		private Wohnbau.Utility.Windows.Gui.XLabel lbFoerderstufe;
		protected System.Windows.Forms.ComboBox cboFoerderstufe;
		private Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
		protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehensbetrag;
		private System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.PictureBox picBox;
		private Wohnbau.Utility.Windows.Gui.XLabel lbTatsaechlicheNutzflaeche;
		protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		private Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbareNutzflaeche;
		private Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
		protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMonatlicheRate;
		protected Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
		protected Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaechenzahl;
		protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaechenzahl;
		protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerdersatz;
		private Wohnbau.Utility.Windows.Gui.XLabel lbFoerdersatz;
		private System.Windows.Forms.CheckBox chkBaulichAbgeschlosseneWohnungen;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderstufe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderstufe = new System.Windows.Forms.ComboBox();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.chkBaulichAbgeschlosseneWohnungen = new System.Windows.Forms.CheckBox();
			this.lbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerdersatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbNutzflaechenzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaechenzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(268, 38);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 4;
			this.tbFoerderbareNutzflaeche.TabStop = false;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbFoerderstufe
			// 
			this.lbFoerderstufe.Location = new System.Drawing.Point(10, 62);
			this.lbFoerderstufe.Name = "lbFoerderstufe";
			this.lbFoerderstufe.Size = new System.Drawing.Size(78, 22);
			this.lbFoerderstufe.TabIndex = 5;
			this.lbFoerderstufe.Text = "Förderstufe";
			this.lbFoerderstufe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderstufe
			// 
			this.cboFoerderstufe.Location = new System.Drawing.Point(210, 62);
			this.cboFoerderstufe.Name = "cboFoerderstufe";
			this.cboFoerderstufe.Size = new System.Drawing.Size(104, 21);
			this.cboFoerderstufe.TabIndex = 6;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(10, 162);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(88, 22);
			this.xLabel7.TabIndex = 12;
			this.xLabel7.Text = "Darlehensbetrag";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehensbetrag
			// 
			this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
			this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
			this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
			this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Location = new System.Drawing.Point(210, 164);
			this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
			this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehensbetrag.NumberDigits = 9;
			this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
			this.tbDarlehensbetrag.TabIndex = 13;
			this.tbDarlehensbetrag.Text = "0,00";
			this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehensbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// gb
			// 
			this.gb.Controls.Add(this.chkBaulichAbgeschlosseneWohnungen);
			this.gb.Controls.Add(this.lbFoerdersatz);
			this.gb.Controls.Add(this.tbFoerdersatz);
			this.gb.Controls.Add(this.lbNutzflaechenzahl);
			this.gb.Controls.Add(this.tbNutzflaechenzahl);
			this.gb.Controls.Add(this.pbDarlehen);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.lbTatsaechlicheNutzflaeche);
			this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.gb.Controls.Add(this.lbFoerderbareNutzflaeche);
			this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.gb.Controls.Add(this.lbFoerderstufe);
			this.gb.Controls.Add(this.cboFoerderstufe);
			this.gb.Controls.Add(this.xLabel7);
			this.gb.Controls.Add(this.tbDarlehensbetrag);
			this.gb.Controls.Add(this.xLabel8);
			this.gb.Controls.Add(this.tbMonatlicheRate);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(420, 219);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// chkBaulichAbgeschlosseneWohnungen
			// 
			this.chkBaulichAbgeschlosseneWohnungen.Enabled = false;
			this.chkBaulichAbgeschlosseneWohnungen.Location = new System.Drawing.Point(13, 138);
			this.chkBaulichAbgeschlosseneWohnungen.Name = "chkBaulichAbgeschlosseneWohnungen";
			this.chkBaulichAbgeschlosseneWohnungen.Size = new System.Drawing.Size(301, 20);
			this.chkBaulichAbgeschlosseneWohnungen.TabIndex = 11;
			this.chkBaulichAbgeschlosseneWohnungen.Text = "2 baulich abgeschlossene Wohnungen";
			this.chkBaulichAbgeschlosseneWohnungen.UseVisualStyleBackColor = true;
			// 
			// lbFoerdersatz
			// 
			this.lbFoerdersatz.Location = new System.Drawing.Point(10, 112);
			this.lbFoerdersatz.Name = "lbFoerdersatz";
			this.lbFoerdersatz.Size = new System.Drawing.Size(78, 22);
			this.lbFoerdersatz.TabIndex = 9;
			this.lbFoerdersatz.Text = "Förderstufe";
			this.lbFoerdersatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerdersatz
			// 
			this.tbFoerdersatz.AllowNegativNumbers = false;
			this.tbFoerdersatz.CurrencyDecimalDigits = 2;
			this.tbFoerdersatz.CurrencyDecimalSeparator = ",";
			this.tbFoerdersatz.CurrencyGroupSeparator = ".";
			this.tbFoerdersatz.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerdersatz.ForeColor = System.Drawing.Color.Black;
			this.tbFoerdersatz.Location = new System.Drawing.Point(262, 112);
			this.tbFoerdersatz.MaxLength = 9;
			this.tbFoerdersatz.Name = "tbFoerdersatz";
			this.tbFoerdersatz.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerdersatz.NumberDigits = 6;
			this.tbFoerdersatz.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerdersatz.ReadOnly = true;
			this.tbFoerdersatz.Size = new System.Drawing.Size(52, 20);
			this.tbFoerdersatz.TabIndex = 10;
			this.tbFoerdersatz.TabStop = false;
			this.tbFoerdersatz.Text = "0,00";
			this.tbFoerdersatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerdersatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbNutzflaechenzahl
			// 
			this.lbNutzflaechenzahl.Location = new System.Drawing.Point(10, 84);
			this.lbNutzflaechenzahl.Name = "lbNutzflaechenzahl";
			this.lbNutzflaechenzahl.Size = new System.Drawing.Size(134, 23);
			this.lbNutzflaechenzahl.TabIndex = 7;
			this.lbNutzflaechenzahl.Text = "Nutzflächenzahl";
			this.lbNutzflaechenzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaechenzahl
			// 
			this.tbNutzflaechenzahl.AllowNegativNumbers = false;
			this.tbNutzflaechenzahl.CurrencyDecimalDigits = 2;
			this.tbNutzflaechenzahl.CurrencyDecimalSeparator = ",";
			this.tbNutzflaechenzahl.CurrencyGroupSeparator = ".";
			this.tbNutzflaechenzahl.CurrencyGroupSizes = new int[] {
        3};
			this.tbNutzflaechenzahl.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaechenzahl.Location = new System.Drawing.Point(262, 86);
			this.tbNutzflaechenzahl.MaxLength = 9;
			this.tbNutzflaechenzahl.Name = "tbNutzflaechenzahl";
			this.tbNutzflaechenzahl.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaechenzahl.NumberDigits = 6;
			this.tbNutzflaechenzahl.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaechenzahl.Size = new System.Drawing.Size(52, 20);
			this.tbNutzflaechenzahl.TabIndex = 8;
			this.tbNutzflaechenzahl.Text = "0,00";
			this.tbNutzflaechenzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaechenzahl.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(316, 164);
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size(21, 20);
			this.pbDarlehen.TabIndex = 14;
			this.pbDarlehen.Text = "<";
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(338, 67);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 20;
			this.picBox.TabStop = false;
			// 
			// lbTatsaechlicheNutzflaeche
			// 
			this.lbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(10, 14);
			this.lbTatsaechlicheNutzflaeche.Name = "lbTatsaechlicheNutzflaeche";
			this.lbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(156, 23);
			this.lbTatsaechlicheNutzflaeche.TabIndex = 1;
			this.lbTatsaechlicheNutzflaeche.Text = "Tatsächliche Nutzfläche in m²";
			this.lbTatsaechlicheNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(268, 14);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
			this.tbTatsaechlicheNutzflaeche.TabStop = false;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbFoerderbareNutzflaeche
			// 
			this.lbFoerderbareNutzflaeche.Location = new System.Drawing.Point(10, 38);
			this.lbFoerderbareNutzflaeche.Name = "lbFoerderbareNutzflaeche";
			this.lbFoerderbareNutzflaeche.Size = new System.Drawing.Size(146, 22);
			this.lbFoerderbareNutzflaeche.TabIndex = 3;
			this.lbFoerderbareNutzflaeche.Text = "förderbare Nutzfläche in m²";
			this.lbFoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(10, 186);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(92, 22);
			this.xLabel8.TabIndex = 15;
			this.xLabel8.Text = "Monatliche Rate";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonatlicheRate
			// 
			this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
			this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
			this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
			this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.Location = new System.Drawing.Point(210, 188);
			this.tbMonatlicheRate.Name = "tbMonatlicheRate";
			this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonatlicheRate.NumberDigits = 9;
			this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.ReadOnly = true;
			this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
			this.tbMonatlicheRate.TabIndex = 16;
			this.tbMonatlicheRate.TabStop = false;
			this.tbMonatlicheRate.Text = "0,00";
			this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonatlicheRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// ctlFoerderVorlage_30_eldarex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_30_eldarex";
			this.Size = new System.Drawing.Size(428, 231);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

	}
}

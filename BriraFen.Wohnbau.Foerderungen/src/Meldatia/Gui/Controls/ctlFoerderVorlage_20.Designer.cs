using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	partial class ctlFoerderVorlage_20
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
			if (disposing)
			{
				tt.Dispose();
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
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZumutbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZumutbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbBasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbWohnbeihilfe);
			this.gb.Controls.Add(this.lbWohnbeihilfe);
			this.gb.Controls.Add(this.tbZumutbar);
			this.gb.Controls.Add(this.lbZumutbar);
			this.gb.Controls.Add(this.tbAufwand);
			this.gb.Controls.Add(this.lbAufwand);
			this.gb.Controls.Add(this.lbHinweis);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbBasis);
			this.gb.Controls.Add(this.lbBasis);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(433, 148);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbWohnbeihilfe
			// 
			this.tbWohnbeihilfe.CurrencyDecimalDigits = 2;
			this.tbWohnbeihilfe.CurrencyDecimalSeparator = ",";
			this.tbWohnbeihilfe.CurrencyGroupSeparator = ".";
			this.tbWohnbeihilfe.CurrencyGroupSizes = new int[] {
        3};
			this.tbWohnbeihilfe.ForeColor = System.Drawing.Color.Black;
			this.tbWohnbeihilfe.Location = new System.Drawing.Point(215, 83);
			this.tbWohnbeihilfe.Name = "tbWohnbeihilfe";
			this.tbWohnbeihilfe.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnbeihilfe.NumberDigits = 9;
			this.tbWohnbeihilfe.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnbeihilfe.ReadOnly = true;
			this.tbWohnbeihilfe.Size = new System.Drawing.Size(100, 20);
			this.tbWohnbeihilfe.TabIndex = 8;
			this.tbWohnbeihilfe.TabStop = false;
			this.tbWohnbeihilfe.Text = "0,00";
			this.tbWohnbeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnbeihilfe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbWohnbeihilfe
			// 
			this.lbWohnbeihilfe.Location = new System.Drawing.Point(4, 81);
			this.lbWohnbeihilfe.Name = "lbWohnbeihilfe";
			this.lbWohnbeihilfe.Size = new System.Drawing.Size(203, 23);
			this.lbWohnbeihilfe.TabIndex = 7;
			this.lbWohnbeihilfe.Text = "Wohnbeihilfe";
			this.lbWohnbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZumutbar
			// 
			this.tbZumutbar.CurrencyDecimalDigits = 2;
			this.tbZumutbar.CurrencyDecimalSeparator = ",";
			this.tbZumutbar.CurrencyGroupSeparator = ".";
			this.tbZumutbar.CurrencyGroupSizes = new int[] {
        3};
			this.tbZumutbar.ForeColor = System.Drawing.Color.Black;
			this.tbZumutbar.Location = new System.Drawing.Point(215, 60);
			this.tbZumutbar.Name = "tbZumutbar";
			this.tbZumutbar.NegativeColor = System.Drawing.Color.Red;
			this.tbZumutbar.NumberDigits = 9;
			this.tbZumutbar.PositiveColor = System.Drawing.Color.Black;
			this.tbZumutbar.ReadOnly = true;
			this.tbZumutbar.Size = new System.Drawing.Size(100, 20);
			this.tbZumutbar.TabIndex = 6;
			this.tbZumutbar.TabStop = false;
			this.tbZumutbar.Text = "0,00";
			this.tbZumutbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZumutbar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbZumutbar
			// 
			this.lbZumutbar.Location = new System.Drawing.Point(4, 58);
			this.lbZumutbar.Name = "lbZumutbar";
			this.lbZumutbar.Size = new System.Drawing.Size(203, 23);
			this.lbZumutbar.TabIndex = 5;
			this.lbZumutbar.Text = "zumutbarer Wohnungsaufwand";
			this.lbZumutbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAufwand
			// 
			this.tbAufwand.CurrencyDecimalDigits = 2;
			this.tbAufwand.CurrencyDecimalSeparator = ",";
			this.tbAufwand.CurrencyGroupSeparator = ".";
			this.tbAufwand.CurrencyGroupSizes = new int[] {
        3};
			this.tbAufwand.ForeColor = System.Drawing.Color.Black;
			this.tbAufwand.Location = new System.Drawing.Point(215, 12);
			this.tbAufwand.Name = "tbAufwand";
			this.tbAufwand.NegativeColor = System.Drawing.Color.Red;
			this.tbAufwand.NumberDigits = 9;
			this.tbAufwand.PositiveColor = System.Drawing.Color.Black;
			this.tbAufwand.Size = new System.Drawing.Size(100, 20);
			this.tbAufwand.TabIndex = 2;
			this.tbAufwand.Text = "0,00";
			this.tbAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAufwand.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbAufwand
			// 
			this.lbAufwand.Location = new System.Drawing.Point(5, 10);
			this.lbAufwand.Name = "lbAufwand";
			this.lbAufwand.Size = new System.Drawing.Size(202, 23);
			this.lbAufwand.TabIndex = 1;
			this.lbAufwand.Text = "maßgeblicher Wohnungsaufwand";
			this.lbAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbHinweis
			// 
			this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
			this.lbHinweis.Location = new System.Drawing.Point(6, 119);
			this.lbHinweis.Name = "lbHinweis";
			this.lbHinweis.Size = new System.Drawing.Size(393, 23);
			this.lbHinweis.TabIndex = 9;
			this.lbHinweis.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
			this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(342, 19);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 23;
			this.picBox.TabStop = false;
			// 
			// tbBasis
			// 
			this.tbBasis.CurrencyDecimalDigits = 2;
			this.tbBasis.CurrencyDecimalSeparator = ",";
			this.tbBasis.CurrencyGroupSeparator = ".";
			this.tbBasis.CurrencyGroupSizes = new int[] {
        3};
			this.tbBasis.ForeColor = System.Drawing.Color.Black;
			this.tbBasis.Location = new System.Drawing.Point(215, 36);
			this.tbBasis.Name = "tbBasis";
			this.tbBasis.NegativeColor = System.Drawing.Color.Red;
			this.tbBasis.NumberDigits = 9;
			this.tbBasis.PositiveColor = System.Drawing.Color.Black;
			this.tbBasis.ReadOnly = true;
			this.tbBasis.Size = new System.Drawing.Size(100, 20);
			this.tbBasis.TabIndex = 4;
			this.tbBasis.TabStop = false;
			this.tbBasis.Text = "0,00";
			this.tbBasis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBasis.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbBasis
			// 
			this.lbBasis.Location = new System.Drawing.Point(4, 34);
			this.lbBasis.Name = "lbBasis";
			this.lbBasis.Size = new System.Drawing.Size(70, 23);
			this.lbBasis.TabIndex = 3;
			this.lbBasis.Text = "Basis";
			this.lbBasis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_20
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_20";
			this.Size = new System.Drawing.Size(440, 156);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox gb;
		protected XLabel lbHinweis;
		protected System.Windows.Forms.PictureBox picBox;
		protected XNumericTextBox tbBasis;
		protected XLabel lbBasis;
		protected XNumericTextBox tbAufwand;
		protected XLabel lbAufwand;
		protected XNumericTextBox tbWohnbeihilfe;
		protected XLabel lbWohnbeihilfe;
		protected XNumericTextBox tbZumutbar;
		protected XLabel lbZumutbar;
	}
}

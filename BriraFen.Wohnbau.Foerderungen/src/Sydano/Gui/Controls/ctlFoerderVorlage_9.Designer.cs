using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    partial class ctlFoerderVorlage_9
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
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.chkUmfassendeSanierung = new System.Windows.Forms.CheckBox();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(150, 86);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 8;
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
			this.lbRate.Location = new System.Drawing.Point(6, 84);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(110, 23);
			this.lbRate.TabIndex = 7;
			this.lbRate.Text = "anfängliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.pbDarlehen);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Controls.Add(this.tbKaufpreis);
			this.gb.Controls.Add(this.lbKaufpreis);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.chkUmfassendeSanierung);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(356, 116);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(252, 60);
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size(18, 20);
			this.pbDarlehen.TabIndex = 6;
			this.pbDarlehen.Text = "<";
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
			this.tbDarlehen.Location = new System.Drawing.Point(150, 60);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 5;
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
			this.lbDarlehen.Location = new System.Drawing.Point(6, 58);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(110, 23);
			this.lbDarlehen.TabIndex = 4;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKaufpreis
			// 
			this.tbKaufpreis.AllowNegativNumbers = false;
			this.tbKaufpreis.CurrencyDecimalDigits = 2;
			this.tbKaufpreis.CurrencyDecimalSeparator = ",";
			this.tbKaufpreis.CurrencyGroupSeparator = ".";
			this.tbKaufpreis.CurrencyGroupSizes = new int[] {
        3};
			this.tbKaufpreis.ForeColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Location = new System.Drawing.Point(150, 12);
			this.tbKaufpreis.MaxLength = 9;
			this.tbKaufpreis.Name = "tbKaufpreis";
			this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
			this.tbKaufpreis.NumberDigits = 9;
			this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Size = new System.Drawing.Size(100, 20);
			this.tbKaufpreis.TabIndex = 2;
			this.tbKaufpreis.Text = "0,00";
			this.tbKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKaufpreis.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbKaufpreis
			// 
			this.lbKaufpreis.Location = new System.Drawing.Point(6, 10);
			this.lbKaufpreis.Name = "lbKaufpreis";
			this.lbKaufpreis.Size = new System.Drawing.Size(110, 23);
			this.lbKaufpreis.TabIndex = 1;
			this.lbKaufpreis.Text = "Kaufpreis";
			this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(280, 29);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 25;
			this.picBox.TabStop = false;
			// 
			// chkUmfassendeSanierung
			// 
			this.chkUmfassendeSanierung.Location = new System.Drawing.Point(9, 34);
			this.chkUmfassendeSanierung.Name = "chkUmfassendeSanierung";
			this.chkUmfassendeSanierung.Size = new System.Drawing.Size(175, 24);
			this.chkUmfassendeSanierung.TabIndex = 3;
			this.chkUmfassendeSanierung.Text = "Umfassende Sanierung";
			// 
			// ctlFoerderVorlage_9
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_9";
			this.Size = new System.Drawing.Size(366, 124);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}

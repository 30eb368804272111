namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	public partial class ctlFoerderVorlage_22_090401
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
			if( disposing && (components != null) )
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.panelRbs = new System.Windows.Forms.Panel();
            this.rbWohnbauscheck = new System.Windows.Forms.RadioButton();
            this.rbDarlehen = new System.Windows.Forms.RadioButton();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweisEinkommen = new System.Windows.Forms.Label();
            this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.panelRbs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbmtlRate
            // 
            this.tbmtlRate.AllowNegativNumbers = false;
            this.tbmtlRate.CurrencyDecimalDigits = 2;
            this.tbmtlRate.CurrencyDecimalSeparator = ",";
            this.tbmtlRate.CurrencyGroupSeparator = ".";
            this.tbmtlRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbmtlRate.ForeColor = System.Drawing.Color.Black;
            this.tbmtlRate.Location = new System.Drawing.Point(86, 112);
            this.tbmtlRate.Name = "tbmtlRate";
            this.tbmtlRate.NegativeColor = System.Drawing.Color.Red;
            this.tbmtlRate.NumberDigits = 9;
            this.tbmtlRate.PositiveColor = System.Drawing.Color.Black;
            this.tbmtlRate.ReadOnly = true;
            this.tbmtlRate.Size = new System.Drawing.Size(100, 20);
            this.tbmtlRate.TabIndex = 5;
            this.tbmtlRate.Text = "0,00";
            this.tbmtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbmtlRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gb
            // 
            this.gb.Controls.Add(this.pb_Darlehen);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbKaufpreis);
            this.gb.Controls.Add(this.lbKaufpreis);
            this.gb.Controls.Add(this.panelRbs);
            this.gb.Controls.Add(this.tbmtlRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(272, 140);
            this.gb.TabIndex = 2;
            this.gb.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(198, 18);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 6;
            this.picBox.TabStop = false;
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
            this.tbKaufpreis.Location = new System.Drawing.Point(82, 21);
            this.tbKaufpreis.Name = "tbKaufpreis";
            this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
            this.tbKaufpreis.NumberDigits = 9;
            this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
            this.tbKaufpreis.Size = new System.Drawing.Size(100, 20);
            this.tbKaufpreis.TabIndex = 1;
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
            this.lbKaufpreis.Location = new System.Drawing.Point(8, 19);
            this.lbKaufpreis.Name = "lbKaufpreis";
            this.lbKaufpreis.Size = new System.Drawing.Size(70, 23);
            this.lbKaufpreis.TabIndex = 0;
            this.lbKaufpreis.Text = "Kaufpreis";
            this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRbs
            // 
            this.panelRbs.Controls.Add(this.rbWohnbauscheck);
            this.panelRbs.Controls.Add(this.rbDarlehen);
            this.panelRbs.Location = new System.Drawing.Point(8, 45);
            this.panelRbs.Name = "panelRbs";
            this.panelRbs.Size = new System.Drawing.Size(190, 39);
            this.panelRbs.TabIndex = 1;
            // 
            // rbWohnbauscheck
            // 
            this.rbWohnbauscheck.Location = new System.Drawing.Point(76, 8);
            this.rbWohnbauscheck.Name = "rbWohnbauscheck";
            this.rbWohnbauscheck.Size = new System.Drawing.Size(114, 28);
            this.rbWohnbauscheck.TabIndex = 1;
            this.rbWohnbauscheck.Text = "Wohnbauscheck";
            // 
            // rbDarlehen
            // 
            this.rbDarlehen.Location = new System.Drawing.Point(4, 9);
            this.rbDarlehen.Name = "rbDarlehen";
            this.rbDarlehen.Size = new System.Drawing.Size(74, 24);
            this.rbDarlehen.TabIndex = 0;
            this.rbDarlehen.Text = "Darlehen";
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(10, 108);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(70, 23);
            this.lbRate.TabIndex = 4;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbDarlehen.Location = new System.Drawing.Point(86, 88);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 3;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            this.tbDarlehen.TextChanged += new System.EventHandler(this.tbDarlehen_TextChanged);
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(10, 84);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
            this.lbDarlehen.TabIndex = 2;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweisEinkommen
            // 
            this.lbHinweisEinkommen.AutoSize = true;
            this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
            this.lbHinweisEinkommen.Location = new System.Drawing.Point(6, 147);
            this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
            this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
            this.lbHinweisEinkommen.TabIndex = 3;
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(187, 86);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 16;
            this.pb_Darlehen.Text = "<";
            this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
            // 
            // ctlFoerderVorlage_22_090401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.lbHinweisEinkommen);
            this.Name = "ctlFoerderVorlage_22_090401";
            this.Size = new System.Drawing.Size(282, 165);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.panelRbs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlRate;
        protected System.Windows.Forms.GroupBox gb;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKaufpreis;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKaufpreis;
        private System.Windows.Forms.Panel panelRbs;
        protected System.Windows.Forms.RadioButton rbWohnbauscheck;
        protected System.Windows.Forms.RadioButton rbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected System.Windows.Forms.Label lbHinweisEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Darlehen;
    }
}

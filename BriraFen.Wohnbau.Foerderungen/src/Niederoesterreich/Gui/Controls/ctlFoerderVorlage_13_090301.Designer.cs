namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    partial class ctlFoerderVorlage_13_090301
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.Label lbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBasis;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBerechnungsbasis;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnrechenbar;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbanrechnbar;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderVorlage;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbbezugnehmend;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Einkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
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

        private void InitializeComponent()
        {
            this.lbProzent = new System.Windows.Forms.Label();
            this.tbBasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBerechnungsbasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbAnrechenbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbanrechnbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderVorlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbbezugnehmend = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Einkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(212, 92);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(76, 23);
            this.lbProzent.TabIndex = 18;
            this.lbProzent.Text = "5 % Zuschuss";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBasis
            // 
            this.tbBasis.AllowNegativNumbers = false;
            this.tbBasis.CurrencyDecimalDigits = 2;
            this.tbBasis.CurrencyDecimalSeparator = ",";
            this.tbBasis.CurrencyGroupSeparator = ".";
            this.tbBasis.CurrencyGroupSizes = new int[] {
        3};
            this.tbBasis.ForeColor = System.Drawing.Color.Black;
            this.tbBasis.Location = new System.Drawing.Point(108, 92);
            this.tbBasis.Name = "tbBasis";
            this.tbBasis.NegativeColor = System.Drawing.Color.Red;
            this.tbBasis.NumberDigits = 9;
            this.tbBasis.PositiveColor = System.Drawing.Color.Black;
            this.tbBasis.Size = new System.Drawing.Size(100, 20);
            this.tbBasis.TabIndex = 17;
            this.tbBasis.Text = "0,00";
            this.tbBasis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBasis.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBerechnungsbasis
            // 
            this.lbBerechnungsbasis.Location = new System.Drawing.Point(6, 90);
            this.lbBerechnungsbasis.Name = "lbBerechnungsbasis";
            this.lbBerechnungsbasis.Size = new System.Drawing.Size(100, 23);
            this.lbBerechnungsbasis.TabIndex = 16;
            this.lbBerechnungsbasis.Text = "Berechnungsbasis";
            this.lbBerechnungsbasis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbProzent);
            this.gb.Controls.Add(this.tbBasis);
            this.gb.Controls.Add(this.lbBerechnungsbasis);
            this.gb.Controls.Add(this.tbAnrechenbar);
            this.gb.Controls.Add(this.lbanrechnbar);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.cboFoerderVorlage);
            this.gb.Controls.Add(this.lbbezugnehmend);
            this.gb.Controls.Add(this.pb_Einkommen);
            this.gb.Controls.Add(this.tbEinkommen);
            this.gb.Controls.Add(this.lbEinkommen);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(308, 144);
            this.gb.TabIndex = 1;
            this.gb.TabStop = false;
            // 
            // tbAnrechenbar
            // 
            this.tbAnrechenbar.AllowNegativNumbers = false;
            this.tbAnrechenbar.CurrencyDecimalDigits = 2;
            this.tbAnrechenbar.CurrencyDecimalSeparator = ",";
            this.tbAnrechenbar.CurrencyGroupSeparator = ".";
            this.tbAnrechenbar.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnrechenbar.ForeColor = System.Drawing.Color.Black;
            this.tbAnrechenbar.Location = new System.Drawing.Point(108, 42);
            this.tbAnrechenbar.Name = "tbAnrechenbar";
            this.tbAnrechenbar.NegativeColor = System.Drawing.Color.Red;
            this.tbAnrechenbar.NumberDigits = 9;
            this.tbAnrechenbar.PositiveColor = System.Drawing.Color.Black;
            this.tbAnrechenbar.ReadOnly = true;
            this.tbAnrechenbar.Size = new System.Drawing.Size(100, 20);
            this.tbAnrechenbar.TabIndex = 15;
            this.tbAnrechenbar.Text = "0,00";
            this.tbAnrechenbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnrechenbar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbanrechnbar
            // 
            this.lbanrechnbar.Location = new System.Drawing.Point(6, 42);
            this.lbanrechnbar.Name = "lbanrechnbar";
            this.lbanrechnbar.Size = new System.Drawing.Size(100, 23);
            this.lbanrechnbar.TabIndex = 14;
            this.lbanrechnbar.Text = "anrechenbar";
            this.lbanrechnbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbZuschuss.Location = new System.Drawing.Point(108, 116);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 8;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 114);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 7;
            this.lbZuschuss.Text = "mtl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderVorlage
            // 
            this.cboFoerderVorlage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderVorlage.Location = new System.Drawing.Point(108, 66);
            this.cboFoerderVorlage.Name = "cboFoerderVorlage";
            this.cboFoerderVorlage.Size = new System.Drawing.Size(196, 21);
            this.cboFoerderVorlage.TabIndex = 4;
            // 
            // lbbezugnehmend
            // 
            this.lbbezugnehmend.Location = new System.Drawing.Point(6, 66);
            this.lbbezugnehmend.Name = "lbbezugnehmend";
            this.lbbezugnehmend.Size = new System.Drawing.Size(100, 23);
            this.lbbezugnehmend.TabIndex = 3;
            this.lbbezugnehmend.Text = "bezugnehmend";
            this.lbbezugnehmend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Einkommen
            // 
            this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Einkommen.Location = new System.Drawing.Point(210, 18);
            this.pb_Einkommen.Name = "pb_Einkommen";
            this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
            this.pb_Einkommen.TabIndex = 2;
            this.pb_Einkommen.Text = "<";
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.AllowNegativNumbers = false;
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(108, 18);
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
            this.tbEinkommen.TabIndex = 1;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(6, 18);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(100, 23);
            this.lbEinkommen.TabIndex = 0;
            this.lbEinkommen.Text = "Jahreseinkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_13_090301
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_13_090301";
            this.Size = new System.Drawing.Size(317, 152);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

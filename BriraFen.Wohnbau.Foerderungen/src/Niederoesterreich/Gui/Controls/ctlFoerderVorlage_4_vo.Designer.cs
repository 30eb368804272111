namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    partial class ctlFoerderVorlage_4_vo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbHypothekardarlehen = new System.Windows.Forms.GroupBox();
            this.lbmtlRateWbf = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderVorlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pb_einkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbmtlGesamtbelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbHypothekardarlehen.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbHypothekardarlehen
            // 
            this.gbHypothekardarlehen.Controls.Add(this.lbmtlRateWbf);
            this.gbHypothekardarlehen.Controls.Add(this.groupBox1);
            this.gbHypothekardarlehen.Controls.Add(this.lbmtlRate);
            this.gbHypothekardarlehen.Controls.Add(this.cboFoerderVorlage);
            this.gbHypothekardarlehen.Controls.Add(this.pb_einkommen);
            this.gbHypothekardarlehen.Controls.Add(this.lbEinkommen);
            this.gbHypothekardarlehen.Controls.Add(this.tbEinkommen);
            this.gbHypothekardarlehen.Controls.Add(this.tbBelastung);
            this.gbHypothekardarlehen.Controls.Add(this.pbDarlehen);
            this.gbHypothekardarlehen.Controls.Add(this.lbmtlGesamtbelastung);
            this.gbHypothekardarlehen.Controls.Add(this.tbMtlBelastung);
            this.gbHypothekardarlehen.Controls.Add(this.lbBeihilfe);
            this.gbHypothekardarlehen.Controls.Add(this.tbBeihilfe);
            this.gbHypothekardarlehen.Location = new System.Drawing.Point(4, 6);
            this.gbHypothekardarlehen.Name = "gbHypothekardarlehen";
            this.gbHypothekardarlehen.Size = new System.Drawing.Size(274, 262);
            this.gbHypothekardarlehen.TabIndex = 0;
            this.gbHypothekardarlehen.TabStop = false;
            this.gbHypothekardarlehen.Text = "Wohnbeihilfe";
            // 
            // lbmtlRateWbf
            // 
            this.lbmtlRateWbf.Location = new System.Drawing.Point(10, 158);
            this.lbmtlRateWbf.Name = "lbmtlRateWbf";
            this.lbmtlRateWbf.Size = new System.Drawing.Size(72, 24);
            this.lbmtlRateWbf.TabIndex = 4;
            this.lbmtlRateWbf.Text = "mtl. Rate von";
            this.lbmtlRateWbf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pbZinssatz);
            this.groupBox1.Controls.Add(this.pbLaufzeit);
            this.groupBox1.Controls.Add(this.lbZinssatz);
            this.groupBox1.Controls.Add(this.tbZinssatz);
            this.groupBox1.Controls.Add(this.lbLaufzeit);
            this.groupBox1.Controls.Add(this.tbLaufzeit);
            this.groupBox1.Controls.Add(this.lbRate);
            this.groupBox1.Controls.Add(this.tbRate);
            this.groupBox1.Controls.Add(this.lbDarlehen);
            this.groupBox1.Controls.Add(this.tbDarlehen);
            this.groupBox1.Location = new System.Drawing.Point(8, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 112);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Darlehen";
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(176, 64);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 7;
            this.pbZinssatz.Text = "<";
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(164, 40);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 4;
            this.pbLaufzeit.Text = "<";
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(4, 62);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(98, 23);
            this.lbZinssatz.TabIndex = 5;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.AllowNegativNumbers = false;
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(130, 66);
            this.tbZinssatz.MaxLength = 9;
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(44, 20);
            this.tbZinssatz.TabIndex = 6;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(4, 38);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.TabIndex = 2;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbLaufzeit.Location = new System.Drawing.Point(130, 42);
            this.tbLaufzeit.MaxLength = 9;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 2;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(32, 20);
            this.tbLaufzeit.TabIndex = 3;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(4, 86);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(92, 23);
            this.lbRate.TabIndex = 8;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.Location = new System.Drawing.Point(128, 88);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.TabIndex = 9;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(4, 14);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(58, 23);
            this.lbDarlehen.TabIndex = 0;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbDarlehen.Location = new System.Drawing.Point(130, 18);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.TabIndex = 1;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbmtlRate
            // 
            this.lbmtlRate.Location = new System.Drawing.Point(8, 184);
            this.lbmtlRate.Name = "lbmtlRate";
            this.lbmtlRate.Size = new System.Drawing.Size(98, 24);
            this.lbmtlRate.TabIndex = 6;
            this.lbmtlRate.Text = "Ratenbetrag";
            this.lbmtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderVorlage
            // 
            this.cboFoerderVorlage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderVorlage.Location = new System.Drawing.Point(82, 158);
            this.cboFoerderVorlage.Name = "cboFoerderVorlage";
            this.cboFoerderVorlage.Size = new System.Drawing.Size(186, 21);
            this.cboFoerderVorlage.TabIndex = 5;
            // 
            // pb_einkommen
            // 
            this.pb_einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_einkommen.Location = new System.Drawing.Point(242, 18);
            this.pb_einkommen.Name = "pb_einkommen";
            this.pb_einkommen.Size = new System.Drawing.Size(18, 20);
            this.pb_einkommen.TabIndex = 2;
            this.pb_einkommen.Text = "<";
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(6, 16);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(128, 23);
            this.lbEinkommen.TabIndex = 0;
            this.lbEinkommen.Text = "monatliches Einkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbEinkommen.Location = new System.Drawing.Point(136, 18);
            this.tbEinkommen.MaxLength = 9;
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.TabIndex = 1;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(164, 184);
            this.tbBelastung.MaxLength = 9;
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.TabIndex = 7;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(240, 42);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(18, 20);
            this.pbDarlehen.TabIndex = 2;
            this.pbDarlehen.Text = "<";
            // 
            // lbmtlGesamtbelastung
            // 
            this.lbmtlGesamtbelastung.Location = new System.Drawing.Point(8, 208);
            this.lbmtlGesamtbelastung.Name = "lbmtlGesamtbelastung";
            this.lbmtlGesamtbelastung.Size = new System.Drawing.Size(116, 24);
            this.lbmtlGesamtbelastung.TabIndex = 8;
            this.lbmtlGesamtbelastung.Text = "mtl. Gesamtbetrag";
            this.lbmtlGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlBelastung
            // 
            this.tbMtlBelastung.AllowNegativNumbers = false;
            this.tbMtlBelastung.CurrencyDecimalDigits = 2;
            this.tbMtlBelastung.CurrencyDecimalSeparator = ",";
            this.tbMtlBelastung.CurrencyGroupSeparator = ".";
            this.tbMtlBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.Location = new System.Drawing.Point(164, 212);
            this.tbMtlBelastung.MaxLength = 9;
            this.tbMtlBelastung.Name = "tbMtlBelastung";
            this.tbMtlBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlBelastung.NumberDigits = 9;
            this.tbMtlBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.ReadOnly = true;
            this.tbMtlBelastung.TabIndex = 9;
            this.tbMtlBelastung.Text = "0,00";
            this.tbMtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbBeihilfe
            // 
            this.lbBeihilfe.Location = new System.Drawing.Point(8, 232);
            this.lbBeihilfe.Name = "lbBeihilfe";
            this.lbBeihilfe.Size = new System.Drawing.Size(72, 23);
            this.lbBeihilfe.TabIndex = 10;
            this.lbBeihilfe.Text = "Wohnbeihilfe";
            this.lbBeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBeihilfe
            // 
            this.tbBeihilfe.CurrencyDecimalDigits = 2;
            this.tbBeihilfe.CurrencyDecimalSeparator = ",";
            this.tbBeihilfe.CurrencyGroupSeparator = ".";
            this.tbBeihilfe.CurrencyGroupSizes = new int[] {
        3};
            this.tbBeihilfe.ForeColor = System.Drawing.Color.Black;
            this.tbBeihilfe.Location = new System.Drawing.Point(164, 238);
            this.tbBeihilfe.MaxLength = 9;
            this.tbBeihilfe.Name = "tbBeihilfe";
            this.tbBeihilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbBeihilfe.NumberDigits = 9;
            this.tbBeihilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbBeihilfe.ReadOnly = true;
            this.tbBeihilfe.TabIndex = 11;
            this.tbBeihilfe.Text = "0,00";
            this.tbBeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBeihilfe.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // ctlFoerderVorlage_4_vo
            // 
            this.Controls.Add(this.gbHypothekardarlehen);
            this.Name = "ctlFoerderVorlage_4_vo";
            this.Size = new System.Drawing.Size(290, 274);
            this.gbHypothekardarlehen.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbHypothekardarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlGesamtbelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBeihilfe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_einkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderVorlage;
        private System.Windows.Forms.GroupBox groupBox1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBeihilfe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlRateWbf;
    }
}

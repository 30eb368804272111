namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    partial class ctlFoerderVorlage_30_eldarex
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
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbHeizungsanlagen = new System.Windows.Forms.GroupBox();
            this.lbNahestehendePersonen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNahestehendePersonen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkAlleinerzieher = new System.Windows.Forms.CheckBox();
            this.chkEhepartner = new System.Windows.Forms.CheckBox();
            this.lbWohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnheim = new System.Windows.Forms.CheckBox();
            this.chkWohnbau2009 = new System.Windows.Forms.CheckBox();
            this.gbSicheresWohnen = new System.Windows.Forms.GroupBox();
            this.lbZumutbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBetriebskostenpauschale = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbAnerkennbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZumutbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBetriebskostenpauschale = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbAnerkennbarerAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbHeizungsanlagen.SuspendLayout();
            this.gbSicheresWohnen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbHeizungsanlagen
            // 
            this.gbHeizungsanlagen.Controls.Add(this.lbNahestehendePersonen);
            this.gbHeizungsanlagen.Controls.Add(this.tbNahestehendePersonen);
            this.gbHeizungsanlagen.Controls.Add(this.chkAlleinerzieher);
            this.gbHeizungsanlagen.Controls.Add(this.chkEhepartner);
            this.gbHeizungsanlagen.Controls.Add(this.lbWohnungsaufwand);
            this.gbHeizungsanlagen.Controls.Add(this.tbWohnungsaufwand);
            this.gbHeizungsanlagen.Controls.Add(this.chkWohnheim);
            this.gbHeizungsanlagen.Controls.Add(this.chkWohnbau2009);
            this.gbHeizungsanlagen.Controls.Add(this.gbSicheresWohnen);
            this.gbHeizungsanlagen.Controls.Add(this.lbZuschuss);
            this.gbHeizungsanlagen.Controls.Add(this.tbZuschuss);
            this.gbHeizungsanlagen.Location = new System.Drawing.Point(3, 3);
            this.gbHeizungsanlagen.Name = "gbHeizungsanlagen";
            this.gbHeizungsanlagen.Size = new System.Drawing.Size(414, 299);
            this.gbHeizungsanlagen.TabIndex = 0;
            this.gbHeizungsanlagen.TabStop = false;
            // 
            // lbNahestehendePersonen
            // 
            this.lbNahestehendePersonen.Location = new System.Drawing.Point(6, 115);
            this.lbNahestehendePersonen.Name = "lbNahestehendePersonen";
            this.lbNahestehendePersonen.Size = new System.Drawing.Size(283, 23);
            this.lbNahestehendePersonen.TabIndex = 5;
            this.lbNahestehendePersonen.Text = "Nahestehende Personen";
            this.lbNahestehendePersonen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNahestehendePersonen
            // 
            this.tbNahestehendePersonen.AllowNegativNumbers = false;
            this.tbNahestehendePersonen.CurrencyDecimalDigits = 0;
            this.tbNahestehendePersonen.CurrencyDecimalSeparator = ",";
            this.tbNahestehendePersonen.CurrencyGroupSeparator = ".";
            this.tbNahestehendePersonen.CurrencyGroupSizes = new int[] {
        3};
            this.tbNahestehendePersonen.ForeColor = System.Drawing.Color.Black;
            this.tbNahestehendePersonen.Location = new System.Drawing.Point(305, 117);
            this.tbNahestehendePersonen.MaxLength = 9;
            this.tbNahestehendePersonen.Name = "tbNahestehendePersonen";
            this.tbNahestehendePersonen.NegativeColor = System.Drawing.Color.Red;
            this.tbNahestehendePersonen.NumberDigits = 9;
            this.tbNahestehendePersonen.PositiveColor = System.Drawing.Color.Black;
            this.tbNahestehendePersonen.Size = new System.Drawing.Size(100, 20);
            this.tbNahestehendePersonen.TabIndex = 6;
            this.tbNahestehendePersonen.Text = "0";
            this.tbNahestehendePersonen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNahestehendePersonen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkAlleinerzieher
            // 
            this.chkAlleinerzieher.Location = new System.Drawing.Point(9, 91);
            this.chkAlleinerzieher.Name = "chkAlleinerzieher";
            this.chkAlleinerzieher.Size = new System.Drawing.Size(399, 22);
            this.chkAlleinerzieher.TabIndex = 4;
            this.chkAlleinerzieher.Text = "Alleinerzieher";
            this.chkAlleinerzieher.UseVisualStyleBackColor = true;
            // 
            // chkEhepartner
            // 
            this.chkEhepartner.Location = new System.Drawing.Point(9, 67);
            this.chkEhepartner.Name = "chkEhepartner";
            this.chkEhepartner.Size = new System.Drawing.Size(399, 22);
            this.chkEhepartner.TabIndex = 3;
            this.chkEhepartner.Text = "Ehepartner";
            this.chkEhepartner.UseVisualStyleBackColor = true;
            // 
            // lbWohnungsaufwand
            // 
            this.lbWohnungsaufwand.Location = new System.Drawing.Point(6, 139);
            this.lbWohnungsaufwand.Name = "lbWohnungsaufwand";
            this.lbWohnungsaufwand.Size = new System.Drawing.Size(283, 23);
            this.lbWohnungsaufwand.TabIndex = 7;
            this.lbWohnungsaufwand.Text = "Wohnungsaufwand";
            this.lbWohnungsaufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnungsaufwand
            // 
            this.tbWohnungsaufwand.AllowNegativNumbers = false;
            this.tbWohnungsaufwand.CurrencyDecimalDigits = 2;
            this.tbWohnungsaufwand.CurrencyDecimalSeparator = ",";
            this.tbWohnungsaufwand.CurrencyGroupSeparator = ".";
            this.tbWohnungsaufwand.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnungsaufwand.ForeColor = System.Drawing.Color.Black;
            this.tbWohnungsaufwand.Location = new System.Drawing.Point(305, 141);
            this.tbWohnungsaufwand.MaxLength = 9;
            this.tbWohnungsaufwand.Name = "tbWohnungsaufwand";
            this.tbWohnungsaufwand.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnungsaufwand.NumberDigits = 9;
            this.tbWohnungsaufwand.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnungsaufwand.Size = new System.Drawing.Size(100, 20);
            this.tbWohnungsaufwand.TabIndex = 8;
            this.tbWohnungsaufwand.Text = "0,00";
            this.tbWohnungsaufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnungsaufwand.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkWohnheim
            // 
            this.chkWohnheim.Location = new System.Drawing.Point(9, 43);
            this.chkWohnheim.Name = "chkWohnheim";
            this.chkWohnheim.Size = new System.Drawing.Size(399, 22);
            this.chkWohnheim.TabIndex = 2;
            this.chkWohnheim.Text = "Wohnheim oder Wohnung mit Zusatzförderung";
            this.chkWohnheim.UseVisualStyleBackColor = true;
            // 
            // chkWohnbau2009
            // 
            this.chkWohnbau2009.Location = new System.Drawing.Point(9, 19);
            this.chkWohnbau2009.Name = "chkWohnbau2009";
            this.chkWohnbau2009.Size = new System.Drawing.Size(399, 22);
            this.chkWohnbau2009.TabIndex = 1;
            this.chkWohnbau2009.Text = "Benützung  eines Wohnbaus ab 1.1.2009 baubehördlich  zugelassen";
            this.chkWohnbau2009.UseVisualStyleBackColor = true;
            // 
            // gbSicheresWohnen
            // 
            this.gbSicheresWohnen.Controls.Add(this.lbZumutbarerAufwand);
            this.gbSicheresWohnen.Controls.Add(this.lbBetriebskostenpauschale);
            this.gbSicheresWohnen.Controls.Add(this.lbAnerkennbarerAufwand);
            this.gbSicheresWohnen.Controls.Add(this.tbZumutbarerAufwand);
            this.gbSicheresWohnen.Controls.Add(this.tbBetriebskostenpauschale);
            this.gbSicheresWohnen.Controls.Add(this.tbAnerkennbarerAufwand);
            this.gbSicheresWohnen.Location = new System.Drawing.Point(9, 165);
            this.gbSicheresWohnen.Name = "gbSicheresWohnen";
            this.gbSicheresWohnen.Size = new System.Drawing.Size(402, 98);
            this.gbSicheresWohnen.TabIndex = 9;
            this.gbSicheresWohnen.TabStop = false;
            // 
            // lbZumutbarerAufwand
            // 
            this.lbZumutbarerAufwand.Location = new System.Drawing.Point(7, 67);
            this.lbZumutbarerAufwand.Name = "lbZumutbarerAufwand";
            this.lbZumutbarerAufwand.Size = new System.Drawing.Size(283, 23);
            this.lbZumutbarerAufwand.TabIndex = 14;
            this.lbZumutbarerAufwand.Text = "abzüglich zumutbarer Aufwand";
            this.lbZumutbarerAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBetriebskostenpauschale
            // 
            this.lbBetriebskostenpauschale.Location = new System.Drawing.Point(7, 41);
            this.lbBetriebskostenpauschale.Name = "lbBetriebskostenpauschale";
            this.lbBetriebskostenpauschale.Size = new System.Drawing.Size(283, 23);
            this.lbBetriebskostenpauschale.TabIndex = 12;
            this.lbBetriebskostenpauschale.Text = "zuzüglich Betriebskostenpauschale";
            this.lbBetriebskostenpauschale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAnerkennbarerAufwand
            // 
            this.lbAnerkennbarerAufwand.Location = new System.Drawing.Point(7, 15);
            this.lbAnerkennbarerAufwand.Name = "lbAnerkennbarerAufwand";
            this.lbAnerkennbarerAufwand.Size = new System.Drawing.Size(283, 23);
            this.lbAnerkennbarerAufwand.TabIndex = 10;
            this.lbAnerkennbarerAufwand.Text = "Anerkennbarer Aufwand";
            this.lbAnerkennbarerAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZumutbarerAufwand
            // 
            this.tbZumutbarerAufwand.AllowNegativNumbers = false;
            this.tbZumutbarerAufwand.CurrencyDecimalDigits = 2;
            this.tbZumutbarerAufwand.CurrencyDecimalSeparator = ",";
            this.tbZumutbarerAufwand.CurrencyGroupSeparator = ".";
            this.tbZumutbarerAufwand.CurrencyGroupSizes = new int[] {
        3};
            this.tbZumutbarerAufwand.ForeColor = System.Drawing.Color.Black;
            this.tbZumutbarerAufwand.Location = new System.Drawing.Point(297, 69);
            this.tbZumutbarerAufwand.MaxLength = 9;
            this.tbZumutbarerAufwand.Name = "tbZumutbarerAufwand";
            this.tbZumutbarerAufwand.NegativeColor = System.Drawing.Color.Red;
            this.tbZumutbarerAufwand.NumberDigits = 9;
            this.tbZumutbarerAufwand.PositiveColor = System.Drawing.Color.Black;
            this.tbZumutbarerAufwand.ReadOnly = true;
            this.tbZumutbarerAufwand.Size = new System.Drawing.Size(100, 20);
            this.tbZumutbarerAufwand.TabIndex = 15;
            this.tbZumutbarerAufwand.TabStop = false;
            this.tbZumutbarerAufwand.Text = "0,00";
            this.tbZumutbarerAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZumutbarerAufwand.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbBetriebskostenpauschale
            // 
            this.tbBetriebskostenpauschale.AllowNegativNumbers = false;
            this.tbBetriebskostenpauschale.CurrencyDecimalDigits = 2;
            this.tbBetriebskostenpauschale.CurrencyDecimalSeparator = ",";
            this.tbBetriebskostenpauschale.CurrencyGroupSeparator = ".";
            this.tbBetriebskostenpauschale.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetriebskostenpauschale.ForeColor = System.Drawing.Color.Black;
            this.tbBetriebskostenpauschale.Location = new System.Drawing.Point(296, 43);
            this.tbBetriebskostenpauschale.MaxLength = 9;
            this.tbBetriebskostenpauschale.Name = "tbBetriebskostenpauschale";
            this.tbBetriebskostenpauschale.NegativeColor = System.Drawing.Color.Red;
            this.tbBetriebskostenpauschale.NumberDigits = 9;
            this.tbBetriebskostenpauschale.PositiveColor = System.Drawing.Color.Black;
            this.tbBetriebskostenpauschale.ReadOnly = true;
            this.tbBetriebskostenpauschale.Size = new System.Drawing.Size(100, 20);
            this.tbBetriebskostenpauschale.TabIndex = 13;
            this.tbBetriebskostenpauschale.TabStop = false;
            this.tbBetriebskostenpauschale.Text = "0,00";
            this.tbBetriebskostenpauschale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetriebskostenpauschale.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbAnerkennbarerAufwand
            // 
            this.tbAnerkennbarerAufwand.AllowNegativNumbers = false;
            this.tbAnerkennbarerAufwand.CurrencyDecimalDigits = 2;
            this.tbAnerkennbarerAufwand.CurrencyDecimalSeparator = ",";
            this.tbAnerkennbarerAufwand.CurrencyGroupSeparator = ".";
            this.tbAnerkennbarerAufwand.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnerkennbarerAufwand.ForeColor = System.Drawing.Color.Black;
            this.tbAnerkennbarerAufwand.Location = new System.Drawing.Point(297, 17);
            this.tbAnerkennbarerAufwand.MaxLength = 9;
            this.tbAnerkennbarerAufwand.Name = "tbAnerkennbarerAufwand";
            this.tbAnerkennbarerAufwand.NegativeColor = System.Drawing.Color.Red;
            this.tbAnerkennbarerAufwand.NumberDigits = 9;
            this.tbAnerkennbarerAufwand.PositiveColor = System.Drawing.Color.Black;
            this.tbAnerkennbarerAufwand.ReadOnly = true;
            this.tbAnerkennbarerAufwand.Size = new System.Drawing.Size(100, 20);
            this.tbAnerkennbarerAufwand.TabIndex = 11;
            this.tbAnerkennbarerAufwand.TabStop = false;
            this.tbAnerkennbarerAufwand.Text = "0,00";
            this.tbAnerkennbarerAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnerkennbarerAufwand.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(11, 267);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(283, 23);
            this.lbZuschuss.TabIndex = 16;
            this.lbZuschuss.Text = "Wohnzuschuss Modell 2009";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(306, 269);
            this.tbZuschuss.MaxLength = 9;
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 17;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ctlFoerderVorlage_30_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbHeizungsanlagen);
            this.Name = "ctlFoerderVorlage_30_eldarex";
            this.Size = new System.Drawing.Size(420, 308);
            this.gbHeizungsanlagen.ResumeLayout(false);
            this.gbHeizungsanlagen.PerformLayout();
            this.gbSicheresWohnen.ResumeLayout(false);
            this.gbSicheresWohnen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbHeizungsanlagen;
        private System.Windows.Forms.GroupBox gbSicheresWohnen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZumutbarerAufwand;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetriebskostenpauschale;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnerkennbarerAufwand;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnerkennbarerAufwand;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetriebskostenpauschale;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZumutbarerAufwand;
        private System.Windows.Forms.CheckBox chkWohnbau2009;
        private System.Windows.Forms.CheckBox chkWohnheim;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnungsaufwand;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnungsaufwand;
        private System.Windows.Forms.CheckBox chkAlleinerzieher;
        private System.Windows.Forms.CheckBox chkEhepartner;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNahestehendePersonen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNahestehendePersonen;
    }
}

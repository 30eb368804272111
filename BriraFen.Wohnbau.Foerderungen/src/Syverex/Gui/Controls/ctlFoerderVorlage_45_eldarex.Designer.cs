namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    partial class ctlFoerderVorlage_45_eldarex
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
            if (disposing) InfoTips.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.gbGasheizungen = new System.Windows.Forms.GroupBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkPassivhaus = new System.Windows.Forms.CheckBox();
            this.cboFoerderhoehe = new System.Windows.Forms.ComboBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.cboLaufzeit = new System.Windows.Forms.ComboBox();
            this.pbZinssatz = new System.Windows.Forms.Button();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbGasheizungen.SuspendLayout();
            this.gbDarlehen.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(384, 136);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 11;
            this.picBox1.TabStop = false;
            // 
            // gbGasheizungen
            // 
            this.gbGasheizungen.Controls.Add(this.lbEinmalzuschuss);
            this.gbGasheizungen.Controls.Add(this.tbEinmalzuschuss);
            this.gbGasheizungen.Controls.Add(this.chkPassivhaus);
            this.gbGasheizungen.Controls.Add(this.cboFoerderhoehe);
            this.gbGasheizungen.Controls.Add(this.lbFoerderhoehe);
            this.gbGasheizungen.Controls.Add(this.lbKosten);
            this.gbGasheizungen.Controls.Add(this.tbKosten);
            this.gbGasheizungen.Controls.Add(this.lbMtlRate);
            this.gbGasheizungen.Controls.Add(this.tbMtlRate);
            this.gbGasheizungen.Controls.Add(this.gbDarlehen);
            this.gbGasheizungen.Controls.Add(this.picBox1);
            this.gbGasheizungen.Controls.Add(this.lbAlter);
            this.gbGasheizungen.Controls.Add(this.tbAlter);
            this.gbGasheizungen.Location = new System.Drawing.Point(3, 3);
            this.gbGasheizungen.Name = "gbGasheizungen";
            this.gbGasheizungen.Size = new System.Drawing.Size(508, 275);
            this.gbGasheizungen.TabIndex = 0;
            this.gbGasheizungen.TabStop = false;
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 243);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(180, 23);
            this.lbEinmalzuschuss.TabIndex = 18;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(202, 245);
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(92, 20);
            this.tbEinmalzuschuss.TabIndex = 19;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkPassivhaus
            // 
            this.chkPassivhaus.AutoSize = true;
            this.chkPassivhaus.Location = new System.Drawing.Point(9, 88);
            this.chkPassivhaus.Name = "chkPassivhaus";
            this.chkPassivhaus.Size = new System.Drawing.Size(80, 17);
            this.chkPassivhaus.TabIndex = 7;
            this.chkPassivhaus.Text = "Passivhaus";
            this.chkPassivhaus.UseVisualStyleBackColor = true;
            // 
            // cboFoerderhoehe
            // 
            this.cboFoerderhoehe.FormattingEnabled = true;
            this.cboFoerderhoehe.Location = new System.Drawing.Point(202, 63);
            this.cboFoerderhoehe.Name = "cboFoerderhoehe";
            this.cboFoerderhoehe.Size = new System.Drawing.Size(295, 21);
            this.cboFoerderhoehe.TabIndex = 6;
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 62);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(116, 23);
            this.lbFoerderhoehe.TabIndex = 5;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKosten
            // 
            this.lbKosten.Location = new System.Drawing.Point(6, 39);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(116, 23);
            this.lbKosten.TabIndex = 3;
            this.lbKosten.Text = "Sanierungskosten";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKosten
            // 
            this.tbKosten.CurrencyDecimalDigits = 2;
            this.tbKosten.CurrencyDecimalSeparator = ",";
            this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
            this.tbKosten.Location = new System.Drawing.Point(202, 41);
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.Size = new System.Drawing.Size(92, 20);
            this.tbKosten.TabIndex = 4;
            this.tbKosten.Text = "0,00";
            this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbMtlRate
            // 
            this.lbMtlRate.Location = new System.Drawing.Point(6, 220);
            this.lbMtlRate.Name = "lbMtlRate";
            this.lbMtlRate.Size = new System.Drawing.Size(180, 23);
            this.lbMtlRate.TabIndex = 16;
            this.lbMtlRate.Text = "Monatliche Rate";
            this.lbMtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlRate
            // 
            this.tbMtlRate.CurrencyDecimalDigits = 2;
            this.tbMtlRate.CurrencyDecimalSeparator = ",";
            this.tbMtlRate.CurrencyGroupSeparator = ".";
            this.tbMtlRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlRate.ForeColor = System.Drawing.Color.Black;
            this.tbMtlRate.Location = new System.Drawing.Point(202, 222);
            this.tbMtlRate.Name = "tbMtlRate";
            this.tbMtlRate.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlRate.NumberDigits = 9;
            this.tbMtlRate.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlRate.ReadOnly = true;
            this.tbMtlRate.Size = new System.Drawing.Size(92, 20);
            this.tbMtlRate.TabIndex = 17;
            this.tbMtlRate.TabStop = false;
            this.tbMtlRate.Text = "0,00";
            this.tbMtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.cboLaufzeit);
            this.gbDarlehen.Controls.Add(this.pbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbLaufzeit);
            this.gbDarlehen.Controls.Add(this.lbZinssatz);
            this.gbDarlehen.Controls.Add(this.tbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbDarlehenshoehe);
            this.gbDarlehen.Controls.Add(this.tbDarlehenshoehe);
            this.gbDarlehen.Location = new System.Drawing.Point(9, 120);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(302, 96);
            this.gbDarlehen.TabIndex = 8;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen";
            // 
            // cboLaufzeit
            // 
            this.cboLaufzeit.FormattingEnabled = true;
            this.cboLaufzeit.Location = new System.Drawing.Point(194, 41);
            this.cboLaufzeit.Name = "cboLaufzeit";
            this.cboLaufzeit.Size = new System.Drawing.Size(92, 21);
            this.cboLaufzeit.TabIndex = 12;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.Location = new System.Drawing.Point(243, 63);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbZinssatz.TabIndex = 15;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.UseVisualStyleBackColor = true;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 39);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(126, 23);
            this.lbLaufzeit.TabIndex = 11;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(6, 62);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(115, 23);
            this.lbZinssatz.TabIndex = 13;
            this.lbZinssatz.Text = "Zinssatz";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(194, 64);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 9;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(45, 20);
            this.tbZinssatz.TabIndex = 14;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // lbDarlehenshoehe
            // 
            this.lbDarlehenshoehe.Location = new System.Drawing.Point(6, 16);
            this.lbDarlehenshoehe.Name = "lbDarlehenshoehe";
            this.lbDarlehenshoehe.Size = new System.Drawing.Size(115, 23);
            this.lbDarlehenshoehe.TabIndex = 9;
            this.lbDarlehenshoehe.Text = "Darlehenshöhe";
            this.lbDarlehenshoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehenshoehe
            // 
            this.tbDarlehenshoehe.CurrencyDecimalDigits = 2;
            this.tbDarlehenshoehe.CurrencyDecimalSeparator = ",";
            this.tbDarlehenshoehe.CurrencyGroupSeparator = ".";
            this.tbDarlehenshoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehenshoehe.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehenshoehe.Location = new System.Drawing.Point(194, 18);
            this.tbDarlehenshoehe.Name = "tbDarlehenshoehe";
            this.tbDarlehenshoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehenshoehe.NumberDigits = 9;
            this.tbDarlehenshoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehenshoehe.ReadOnly = true;
            this.tbDarlehenshoehe.Size = new System.Drawing.Size(92, 20);
            this.tbDarlehenshoehe.TabIndex = 10;
            this.tbDarlehenshoehe.TabStop = false;
            this.tbDarlehenshoehe.Text = "0,00";
            this.tbDarlehenshoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehenshoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(6, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(116, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(202, 18);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(50, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ctlFoerderVorlage_45_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbGasheizungen);
            this.Name = "ctlFoerderVorlage_45_eldarex";
            this.Size = new System.Drawing.Size(516, 286);
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbGasheizungen.ResumeLayout(false);
            this.gbGasheizungen.PerformLayout();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
        private System.Windows.Forms.GroupBox gbGasheizungen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAlter;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlter;
        protected System.Windows.Forms.PictureBox picBox1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlRate;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
        private System.Windows.Forms.GroupBox gbDarlehen;
        private System.Windows.Forms.Button pbZinssatz;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehenshoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehenshoehe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
        private System.Windows.Forms.CheckBox chkPassivhaus;
        private System.Windows.Forms.ComboBox cboFoerderhoehe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
        private System.Windows.Forms.ComboBox cboLaufzeit;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        protected System.Windows.Forms.ToolTip InfoTips = new System.Windows.Forms.ToolTip();
    }
}

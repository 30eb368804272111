namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    partial class ctlFoerderVorlage_1_vo
    {
        protected System.Windows.Forms.GroupBox gbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboDarlehenZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahre;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMehrkindzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMehrkindzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinder;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinder;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeZusatzfoerderungen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatzfoerderung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindZukunftZuschuss;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmaligerZuschuss40;
        protected System.Windows.Forms.Label lbHinweisEinkommen;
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.lbEinmaligerZuschuss40 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboDarlehenZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbZusatzfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKindZukunftZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lbHinweisEinkommen = new System.Windows.Forms.Label();
            this.gbDarlehen.SuspendLayout();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.lbEinmaligerZuschuss40);
            this.gbDarlehen.Controls.Add(this.lbJahre);
            this.gbDarlehen.Controls.Add(this.tbJahre);
            this.gbDarlehen.Controls.Add(this.tbRate);
            this.gbDarlehen.Controls.Add(this.lbRate);
            this.gbDarlehen.Controls.Add(this.tbHoehe);
            this.gbDarlehen.Controls.Add(this.cboDarlehenZuschuss);
            this.gbDarlehen.Location = new System.Drawing.Point(2, 2);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(402, 74);
            this.gbDarlehen.TabIndex = 0;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen / Wohnbauscheck";
            // 
            // lbEinmaligerZuschuss40
            // 
            this.lbEinmaligerZuschuss40.Location = new System.Drawing.Point(142, 20);
            this.lbEinmaligerZuschuss40.Name = "lbEinmaligerZuschuss40";
            this.lbEinmaligerZuschuss40.Size = new System.Drawing.Size(126, 23);
            this.lbEinmaligerZuschuss40.TabIndex = 7;
            this.lbEinmaligerZuschuss40.Text = "einmaliger Zuschuss: 40% von";
            this.lbEinmaligerZuschuss40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbJahre
            // 
            this.lbJahre.Location = new System.Drawing.Point(168, 22);
            this.lbJahre.Name = "lbJahre";
            this.lbJahre.Size = new System.Drawing.Size(102, 23);
            this.lbJahre.TabIndex = 6;
            this.lbJahre.Text = "Jahre Laufzeit";
            this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbJahre
            // 
            this.tbJahre.CurrencyDecimalDigits = 0;
            this.tbJahre.CurrencyDecimalSeparator = ",";
            this.tbJahre.CurrencyGroupSeparator = ".";
            this.tbJahre.CurrencyGroupSizes = new int[] {
        3};
            this.tbJahre.ForeColor = System.Drawing.Color.Black;
            this.tbJahre.Location = new System.Drawing.Point(136, 24);
            this.tbJahre.MaxLength = 9;
            this.tbJahre.Name = "tbJahre";
            this.tbJahre.NegativeColor = System.Drawing.Color.Red;
            this.tbJahre.NumberDigits = 9;
            this.tbJahre.PositiveColor = System.Drawing.Color.Black;
            this.tbJahre.ReadOnly = true;
            this.tbJahre.Size = new System.Drawing.Size(26, 20);
            this.tbJahre.TabIndex = 5;
            this.tbJahre.Text = "0";
            this.tbJahre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbJahre.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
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
            this.tbRate.Location = new System.Drawing.Point(136, 46);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(74, 20);
            this.tbRate.TabIndex = 3;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            this.tbRate.Visible = false;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(10, 44);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(124, 23);
            this.lbRate.TabIndex = 2;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHoehe
            // 
            this.tbHoehe.AllowNegativNumbers = false;
            this.tbHoehe.CurrencyDecimalDigits = 2;
            this.tbHoehe.CurrencyDecimalSeparator = ",";
            this.tbHoehe.CurrencyGroupSeparator = ".";
            this.tbHoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbHoehe.ForeColor = System.Drawing.Color.Black;
            this.tbHoehe.Location = new System.Drawing.Point(272, 22);
            this.tbHoehe.MaxLength = 9;
            this.tbHoehe.Name = "tbHoehe";
            this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbHoehe.NumberDigits = 9;
            this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbHoehe.ReadOnly = true;
            this.tbHoehe.Size = new System.Drawing.Size(100, 20);
            this.tbHoehe.TabIndex = 1;
            this.tbHoehe.Text = "0,00";
            this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cboDarlehenZuschuss
            // 
            this.cboDarlehenZuschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDarlehenZuschuss.Location = new System.Drawing.Point(8, 22);
            this.cboDarlehenZuschuss.Name = "cboDarlehenZuschuss";
            this.cboDarlehenZuschuss.Size = new System.Drawing.Size(126, 21);
            this.cboDarlehenZuschuss.TabIndex = 0;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbZusatzfoerderung);
            this.gb.Controls.Add(this.lbSummeZusatzfoerderungen);
            this.gb.Controls.Add(this.pb_Oeko);
            this.gb.Controls.Add(this.tbOeko);
            this.gb.Controls.Add(this.lbOeko);
            this.gb.Controls.Add(this.tbKindZukunftZuschuss);
            this.gb.Controls.Add(this.tbKinder);
            this.gb.Controls.Add(this.lbKinder);
            this.gb.Controls.Add(this.tbMehrkindzuschuss);
            this.gb.Controls.Add(this.lbMehrkindzuschuss);
            this.gb.Controls.Add(this.picBox);
            this.gb.Location = new System.Drawing.Point(2, 80);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(402, 126);
            this.gb.TabIndex = 1;
            this.gb.TabStop = false;
            this.gb.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
            // 
            // tbZusatzfoerderung
            // 
            this.tbZusatzfoerderung.AllowNegativNumbers = false;
            this.tbZusatzfoerderung.CurrencyDecimalDigits = 2;
            this.tbZusatzfoerderung.CurrencyDecimalSeparator = ",";
            this.tbZusatzfoerderung.CurrencyGroupSeparator = ".";
            this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
        3};
            this.tbZusatzfoerderung.ForeColor = System.Drawing.Color.Black;
            this.tbZusatzfoerderung.Location = new System.Drawing.Point(276, 92);
            this.tbZusatzfoerderung.MaxLength = 9;
            this.tbZusatzfoerderung.Name = "tbZusatzfoerderung";
            this.tbZusatzfoerderung.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatzfoerderung.NumberDigits = 9;
            this.tbZusatzfoerderung.PositiveColor = System.Drawing.Color.Black;
            this.tbZusatzfoerderung.ReadOnly = true;
            this.tbZusatzfoerderung.Size = new System.Drawing.Size(98, 20);
            this.tbZusatzfoerderung.TabIndex = 12;
            this.tbZusatzfoerderung.Text = "0,00";
            this.tbZusatzfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZusatzfoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSummeZusatzfoerderungen
            // 
            this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(86, 92);
            this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
            this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(156, 23);
            this.lbSummeZusatzfoerderungen.TabIndex = 11;
            this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
            this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Oeko
            // 
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(376, 68);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(22, 23);
            this.pb_Oeko.TabIndex = 10;
            this.pb_Oeko.Text = "<";
            // 
            // tbOeko
            // 
            this.tbOeko.AllowNegativNumbers = false;
            this.tbOeko.CurrencyDecimalDigits = 2;
            this.tbOeko.CurrencyDecimalSeparator = ",";
            this.tbOeko.CurrencyGroupSeparator = ".";
            this.tbOeko.CurrencyGroupSizes = new int[] {
        3};
            this.tbOeko.ForeColor = System.Drawing.Color.Black;
            this.tbOeko.Location = new System.Drawing.Point(276, 68);
            this.tbOeko.MaxLength = 9;
            this.tbOeko.Name = "tbOeko";
            this.tbOeko.NegativeColor = System.Drawing.Color.Red;
            this.tbOeko.NumberDigits = 9;
            this.tbOeko.PositiveColor = System.Drawing.Color.Black;
            this.tbOeko.Size = new System.Drawing.Size(98, 20);
            this.tbOeko.TabIndex = 9;
            this.tbOeko.Text = "0,00";
            this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOeko.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbOeko
            // 
            this.lbOeko.Location = new System.Drawing.Point(86, 68);
            this.lbOeko.Name = "lbOeko";
            this.lbOeko.Size = new System.Drawing.Size(106, 23);
            this.lbOeko.TabIndex = 8;
            this.lbOeko.Text = "Öko-Maßnahmen";
            this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKindZukunftZuschuss
            // 
            this.tbKindZukunftZuschuss.AllowNegativNumbers = false;
            this.tbKindZukunftZuschuss.CurrencyDecimalDigits = 2;
            this.tbKindZukunftZuschuss.CurrencyDecimalSeparator = ",";
            this.tbKindZukunftZuschuss.CurrencyGroupSeparator = ".";
            this.tbKindZukunftZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbKindZukunftZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbKindZukunftZuschuss.Location = new System.Drawing.Point(316, 46);
            this.tbKindZukunftZuschuss.MaxLength = 9;
            this.tbKindZukunftZuschuss.Name = "tbKindZukunftZuschuss";
            this.tbKindZukunftZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbKindZukunftZuschuss.NumberDigits = 9;
            this.tbKindZukunftZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbKindZukunftZuschuss.ReadOnly = true;
            this.tbKindZukunftZuschuss.Size = new System.Drawing.Size(58, 20);
            this.tbKindZukunftZuschuss.TabIndex = 7;
            this.tbKindZukunftZuschuss.Text = "0,00";
            this.tbKindZukunftZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindZukunftZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKinder
            // 
            this.tbKinder.AllowNegativNumbers = false;
            this.tbKinder.CurrencyDecimalDigits = 0;
            this.tbKinder.CurrencyDecimalSeparator = ",";
            this.tbKinder.CurrencyGroupSeparator = ".";
            this.tbKinder.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinder.ForeColor = System.Drawing.Color.Black;
            this.tbKinder.Location = new System.Drawing.Point(84, 46);
            this.tbKinder.MaxLength = 9;
            this.tbKinder.Name = "tbKinder";
            this.tbKinder.NegativeColor = System.Drawing.Color.Red;
            this.tbKinder.NumberDigits = 9;
            this.tbKinder.PositiveColor = System.Drawing.Color.Black;
            this.tbKinder.Size = new System.Drawing.Size(28, 20);
            this.tbKinder.TabIndex = 6;
            this.tbKinder.Text = "0";
            this.tbKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinder.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKinder
            // 
            this.lbKinder.Location = new System.Drawing.Point(118, 44);
            this.lbKinder.Name = "lbKinder";
            this.lbKinder.Size = new System.Drawing.Size(164, 23);
            this.lbKinder.TabIndex = 5;
            this.lbKinder.Text = "Kinder innerhalb von 10 Jahren";
            this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMehrkindzuschuss
            // 
            this.tbMehrkindzuschuss.AllowNegativNumbers = false;
            this.tbMehrkindzuschuss.CurrencyDecimalDigits = 2;
            this.tbMehrkindzuschuss.CurrencyDecimalSeparator = ",";
            this.tbMehrkindzuschuss.CurrencyGroupSeparator = ".";
            this.tbMehrkindzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbMehrkindzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbMehrkindzuschuss.Location = new System.Drawing.Point(276, 24);
            this.tbMehrkindzuschuss.MaxLength = 9;
            this.tbMehrkindzuschuss.Name = "tbMehrkindzuschuss";
            this.tbMehrkindzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbMehrkindzuschuss.NumberDigits = 9;
            this.tbMehrkindzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbMehrkindzuschuss.ReadOnly = true;
            this.tbMehrkindzuschuss.Size = new System.Drawing.Size(98, 20);
            this.tbMehrkindzuschuss.TabIndex = 4;
            this.tbMehrkindzuschuss.Text = "0,00";
            this.tbMehrkindzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMehrkindzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbMehrkindzuschuss
            // 
            this.lbMehrkindzuschuss.Location = new System.Drawing.Point(84, 20);
            this.lbMehrkindzuschuss.Name = "lbMehrkindzuschuss";
            this.lbMehrkindzuschuss.Size = new System.Drawing.Size(106, 23);
            this.lbMehrkindzuschuss.TabIndex = 3;
            this.lbMehrkindzuschuss.Text = "Mehrkindzuschuss";
            this.lbMehrkindzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(12, 34);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 2;
            this.picBox.TabStop = false;
            // 
            // lbHinweisEinkommen
            // 
            this.lbHinweisEinkommen.AutoSize = true;
            this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
            this.lbHinweisEinkommen.Location = new System.Drawing.Point(3, 209);
            this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
            this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
            this.lbHinweisEinkommen.TabIndex = 2;
            this.lbHinweisEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_1_vo
            // 
            this.Controls.Add(this.lbHinweisEinkommen);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbDarlehen);
            this.Name = "ctlFoerderVorlage_1_vo";
            this.Size = new System.Drawing.Size(408, 234);
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

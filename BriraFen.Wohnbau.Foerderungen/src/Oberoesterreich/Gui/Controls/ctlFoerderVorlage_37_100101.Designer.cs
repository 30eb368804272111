namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
    partial class ctlFoerderVorlage_37_100101 {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.picBox = new System.Windows.Forms.PictureBox();
            this.cboEnergietyp = new System.Windows.Forms.ComboBox();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.chkTiefgarage = new System.Windows.Forms.CheckBox();
            this.chkEinzelgarage = new System.Windows.Forms.CheckBox();
            this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWarning = new System.Windows.Forms.Label();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.gbResult = new System.Windows.Forms.GroupBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbDarlehen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gb.SuspendLayout();
            this.gbResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(372, 110);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // cboEnergietyp
            // 
            this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergietyp.Location = new System.Drawing.Point(190, 16);
            this.cboEnergietyp.Name = "cboEnergietyp";
            this.cboEnergietyp.Size = new System.Drawing.Size(291, 21);
            this.cboEnergietyp.TabIndex = 2;
            // 
            // lbEnergietyp
            // 
            this.lbEnergietyp.Location = new System.Drawing.Point(5, 14);
            this.lbEnergietyp.Name = "lbEnergietyp";
            this.lbEnergietyp.Size = new System.Drawing.Size(90, 23);
            this.lbEnergietyp.TabIndex = 1;
            this.lbEnergietyp.Text = "Energietyp";
            this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(3, 40);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbFoerderbetrag.TabIndex = 3;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKinderzuschlag
            // 
            this.lbKinderzuschlag.Location = new System.Drawing.Point(3, 64);
            this.lbKinderzuschlag.Name = "lbKinderzuschlag";
            this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
            this.lbKinderzuschlag.TabIndex = 5;
            this.lbKinderzuschlag.Text = "Kinderzuschlag";
            this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderbetrag
            // 
            this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
            this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
            this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
            this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.Location = new System.Drawing.Point(190, 42);
            this.tbFoerderbetrag.MaxLength = 9;
            this.tbFoerderbetrag.Name = "tbFoerderbetrag";
            this.tbFoerderbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbetrag.NumberDigits = 9;
            this.tbFoerderbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.ReadOnly = true;
            this.tbFoerderbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbetrag.TabIndex = 4;
            this.tbFoerderbetrag.TabStop = false;
            this.tbFoerderbetrag.Text = "0,00";
            this.tbFoerderbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKinderzuschlag
            // 
            this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
            this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
            this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
            this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.Location = new System.Drawing.Point(190, 64);
            this.tbKinderzuschlag.MaxLength = 9;
            this.tbKinderzuschlag.Name = "tbKinderzuschlag";
            this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderzuschlag.NumberDigits = 9;
            this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.ReadOnly = true;
            this.tbKinderzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbKinderzuschlag.TabIndex = 6;
            this.tbKinderzuschlag.TabStop = false;
            this.tbKinderzuschlag.Text = "0,00";
            this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderzuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbBarrierefrei
            // 
            this.tbBarrierefrei.CurrencyDecimalDigits = 2;
            this.tbBarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbBarrierefrei.CurrencyGroupSeparator = ".";
            this.tbBarrierefrei.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.Location = new System.Drawing.Point(190, 154);
            this.tbBarrierefrei.MaxLength = 9;
            this.tbBarrierefrei.Name = "tbBarrierefrei";
            this.tbBarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefrei.NumberDigits = 9;
            this.tbBarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.ReadOnly = true;
            this.tbBarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbBarrierefrei.TabIndex = 14;
            this.tbBarrierefrei.TabStop = false;
            this.tbBarrierefrei.Text = "0,00";
            this.tbBarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefrei.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(7, 154);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 13;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // chkTiefgarage
            // 
            this.chkTiefgarage.Location = new System.Drawing.Point(7, 110);
            this.chkTiefgarage.Name = "chkTiefgarage";
            this.chkTiefgarage.Size = new System.Drawing.Size(102, 24);
            this.chkTiefgarage.TabIndex = 10;
            this.chkTiefgarage.Text = "Tiefgarage";
            // 
            // chkEinzelgarage
            // 
            this.chkEinzelgarage.Location = new System.Drawing.Point(7, 132);
            this.chkEinzelgarage.Name = "chkEinzelgarage";
            this.chkEinzelgarage.Size = new System.Drawing.Size(104, 24);
            this.chkEinzelgarage.TabIndex = 12;
            this.chkEinzelgarage.Text = "Einzelgarage";
            // 
            // tbGarage
            // 
            this.tbGarage.CurrencyDecimalDigits = 2;
            this.tbGarage.CurrencyDecimalSeparator = ",";
            this.tbGarage.CurrencyGroupSeparator = ".";
            this.tbGarage.CurrencyGroupSizes = new int[] {
        3};
            this.tbGarage.ForeColor = System.Drawing.Color.Black;
            this.tbGarage.Location = new System.Drawing.Point(190, 120);
            this.tbGarage.MaxLength = 9;
            this.tbGarage.Name = "tbGarage";
            this.tbGarage.NegativeColor = System.Drawing.Color.Red;
            this.tbGarage.NumberDigits = 9;
            this.tbGarage.PositiveColor = System.Drawing.Color.Black;
            this.tbGarage.ReadOnly = true;
            this.tbGarage.Size = new System.Drawing.Size(100, 20);
            this.tbGarage.TabIndex = 11;
            this.tbGarage.TabStop = false;
            this.tbGarage.Text = "0,00";
            this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGarage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(301, 51);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(180, 46);
            this.lbWarning.TabIndex = 21;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKindNachZusicherung
            // 
            this.tbKindNachZusicherung.AllowNegativNumbers = false;
            this.tbKindNachZusicherung.CurrencyDecimalDigits = 0;
            this.tbKindNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbKindNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbKindNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKindNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(7, 88);
            this.tbKindNachZusicherung.MaxLength = 2;
            this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
            this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbKindNachZusicherung.NumberDigits = 2;
            this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Size = new System.Drawing.Size(20, 20);
            this.tbKindNachZusicherung.TabIndex = 7;
            this.tbKindNachZusicherung.Text = "0";
            this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(31, 88);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 8;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSummeKinderNachZusicherung
            // 
            this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
            this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(190, 88);
            this.tbSummeKinderNachZusicherung.MaxLength = 9;
            this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
            this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeKinderNachZusicherung.NumberDigits = 9;
            this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.ReadOnly = true;
            this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size(100, 20);
            this.tbSummeKinderNachZusicherung.TabIndex = 9;
            this.tbSummeKinderNachZusicherung.TabStop = false;
            this.tbSummeKinderNachZusicherung.Text = "0,00";
            this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeKinderNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbOekologischeDaemmstoffe
            // 
            this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
            this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(190, 176);
            this.tbOekologischeDaemmstoffe.MaxLength = 9;
            this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
            this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekologischeDaemmstoffe.NumberDigits = 9;
            this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.ReadOnly = true;
            this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
            this.tbOekologischeDaemmstoffe.TabIndex = 16;
            this.tbOekologischeDaemmstoffe.TabStop = false;
            this.tbOekologischeDaemmstoffe.Text = "0,00";
            this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkOekologischeDaemmstoffe
            // 
            this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(7, 176);
            this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
            this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
            this.chkOekologischeDaemmstoffe.TabIndex = 15;
            this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.gb.Controls.Add(this.lbKindNachZusicherung);
            this.gb.Controls.Add(this.tbKindNachZusicherung);
            this.gb.Controls.Add(this.lbWarning);
            this.gb.Controls.Add(this.tbGarage);
            this.gb.Controls.Add(this.chkEinzelgarage);
            this.gb.Controls.Add(this.chkTiefgarage);
            this.gb.Controls.Add(this.chkBarrierefrei);
            this.gb.Controls.Add(this.tbBarrierefrei);
            this.gb.Controls.Add(this.tbKinderzuschlag);
            this.gb.Controls.Add(this.tbFoerderbetrag);
            this.gb.Controls.Add(this.lbKinderzuschlag);
            this.gb.Controls.Add(this.lbFoerderbetrag);
            this.gb.Controls.Add(this.lbEnergietyp);
            this.gb.Controls.Add(this.cboEnergietyp);
            this.gb.Controls.Add(this.picBox);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(490, 204);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.tbDarlehen);
            this.gbResult.Controls.Add(this.lbDarlehen);
            this.gbResult.Controls.Add(this.lbRate);
            this.gbResult.Controls.Add(this.tbRate);
            this.gbResult.Controls.Add(this.pbDarlehen);
            this.gbResult.Location = new System.Drawing.Point(3, 213);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(490, 65);
            this.gbResult.TabIndex = 17;
            this.gbResult.TabStop = false;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(184, 15);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 19;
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
            this.lbDarlehen.Location = new System.Drawing.Point(7, 13);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 18;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 37);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 21;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(184, 39);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 22;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(288, 15);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(20, 23);
            this.pbDarlehen.TabIndex = 20;
            this.pbDarlehen.Text = "<";
            // 
            // ctlFoerderVorlage_37_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbResult);
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_37_100101";
            this.Size = new System.Drawing.Size(498, 284);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.gbResult.ResumeLayout(false);
            this.gbResult.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.ComboBox cboEnergietyp;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbetrag;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefrei;
        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.CheckBox chkTiefgarage;
        /// <summary>
        /// 
        /// </summary>
        public System.Windows.Forms.CheckBox chkEinzelgarage;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGarage;
        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.Label lbWarning;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekologischeDaemmstoffe;
        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.GroupBox gb;
        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.GroupBox gbResult;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        /// <summary>
        /// 
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        /// <summary>
        /// 
        /// </summary>
        protected System.Windows.Forms.Button pbDarlehen;
    }
}

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    partial class ctlFoerderVorlage_19
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gb = new System.Windows.Forms.GroupBox();
            this.lbRestlaufzeit = new System.Windows.Forms.Label();
            this.pbDarlehensbetrag = new System.Windows.Forms.Button();
            this.dtpicUebernahme = new System.Windows.Forms.DateTimePicker();
            this.lbDatumUebernahme = new System.Windows.Forms.Label();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen_aushaftend = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen_uspruenglich = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlRate = new System.Windows.Forms.Label();
            this.lbDarlehensbetrag_aushaftend = new System.Windows.Forms.Label();
            this.lbDarlehensbetrag_ursprünglich = new System.Windows.Forms.Label();
            this.dtpicDarlehen = new System.Windows.Forms.DateTimePicker();
            this.lbDateDarlehen = new System.Windows.Forms.Label();
            this.dtpicZusicherung = new System.Windows.Forms.DateTimePicker();
            this.lbZusicherungsdatum = new System.Windows.Forms.Label();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbRestlaufzeit);
            this.gb.Controls.Add(this.pbDarlehensbetrag);
            this.gb.Controls.Add(this.dtpicUebernahme);
            this.gb.Controls.Add(this.lbDatumUebernahme);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.lbInfo);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.tbDarlehen_aushaftend);
            this.gb.Controls.Add(this.tbDarlehen_uspruenglich);
            this.gb.Controls.Add(this.lbmtlRate);
            this.gb.Controls.Add(this.lbDarlehensbetrag_aushaftend);
            this.gb.Controls.Add(this.lbDarlehensbetrag_ursprünglich);
            this.gb.Controls.Add(this.dtpicDarlehen);
            this.gb.Controls.Add(this.lbDateDarlehen);
            this.gb.Controls.Add(this.dtpicZusicherung);
            this.gb.Controls.Add(this.lbZusicherungsdatum);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(378, 198);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // lbRestlaufzeit
            // 
            this.lbRestlaufzeit.AutoSize = true;
            this.lbRestlaufzeit.Location = new System.Drawing.Point(221, 15);
            this.lbRestlaufzeit.Name = "lbRestlaufzeit";
            this.lbRestlaufzeit.Size = new System.Drawing.Size(62, 13);
            this.lbRestlaufzeit.TabIndex = 15;
            this.lbRestlaufzeit.Text = "Restlaufzeit";
            // 
            // pbDarlehensbetrag
            // 
            this.pbDarlehensbetrag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehensbetrag.Location = new System.Drawing.Point(268, 100);
            this.pbDarlehensbetrag.Name = "pbDarlehensbetrag";
            this.pbDarlehensbetrag.Size = new System.Drawing.Size(20, 23);
            this.pbDarlehensbetrag.TabIndex = 14;
            this.pbDarlehensbetrag.Text = "<";
            this.pbDarlehensbetrag.UseVisualStyleBackColor = true;
            // 
            // dtpicUebernahme
            // 
            this.dtpicUebernahme.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicUebernahme.Location = new System.Drawing.Point(130, 56);
            this.dtpicUebernahme.Name = "dtpicUebernahme";
            this.dtpicUebernahme.Size = new System.Drawing.Size(84, 20);
            this.dtpicUebernahme.TabIndex = 13;
            // 
            // lbDatumUebernahme
            // 
            this.lbDatumUebernahme.AutoSize = true;
            this.lbDatumUebernahme.Location = new System.Drawing.Point(6, 63);
            this.lbDatumUebernahme.Name = "lbDatumUebernahme";
            this.lbDatumUebernahme.Size = new System.Drawing.Size(114, 13);
            this.lbDatumUebernahme.TabIndex = 12;
            this.lbDatumUebernahme.Text = "Datum der Übernahme";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(307, 14);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 11;
            this.picBox.TabStop = false;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(6, 159);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(59, 13);
            this.lbInfo.TabIndex = 10;
            this.lbInfo.Text = "Information";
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
            this.tbRate.Location = new System.Drawing.Point(166, 124);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 9;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbDarlehen_aushaftend
            // 
            this.tbDarlehen_aushaftend.AllowNegativNumbers = false;
            this.tbDarlehen_aushaftend.CurrencyDecimalDigits = 2;
            this.tbDarlehen_aushaftend.CurrencyDecimalSeparator = ",";
            this.tbDarlehen_aushaftend.CurrencyGroupSeparator = ".";
            this.tbDarlehen_aushaftend.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen_aushaftend.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen_aushaftend.Location = new System.Drawing.Point(166, 102);
            this.tbDarlehen_aushaftend.Name = "tbDarlehen_aushaftend";
            this.tbDarlehen_aushaftend.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen_aushaftend.NumberDigits = 9;
            this.tbDarlehen_aushaftend.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen_aushaftend.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen_aushaftend.TabIndex = 8;
            this.tbDarlehen_aushaftend.Text = "0,00";
            this.tbDarlehen_aushaftend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen_aushaftend.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbDarlehen_uspruenglich
            // 
            this.tbDarlehen_uspruenglich.AllowNegativNumbers = false;
            this.tbDarlehen_uspruenglich.CurrencyDecimalDigits = 2;
            this.tbDarlehen_uspruenglich.CurrencyDecimalSeparator = ",";
            this.tbDarlehen_uspruenglich.CurrencyGroupSeparator = ".";
            this.tbDarlehen_uspruenglich.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen_uspruenglich.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen_uspruenglich.Location = new System.Drawing.Point(166, 80);
            this.tbDarlehen_uspruenglich.Name = "tbDarlehen_uspruenglich";
            this.tbDarlehen_uspruenglich.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen_uspruenglich.NumberDigits = 9;
            this.tbDarlehen_uspruenglich.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen_uspruenglich.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen_uspruenglich.TabIndex = 7;
            this.tbDarlehen_uspruenglich.Text = "0,00";
            this.tbDarlehen_uspruenglich.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen_uspruenglich.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbmtlRate
            // 
            this.lbmtlRate.AutoSize = true;
            this.lbmtlRate.Location = new System.Drawing.Point(6, 131);
            this.lbmtlRate.Name = "lbmtlRate";
            this.lbmtlRate.Size = new System.Drawing.Size(84, 13);
            this.lbmtlRate.TabIndex = 6;
            this.lbmtlRate.Text = "monatliche Rate";
            // 
            // lbDarlehensbetrag_aushaftend
            // 
            this.lbDarlehensbetrag_aushaftend.AutoSize = true;
            this.lbDarlehensbetrag_aushaftend.Location = new System.Drawing.Point(6, 109);
            this.lbDarlehensbetrag_aushaftend.Name = "lbDarlehensbetrag_aushaftend";
            this.lbDarlehensbetrag_aushaftend.Size = new System.Drawing.Size(150, 13);
            this.lbDarlehensbetrag_aushaftend.TabIndex = 5;
            this.lbDarlehensbetrag_aushaftend.Text = "aushaftender Darlehensbetrag";
            // 
            // lbDarlehensbetrag_ursprünglich
            // 
            this.lbDarlehensbetrag_ursprünglich.AutoSize = true;
            this.lbDarlehensbetrag_ursprünglich.Location = new System.Drawing.Point(6, 85);
            this.lbDarlehensbetrag_ursprünglich.Name = "lbDarlehensbetrag_ursprünglich";
            this.lbDarlehensbetrag_ursprünglich.Size = new System.Drawing.Size(154, 13);
            this.lbDarlehensbetrag_ursprünglich.TabIndex = 4;
            this.lbDarlehensbetrag_ursprünglich.Text = "ursprünglicher Darlehensbetrag";
            // 
            // dtpicDarlehen
            // 
            this.dtpicDarlehen.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicDarlehen.Location = new System.Drawing.Point(130, 33);
            this.dtpicDarlehen.Name = "dtpicDarlehen";
            this.dtpicDarlehen.Size = new System.Drawing.Size(84, 20);
            this.dtpicDarlehen.TabIndex = 3;
            // 
            // lbDateDarlehen
            // 
            this.lbDateDarlehen.AutoSize = true;
            this.lbDateDarlehen.Location = new System.Drawing.Point(6, 40);
            this.lbDateDarlehen.Name = "lbDateDarlehen";
            this.lbDateDarlehen.Size = new System.Drawing.Size(122, 13);
            this.lbDateDarlehen.TabIndex = 2;
            this.lbDateDarlehen.Text = "Datum Darlehensvertrag";
            // 
            // dtpicZusicherung
            // 
            this.dtpicZusicherung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicZusicherung.Location = new System.Drawing.Point(130, 9);
            this.dtpicZusicherung.Name = "dtpicZusicherung";
            this.dtpicZusicherung.Size = new System.Drawing.Size(84, 20);
            this.dtpicZusicherung.TabIndex = 1;
            // 
            // lbZusicherungsdatum
            // 
            this.lbZusicherungsdatum.AutoSize = true;
            this.lbZusicherungsdatum.Location = new System.Drawing.Point(6, 16);
            this.lbZusicherungsdatum.Name = "lbZusicherungsdatum";
            this.lbZusicherungsdatum.Size = new System.Drawing.Size(118, 13);
            this.lbZusicherungsdatum.TabIndex = 0;
            this.lbZusicherungsdatum.Text = "Datum der Zusicherung";
            // 
            // ctlFoerderVorlage_19
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_19";
            this.Size = new System.Drawing.Size(384, 204);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.Label lbZusicherungsdatum;
        private System.Windows.Forms.DateTimePicker dtpicDarlehen;
        private System.Windows.Forms.Label lbDateDarlehen;
        private System.Windows.Forms.DateTimePicker dtpicZusicherung;
        private System.Windows.Forms.Label lbmtlRate;
        private System.Windows.Forms.Label lbDarlehensbetrag_aushaftend;
        private System.Windows.Forms.Label lbDarlehensbetrag_ursprünglich;
        private System.Windows.Forms.Label lbInfo;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen_aushaftend;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen_uspruenglich;
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.DateTimePicker dtpicUebernahme;
        private System.Windows.Forms.Label lbDatumUebernahme;
        private System.Windows.Forms.Label lbRestlaufzeit;
        private System.Windows.Forms.Button pbDarlehensbetrag;
    }
}

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    partial class ctlFoerderVorlage_28_100101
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
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
            this.rbWPPassivhausJAZ4 = new System.Windows.Forms.RadioButton();
            this.rbWPAdsorption = new System.Windows.Forms.RadioButton();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.chkSolar2 = new System.Windows.Forms.CheckBox();
            this.rbWPPassivhausJAZ3 = new System.Windows.Forms.RadioButton();
            this.rbWPHorizontalKollektor = new System.Windows.Forms.RadioButton();
            this.rbWPTiefenbohrung = new System.Windows.Forms.RadioButton();
            this.rbWPRaumheizung = new System.Windows.Forms.RadioButton();
            this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gpNEH = new System.Windows.Forms.GroupBox();
            this.rbNEHLightLueftungsanlage = new System.Windows.Forms.RadioButton();
            this.rbNEHLight = new System.Windows.Forms.RadioButton();
            this.rbPassivhaus = new System.Windows.Forms.RadioButton();
            this.rbNEHBeEntlueftung = new System.Windows.Forms.RadioButton();
            this.rbNEHVerbesserterWaermeschutz = new System.Windows.Forms.RadioButton();
            this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkMiniBlockHeizkraftwerk = new System.Windows.Forms.CheckBox();
            this.gbMiniBlockheizkraftwerk = new System.Windows.Forms.GroupBox();
            this.tbMiniBlockheizkraftwerk = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkSolar5 = new System.Windows.Forms.CheckBox();
            this.chkSolar5MiniBlock = new System.Windows.Forms.CheckBox();
            this.chkSolar2MiniBlock = new System.Windows.Forms.CheckBox();
            this.gbWaermepumpe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gpNEH.SuspendLayout();
            this.gbMiniBlockheizkraftwerk.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbWaermepumpe
            // 
            this.gbWaermepumpe.Controls.Add(this.chkSolar5);
            this.gbWaermepumpe.Controls.Add(this.rbWPPassivhausJAZ4);
            this.gbWaermepumpe.Controls.Add(this.rbWPAdsorption);
            this.gbWaermepumpe.Controls.Add(this.picBox1);
            this.gbWaermepumpe.Controls.Add(this.chkSolar2);
            this.gbWaermepumpe.Controls.Add(this.rbWPPassivhausJAZ3);
            this.gbWaermepumpe.Controls.Add(this.rbWPHorizontalKollektor);
            this.gbWaermepumpe.Controls.Add(this.rbWPTiefenbohrung);
            this.gbWaermepumpe.Controls.Add(this.rbWPRaumheizung);
            this.gbWaermepumpe.Controls.Add(this.tbWaermepumpe);
            this.gbWaermepumpe.Location = new System.Drawing.Point(3, 151);
            this.gbWaermepumpe.Name = "gbWaermepumpe";
            this.gbWaermepumpe.Size = new System.Drawing.Size(595, 245);
            this.gbWaermepumpe.TabIndex = 7;
            this.gbWaermepumpe.TabStop = false;
            this.gbWaermepumpe.Text = "Wärmepumpe";
            // 
            // rbWPPassivhausJAZ4
            // 
            this.rbWPPassivhausJAZ4.Location = new System.Drawing.Point(6, 205);
            this.rbWPPassivhausJAZ4.Name = "rbWPPassivhausJAZ4";
            this.rbWPPassivhausJAZ4.Size = new System.Drawing.Size(340, 38);
            this.rbWPPassivhausJAZ4.TabIndex = 15;
            this.rbWPPassivhausJAZ4.TabStop = true;
            this.rbWPPassivhausJAZ4.Text = "Luft-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung in Passivhaus " +
                "(JAZ >= 4)";
            this.rbWPPassivhausJAZ4.UseVisualStyleBackColor = true;
            // 
            // rbWPAdsorption
            // 
            this.rbWPAdsorption.Location = new System.Drawing.Point(6, 140);
            this.rbWPAdsorption.Name = "rbWPAdsorption";
            this.rbWPAdsorption.Size = new System.Drawing.Size(340, 30);
            this.rbWPAdsorption.TabIndex = 13;
            this.rbWPAdsorption.TabStop = true;
            this.rbWPAdsorption.Text = "Adsorptions-Wärmepumpe, (nutzt Umweltquelle)";
            this.rbWPAdsorption.UseVisualStyleBackColor = true;
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(477, 128);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 19;
            this.picBox1.TabStop = false;
            // 
            // chkSolar2
            // 
            this.chkSolar2.Location = new System.Drawing.Point(383, 55);
            this.chkSolar2.Name = "chkSolar2";
            this.chkSolar2.Size = new System.Drawing.Size(208, 24);
            this.chkSolar2.TabIndex = 11;
            this.chkSolar2.Text = "Solaranlage Kollektorfläche >= 2 m²";
            // 
            // rbWPPassivhausJAZ3
            // 
            this.rbWPPassivhausJAZ3.Location = new System.Drawing.Point(6, 170);
            this.rbWPPassivhausJAZ3.Name = "rbWPPassivhausJAZ3";
            this.rbWPPassivhausJAZ3.Size = new System.Drawing.Size(340, 38);
            this.rbWPPassivhausJAZ3.TabIndex = 14;
            this.rbWPPassivhausJAZ3.TabStop = true;
            this.rbWPPassivhausJAZ3.Text = "Luft-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung in Passivhaus " +
                "(JAZ >= 3)";
            this.rbWPPassivhausJAZ3.UseVisualStyleBackColor = true;
            // 
            // rbWPHorizontalKollektor
            // 
            this.rbWPHorizontalKollektor.Location = new System.Drawing.Point(6, 105);
            this.rbWPHorizontalKollektor.Name = "rbWPHorizontalKollektor";
            this.rbWPHorizontalKollektor.Size = new System.Drawing.Size(340, 36);
            this.rbWPHorizontalKollektor.TabIndex = 10;
            this.rbWPHorizontalKollektor.TabStop = true;
            this.rbWPHorizontalKollektor.Text = "Sole-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung mittels Horizo" +
                "ntal-Kollektor";
            this.rbWPHorizontalKollektor.UseVisualStyleBackColor = true;
            // 
            // rbWPTiefenbohrung
            // 
            this.rbWPTiefenbohrung.Location = new System.Drawing.Point(6, 55);
            this.rbWPTiefenbohrung.Name = "rbWPTiefenbohrung";
            this.rbWPTiefenbohrung.Size = new System.Drawing.Size(316, 54);
            this.rbWPTiefenbohrung.TabIndex = 9;
            this.rbWPTiefenbohrung.TabStop = true;
            this.rbWPTiefenbohrung.Text = "Sole-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung mittels Vertika" +
                "l-Kollektor (Tiefenbohrung)";
            this.rbWPTiefenbohrung.UseVisualStyleBackColor = true;
            // 
            // rbWPRaumheizung
            // 
            this.rbWPRaumheizung.Location = new System.Drawing.Point(6, 19);
            this.rbWPRaumheizung.Name = "rbWPRaumheizung";
            this.rbWPRaumheizung.Size = new System.Drawing.Size(316, 38);
            this.rbWPRaumheizung.TabIndex = 8;
            this.rbWPRaumheizung.TabStop = true;
            this.rbWPRaumheizung.Text = "Wasser-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung";
            this.rbWPRaumheizung.UseVisualStyleBackColor = true;
            // 
            // tbWaermepumpe
            // 
            this.tbWaermepumpe.AllowNegativNumbers = false;
            this.tbWaermepumpe.CurrencyDecimalDigits = 2;
            this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.Location = new System.Drawing.Point(477, 215);
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(100, 20);
            this.tbWaermepumpe.TabIndex = 16;
            this.tbWaermepumpe.TabStop = false;
            this.tbWaermepumpe.Text = "0,00";
            this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWaermepumpe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // gpNEH
            // 
            this.gpNEH.Controls.Add(this.rbNEHLightLueftungsanlage);
            this.gpNEH.Controls.Add(this.rbNEHLight);
            this.gpNEH.Controls.Add(this.rbPassivhaus);
            this.gpNEH.Controls.Add(this.rbNEHBeEntlueftung);
            this.gpNEH.Controls.Add(this.rbNEHVerbesserterWaermeschutz);
            this.gpNEH.Controls.Add(this.tbBaukosten);
            this.gpNEH.Location = new System.Drawing.Point(3, 3);
            this.gpNEH.Name = "gpNEH";
            this.gpNEH.Size = new System.Drawing.Size(595, 142);
            this.gpNEH.TabIndex = 0;
            this.gpNEH.TabStop = false;
            this.gpNEH.Text = "Niedrigenergiehaus";
            // 
            // rbNEHLightLueftungsanlage
            // 
            this.rbNEHLightLueftungsanlage.Location = new System.Drawing.Point(299, 50);
            this.rbNEHLightLueftungsanlage.Name = "rbNEHLightLueftungsanlage";
            this.rbNEHLightLueftungsanlage.Size = new System.Drawing.Size(270, 40);
            this.rbNEHLightLueftungsanlage.TabIndex = 4;
            this.rbNEHLightLueftungsanlage.TabStop = true;
            this.rbNEHLightLueftungsanlage.Text = "NEH Light Standard mit zentraler mechanischer  Be- und Entlüftungsanlage und Wärm" +
                "erückgewinnung";
            this.rbNEHLightLueftungsanlage.UseVisualStyleBackColor = true;
            // 
            // rbNEHLight
            // 
            this.rbNEHLight.Location = new System.Drawing.Point(299, 20);
            this.rbNEHLight.Name = "rbNEHLight";
            this.rbNEHLight.Size = new System.Drawing.Size(270, 20);
            this.rbNEHLight.TabIndex = 2;
            this.rbNEHLight.TabStop = true;
            this.rbNEHLight.Text = "NEH Light Standard";
            this.rbNEHLight.UseVisualStyleBackColor = true;
            // 
            // rbPassivhaus
            // 
            this.rbPassivhaus.Location = new System.Drawing.Point(6, 100);
            this.rbPassivhaus.Name = "rbPassivhaus";
            this.rbPassivhaus.Size = new System.Drawing.Size(270, 37);
            this.rbPassivhaus.TabIndex = 5;
            this.rbPassivhaus.TabStop = true;
            this.rbPassivhaus.Text = "Passivhaus mit zentraler Be- und Entlüftungsanalge und Wärmerückgewinnung";
            this.rbPassivhaus.UseVisualStyleBackColor = true;
            // 
            // rbNEHBeEntlueftung
            // 
            this.rbNEHBeEntlueftung.Location = new System.Drawing.Point(6, 46);
            this.rbNEHBeEntlueftung.Name = "rbNEHBeEntlueftung";
            this.rbNEHBeEntlueftung.Size = new System.Drawing.Size(278, 48);
            this.rbNEHBeEntlueftung.TabIndex = 3;
            this.rbNEHBeEntlueftung.TabStop = true;
            this.rbNEHBeEntlueftung.Text = "NEH mit verbessertem Wärmeschutz und zentraler mechanischer Be- und Entlüftungsan" +
                "lage und Wärmerückgewinnung";
            this.rbNEHBeEntlueftung.UseVisualStyleBackColor = true;
            // 
            // rbNEHVerbesserterWaermeschutz
            // 
            this.rbNEHVerbesserterWaermeschutz.Location = new System.Drawing.Point(6, 20);
            this.rbNEHVerbesserterWaermeschutz.Name = "rbNEHVerbesserterWaermeschutz";
            this.rbNEHVerbesserterWaermeschutz.Size = new System.Drawing.Size(270, 20);
            this.rbNEHVerbesserterWaermeschutz.TabIndex = 1;
            this.rbNEHVerbesserterWaermeschutz.TabStop = true;
            this.rbNEHVerbesserterWaermeschutz.Text = "NEH mit verbessertem Wärmeschutz";
            this.rbNEHVerbesserterWaermeschutz.UseVisualStyleBackColor = true;
            // 
            // tbBaukosten
            // 
            this.tbBaukosten.AllowNegativNumbers = false;
            this.tbBaukosten.CurrencyDecimalDigits = 2;
            this.tbBaukosten.CurrencyDecimalSeparator = ",";
            this.tbBaukosten.CurrencyGroupSeparator = ".";
            this.tbBaukosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
            this.tbBaukosten.Location = new System.Drawing.Point(477, 109);
            this.tbBaukosten.Name = "tbBaukosten";
            this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
            this.tbBaukosten.NumberDigits = 9;
            this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
            this.tbBaukosten.ReadOnly = true;
            this.tbBaukosten.Size = new System.Drawing.Size(100, 20);
            this.tbBaukosten.TabIndex = 6;
            this.tbBaukosten.TabStop = false;
            this.tbBaukosten.Text = "0,00";
            this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBaukosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkMiniBlockHeizkraftwerk
            // 
            this.chkMiniBlockHeizkraftwerk.Location = new System.Drawing.Point(6, 17);
            this.chkMiniBlockHeizkraftwerk.Name = "chkMiniBlockHeizkraftwerk";
            this.chkMiniBlockHeizkraftwerk.Size = new System.Drawing.Size(167, 24);
            this.chkMiniBlockHeizkraftwerk.TabIndex = 18;
            this.chkMiniBlockHeizkraftwerk.Text = "Mini-Blockheizkraftwerk";
            this.chkMiniBlockHeizkraftwerk.CheckedChanged += new System.EventHandler(this.chkMiniBlockHeizkraftwerk_CheckedChanged);
            // 
            // gbMiniBlockheizkraftwerk
            // 
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.chkSolar5MiniBlock);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.tbMiniBlockheizkraftwerk);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.chkSolar2MiniBlock);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.chkMiniBlockHeizkraftwerk);
            this.gbMiniBlockheizkraftwerk.Location = new System.Drawing.Point(3, 402);
            this.gbMiniBlockheizkraftwerk.Name = "gbMiniBlockheizkraftwerk";
            this.gbMiniBlockheizkraftwerk.Size = new System.Drawing.Size(595, 73);
            this.gbMiniBlockheizkraftwerk.TabIndex = 17;
            this.gbMiniBlockheizkraftwerk.TabStop = false;
            this.gbMiniBlockheizkraftwerk.Text = "Mini-Blockheizkraftwerk";
            // 
            // tbMiniBlockheizkraftwerk
            // 
            this.tbMiniBlockheizkraftwerk.AllowNegativNumbers = false;
            this.tbMiniBlockheizkraftwerk.CurrencyDecimalDigits = 2;
            this.tbMiniBlockheizkraftwerk.CurrencyDecimalSeparator = ",";
            this.tbMiniBlockheizkraftwerk.CurrencyGroupSeparator = ".";
            this.tbMiniBlockheizkraftwerk.CurrencyGroupSizes = new int[] {
        3};
            this.tbMiniBlockheizkraftwerk.ForeColor = System.Drawing.Color.Black;
            this.tbMiniBlockheizkraftwerk.Location = new System.Drawing.Point(477, 40);
            this.tbMiniBlockheizkraftwerk.Name = "tbMiniBlockheizkraftwerk";
            this.tbMiniBlockheizkraftwerk.NegativeColor = System.Drawing.Color.Red;
            this.tbMiniBlockheizkraftwerk.NumberDigits = 9;
            this.tbMiniBlockheizkraftwerk.PositiveColor = System.Drawing.Color.Black;
            this.tbMiniBlockheizkraftwerk.ReadOnly = true;
            this.tbMiniBlockheizkraftwerk.Size = new System.Drawing.Size(100, 20);
            this.tbMiniBlockheizkraftwerk.TabIndex = 21;
            this.tbMiniBlockheizkraftwerk.TabStop = false;
            this.tbMiniBlockheizkraftwerk.Text = "0,00";
            this.tbMiniBlockheizkraftwerk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMiniBlockheizkraftwerk.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbSumme
            // 
            this.tbSumme.AllowNegativNumbers = false;
            this.tbSumme.CurrencyDecimalDigits = 2;
            this.tbSumme.CurrencyDecimalSeparator = ",";
            this.tbSumme.CurrencyGroupSeparator = ".";
            this.tbSumme.CurrencyGroupSizes = new int[] {
        3};
            this.tbSumme.ForeColor = System.Drawing.Color.Black;
            this.tbSumme.Location = new System.Drawing.Point(480, 481);
            this.tbSumme.Name = "tbSumme";
            this.tbSumme.NegativeColor = System.Drawing.Color.Red;
            this.tbSumme.NumberDigits = 9;
            this.tbSumme.PositiveColor = System.Drawing.Color.Black;
            this.tbSumme.ReadOnly = true;
            this.tbSumme.Size = new System.Drawing.Size(100, 20);
            this.tbSumme.TabIndex = 23;
            this.tbSumme.TabStop = false;
            this.tbSumme.Text = "0,00";
            this.tbSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSumme.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbSumme
            // 
            this.lbSumme.Location = new System.Drawing.Point(9, 479);
            this.lbSumme.Name = "lbSumme";
            this.lbSumme.Size = new System.Drawing.Size(139, 23);
            this.lbSumme.TabIndex = 22;
            this.lbSumme.Text = "Summe Ökoförderung: ";
            this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSolar5
            // 
            this.chkSolar5.Location = new System.Drawing.Point(383, 85);
            this.chkSolar5.Name = "chkSolar5";
            this.chkSolar5.Size = new System.Drawing.Size(208, 24);
            this.chkSolar5.TabIndex = 12;
            this.chkSolar5.Text = "Solaranlage Kollektorfläche >= 5 m²";
            // 
            // chkSolar5MiniBlock
            // 
            this.chkSolar5MiniBlock.Location = new System.Drawing.Point(246, 38);
            this.chkSolar5MiniBlock.Name = "chkSolar5MiniBlock";
            this.chkSolar5MiniBlock.Size = new System.Drawing.Size(208, 24);
            this.chkSolar5MiniBlock.TabIndex = 20;
            this.chkSolar5MiniBlock.Text = "Solaranlage Kollektorfläche >= 5 m²";
            // 
            // chkSolar2MiniBlock
            // 
            this.chkSolar2MiniBlock.Location = new System.Drawing.Point(6, 38);
            this.chkSolar2MiniBlock.Name = "chkSolar2MiniBlock";
            this.chkSolar2MiniBlock.Size = new System.Drawing.Size(208, 24);
            this.chkSolar2MiniBlock.TabIndex = 19;
            this.chkSolar2MiniBlock.Text = "Solaranlage Kollektorfläche >= 2 m²";
            // 
            // ctlFoerderVorlage_28_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbSumme);
            this.Controls.Add(this.gbMiniBlockheizkraftwerk);
            this.Controls.Add(this.lbSumme);
            this.Controls.Add(this.gbWaermepumpe);
            this.Controls.Add(this.gpNEH);
            this.Name = "ctlFoerderVorlage_28_100101";
            this.Size = new System.Drawing.Size(607, 512);
            this.gbWaermepumpe.ResumeLayout(false);
            this.gbWaermepumpe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gpNEH.ResumeLayout(false);
            this.gpNEH.PerformLayout();
            this.gbMiniBlockheizkraftwerk.ResumeLayout(false);
            this.gbMiniBlockheizkraftwerk.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSumme;
        protected System.Windows.Forms.GroupBox gbWaermepumpe;
        protected System.Windows.Forms.GroupBox gpNEH;
        protected System.Windows.Forms.CheckBox chkMiniBlockHeizkraftwerk;
        private System.Windows.Forms.GroupBox gbMiniBlockheizkraftwerk;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMiniBlockheizkraftwerk;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSumme;
        private System.Windows.Forms.RadioButton rbNEHVerbesserterWaermeschutz;
        private System.Windows.Forms.RadioButton rbPassivhaus;
        private System.Windows.Forms.RadioButton rbNEHBeEntlueftung;
        private System.Windows.Forms.RadioButton rbWPRaumheizung;
        private System.Windows.Forms.RadioButton rbWPTiefenbohrung;
        protected System.Windows.Forms.CheckBox chkSolar2;
        private System.Windows.Forms.RadioButton rbWPPassivhausJAZ3;
        private System.Windows.Forms.RadioButton rbWPHorizontalKollektor;
        protected System.Windows.Forms.PictureBox picBox1;
        private System.Windows.Forms.RadioButton rbNEHLight;
        private System.Windows.Forms.RadioButton rbNEHLightLueftungsanlage;
        private System.Windows.Forms.RadioButton rbWPAdsorption;
        private System.Windows.Forms.RadioButton rbWPPassivhausJAZ4;
        protected System.Windows.Forms.CheckBox chkSolar5;
        protected System.Windows.Forms.CheckBox chkSolar5MiniBlock;
        protected System.Windows.Forms.CheckBox chkSolar2MiniBlock;














    }
}

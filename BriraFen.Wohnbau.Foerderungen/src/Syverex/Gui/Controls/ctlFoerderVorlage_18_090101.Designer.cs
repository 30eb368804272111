using System;


using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	public partial class ctlFoerderVorlage_18_090101
	{
		#region Private members

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSumme;
        protected GroupBox gbWaermepumpe;
        protected GroupBox gpBk;
        protected CheckBox chkMiniBlockHeizkraftwerk;
        private GroupBox gbMiniBlockheizkraftwerk;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMiniBlockheizkraftwerk;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSumme;
        private System.Windows.Forms.RadioButton rbNEHVerbesserterWaermeschutz;
        private System.Windows.Forms.RadioButton rbPassivhaus;

        private System.Windows.Forms.RadioButton rbNEHBeEntlueftung;
        private System.Windows.Forms.RadioButton rbWPRaumheizung;
        private System.Windows.Forms.RadioButton rbWPTiefenbohrung;
        protected CheckBox chkSolar;
        private System.Windows.Forms.RadioButton rbWPPassivhaus;
        private System.Windows.Forms.RadioButton rbWPVertikalKollektor;
        protected PictureBox picBox1;
        private IContainer components = null;

        #endregion

        #region IDisposable Member
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region UserControl Overrides

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
            this.chkSolar = new System.Windows.Forms.CheckBox();
            this.rbWPPassivhaus = new System.Windows.Forms.RadioButton();
            this.rbWPVertikalKollektor = new System.Windows.Forms.RadioButton();
            this.rbWPTiefenbohrung = new System.Windows.Forms.RadioButton();
            this.rbWPRaumheizung = new System.Windows.Forms.RadioButton();
            this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gpBk = new System.Windows.Forms.GroupBox();
            this.rbPassivhaus = new System.Windows.Forms.RadioButton();
            this.rbNEHBeEntlueftung = new System.Windows.Forms.RadioButton();
            this.rbNEHVerbesserterWaermeschutz = new System.Windows.Forms.RadioButton();
            this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkMiniBlockHeizkraftwerk = new System.Windows.Forms.CheckBox();
            this.gbMiniBlockheizkraftwerk = new System.Windows.Forms.GroupBox();
            this.tbMiniBlockheizkraftwerk = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.gbWaermepumpe.SuspendLayout();
            this.gpBk.SuspendLayout();
            this.gbMiniBlockheizkraftwerk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbWaermepumpe
            // 
            this.gbWaermepumpe.Controls.Add(this.picBox1);
            this.gbWaermepumpe.Controls.Add(this.chkSolar);
            this.gbWaermepumpe.Controls.Add(this.rbWPPassivhaus);
            this.gbWaermepumpe.Controls.Add(this.rbWPVertikalKollektor);
            this.gbWaermepumpe.Controls.Add(this.rbWPTiefenbohrung);
            this.gbWaermepumpe.Controls.Add(this.rbWPRaumheizung);
            this.gbWaermepumpe.Controls.Add(this.tbWaermepumpe);
            this.gbWaermepumpe.Location = new System.Drawing.Point(3, 129);
            this.gbWaermepumpe.Name = "gbWaermepumpe";
            this.gbWaermepumpe.Size = new System.Drawing.Size(396, 170);
            this.gbWaermepumpe.TabIndex = 11;
            this.gbWaermepumpe.TabStop = false;
            this.gbWaermepumpe.Text = "Wärmepumpe";
            // 
            // chkSolar
            // 
            this.chkSolar.Location = new System.Drawing.Point(6, 141);
            this.chkSolar.Name = "chkSolar";
            this.chkSolar.Size = new System.Drawing.Size(252, 24);
            this.chkSolar.TabIndex = 15;
            this.chkSolar.Text = "Unterstützung durch Solaranlage";
            // 
            // rbWPPassivhaus
            // 
            this.rbWPPassivhaus.Location = new System.Drawing.Point(6, 97);
            this.rbWPPassivhaus.Name = "rbWPPassivhaus";
            this.rbWPPassivhaus.Size = new System.Drawing.Size(270, 38);
            this.rbWPPassivhaus.TabIndex = 22;
            this.rbWPPassivhaus.TabStop = true;
            this.rbWPPassivhaus.Text = "für Raumheizung und Warmwasseraufbereitung in Passivhaus";
            this.rbWPPassivhaus.UseVisualStyleBackColor = true;
            // 
            // rbWPVertikalKollektor
            // 
            this.rbWPVertikalKollektor.Location = new System.Drawing.Point(6, 65);
            this.rbWPVertikalKollektor.Name = "rbWPVertikalKollektor";
            this.rbWPVertikalKollektor.Size = new System.Drawing.Size(270, 38);
            this.rbWPVertikalKollektor.TabIndex = 21;
            this.rbWPVertikalKollektor.TabStop = true;
            this.rbWPVertikalKollektor.Text = "für Raumheizung und Warmwasseraufbereitung mittels Vertikal-Kollektor";
            this.rbWPVertikalKollektor.UseVisualStyleBackColor = true;
            // 
            // rbWPTiefenbohrung
            // 
            this.rbWPTiefenbohrung.Location = new System.Drawing.Point(6, 37);
            this.rbWPTiefenbohrung.Name = "rbWPTiefenbohrung";
            this.rbWPTiefenbohrung.Size = new System.Drawing.Size(270, 35);
            this.rbWPTiefenbohrung.TabIndex = 20;
            this.rbWPTiefenbohrung.TabStop = true;
            this.rbWPTiefenbohrung.Text = "für Raumheizung und Warmwasseraufbereitung mittels Tiefenbohrung";
            this.rbWPTiefenbohrung.UseVisualStyleBackColor = true;
            // 
            // rbWPRaumheizung
            // 
            this.rbWPRaumheizung.Location = new System.Drawing.Point(6, 19);
            this.rbWPRaumheizung.Name = "rbWPRaumheizung";
            this.rbWPRaumheizung.Size = new System.Drawing.Size(270, 20);
            this.rbWPRaumheizung.TabIndex = 19;
            this.rbWPRaumheizung.TabStop = true;
            this.rbWPRaumheizung.Text = "für Raumheizung und Warmwasseraufbereitung";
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
            this.tbWaermepumpe.Location = new System.Drawing.Point(290, 143);
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(100, 20);
            this.tbWaermepumpe.TabIndex = 1;
            this.tbWaermepumpe.Text = "0,00";
            this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gpBk
            // 
            this.gpBk.Controls.Add(this.rbPassivhaus);
            this.gpBk.Controls.Add(this.rbNEHBeEntlueftung);
            this.gpBk.Controls.Add(this.rbNEHVerbesserterWaermeschutz);
            this.gpBk.Controls.Add(this.tbBaukosten);
            this.gpBk.Location = new System.Drawing.Point(3, 3);
            this.gpBk.Name = "gpBk";
            this.gpBk.Size = new System.Drawing.Size(396, 122);
            this.gpBk.TabIndex = 10;
            this.gpBk.TabStop = false;
            this.gpBk.Text = "Baukostenzuschuss";
            // 
            // rbPassivhaus
            // 
            this.rbPassivhaus.Location = new System.Drawing.Point(6, 83);
            this.rbPassivhaus.Name = "rbPassivhaus";
            this.rbPassivhaus.Size = new System.Drawing.Size(270, 37);
            this.rbPassivhaus.TabIndex = 18;
            this.rbPassivhaus.TabStop = true;
            this.rbPassivhaus.Text = "Passivhaus mit zentraler Be- und Entlüftungsanalge und Wärmerückgewinnung";
            this.rbPassivhaus.UseVisualStyleBackColor = true;
            // 
            // rbNEHBeEntlueftung
            // 
            this.rbNEHBeEntlueftung.Location = new System.Drawing.Point(6, 40);
            this.rbNEHBeEntlueftung.Name = "rbNEHBeEntlueftung";
            this.rbNEHBeEntlueftung.Size = new System.Drawing.Size(270, 44);
            this.rbNEHBeEntlueftung.TabIndex = 17;
            this.rbNEHBeEntlueftung.TabStop = true;
            this.rbNEHBeEntlueftung.Text = "NEH mit verbessertem Wärmeschutz und zentraler mechanischer Be- und Entlüftungsanl" +
                "age und Wärmerückgewinnung";
            this.rbNEHBeEntlueftung.UseVisualStyleBackColor = true;
            // 
            // rbNEHVerbesserterWaermeschutz
            // 
            this.rbNEHVerbesserterWaermeschutz.Location = new System.Drawing.Point(6, 20);
            this.rbNEHVerbesserterWaermeschutz.Name = "rbNEHVerbesserterWaermeschutz";
            this.rbNEHVerbesserterWaermeschutz.Size = new System.Drawing.Size(270, 20);
            this.rbNEHVerbesserterWaermeschutz.TabIndex = 16;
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
            this.tbBaukosten.Location = new System.Drawing.Point(290, 92);
            this.tbBaukosten.Name = "tbBaukosten";
            this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
            this.tbBaukosten.NumberDigits = 9;
            this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
            this.tbBaukosten.ReadOnly = true;
            this.tbBaukosten.Size = new System.Drawing.Size(100, 20);
            this.tbBaukosten.TabIndex = 1;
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
            this.chkMiniBlockHeizkraftwerk.Location = new System.Drawing.Point(6, 19);
            this.chkMiniBlockHeizkraftwerk.Name = "chkMiniBlockHeizkraftwerk";
            this.chkMiniBlockHeizkraftwerk.Size = new System.Drawing.Size(167, 24);
            this.chkMiniBlockHeizkraftwerk.TabIndex = 14;
            this.chkMiniBlockHeizkraftwerk.Text = "Mini-Blockheizkraftwerk";
            this.chkMiniBlockHeizkraftwerk.CheckedChanged += new System.EventHandler(this.chkMiniBlockHeizkraftwerk_CheckedChanged);
            // 
            // gbMiniBlockheizkraftwerk
            // 
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.tbMiniBlockheizkraftwerk);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.chkMiniBlockHeizkraftwerk);
            this.gbMiniBlockheizkraftwerk.Location = new System.Drawing.Point(3, 305);
            this.gbMiniBlockheizkraftwerk.Name = "gbMiniBlockheizkraftwerk";
            this.gbMiniBlockheizkraftwerk.Size = new System.Drawing.Size(396, 48);
            this.gbMiniBlockheizkraftwerk.TabIndex = 15;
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
            this.tbMiniBlockheizkraftwerk.Location = new System.Drawing.Point(290, 19);
            this.tbMiniBlockheizkraftwerk.Name = "tbMiniBlockheizkraftwerk";
            this.tbMiniBlockheizkraftwerk.NegativeColor = System.Drawing.Color.Red;
            this.tbMiniBlockheizkraftwerk.NumberDigits = 9;
            this.tbMiniBlockheizkraftwerk.PositiveColor = System.Drawing.Color.Black;
            this.tbMiniBlockheizkraftwerk.ReadOnly = true;
            this.tbMiniBlockheizkraftwerk.Size = new System.Drawing.Size(100, 20);
            this.tbMiniBlockheizkraftwerk.TabIndex = 2;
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
            this.tbSumme.Location = new System.Drawing.Point(293, 361);
            this.tbSumme.Name = "tbSumme";
            this.tbSumme.NegativeColor = System.Drawing.Color.Red;
            this.tbSumme.NumberDigits = 9;
            this.tbSumme.PositiveColor = System.Drawing.Color.Black;
            this.tbSumme.ReadOnly = true;
            this.tbSumme.Size = new System.Drawing.Size(100, 20);
            this.tbSumme.TabIndex = 15;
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
            this.lbSumme.Location = new System.Drawing.Point(0, 359);
            this.lbSumme.Name = "lbSumme";
            this.lbSumme.Size = new System.Drawing.Size(139, 23);
            this.lbSumme.TabIndex = 13;
            this.lbSumme.Text = "Summe Ökoförderung: ";
            this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(308, 39);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 19;
            this.picBox1.TabStop = false;
            // 
            // ctlFoerderVorlage_18_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbSumme);
            this.Controls.Add(this.gbMiniBlockheizkraftwerk);
            this.Controls.Add(this.lbSumme);
            this.Controls.Add(this.gbWaermepumpe);
            this.Controls.Add(this.gpBk);
            this.Name = "ctlFoerderVorlage_18_090101";
            this.Size = new System.Drawing.Size(403, 387);
            this.gbWaermepumpe.ResumeLayout(false);
            this.gbWaermepumpe.PerformLayout();
            this.gpBk.ResumeLayout(false);
            this.gpBk.PerformLayout();
            this.gbMiniBlockheizkraftwerk.ResumeLayout(false);
            this.gbMiniBlockheizkraftwerk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		#endregion
    }
}

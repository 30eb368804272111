using BriraFen.Wohnbau.Utility.Windows.Gui;
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    partial class ctlFoerderVorlage_52_eldarex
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
                tt.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbPelletsHackgutheizung = new System.Windows.Forms.GroupBox();
            this.lbAuswahlPelletsHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboAuswahlPelletsHackgutheizung = new System.Windows.Forms.ComboBox();
            this.tbKostenPelletsHackgutheizung = new XNumericTextBox();
            this.lbKostenPelletsHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbScheitholzheizung = new System.Windows.Forms.GroupBox();
            this.lbAuswahlScheitholzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenScheitholzheizung = new XNumericTextBox();
            this.cboAuswahlScheitholzheizung = new System.Windows.Forms.ComboBox();
            this.lbKostenScheitholzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbLandwirtschaftlicheHackgutheizung = new System.Windows.Forms.GroupBox();
            this.lbAuswahlLandwirtschaftlicheHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenLandwirtschaftlicheHackgutheizung = new XNumericTextBox();
            this.cboAuswahlLandwirtschaftlicheHackgutheizung = new System.Windows.Forms.ComboBox();
            this.lbKostenLandwirtschaftlicheHackgutheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbEinmalzuschuss = new System.Windows.Forms.GroupBox();
            this.tbEinmalzuschuss = new XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbBiomasseheizung = new System.Windows.Forms.GroupBox();
            this.chkBiomasseheizungGemeinschaftlich = new System.Windows.Forms.CheckBox();
            this.chkBiomasseheizungAnschlussFernwaerme = new System.Windows.Forms.CheckBox();
            this.gbPelletsHackgutheizung.SuspendLayout();
            this.gbScheitholzheizung.SuspendLayout();
            this.gbLandwirtschaftlicheHackgutheizung.SuspendLayout();
            this.gbEinmalzuschuss.SuspendLayout();
            this.gbBiomasseheizung.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPelletsHackgutheizung
            // 
            this.gbPelletsHackgutheizung.Controls.Add(this.lbAuswahlPelletsHackgutheizung);
            this.gbPelletsHackgutheizung.Controls.Add(this.cboAuswahlPelletsHackgutheizung);
            this.gbPelletsHackgutheizung.Controls.Add(this.tbKostenPelletsHackgutheizung);
            this.gbPelletsHackgutheizung.Controls.Add(this.lbKostenPelletsHackgutheizung);
            this.gbPelletsHackgutheizung.Location = new System.Drawing.Point(3, 3);
            this.gbPelletsHackgutheizung.Name = "gbPelletsHackgutheizung";
            this.gbPelletsHackgutheizung.Size = new System.Drawing.Size(462, 73);
            this.gbPelletsHackgutheizung.TabIndex = 0;
            this.gbPelletsHackgutheizung.TabStop = false;
            this.gbPelletsHackgutheizung.Text = "Pellets- und Hackgutheizung";
            // 
            // lbAuswahlPelletsHackgutheizung
            // 
            this.lbAuswahlPelletsHackgutheizung.Location = new System.Drawing.Point(6, 40);
            this.lbAuswahlPelletsHackgutheizung.Name = "lbAuswahlPelletsHackgutheizung";
            this.lbAuswahlPelletsHackgutheizung.Size = new System.Drawing.Size(77, 23);
            this.lbAuswahlPelletsHackgutheizung.TabIndex = 3;
            this.lbAuswahlPelletsHackgutheizung.Text = "Auswahl";
            this.lbAuswahlPelletsHackgutheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboAuswahlPelletsHackgutheizung
            // 
            this.cboAuswahlPelletsHackgutheizung.FormattingEnabled = true;
            this.cboAuswahlPelletsHackgutheizung.Location = new System.Drawing.Point(139, 46);
            this.cboAuswahlPelletsHackgutheizung.Name = "cboAuswahlPelletsHackgutheizung";
            this.cboAuswahlPelletsHackgutheizung.Size = new System.Drawing.Size(317, 21);
            this.cboAuswahlPelletsHackgutheizung.TabIndex = 4;
            // 
            // tbKostenPelletsHackgutheizung
            // 
            this.tbKostenPelletsHackgutheizung.CurrencyDecimalDigits = 2;
            this.tbKostenPelletsHackgutheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenPelletsHackgutheizung.CurrencyGroupSeparator = ".";
            this.tbKostenPelletsHackgutheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenPelletsHackgutheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenPelletsHackgutheizung.Location = new System.Drawing.Point(139, 24);
            this.tbKostenPelletsHackgutheizung.MaxLength = 9;
            this.tbKostenPelletsHackgutheizung.Name = "tbKostenPelletsHackgutheizung";
            this.tbKostenPelletsHackgutheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenPelletsHackgutheizung.NumberDigits = 9;
            this.tbKostenPelletsHackgutheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenPelletsHackgutheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenPelletsHackgutheizung.TabIndex = 2;
            this.tbKostenPelletsHackgutheizung.Text = "0,00";
            this.tbKostenPelletsHackgutheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenPelletsHackgutheizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenPelletsHackgutheizung
            // 
            this.lbKostenPelletsHackgutheizung.Location = new System.Drawing.Point(6, 18);
            this.lbKostenPelletsHackgutheizung.Name = "lbKostenPelletsHackgutheizung";
            this.lbKostenPelletsHackgutheizung.Size = new System.Drawing.Size(109, 23);
            this.lbKostenPelletsHackgutheizung.TabIndex = 1;
            this.lbKostenPelletsHackgutheizung.Text = "Kosten";
            this.lbKostenPelletsHackgutheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbScheitholzheizung
            // 
            this.gbScheitholzheizung.Controls.Add(this.lbAuswahlScheitholzheizung);
            this.gbScheitholzheizung.Controls.Add(this.tbKostenScheitholzheizung);
            this.gbScheitholzheizung.Controls.Add(this.cboAuswahlScheitholzheizung);
            this.gbScheitholzheizung.Controls.Add(this.lbKostenScheitholzheizung);
            this.gbScheitholzheizung.Location = new System.Drawing.Point(3, 82);
            this.gbScheitholzheizung.Name = "gbScheitholzheizung";
            this.gbScheitholzheizung.Size = new System.Drawing.Size(462, 76);
            this.gbScheitholzheizung.TabIndex = 5;
            this.gbScheitholzheizung.TabStop = false;
            this.gbScheitholzheizung.Text = "Scheitholzheizung";
            // 
            // lbAuswahlScheitholzheizung
            // 
            this.lbAuswahlScheitholzheizung.Location = new System.Drawing.Point(6, 40);
            this.lbAuswahlScheitholzheizung.Name = "lbAuswahlScheitholzheizung";
            this.lbAuswahlScheitholzheizung.Size = new System.Drawing.Size(77, 23);
            this.lbAuswahlScheitholzheizung.TabIndex = 8;
            this.lbAuswahlScheitholzheizung.Text = "Auswahl";
            this.lbAuswahlScheitholzheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenScheitholzheizung
            // 
            this.tbKostenScheitholzheizung.CurrencyDecimalDigits = 2;
            this.tbKostenScheitholzheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenScheitholzheizung.CurrencyGroupSeparator = ".";
            this.tbKostenScheitholzheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenScheitholzheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenScheitholzheizung.Location = new System.Drawing.Point(140, 20);
            this.tbKostenScheitholzheizung.MaxLength = 9;
            this.tbKostenScheitholzheizung.Name = "tbKostenScheitholzheizung";
            this.tbKostenScheitholzheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenScheitholzheizung.NumberDigits = 9;
            this.tbKostenScheitholzheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenScheitholzheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenScheitholzheizung.TabIndex = 7;
            this.tbKostenScheitholzheizung.Text = "0,00";
            this.tbKostenScheitholzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenScheitholzheizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cboAuswahlScheitholzheizung
            // 
            this.cboAuswahlScheitholzheizung.FormattingEnabled = true;
            this.cboAuswahlScheitholzheizung.Location = new System.Drawing.Point(140, 42);
            this.cboAuswahlScheitholzheizung.Name = "cboAuswahlScheitholzheizung";
            this.cboAuswahlScheitholzheizung.Size = new System.Drawing.Size(313, 21);
            this.cboAuswahlScheitholzheizung.TabIndex = 9;
            // 
            // lbKostenScheitholzheizung
            // 
            this.lbKostenScheitholzheizung.Location = new System.Drawing.Point(6, 18);
            this.lbKostenScheitholzheizung.Name = "lbKostenScheitholzheizung";
            this.lbKostenScheitholzheizung.Size = new System.Drawing.Size(109, 23);
            this.lbKostenScheitholzheizung.TabIndex = 6;
            this.lbKostenScheitholzheizung.Text = "Kosten";
            this.lbKostenScheitholzheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbLandwirtschaftlicheHackgutheizung
            // 
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.lbAuswahlLandwirtschaftlicheHackgutheizung);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.tbKostenLandwirtschaftlicheHackgutheizung);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.cboAuswahlLandwirtschaftlicheHackgutheizung);
            this.gbLandwirtschaftlicheHackgutheizung.Controls.Add(this.lbKostenLandwirtschaftlicheHackgutheizung);
            this.gbLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(3, 164);
            this.gbLandwirtschaftlicheHackgutheizung.Name = "gbLandwirtschaftlicheHackgutheizung";
            this.gbLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(462, 76);
            this.gbLandwirtschaftlicheHackgutheizung.TabIndex = 10;
            this.gbLandwirtschaftlicheHackgutheizung.TabStop = false;
            this.gbLandwirtschaftlicheHackgutheizung.Text = "Landwirtschaftliche Hackgutheizung";
            // 
            // lbAuswahlLandwirtschaftlicheHackgutheizung
            // 
            this.lbAuswahlLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(6, 42);
            this.lbAuswahlLandwirtschaftlicheHackgutheizung.Name = "lbAuswahlLandwirtschaftlicheHackgutheizung";
            this.lbAuswahlLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(77, 23);
            this.lbAuswahlLandwirtschaftlicheHackgutheizung.TabIndex = 13;
            this.lbAuswahlLandwirtschaftlicheHackgutheizung.Text = "Auswahl";
            this.lbAuswahlLandwirtschaftlicheHackgutheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenLandwirtschaftlicheHackgutheizung
            // 
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyDecimalDigits = 2;
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyDecimalSeparator = ",";
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyGroupSeparator = ".";
            this.tbKostenLandwirtschaftlicheHackgutheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenLandwirtschaftlicheHackgutheizung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(140, 20);
            this.tbKostenLandwirtschaftlicheHackgutheizung.MaxLength = 9;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Name = "tbKostenLandwirtschaftlicheHackgutheizung";
            this.tbKostenLandwirtschaftlicheHackgutheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenLandwirtschaftlicheHackgutheizung.NumberDigits = 9;
            this.tbKostenLandwirtschaftlicheHackgutheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenLandwirtschaftlicheHackgutheizung.TabIndex = 12;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Text = "0,00";
            this.tbKostenLandwirtschaftlicheHackgutheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenLandwirtschaftlicheHackgutheizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cboAuswahlLandwirtschaftlicheHackgutheizung
            // 
            this.cboAuswahlLandwirtschaftlicheHackgutheizung.FormattingEnabled = true;
            this.cboAuswahlLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(140, 44);
            this.cboAuswahlLandwirtschaftlicheHackgutheizung.Name = "cboAuswahlLandwirtschaftlicheHackgutheizung";
            this.cboAuswahlLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(313, 21);
            this.cboAuswahlLandwirtschaftlicheHackgutheizung.TabIndex = 14;
            // 
            // lbKostenLandwirtschaftlicheHackgutheizung
            // 
            this.lbKostenLandwirtschaftlicheHackgutheizung.Location = new System.Drawing.Point(6, 18);
            this.lbKostenLandwirtschaftlicheHackgutheizung.Name = "lbKostenLandwirtschaftlicheHackgutheizung";
            this.lbKostenLandwirtschaftlicheHackgutheizung.Size = new System.Drawing.Size(109, 23);
            this.lbKostenLandwirtschaftlicheHackgutheizung.TabIndex = 11;
            this.lbKostenLandwirtschaftlicheHackgutheizung.Text = "Kosten";
            this.lbKostenLandwirtschaftlicheHackgutheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbEinmalzuschuss
            // 
            this.gbEinmalzuschuss.Controls.Add(this.tbEinmalzuschuss);
            this.gbEinmalzuschuss.Controls.Add(this.lbEinmalzuschuss);
            this.gbEinmalzuschuss.Location = new System.Drawing.Point(3, 321);
            this.gbEinmalzuschuss.Name = "gbEinmalzuschuss";
            this.gbEinmalzuschuss.Size = new System.Drawing.Size(462, 48);
            this.gbEinmalzuschuss.TabIndex = 18;
            this.gbEinmalzuschuss.TabStop = false;
            this.gbEinmalzuschuss.Text = "Einmalzuschuss";
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(140, 18);
            this.tbEinmalzuschuss.MaxLength = 9;
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbEinmalzuschuss.TabIndex = 20;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 16);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(128, 23);
            this.lbEinmalzuschuss.TabIndex = 19;
            this.lbEinmalzuschuss.Text = "einmaliger Zuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBiomasseheizung
            // 
            this.gbBiomasseheizung.Controls.Add(this.chkBiomasseheizungGemeinschaftlich);
            this.gbBiomasseheizung.Controls.Add(this.chkBiomasseheizungAnschlussFernwaerme);
            this.gbBiomasseheizung.Location = new System.Drawing.Point(3, 246);
            this.gbBiomasseheizung.Name = "gbBiomasseheizung";
            this.gbBiomasseheizung.Size = new System.Drawing.Size(462, 69);
            this.gbBiomasseheizung.TabIndex = 15;
            this.gbBiomasseheizung.TabStop = false;
            this.gbBiomasseheizung.Text = "Optionen";
            // 
            // chkBiomasseheizungGemeinschaftlich
            // 
            this.chkBiomasseheizungGemeinschaftlich.Location = new System.Drawing.Point(9, 40);
            this.chkBiomasseheizungGemeinschaftlich.Name = "chkBiomasseheizungGemeinschaftlich";
            this.chkBiomasseheizungGemeinschaftlich.Size = new System.Drawing.Size(444, 19);
            this.chkBiomasseheizungGemeinschaftlich.TabIndex = 17;
            this.chkBiomasseheizungGemeinschaftlich.Text = "Gemeinschaftliche Biomasseheizung";
            this.chkBiomasseheizungGemeinschaftlich.UseVisualStyleBackColor = true;
            // 
            // chkBiomasseheizungAnschlussFernwaerme
            // 
            this.chkBiomasseheizungAnschlussFernwaerme.Location = new System.Drawing.Point(9, 19);
            this.chkBiomasseheizungAnschlussFernwaerme.Name = "chkBiomasseheizungAnschlussFernwaerme";
            this.chkBiomasseheizungAnschlussFernwaerme.Size = new System.Drawing.Size(444, 19);
            this.chkBiomasseheizungAnschlussFernwaerme.TabIndex = 16;
            this.chkBiomasseheizungAnschlussFernwaerme.Text = "Anschluss an biogene Fern- und Nahwärme innerhalb von 35m";
            this.chkBiomasseheizungAnschlussFernwaerme.UseVisualStyleBackColor = true;
            // 
            // ctlFoerderVorlage_52_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbBiomasseheizung);
            this.Controls.Add(this.gbEinmalzuschuss);
            this.Controls.Add(this.gbLandwirtschaftlicheHackgutheizung);
            this.Controls.Add(this.gbScheitholzheizung);
            this.Controls.Add(this.gbPelletsHackgutheizung);
            this.Name = "ctlFoerderVorlage_52_eldarex";
            this.Size = new System.Drawing.Size(471, 377);
            this.gbPelletsHackgutheizung.ResumeLayout(false);
            this.gbPelletsHackgutheizung.PerformLayout();
            this.gbScheitholzheizung.ResumeLayout(false);
            this.gbScheitholzheizung.PerformLayout();
            this.gbLandwirtschaftlicheHackgutheizung.ResumeLayout(false);
            this.gbLandwirtschaftlicheHackgutheizung.PerformLayout();
            this.gbEinmalzuschuss.ResumeLayout(false);
            this.gbEinmalzuschuss.PerformLayout();
            this.gbBiomasseheizung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox gbPelletsHackgutheizung;
        protected System.Windows.Forms.GroupBox gbScheitholzheizung;
        protected System.Windows.Forms.GroupBox gbLandwirtschaftlicheHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
        protected System.Windows.Forms.GroupBox gbEinmalzuschuss;
        protected XNumericTextBox tbKostenPelletsHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenPelletsHackgutheizung;
        protected System.Windows.Forms.GroupBox gbBiomasseheizung;
        protected XNumericTextBox tbKostenScheitholzheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenScheitholzheizung;
        protected XNumericTextBox tbKostenLandwirtschaftlicheHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenLandwirtschaftlicheHackgutheizung;
        private System.Windows.Forms.ComboBox cboAuswahlPelletsHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAuswahlPelletsHackgutheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAuswahlScheitholzheizung;
        private System.Windows.Forms.ComboBox cboAuswahlScheitholzheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAuswahlLandwirtschaftlicheHackgutheizung;
        private System.Windows.Forms.ComboBox cboAuswahlLandwirtschaftlicheHackgutheizung;
        private System.Windows.Forms.CheckBox chkBiomasseheizungGemeinschaftlich;
        private System.Windows.Forms.CheckBox chkBiomasseheizungAnschlussFernwaerme;
    }
}

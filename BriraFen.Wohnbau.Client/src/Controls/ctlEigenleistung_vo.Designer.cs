using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
    partial class ctlEigenleistung_vo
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvEigenleistung = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBaukosten = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbeigenleistungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEigenleistungen = new System.Windows.Forms.Label();
            this.lbProzent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lvEigenleistung
            // 
            this.lvEigenleistung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvEigenleistung.ForeColor = System.Drawing.Color.Black;
            this.lvEigenleistung.FullRowSelect = true;
            this.lvEigenleistung.GridLines = true;
            this.lvEigenleistung.Location = new System.Drawing.Point(2, 2);
            this.lvEigenleistung.MultiSelect = false;
            this.lvEigenleistung.Name = "lvEigenleistung";
            this.lvEigenleistung.Size = new System.Drawing.Size(466, 221);
            this.lvEigenleistung.TabIndex = 0;
            this.lvEigenleistung.View = System.Windows.Forms.View.Details;
            // 
            // tbBaukosten
            // 
            this.tbBaukosten.AllowNegativNumbers = false;
            this.tbBaukosten.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbBaukosten.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tbBaukosten.CurrencyDecimalDigits = 2;
            this.tbBaukosten.CurrencyDecimalSeparator = ",";
            this.tbBaukosten.CurrencyGroupSeparator = ".";
            this.tbBaukosten.CurrencyGroupSizes = new int[] {3};
            this.tbBaukosten.ForeColor = System.Drawing.Color.Red;
            this.tbBaukosten.Location = new System.Drawing.Point(362, 228);
            this.tbBaukosten.Name = "tbBaukosten";
            this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
            this.tbBaukosten.NumberDigits = 9;
            this.tbBaukosten.PositiveColor = System.Drawing.Color.Red;
            this.tbBaukosten.ReadOnly = true;
            this.tbBaukosten.Size = new System.Drawing.Size(108, 20);
            this.tbBaukosten.TabIndex = 2;
            this.tbBaukosten.TabStop = false;
            this.tbBaukosten.Text = "0,00";
            this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBaukosten.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lbBaukosten
            // 
            this.lbBaukosten.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbBaukosten.Location = new System.Drawing.Point(294, 228);
            this.lbBaukosten.Name = "lbBaukosten";
            this.lbBaukosten.Size = new System.Drawing.Size(62, 23);
            this.lbBaukosten.TabIndex = 1;
            this.lbBaukosten.Text = "Baukosten";
            this.lbBaukosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.Location = new System.Drawing.Point(2, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "GA - Gesamtanteil in %";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom  | AnchorStyles.Left;
            this.label2.Location = new System.Drawing.Point(2, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "MA - Materialanteil in %";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom  | AnchorStyles.Left;
            this.label3.Location = new System.Drawing.Point(2, 270);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "LA  - Lohnanteil in %";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.Location = new System.Drawing.Point(2, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "EL - Eigenleistung in %";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbeigenleistungen
            // 
            this.tbeigenleistungen.AllowNegativNumbers = false;
            this.tbeigenleistungen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbeigenleistungen.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tbeigenleistungen.CurrencyDecimalDigits = 2;
            this.tbeigenleistungen.CurrencyDecimalSeparator = ",";
            this.tbeigenleistungen.CurrencyGroupSeparator = ".";
            this.tbeigenleistungen.CurrencyGroupSizes = new int[] {3};
            this.tbeigenleistungen.ForeColor = System.Drawing.Color.Red;
            this.tbeigenleistungen.Location = new System.Drawing.Point(362, 252);
            this.tbeigenleistungen.Name = "tbeigenleistungen";
            this.tbeigenleistungen.NegativeColor = System.Drawing.Color.Red;
            this.tbeigenleistungen.NumberDigits = 9;
            this.tbeigenleistungen.PositiveColor = System.Drawing.Color.Red;
            this.tbeigenleistungen.ReadOnly = true;
            this.tbeigenleistungen.Size = new System.Drawing.Size(108, 20);
            this.tbeigenleistungen.TabIndex = 7;
            this.tbeigenleistungen.TabStop = false;
            this.tbeigenleistungen.Text = "0,00";
            this.tbeigenleistungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbeigenleistungen.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lbEigenleistungen
            // 
            this.lbEigenleistungen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbEigenleistungen.Location = new System.Drawing.Point(274, 252);
            this.lbEigenleistungen.Name = "lbEigenleistungen";
            this.lbEigenleistungen.Size = new System.Drawing.Size(86, 23);
            this.lbEigenleistungen.TabIndex = 8;
            this.lbEigenleistungen.Text = "Eigenleistungen";
            this.lbEigenleistungen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbProzent
            // 
            this.lbProzent.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbProzent.Location = new System.Drawing.Point(232, 252);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(42, 23);
            this.lbProzent.TabIndex = 9;
            this.lbProzent.Text = "0 %";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctlEigenleistung_vo
            // 
            this.Controls.Add(this.lbProzent);
            this.Controls.Add(this.lbEigenleistungen);
            this.Controls.Add(this.tbeigenleistungen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbBaukosten);
            this.Controls.Add(this.tbBaukosten);
            this.Controls.Add(this.lvEigenleistung);
            this.Name = "ctlEigenleistung_vo";
            this.Size = new System.Drawing.Size(470, 320);
            this.ResumeLayout(false);

        }
        #endregion

        protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvEigenleistung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
        protected Label lbBaukosten;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lbEigenleistungen;
        protected Label lbProzent;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbeigenleistungen;
    }
}

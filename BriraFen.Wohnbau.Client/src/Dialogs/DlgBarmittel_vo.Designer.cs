namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgBarmittel_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DlgBarmittel_vo()
        {
            // Erforderlich für die Windows Form-Designerunterstützung
            InitializeComponent();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxZwischenfinanzierung = new System.Windows.Forms.CheckBox();
            this.pbOk = new System.Windows.Forms.Button();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpZwischenfinanzierung = new System.Windows.Forms.GroupBox();
            this.panelZwischenfinanzierung = new System.Windows.Forms.Panel();
            this.ctlZwischenfinanzierung = new BriraFen.Wohnbau.Client.Common.Controls.ctlZwischenfinanzierung();
            this.ico = new System.Windows.Forms.PictureBox();
            this.grpZwischenfinanzierung.SuspendLayout();
            this.panelZwischenfinanzierung.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxZwischenfinanzierung
            // 
            this.cbxZwischenfinanzierung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbxZwischenfinanzierung.Location = new System.Drawing.Point(4, 68);
            this.cbxZwischenfinanzierung.Name = "cbxZwischenfinanzierung";
            this.cbxZwischenfinanzierung.Size = new System.Drawing.Size(132, 24);
            this.cbxZwischenfinanzierung.TabIndex = 4;
            this.cbxZwischenfinanzierung.Text = "Zwischenfinanzierung";
            // 
            // pbOk
            // 
            this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOk.Location = new System.Drawing.Point(164, 68);
            this.pbOk.Name = "pbOk";
            this.pbOk.TabIndex = 5;
            this.pbOk.Text = "&OK";
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(244, 68);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.TabIndex = 6;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // tbBetrag
            // 
            this.tbBetrag.AllowNegativNumbers = false;
            this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(100, 38);
            this.tbBetrag.MaxLength = 9;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.TabIndex = 3;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(100, 12);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(218, 20);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Betrag";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Bezeichnung";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpZwischenfinanzierung
            // 
            this.grpZwischenfinanzierung.Controls.Add(this.panelZwischenfinanzierung);
            this.grpZwischenfinanzierung.Controls.Add(this.ico);
            this.grpZwischenfinanzierung.Location = new System.Drawing.Point(4, 96);
            this.grpZwischenfinanzierung.Name = "grpZwischenfinanzierung";
            this.grpZwischenfinanzierung.Size = new System.Drawing.Size(346, 156);
            this.grpZwischenfinanzierung.TabIndex = 7;
            this.grpZwischenfinanzierung.TabStop = false;
            // 
            // panelZwischenfinanzierung
            // 
            this.panelZwischenfinanzierung.Controls.Add(this.ctlZwischenfinanzierung);
            this.panelZwischenfinanzierung.Location = new System.Drawing.Point(100, 16);
            this.panelZwischenfinanzierung.Name = "panelZwischenfinanzierung";
            this.panelZwischenfinanzierung.Size = new System.Drawing.Size(234, 134);
            this.panelZwischenfinanzierung.TabIndex = 21;
            // 
            // ctlZwischenfinanzierung
            // 
            this.ctlZwischenfinanzierung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlZwischenfinanzierung.Location = new System.Drawing.Point(0, 0);
            this.ctlZwischenfinanzierung.Name = "ctlZwischenfinanzierung";
            this.ctlZwischenfinanzierung.Size = new System.Drawing.Size(234, 134);
            this.ctlZwischenfinanzierung.TabIndex = 0;
            this.ctlZwischenfinanzierung.Zwischenfinanzierung = null;
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(12, 48);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 64);
            this.ico.TabIndex = 20;
            this.ico.TabStop = false;
            // 
            // DlgBarmittel_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(356, 259);
            this.Controls.Add(this.tbBetrag);
            this.Controls.Add(this.tbBezeichnung);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpZwischenfinanzierung);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.cbxZwischenfinanzierung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgBarmittel_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eigenmittel";
            this.grpZwischenfinanzierung.ResumeLayout(false);
            this.panelZwischenfinanzierung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected System.Windows.Forms.CheckBox cbxZwischenfinanzierung;
        protected System.Windows.Forms.Button pbOk;
        protected System.Windows.Forms.Button pbAbbrechen;
        protected System.Windows.Forms.GroupBox grpZwischenfinanzierung;
        protected System.Windows.Forms.PictureBox ico;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
        protected System.Windows.Forms.TextBox tbBezeichnung;
        protected System.Windows.Forms.Panel panelZwischenfinanzierung;
        protected BriraFen.Wohnbau.Client.Common.Controls.ctlZwischenfinanzierung ctlZwischenfinanzierung;
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
        
        }
    }
}

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    partial class KreditKapitalratenControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKalkZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbkalkZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbASpesenM = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbASpesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.SuspendLayout();
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(189, 50);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(60, 18);
            this.xLabel4.TabIndex = 46;
            this.xLabel4.Text = "%";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKalkZinssatz
            // 
            this.tbKalkZinssatz.AllowNegativNumbers = false;
            this.tbKalkZinssatz.CurrencyDecimalDigits = 3;
            this.tbKalkZinssatz.CurrencyDecimalSeparator = ",";
            this.tbKalkZinssatz.CurrencyGroupSeparator = ".";
            this.tbKalkZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbKalkZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbKalkZinssatz.Location = new System.Drawing.Point(117, 48);
            this.tbKalkZinssatz.MaxLength = 9;
            this.tbKalkZinssatz.Name = "tbKalkZinssatz";
            this.tbKalkZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbKalkZinssatz.NumberDigits = 9;
            this.tbKalkZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbKalkZinssatz.Size = new System.Drawing.Size(66, 20);
            this.tbKalkZinssatz.TabIndex = 45;
            this.tbKalkZinssatz.Text = "0,000";
            this.tbKalkZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKalkZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
            // 
            // lbkalkZinssatz
            // 
            this.lbkalkZinssatz.Location = new System.Drawing.Point(5, 50);
            this.lbkalkZinssatz.Name = "lbkalkZinssatz";
            this.lbkalkZinssatz.Size = new System.Drawing.Size(108, 20);
            this.lbkalkZinssatz.TabIndex = 44;
            this.lbkalkZinssatz.Text = "kalk. Zinssatz";
            this.lbkalkZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(189, 50);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(60, 18);
            this.xLabel2.TabIndex = 43;
            this.xLabel2.Text = "%";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbASpesenM
            // 
            this.lbASpesenM.Location = new System.Drawing.Point(189, 28);
            this.lbASpesenM.Name = "lbASpesenM";
            this.lbASpesenM.Size = new System.Drawing.Size(60, 18);
            this.lbASpesenM.TabIndex = 40;
            this.lbASpesenM.Text = "pro Monat";
            this.lbASpesenM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbASpesen
            // 
            this.tbASpesen.AllowNegativNumbers = false;
            this.tbASpesen.CurrencyDecimalDigits = 2;
            this.tbASpesen.CurrencyDecimalSeparator = ",";
            this.tbASpesen.CurrencyGroupSeparator = ".";
            this.tbASpesen.CurrencyGroupSizes = new int[] {
        3};
            this.tbASpesen.ForeColor = System.Drawing.Color.Black;
            this.tbASpesen.Location = new System.Drawing.Point(117, 26);
            this.tbASpesen.MaxLength = 9;
            this.tbASpesen.Name = "tbASpesen";
            this.tbASpesen.NegativeColor = System.Drawing.Color.Red;
            this.tbASpesen.NumberDigits = 9;
            this.tbASpesen.PositiveColor = System.Drawing.Color.Black;
            this.tbASpesen.Size = new System.Drawing.Size(66, 20);
            this.tbASpesen.TabIndex = 39;
            this.tbASpesen.Text = "0,00";
            this.tbASpesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbASpesen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(5, 28);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(108, 20);
            this.xLabel1.TabIndex = 38;
            this.xLabel1.Text = "Abschlussspesen";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMonate
            // 
            this.lbMonate.Location = new System.Drawing.Point(189, 6);
            this.lbMonate.Name = "lbMonate";
            this.lbMonate.Size = new System.Drawing.Size(60, 18);
            this.lbMonate.TabIndex = 37;
            this.lbMonate.Text = "Monate";
            this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(117, 4);
            this.tbLaufzeit.MaxLength = 3;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(66, 20);
            this.tbLaufzeit.TabIndex = 36;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(5, 4);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(108, 22);
            this.lbLaufzeit.TabIndex = 35;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KreditKapitalratenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.tbKalkZinssatz);
            this.Controls.Add(this.lbkalkZinssatz);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.lbASpesenM);
            this.Controls.Add(this.tbASpesen);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.lbMonate);
            this.Controls.Add(this.tbLaufzeit);
            this.Controls.Add(this.lbLaufzeit);
            this.Name = "KreditKapitalratenControl";
            this.Size = new System.Drawing.Size(430, 77);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKalkZinssatz;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbkalkZinssatz;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbASpesenM;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbASpesen;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;

    }
}

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    partial class KreditEndfaelligControl_vo
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.lbASpesenM = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbASpesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKalkRendite = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbkalkTTRendite = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKalkZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbkalkZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbTilgungstraegerReserve = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lblTTReserve = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.SuspendLayout();
            // 
            // lbASpesenM
            // 
            this.lbASpesenM.Location = new System.Drawing.Point(227, 30);
            this.lbASpesenM.Name = "lbASpesenM";
            this.lbASpesenM.Size = new System.Drawing.Size(60, 18);
            this.lbASpesenM.TabIndex = 27;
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
            this.tbASpesen.Location = new System.Drawing.Point(155, 28);
            this.tbASpesen.MaxLength = 9;
            this.tbASpesen.Name = "tbASpesen";
            this.tbASpesen.NegativeColor = System.Drawing.Color.Red;
            this.tbASpesen.NumberDigits = 9;
            this.tbASpesen.PositiveColor = System.Drawing.Color.Black;
            this.tbASpesen.Size = new System.Drawing.Size(66, 20);
            this.tbASpesen.TabIndex = 26;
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
            this.xLabel1.Location = new System.Drawing.Point(6, 30);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(108, 20);
            this.xLabel1.TabIndex = 25;
            this.xLabel1.Text = "Abschlussspesen";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMonate
            // 
            this.lbMonate.Location = new System.Drawing.Point(227, 8);
            this.lbMonate.Name = "lbMonate";
            this.lbMonate.Size = new System.Drawing.Size(60, 18);
            this.lbMonate.TabIndex = 21;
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
            this.tbLaufzeit.Location = new System.Drawing.Point(155, 6);
            this.tbLaufzeit.MaxLength = 3;
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(66, 20);
            this.tbLaufzeit.TabIndex = 20;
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
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 6);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(108, 22);
            this.lbLaufzeit.TabIndex = 19;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(227, 52);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(60, 18);
            this.xLabel2.TabIndex = 30;
            this.xLabel2.Text = "%";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKalkRendite
            // 
            this.tbKalkRendite.AllowNegativNumbers = false;
            this.tbKalkRendite.CurrencyDecimalDigits = 3;
            this.tbKalkRendite.CurrencyDecimalSeparator = ",";
            this.tbKalkRendite.CurrencyGroupSeparator = ".";
            this.tbKalkRendite.CurrencyGroupSizes = new int[] {
                3};
            this.tbKalkRendite.ForeColor = System.Drawing.Color.Black;
            this.tbKalkRendite.Location = new System.Drawing.Point(155, 50);
            this.tbKalkRendite.MaxLength = 9;
            this.tbKalkRendite.Name = "tbKalkRendite";
            this.tbKalkRendite.NegativeColor = System.Drawing.Color.Red;
            this.tbKalkRendite.NumberDigits = 9;
            this.tbKalkRendite.PositiveColor = System.Drawing.Color.Black;
            this.tbKalkRendite.Size = new System.Drawing.Size(66, 20);
            this.tbKalkRendite.TabIndex = 29;
            this.tbKalkRendite.Text = "0,000";
            this.tbKalkRendite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKalkRendite.Value = new decimal(new int[] {
                0,
                0,
                0,
                196608});
            // 
            // lbkalkTTRendite
            // 
            this.lbkalkTTRendite.Location = new System.Drawing.Point(6, 52);
            this.lbkalkTTRendite.Name = "lbkalkTTRendite";
            this.lbkalkTTRendite.Size = new System.Drawing.Size(108, 20);
            this.lbkalkTTRendite.TabIndex = 28;
            this.lbkalkTTRendite.Text = "kalk. Ansparrendite";
            this.lbkalkTTRendite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(227, 74);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(60, 18);
            this.xLabel4.TabIndex = 33;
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
            this.tbKalkZinssatz.Location = new System.Drawing.Point(155, 72);
            this.tbKalkZinssatz.MaxLength = 9;
            this.tbKalkZinssatz.Name = "tbKalkZinssatz";
            this.tbKalkZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbKalkZinssatz.NumberDigits = 9;
            this.tbKalkZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbKalkZinssatz.Size = new System.Drawing.Size(66, 20);
            this.tbKalkZinssatz.TabIndex = 32;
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
            this.lbkalkZinssatz.Location = new System.Drawing.Point(6, 74);
            this.lbkalkZinssatz.Name = "lbkalkZinssatz";
            this.lbkalkZinssatz.Size = new System.Drawing.Size(108, 20);
            this.lbkalkZinssatz.TabIndex = 31;
            this.lbkalkZinssatz.Text = "kalk. Zinssatz";
            this.lbkalkZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(227, 96);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(60, 18);
            this.xLabel3.TabIndex = 36;
            this.xLabel3.Text = "%";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTilgungstraegerReserve
            // 
            this.tbTilgungstraegerReserve.AllowNegativNumbers = false;
            this.tbTilgungstraegerReserve.CurrencyDecimalDigits = 3;
            this.tbTilgungstraegerReserve.CurrencyDecimalSeparator = ",";
            this.tbTilgungstraegerReserve.CurrencyGroupSeparator = ".";
            this.tbTilgungstraegerReserve.CurrencyGroupSizes = new int[] {
                3};
            this.tbTilgungstraegerReserve.ForeColor = System.Drawing.Color.Black;
            this.tbTilgungstraegerReserve.Location = new System.Drawing.Point(155, 94);
            this.tbTilgungstraegerReserve.MaxLength = 9;
            this.tbTilgungstraegerReserve.Name = "tbTilgungstraegerReserve";
            this.tbTilgungstraegerReserve.NegativeColor = System.Drawing.Color.Red;
            this.tbTilgungstraegerReserve.NumberDigits = 9;
            this.tbTilgungstraegerReserve.PositiveColor = System.Drawing.Color.Black;
            this.tbTilgungstraegerReserve.Size = new System.Drawing.Size(66, 20);
            this.tbTilgungstraegerReserve.TabIndex = 35;
            this.tbTilgungstraegerReserve.Text = "0,000";
            this.tbTilgungstraegerReserve.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTilgungstraegerReserve.Value = new decimal(new int[] {
                0,
                0,
                0,
                196608});
            // 
            // lblTTReserve
            // 
            this.lblTTReserve.Location = new System.Drawing.Point(6, 96);
            this.lblTTReserve.Name = "lblTTReserve";
            this.lblTTReserve.Size = new System.Drawing.Size(150, 20);
            this.lblTTReserve.TabIndex = 34;
            this.lblTTReserve.Text = "kalk. Tilgungsträger-Reserve";
            this.lblTTReserve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KreditEndfaelligControl_vo
            // 
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.tbTilgungstraegerReserve);
            this.Controls.Add(this.lblTTReserve);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.tbKalkZinssatz);
            this.Controls.Add(this.lbkalkZinssatz);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.tbKalkRendite);
            this.Controls.Add(this.lbkalkTTRendite);
            this.Controls.Add(this.lbASpesenM);
            this.Controls.Add(this.tbASpesen);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.lbMonate);
            this.Controls.Add(this.tbLaufzeit);
            this.Controls.Add(this.lbLaufzeit);
            this.Name = "KreditEndfaelligControl_vo";
            this.Size = new System.Drawing.Size(436, 122);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbASpesenM;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbASpesen;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonate;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbkalkTTRendite;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbkalkZinssatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKalkRendite;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTilgungstraegerReserve;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lblTTReserve;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKalkZinssatz;
    }
}

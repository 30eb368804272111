namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    partial class DlgWohnbaufoerderungHaus_100101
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWohnbaufoerderungHaus_100101));
            this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
            this.chkBegruentesDach = new System.Windows.Forms.CheckBox();
            this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBerechnung = new System.Windows.Forms.CheckBox();
            this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPunkte = new System.Windows.Forms.GroupBox();
            this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.chkBarrierefreiheit = new System.Windows.Forms.CheckBox();
            this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkGartenFreiraumgestaltung = new System.Windows.Forms.CheckBox();
            this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftungOhneWrg = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftungOhneWrg = new System.Windows.Forms.CheckBox();
            this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkEinzelofen = new System.Windows.Forms.CheckBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPunkte.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbSummePunkte.Location = new System.Drawing.Point(231, 298);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 44;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbBasisPunkte.Location = new System.Drawing.Point(3, 298);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(222, 23);
            this.lbBasisPunkte.TabIndex = 43;
            this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(228, 207);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 31;
            this.lbMaxDach.Text = "(max. 5)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnde
            // 
            this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(286, 331);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(75, 23);
            this.pbEnde.TabIndex = 46;
            this.pbEnde.Text = "&Ende";
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(228, 231);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 36;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(310, 231);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 38;
            this.xLabel4.Text = "Punkte";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOekoBaustoffe
            // 
            this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
            this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
            this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
            this.tbOekoBaustoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekoBaustoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(285, 231);
            this.tbOekoBaustoffe.MaxLength = 2;
            this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
            this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoBaustoffe.NumberDigits = 9;
            this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.ReadOnly = true;
            this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
            this.tbOekoBaustoffe.TabIndex = 37;
            this.tbOekoBaustoffe.TabStop = false;
            this.tbOekoBaustoffe.Text = "0";
            this.tbOekoBaustoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekoBaustoffe.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkOekoBaustoffe
            // 
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 231);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(138, 24);
            this.chkOekoBaustoffe.TabIndex = 34;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            // 
            // chkBegruentesDach
            // 
            this.chkBegruentesDach.Location = new System.Drawing.Point(7, 207);
            this.chkBegruentesDach.Name = "chkBegruentesDach";
            this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkBegruentesDach.TabIndex = 30;
            this.chkBegruentesDach.Text = "begrüntes Dach";
            // 
            // tbBegruentesDach
            // 
            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
        3};
            this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Location = new System.Drawing.Point(285, 207);
            this.tbBegruentesDach.MaxLength = 2;
            this.tbBegruentesDach.Name = "tbBegruentesDach";
            this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
            this.tbBegruentesDach.NumberDigits = 9;
            this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.ReadOnly = true;
            this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
            this.tbBegruentesDach.TabIndex = 32;
            this.tbBegruentesDach.TabStop = false;
            this.tbBegruentesDach.Text = "0";
            this.tbBegruentesDach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBegruentesDach.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(311, 158);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(46, 23);
            this.xLabel5.TabIndex = 23;
            this.xLabel5.Text = "Punkte";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBerechnung
            // 
            this.chkBerechnung.Location = new System.Drawing.Point(7, 158);
            this.chkBerechnung.Name = "chkBerechnung";
            this.chkBerechnung.Size = new System.Drawing.Size(158, 24);
            this.chkBerechnung.TabIndex = 21;
            this.chkBerechnung.Text = "Beratung, Berechnung";
            // 
            // tbBerechnung
            // 
            this.tbBerechnung.CurrencyDecimalDigits = 0;
            this.tbBerechnung.CurrencyDecimalSeparator = ",";
            this.tbBerechnung.CurrencyGroupSeparator = ".";
            this.tbBerechnung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBerechnung.ForeColor = System.Drawing.Color.Black;
            this.tbBerechnung.Location = new System.Drawing.Point(285, 158);
            this.tbBerechnung.MaxLength = 2;
            this.tbBerechnung.Name = "tbBerechnung";
            this.tbBerechnung.NegativeColor = System.Drawing.Color.Red;
            this.tbBerechnung.NumberDigits = 9;
            this.tbBerechnung.PositiveColor = System.Drawing.Color.Black;
            this.tbBerechnung.ReadOnly = true;
            this.tbBerechnung.Size = new System.Drawing.Size(22, 20);
            this.tbBerechnung.TabIndex = 22;
            this.tbBerechnung.TabStop = false;
            this.tbBerechnung.Text = "0";
            this.tbBerechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBerechnung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.ForestGreen;
            this.label1.Location = new System.Drawing.Point(3, 331);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 23);
            this.label1.TabIndex = 45;
            this.label1.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(309, 255);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 42;
            this.xLabel7.Text = "Punkte";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPunkte
            // 
            this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
            this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.xLabel11);
            this.gbPunkte.Controls.Add(this.tbGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.chkGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
            this.gbPunkte.Controls.Add(this.xLabel9);
            this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.xLabel8);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.lbSummePunkte);
            this.gbPunkte.Controls.Add(this.lbBasisPunkte);
            this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
            this.gbPunkte.Controls.Add(this.lbMaxDach);
            this.gbPunkte.Controls.Add(this.xLabel4);
            this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkBegruentesDach);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel5);
            this.gbPunkte.Controls.Add(this.tbBerechnung);
            this.gbPunkte.Controls.Add(this.chkBerechnung);
            this.gbPunkte.Controls.Add(this.xLabel7);
            this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
            this.gbPunkte.Controls.Add(this.xLabel3);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.xLabel2);
            this.gbPunkte.Controls.Add(this.tbKachelofen);
            this.gbPunkte.Controls.Add(this.chkEinzelofen);
            this.gbPunkte.Controls.Add(this.xLabel1);
            this.gbPunkte.Controls.Add(this.tbWaermepumpe);
            this.gbPunkte.Controls.Add(this.chkWaermepumpe);
            this.gbPunkte.Controls.Add(this.lbPunkte);
            this.gbPunkte.Controls.Add(this.tbHeizung);
            this.gbPunkte.Controls.Add(this.chkHeizung);
            this.gbPunkte.Controls.Add(this.xLabel10);
            this.gbPunkte.Location = new System.Drawing.Point(2, 3);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(360, 325);
            this.gbPunkte.TabIndex = 2;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // tbSicherheitspaket
            // 
            this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
            this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
            this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
            this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
        3};
            this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.Location = new System.Drawing.Point(285, 255);
            this.tbSicherheitspaket.MaxLength = 2;
            this.tbSicherheitspaket.Name = "tbSicherheitspaket";
            this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitspaket.NumberDigits = 9;
            this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.ReadOnly = true;
            this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
            this.tbSicherheitspaket.TabIndex = 41;
            this.tbSicherheitspaket.TabStop = false;
            this.tbSicherheitspaket.Text = "0";
            this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitspaket.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pbTooltipOekoBaustoffe
            // 
            this.pbTooltipOekoBaustoffe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbTooltipOekoBaustoffe.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipOekoBaustoffe.Image")));
            this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(156, 231);
            this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
            this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
            this.pbTooltipOekoBaustoffe.TabIndex = 35;
            this.pbTooltipOekoBaustoffe.Text = "I";
            // 
            // chkBarrierefreiheit
            // 
            this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 134);
            this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
            this.chkBarrierefreiheit.Size = new System.Drawing.Size(158, 24);
            this.chkBarrierefreiheit.TabIndex = 18;
            this.chkBarrierefreiheit.Text = "Barrierefreiheit";
            // 
            // xLabel11
            // 
            this.xLabel11.Location = new System.Drawing.Point(310, 183);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(46, 23);
            this.xLabel11.TabIndex = 29;
            this.xLabel11.Text = "Punkte";
            this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGartenFreiraumgestaltung
            // 
            this.tbGartenFreiraumgestaltung.CurrencyDecimalDigits = 0;
            this.tbGartenFreiraumgestaltung.CurrencyDecimalSeparator = ",";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSeparator = ".";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGartenFreiraumgestaltung.ForeColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.Location = new System.Drawing.Point(285, 183);
            this.tbGartenFreiraumgestaltung.MaxLength = 2;
            this.tbGartenFreiraumgestaltung.Name = "tbGartenFreiraumgestaltung";
            this.tbGartenFreiraumgestaltung.NegativeColor = System.Drawing.Color.Red;
            this.tbGartenFreiraumgestaltung.NumberDigits = 9;
            this.tbGartenFreiraumgestaltung.PositiveColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.ReadOnly = true;
            this.tbGartenFreiraumgestaltung.Size = new System.Drawing.Size(22, 20);
            this.tbGartenFreiraumgestaltung.TabIndex = 28;
            this.tbGartenFreiraumgestaltung.TabStop = false;
            this.tbGartenFreiraumgestaltung.Text = "0";
            this.tbGartenFreiraumgestaltung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGartenFreiraumgestaltung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkGartenFreiraumgestaltung
            // 
            this.chkGartenFreiraumgestaltung.Location = new System.Drawing.Point(7, 183);
            this.chkGartenFreiraumgestaltung.Name = "chkGartenFreiraumgestaltung";
            this.chkGartenFreiraumgestaltung.Size = new System.Drawing.Size(232, 24);
            this.chkGartenFreiraumgestaltung.TabIndex = 27;
            this.chkGartenFreiraumgestaltung.Text = "Garten-, Freiraumgestaltung";
            // 
            // lbMaxSicherheitspaket
            // 
            this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(228, 255);
            this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
            this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
            this.lbMaxSicherheitspaket.TabIndex = 40;
            this.lbMaxSicherheitspaket.Text = "(max. 5)";
            this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(311, 134);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(46, 23);
            this.xLabel9.TabIndex = 20;
            this.xLabel9.Text = "Punkte";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBarrierefreiheit
            // 
            this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
            this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
            this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
            this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.Location = new System.Drawing.Point(285, 134);
            this.tbBarrierefreiheit.MaxLength = 2;
            this.tbBarrierefreiheit.Name = "tbBarrierefreiheit";
            this.tbBarrierefreiheit.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefreiheit.NumberDigits = 9;
            this.tbBarrierefreiheit.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.ReadOnly = true;
            this.tbBarrierefreiheit.Size = new System.Drawing.Size(22, 20);
            this.tbBarrierefreiheit.TabIndex = 19;
            this.tbBarrierefreiheit.TabStop = false;
            this.tbBarrierefreiheit.Text = "0";
            this.tbBarrierefreiheit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefreiheit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(311, 110);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(46, 23);
            this.xLabel8.TabIndex = 17;
            this.xLabel8.Text = "Punkte";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftungOhneWrg
            // 
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftungOhneWrg.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(285, 110);
            this.tbWohnraumlueftungOhneWrg.MaxLength = 2;
            this.tbWohnraumlueftungOhneWrg.Name = "tbWohnraumlueftungOhneWrg";
            this.tbWohnraumlueftungOhneWrg.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftungOhneWrg.NumberDigits = 9;
            this.tbWohnraumlueftungOhneWrg.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWrg.ReadOnly = true;
            this.tbWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftungOhneWrg.TabIndex = 16;
            this.tbWohnraumlueftungOhneWrg.TabStop = false;
            this.tbWohnraumlueftungOhneWrg.Text = "0";
            this.tbWohnraumlueftungOhneWrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnraumlueftungOhneWrg.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWohnraumlueftungOhneWrg
            // 
            this.chkWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(7, 110);
            this.chkWohnraumlueftungOhneWrg.Name = "chkWohnraumlueftungOhneWrg";
            this.chkWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(272, 24);
            this.chkWohnraumlueftungOhneWrg.TabIndex = 15;
            this.chkWohnraumlueftungOhneWrg.Text = "kontroll. Wohnraumlüftung ohne Wärmerückgew.";
            // 
            // chkSicherheitspaket
            // 
            this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 255);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(138, 24);
            this.chkSicherheitspaket.TabIndex = 39;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(311, 86);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 14;
            this.xLabel3.Text = "Punkte";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftung
            // 
            this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.Location = new System.Drawing.Point(285, 86);
            this.tbWohnraumlueftung.MaxLength = 2;
            this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
            this.tbWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftung.NumberDigits = 9;
            this.tbWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.ReadOnly = true;
            this.tbWohnraumlueftung.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftung.TabIndex = 13;
            this.tbWohnraumlueftung.TabStop = false;
            this.tbWohnraumlueftung.Text = "0";
            this.tbWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnraumlueftung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWohnraumlueftung
            // 
            this.chkWohnraumlueftung.Location = new System.Drawing.Point(7, 86);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
            this.chkWohnraumlueftung.TabIndex = 12;
            this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung mit Wärmerückgew.";
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(311, 62);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(46, 23);
            this.xLabel2.TabIndex = 11;
            this.xLabel2.Text = "Punkte";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKachelofen
            // 
            this.tbKachelofen.CurrencyDecimalDigits = 0;
            this.tbKachelofen.CurrencyDecimalSeparator = ",";
            this.tbKachelofen.CurrencyGroupSeparator = ".";
            this.tbKachelofen.CurrencyGroupSizes = new int[] {
        3};
            this.tbKachelofen.ForeColor = System.Drawing.Color.Black;
            this.tbKachelofen.Location = new System.Drawing.Point(285, 62);
            this.tbKachelofen.MaxLength = 2;
            this.tbKachelofen.Name = "tbKachelofen";
            this.tbKachelofen.NegativeColor = System.Drawing.Color.Red;
            this.tbKachelofen.NumberDigits = 9;
            this.tbKachelofen.PositiveColor = System.Drawing.Color.Black;
            this.tbKachelofen.ReadOnly = true;
            this.tbKachelofen.Size = new System.Drawing.Size(22, 20);
            this.tbKachelofen.TabIndex = 10;
            this.tbKachelofen.TabStop = false;
            this.tbKachelofen.Text = "0";
            this.tbKachelofen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKachelofen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkEinzelofen
            // 
            this.chkEinzelofen.Location = new System.Drawing.Point(7, 62);
            this.chkEinzelofen.Name = "chkEinzelofen";
            this.chkEinzelofen.Size = new System.Drawing.Size(260, 24);
            this.chkEinzelofen.TabIndex = 9;
            this.chkEinzelofen.Text = "raumluftunabhängige Einzelöfen";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(311, 38);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "Punkte";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWaermepumpe
            // 
            this.tbWaermepumpe.CurrencyDecimalDigits = 0;
            this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.Location = new System.Drawing.Point(285, 38);
            this.tbWaermepumpe.MaxLength = 2;
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(22, 20);
            this.tbWaermepumpe.TabIndex = 7;
            this.tbWaermepumpe.TabStop = false;
            this.tbWaermepumpe.Text = "0";
            this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(7, 38);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
            this.chkWaermepumpe.TabIndex = 6;
            this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
            // 
            // lbPunkte
            // 
            this.lbPunkte.Location = new System.Drawing.Point(311, 14);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(46, 23);
            this.lbPunkte.TabIndex = 5;
            this.lbPunkte.Text = "Punkte";
            this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHeizung
            // 
            this.tbHeizung.CurrencyDecimalDigits = 0;
            this.tbHeizung.CurrencyDecimalSeparator = ",";
            this.tbHeizung.CurrencyGroupSeparator = ".";
            this.tbHeizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbHeizung.ForeColor = System.Drawing.Color.Black;
            this.tbHeizung.Location = new System.Drawing.Point(285, 14);
            this.tbHeizung.MaxLength = 2;
            this.tbHeizung.Name = "tbHeizung";
            this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
            this.tbHeizung.NumberDigits = 9;
            this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
            this.tbHeizung.ReadOnly = true;
            this.tbHeizung.Size = new System.Drawing.Size(22, 20);
            this.tbHeizung.TabIndex = 4;
            this.tbHeizung.TabStop = false;
            this.tbHeizung.Text = "0";
            this.tbHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHeizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkHeizung
            // 
            this.chkHeizung.Location = new System.Drawing.Point(7, 14);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(276, 24);
            this.chkHeizung.TabIndex = 3;
            this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
            // 
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(310, 207);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 33;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgWohnbaufoerderungHaus_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 360);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbPunkte);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWohnbaufoerderungHaus_100101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "100-Punkte-Haus";
            this.gbPunkte.ResumeLayout(false);
            this.gbPunkte.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummePunkte;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBasisPunkte;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDach;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxOekoBau;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoBaustoffe;
        protected System.Windows.Forms.CheckBox chkOekoBaustoffe;
        protected System.Windows.Forms.CheckBox chkBegruentesDach;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBegruentesDach;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        protected System.Windows.Forms.CheckBox chkBerechnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBerechnung;
        private System.Windows.Forms.Label label1;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        protected System.Windows.Forms.GroupBox gbPunkte;
        protected System.Windows.Forms.CheckBox chkSicherheitspaket;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftung;
        protected System.Windows.Forms.CheckBox chkWohnraumlueftung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKachelofen;
        protected System.Windows.Forms.CheckBox chkEinzelofen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
        protected System.Windows.Forms.CheckBox chkWaermepumpe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkte;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
        protected System.Windows.Forms.CheckBox chkHeizung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftungOhneWrg;
        protected System.Windows.Forms.CheckBox chkWohnraumlueftungOhneWrg;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefreiheit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxSicherheitspaket;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel11;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGartenFreiraumgestaltung;
        protected System.Windows.Forms.CheckBox chkGartenFreiraumgestaltung;
        protected System.Windows.Forms.CheckBox chkBarrierefreiheit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipOekoBaustoffe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket;


    }
}

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs {
	partial class DlgWohnbaufoerderungHaus_120101 {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWohnbaufoerderungHaus_120101));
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
			this.lbPunkteBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkBerechnung = new System.Windows.Forms.CheckBox();
			this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbHinweis = new System.Windows.Forms.Label();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbPunkte = new System.Windows.Forms.GroupBox();
			this.lbPunktePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
			this.lbPunkteZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkZusatzheizung = new System.Windows.Forms.CheckBox();
			this.lbPunkteWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWarmwasseraufbereitung = new System.Windows.Forms.CheckBox();
			this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.chkBarrierefreiheit = new System.Windows.Forms.CheckBox();
			this.lbPunkteGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkGartenFreiraumgestaltung = new System.Windows.Forms.CheckBox();
			this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunkteBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
			this.lbPunkteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
			this.lbPunkteWaermepume = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.lbPunkteHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkHeizung = new System.Windows.Forms.CheckBox();
			this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMaxLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkLage = new System.Windows.Forms.CheckBox();
			this.gbZusatzpunkte = new System.Windows.Forms.GroupBox();
			this.lbPunkteLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbPunkte.SuspendLayout();
			this.gbZusatzpunkte.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSummePunkte
			// 
			this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbSummePunkte.Location = new System.Drawing.Point(367, 367);
			this.lbSummePunkte.Name = "lbSummePunkte";
			this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
			this.lbSummePunkte.TabIndex = 44;
			this.lbSummePunkte.Text = "Summe Punkte: 100";
			this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBasisPunkte
			// 
			this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbBasisPunkte.Location = new System.Drawing.Point(-1, 367);
			this.lbBasisPunkte.Name = "lbBasisPunkte";
			this.lbBasisPunkte.Size = new System.Drawing.Size(222, 23);
			this.lbBasisPunkte.TabIndex = 43;
			this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
			this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaxDach
			// 
			this.lbMaxDach.Location = new System.Drawing.Point(349, 227);
			this.lbMaxDach.Name = "lbMaxDach";
			this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
			this.lbMaxDach.TabIndex = 31;
			this.lbMaxDach.Text = "(max. 5)";
			this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbEnde
			// 
			this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbEnde.Location = new System.Drawing.Point(414, 400);
			this.pbEnde.Name = "pbEnde";
			this.pbEnde.Size = new System.Drawing.Size(75, 23);
			this.pbEnde.TabIndex = 46;
			this.pbEnde.Text = "&Ende";
			// 
			// lbMaxOekoBau
			// 
			this.lbMaxOekoBau.Location = new System.Drawing.Point(349, 251);
			this.lbMaxOekoBau.Name = "lbMaxOekoBau";
			this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
			this.lbMaxOekoBau.TabIndex = 36;
			this.lbMaxOekoBau.Text = "(max. 15)";
			this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(436, 251);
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
			this.tbOekoBaustoffe.Location = new System.Drawing.Point(411, 251);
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
			this.chkOekoBaustoffe.Location = new System.Drawing.Point(6, 251);
			this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
			this.chkOekoBaustoffe.Size = new System.Drawing.Size(138, 24);
			this.chkOekoBaustoffe.TabIndex = 34;
			this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
			// 
			// chkBegruentesDach
			// 
			this.chkBegruentesDach.Location = new System.Drawing.Point(6, 227);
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
			this.tbBegruentesDach.Location = new System.Drawing.Point(411, 227);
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
			// lbPunkteBerechnung
			// 
			this.lbPunkteBerechnung.Location = new System.Drawing.Point(437, 107);
			this.lbPunkteBerechnung.Name = "lbPunkteBerechnung";
			this.lbPunkteBerechnung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteBerechnung.TabIndex = 23;
			this.lbPunkteBerechnung.Text = "Punkte";
			this.lbPunkteBerechnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkBerechnung
			// 
			this.chkBerechnung.Location = new System.Drawing.Point(6, 107);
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
			this.tbBerechnung.Location = new System.Drawing.Point(411, 107);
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
			// lbHinweis
			// 
			this.lbHinweis.ForeColor = System.Drawing.Color.ForestGreen;
			this.lbHinweis.Location = new System.Drawing.Point(-1, 400);
			this.lbHinweis.Name = "lbHinweis";
			this.lbHinweis.Size = new System.Drawing.Size(266, 23);
			this.lbHinweis.TabIndex = 45;
			this.lbHinweis.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
			this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(436, 275);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(46, 23);
			this.xLabel7.TabIndex = 42;
			this.xLabel7.Text = "Punkte";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbPunkte
			// 
			this.gbPunkte.Controls.Add(this.lbPunktePhotovoltaik);
			this.gbPunkte.Controls.Add(this.tbPhotovoltaik);
			this.gbPunkte.Controls.Add(this.chkPhotovoltaik);
			this.gbPunkte.Controls.Add(this.lbPunkteZusatzheizung);
			this.gbPunkte.Controls.Add(this.tbZusatzheizung);
			this.gbPunkte.Controls.Add(this.chkZusatzheizung);
			this.gbPunkte.Controls.Add(this.lbPunkteWarmwasseraufbereitung);
			this.gbPunkte.Controls.Add(this.tbWarmwasseraufbereitung);
			this.gbPunkte.Controls.Add(this.chkWarmwasseraufbereitung);
			this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
			this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.lbPunkteGartenFreiraumgestaltung);
			this.gbPunkte.Controls.Add(this.tbGartenFreiraumgestaltung);
			this.gbPunkte.Controls.Add(this.chkGartenFreiraumgestaltung);
			this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
			this.gbPunkte.Controls.Add(this.lbPunkteBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
			this.gbPunkte.Controls.Add(this.lbMaxDach);
			this.gbPunkte.Controls.Add(this.xLabel4);
			this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkBegruentesDach);
			this.gbPunkte.Controls.Add(this.tbBegruentesDach);
			this.gbPunkte.Controls.Add(this.lbPunkteBerechnung);
			this.gbPunkte.Controls.Add(this.tbBerechnung);
			this.gbPunkte.Controls.Add(this.chkBerechnung);
			this.gbPunkte.Controls.Add(this.xLabel7);
			this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
			this.gbPunkte.Controls.Add(this.lbPunkteWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.lbPunkteWaermepume);
			this.gbPunkte.Controls.Add(this.tbWaermepumpe);
			this.gbPunkte.Controls.Add(this.chkWaermepumpe);
			this.gbPunkte.Controls.Add(this.lbPunkteHeizung);
			this.gbPunkte.Controls.Add(this.tbHeizung);
			this.gbPunkte.Controls.Add(this.chkHeizung);
			this.gbPunkte.Controls.Add(this.xLabel10);
			this.gbPunkte.Location = new System.Drawing.Point(2, 3);
			this.gbPunkte.Name = "gbPunkte";
			this.gbPunkte.Size = new System.Drawing.Size(493, 305);
			this.gbPunkte.TabIndex = 2;
			this.gbPunkte.TabStop = false;
			this.gbPunkte.Text = "Nachhaltigkeit";
			// 
			// lbPunktePhotovoltaik
			// 
			this.lbPunktePhotovoltaik.Location = new System.Drawing.Point(436, 203);
			this.lbPunktePhotovoltaik.Name = "lbPunktePhotovoltaik";
			this.lbPunktePhotovoltaik.Size = new System.Drawing.Size(46, 23);
			this.lbPunktePhotovoltaik.TabIndex = 53;
			this.lbPunktePhotovoltaik.Text = "Punkte";
			this.lbPunktePhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPhotovoltaik
			// 
			this.tbPhotovoltaik.CurrencyDecimalDigits = 0;
			this.tbPhotovoltaik.CurrencyDecimalSeparator = ",";
			this.tbPhotovoltaik.CurrencyGroupSeparator = ".";
			this.tbPhotovoltaik.CurrencyGroupSizes = new int[] {
		3};
			this.tbPhotovoltaik.ForeColor = System.Drawing.Color.Black;
			this.tbPhotovoltaik.Location = new System.Drawing.Point(411, 203);
			this.tbPhotovoltaik.MaxLength = 2;
			this.tbPhotovoltaik.Name = "tbPhotovoltaik";
			this.tbPhotovoltaik.NegativeColor = System.Drawing.Color.Red;
			this.tbPhotovoltaik.NumberDigits = 9;
			this.tbPhotovoltaik.PositiveColor = System.Drawing.Color.Black;
			this.tbPhotovoltaik.ReadOnly = true;
			this.tbPhotovoltaik.Size = new System.Drawing.Size(22, 20);
			this.tbPhotovoltaik.TabIndex = 52;
			this.tbPhotovoltaik.TabStop = false;
			this.tbPhotovoltaik.Text = "0";
			this.tbPhotovoltaik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPhotovoltaik.Value = new decimal(new int[] {
		0,
		0,
		0,
		0});
			// 
			// chkPhotovoltaik
			// 
			this.chkPhotovoltaik.Location = new System.Drawing.Point(6, 203);
			this.chkPhotovoltaik.Name = "chkPhotovoltaik";
			this.chkPhotovoltaik.Size = new System.Drawing.Size(327, 24);
			this.chkPhotovoltaik.TabIndex = 51;
			this.chkPhotovoltaik.Text = "Photovoltaikanlage";
			// 
			// lbPunkteZusatzheizung
			// 
			this.lbPunkteZusatzheizung.Location = new System.Drawing.Point(436, 179);
			this.lbPunkteZusatzheizung.Name = "lbPunkteZusatzheizung";
			this.lbPunkteZusatzheizung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteZusatzheizung.TabIndex = 50;
			this.lbPunkteZusatzheizung.Text = "Punkte";
			this.lbPunkteZusatzheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZusatzheizung
			// 
			this.tbZusatzheizung.CurrencyDecimalDigits = 0;
			this.tbZusatzheizung.CurrencyDecimalSeparator = ",";
			this.tbZusatzheizung.CurrencyGroupSeparator = ".";
			this.tbZusatzheizung.CurrencyGroupSizes = new int[] {
		3};
			this.tbZusatzheizung.ForeColor = System.Drawing.Color.Black;
			this.tbZusatzheizung.Location = new System.Drawing.Point(411, 179);
			this.tbZusatzheizung.MaxLength = 2;
			this.tbZusatzheizung.Name = "tbZusatzheizung";
			this.tbZusatzheizung.NegativeColor = System.Drawing.Color.Red;
			this.tbZusatzheizung.NumberDigits = 9;
			this.tbZusatzheizung.PositiveColor = System.Drawing.Color.Black;
			this.tbZusatzheizung.ReadOnly = true;
			this.tbZusatzheizung.Size = new System.Drawing.Size(22, 20);
			this.tbZusatzheizung.TabIndex = 49;
			this.tbZusatzheizung.TabStop = false;
			this.tbZusatzheizung.Text = "0";
			this.tbZusatzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZusatzheizung.Value = new decimal(new int[] {
		0,
		0,
		0,
		0});
			// 
			// chkZusatzheizung
			// 
			this.chkZusatzheizung.Location = new System.Drawing.Point(6, 179);
			this.chkZusatzheizung.Name = "chkZusatzheizung";
			this.chkZusatzheizung.Size = new System.Drawing.Size(360, 24);
			this.chkZusatzheizung.TabIndex = 48;
			this.chkZusatzheizung.Text = "Solaranlage zur Warmwasseraufbereitung und Zusatzheizung";
			// 
			// lbPunkteWarmwasseraufbereitung
			// 
			this.lbPunkteWarmwasseraufbereitung.Location = new System.Drawing.Point(435, 155);
			this.lbPunkteWarmwasseraufbereitung.Name = "lbPunkteWarmwasseraufbereitung";
			this.lbPunkteWarmwasseraufbereitung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteWarmwasseraufbereitung.TabIndex = 47;
			this.lbPunkteWarmwasseraufbereitung.Text = "Punkte";
			this.lbPunkteWarmwasseraufbereitung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWarmwasseraufbereitung
			// 
			this.tbWarmwasseraufbereitung.CurrencyDecimalDigits = 0;
			this.tbWarmwasseraufbereitung.CurrencyDecimalSeparator = ",";
			this.tbWarmwasseraufbereitung.CurrencyGroupSeparator = ".";
			this.tbWarmwasseraufbereitung.CurrencyGroupSizes = new int[] {
		3};
			this.tbWarmwasseraufbereitung.ForeColor = System.Drawing.Color.Black;
			this.tbWarmwasseraufbereitung.Location = new System.Drawing.Point(411, 155);
			this.tbWarmwasseraufbereitung.MaxLength = 2;
			this.tbWarmwasseraufbereitung.Name = "tbWarmwasseraufbereitung";
			this.tbWarmwasseraufbereitung.NegativeColor = System.Drawing.Color.Red;
			this.tbWarmwasseraufbereitung.NumberDigits = 9;
			this.tbWarmwasseraufbereitung.PositiveColor = System.Drawing.Color.Black;
			this.tbWarmwasseraufbereitung.ReadOnly = true;
			this.tbWarmwasseraufbereitung.Size = new System.Drawing.Size(22, 20);
			this.tbWarmwasseraufbereitung.TabIndex = 46;
			this.tbWarmwasseraufbereitung.TabStop = false;
			this.tbWarmwasseraufbereitung.Text = "0";
			this.tbWarmwasseraufbereitung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWarmwasseraufbereitung.Value = new decimal(new int[] {
		0,
		0,
		0,
		0});
			// 
			// chkWarmwasseraufbereitung
			// 
			this.chkWarmwasseraufbereitung.Location = new System.Drawing.Point(6, 155);
			this.chkWarmwasseraufbereitung.Name = "chkWarmwasseraufbereitung";
			this.chkWarmwasseraufbereitung.Size = new System.Drawing.Size(353, 24);
			this.chkWarmwasseraufbereitung.TabIndex = 45;
			this.chkWarmwasseraufbereitung.Text = "Solar- oder Wärmepumpenanlage zur Warmwasseraufbereitung";
			// 
			// tbSicherheitspaket
			// 
			this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
			this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
			this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
			this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
		3};
			this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
			this.tbSicherheitspaket.Location = new System.Drawing.Point(411, 275);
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
			this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(164, 251);
			this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
			this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
			this.pbTooltipOekoBaustoffe.TabIndex = 35;
			this.pbTooltipOekoBaustoffe.Text = "I";
			// 
			// chkBarrierefreiheit
			// 
			this.chkBarrierefreiheit.Location = new System.Drawing.Point(6, 83);
			this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
			this.chkBarrierefreiheit.Size = new System.Drawing.Size(158, 24);
			this.chkBarrierefreiheit.TabIndex = 18;
			this.chkBarrierefreiheit.Text = "Barrierefreiheit";
			// 
			// lbPunkteGartenFreiraumgestaltung
			// 
			this.lbPunkteGartenFreiraumgestaltung.Location = new System.Drawing.Point(436, 131);
			this.lbPunkteGartenFreiraumgestaltung.Name = "lbPunkteGartenFreiraumgestaltung";
			this.lbPunkteGartenFreiraumgestaltung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteGartenFreiraumgestaltung.TabIndex = 29;
			this.lbPunkteGartenFreiraumgestaltung.Text = "Punkte";
			this.lbPunkteGartenFreiraumgestaltung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGartenFreiraumgestaltung
			// 
			this.tbGartenFreiraumgestaltung.CurrencyDecimalDigits = 0;
			this.tbGartenFreiraumgestaltung.CurrencyDecimalSeparator = ",";
			this.tbGartenFreiraumgestaltung.CurrencyGroupSeparator = ".";
			this.tbGartenFreiraumgestaltung.CurrencyGroupSizes = new int[] {
		3};
			this.tbGartenFreiraumgestaltung.ForeColor = System.Drawing.Color.Black;
			this.tbGartenFreiraumgestaltung.Location = new System.Drawing.Point(411, 131);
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
			this.chkGartenFreiraumgestaltung.Location = new System.Drawing.Point(6, 131);
			this.chkGartenFreiraumgestaltung.Name = "chkGartenFreiraumgestaltung";
			this.chkGartenFreiraumgestaltung.Size = new System.Drawing.Size(353, 24);
			this.chkGartenFreiraumgestaltung.TabIndex = 27;
			this.chkGartenFreiraumgestaltung.Text = "Garten-, Freiraumgestaltung, Regenwassernutzung";
			// 
			// lbMaxSicherheitspaket
			// 
			this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(349, 275);
			this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
			this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
			this.lbMaxSicherheitspaket.TabIndex = 40;
			this.lbMaxSicherheitspaket.Text = "(max. 5)";
			this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteBarrierefreiheit
			// 
			this.lbPunkteBarrierefreiheit.Location = new System.Drawing.Point(437, 83);
			this.lbPunkteBarrierefreiheit.Name = "lbPunkteBarrierefreiheit";
			this.lbPunkteBarrierefreiheit.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteBarrierefreiheit.TabIndex = 20;
			this.lbPunkteBarrierefreiheit.Text = "Punkte";
			this.lbPunkteBarrierefreiheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBarrierefreiheit
			// 
			this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
			this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
			this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
			this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] {
		3};
			this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
			this.tbBarrierefreiheit.Location = new System.Drawing.Point(411, 83);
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
			// chkSicherheitspaket
			// 
			this.chkSicherheitspaket.Location = new System.Drawing.Point(6, 275);
			this.chkSicherheitspaket.Name = "chkSicherheitspaket";
			this.chkSicherheitspaket.Size = new System.Drawing.Size(138, 24);
			this.chkSicherheitspaket.TabIndex = 39;
			this.chkSicherheitspaket.Text = "Sicherheitspaket";
			// 
			// lbPunkteWohnraumlueftung
			// 
			this.lbPunkteWohnraumlueftung.Location = new System.Drawing.Point(437, 59);
			this.lbPunkteWohnraumlueftung.Name = "lbPunkteWohnraumlueftung";
			this.lbPunkteWohnraumlueftung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteWohnraumlueftung.TabIndex = 14;
			this.lbPunkteWohnraumlueftung.Text = "Punkte";
			this.lbPunkteWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWohnraumlueftung
			// 
			this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
			this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
			this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
			this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] {
		3};
			this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftung.Location = new System.Drawing.Point(411, 59);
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
			this.chkWohnraumlueftung.Location = new System.Drawing.Point(6, 59);
			this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
			this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
			this.chkWohnraumlueftung.TabIndex = 12;
			this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung";
			// 
			// lbPunkteWaermepume
			// 
			this.lbPunkteWaermepume.Location = new System.Drawing.Point(438, 38);
			this.lbPunkteWaermepume.Name = "lbPunkteWaermepume";
			this.lbPunkteWaermepume.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteWaermepume.TabIndex = 8;
			this.lbPunkteWaermepume.Text = "Punkte";
			this.lbPunkteWaermepume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWaermepumpe
			// 
			this.tbWaermepumpe.CurrencyDecimalDigits = 0;
			this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpe.CurrencyGroupSeparator = ".";
			this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
		3};
			this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.Location = new System.Drawing.Point(412, 38);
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
			// lbPunkteHeizung
			// 
			this.lbPunkteHeizung.Location = new System.Drawing.Point(438, 14);
			this.lbPunkteHeizung.Name = "lbPunkteHeizung";
			this.lbPunkteHeizung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteHeizung.TabIndex = 5;
			this.lbPunkteHeizung.Text = "Punkte";
			this.lbPunkteHeizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbHeizung
			// 
			this.tbHeizung.CurrencyDecimalDigits = 0;
			this.tbHeizung.CurrencyDecimalSeparator = ",";
			this.tbHeizung.CurrencyGroupSeparator = ".";
			this.tbHeizung.CurrencyGroupSizes = new int[] {
		3};
			this.tbHeizung.ForeColor = System.Drawing.Color.Black;
			this.tbHeizung.Location = new System.Drawing.Point(412, 14);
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
			this.xLabel10.Location = new System.Drawing.Point(436, 227);
			this.xLabel10.Name = "xLabel10";
			this.xLabel10.Size = new System.Drawing.Size(46, 23);
			this.xLabel10.TabIndex = 33;
			this.xLabel10.Text = "Punkte";
			this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaxLage
			// 
			this.lbMaxLage.Location = new System.Drawing.Point(350, 16);
			this.lbMaxLage.Name = "lbMaxLage";
			this.lbMaxLage.Size = new System.Drawing.Size(54, 23);
			this.lbMaxLage.TabIndex = 55;
			this.lbMaxLage.Text = "(max. 15)";
			this.lbMaxLage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkLage
			// 
			this.chkLage.Location = new System.Drawing.Point(7, 16);
			this.chkLage.Name = "chkLage";
			this.chkLage.Size = new System.Drawing.Size(257, 24);
			this.chkLage.TabIndex = 54;
			this.chkLage.Text = "Lage, Infrastruktur und Bebauungsweise";
			// 
			// gbZusatzpunkte
			// 
			this.gbZusatzpunkte.Controls.Add(this.lbMaxLage);
			this.gbZusatzpunkte.Controls.Add(this.chkLage);
			this.gbZusatzpunkte.Controls.Add(this.lbPunkteLage);
			this.gbZusatzpunkte.Controls.Add(this.tbLage);
			this.gbZusatzpunkte.Location = new System.Drawing.Point(2, 314);
			this.gbZusatzpunkte.Name = "gbZusatzpunkte";
			this.gbZusatzpunkte.Size = new System.Drawing.Size(493, 50);
			this.gbZusatzpunkte.TabIndex = 48;
			this.gbZusatzpunkte.TabStop = false;
			this.gbZusatzpunkte.Text = "Zusatzpunkte";
			// 
			// lbPunkteLage
			// 
			this.lbPunkteLage.Location = new System.Drawing.Point(437, 16);
			this.lbPunkteLage.Name = "lbPunkteLage";
			this.lbPunkteLage.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteLage.TabIndex = 57;
			this.lbPunkteLage.Text = "Punkte";
			this.lbPunkteLage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLage
			// 
			this.tbLage.CurrencyDecimalDigits = 0;
			this.tbLage.CurrencyDecimalSeparator = ",";
			this.tbLage.CurrencyGroupSeparator = ".";
			this.tbLage.CurrencyGroupSizes = new int[] {
		3};
			this.tbLage.ForeColor = System.Drawing.Color.Black;
			this.tbLage.Location = new System.Drawing.Point(412, 16);
			this.tbLage.MaxLength = 2;
			this.tbLage.Name = "tbLage";
			this.tbLage.NegativeColor = System.Drawing.Color.Red;
			this.tbLage.NumberDigits = 9;
			this.tbLage.PositiveColor = System.Drawing.Color.Black;
			this.tbLage.ReadOnly = true;
			this.tbLage.Size = new System.Drawing.Size(22, 20);
			this.tbLage.TabIndex = 56;
			this.tbLage.TabStop = false;
			this.tbLage.Text = "0";
			this.tbLage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLage.Value = new decimal(new int[] {
		0,
		0,
		0,
		0});
			// 
			// DlgWohnbaufoerderungHaus_120101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(498, 429);
			this.Controls.Add(this.gbZusatzpunkte);
			this.Controls.Add(this.pbEnde);
			this.Controls.Add(this.lbHinweis);
			this.Controls.Add(this.gbPunkte);
			this.Controls.Add(this.lbSummePunkte);
			this.Controls.Add(this.lbBasisPunkte);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgWohnbaufoerderungHaus_120101";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Punktesystem Haus";
			this.gbPunkte.ResumeLayout(false);
			this.gbPunkte.PerformLayout();
			this.gbZusatzpunkte.ResumeLayout(false);
			this.gbZusatzpunkte.PerformLayout();
			this.ResumeLayout(false);

		}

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
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBerechnung; 
		protected System.Windows.Forms.CheckBox chkBerechnung; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBerechnung; 
		private System.Windows.Forms.Label lbHinweis; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7; 
		protected System.Windows.Forms.GroupBox gbPunkte; 
		protected System.Windows.Forms.CheckBox chkSicherheitspaket; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWohnraumlueftung; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftung; 
		protected System.Windows.Forms.CheckBox chkWohnraumlueftung; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWaermepume; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe; 
		protected System.Windows.Forms.CheckBox chkWaermepumpe; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteHeizung; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung; 
		protected System.Windows.Forms.CheckBox chkHeizung; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBarrierefreiheit; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefreiheit; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxSicherheitspaket; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteGartenFreiraumgestaltung; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGartenFreiraumgestaltung; 
		protected System.Windows.Forms.CheckBox chkGartenFreiraumgestaltung; 
		protected System.Windows.Forms.CheckBox chkBarrierefreiheit; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipOekoBaustoffe; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWarmwasseraufbereitung; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWarmwasseraufbereitung; 
		protected System.Windows.Forms.CheckBox chkWarmwasseraufbereitung; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunktePhotovoltaik; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPhotovoltaik; 
		protected System.Windows.Forms.CheckBox chkPhotovoltaik; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteZusatzheizung; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatzheizung; 
		protected System.Windows.Forms.CheckBox chkZusatzheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxLage; 
		protected System.Windows.Forms.CheckBox chkLage; 
		private System.Windows.Forms.GroupBox gbZusatzpunkte; 
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteLage; 
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLage; 
	}
}

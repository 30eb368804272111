namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	partial class ctlFoerderVorlage_20_100101
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				tt.Dispose();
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
			this.gbHeizungsanlagen = new System.Windows.Forms.GroupBox();
			this.gbPhotovoltaik = new System.Windows.Forms.GroupBox();
			this.chkWohnraumlueftungskompaktgeraet = new System.Windows.Forms.CheckBox();
			this.tbWohnraumlueftungskompaktgeraet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkOrtsfesteKlimaanlage = new System.Windows.Forms.CheckBox();
			this.tbOrtsfesteKlimaanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbInvestitionskostenPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkPhotovoltaikanlage = new System.Windows.Forms.CheckBox();
			this.tbInvestitionskostenPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbPhotovoltaikanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbSolarWaermepumpen = new System.Windows.Forms.GroupBox();
			this.tbWaermepumpeBeheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWaermepumpeBeheizung = new System.Windows.Forms.CheckBox();
			this.tbWaermepumpeBeheizung4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWaermepumpeBeheizung4 = new System.Windows.Forms.CheckBox();
			this.gbWeitereWohnungen = new System.Windows.Forms.GroupBox();
			this.lbAnzahlWohnungen = new System.Windows.Forms.Label();
			this.tbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWeitereWohnung = new System.Windows.Forms.CheckBox();
			this.tbWeitereWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbInvestitionskostenSolarWaermepumpen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWaermepumpeWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbInvestitionskostenSolarWaermepumpen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSolarWarmwasseraufbereitungZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSolarWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWaermepumpeWarmwasseraufbereitung = new System.Windows.Forms.CheckBox();
			this.chkSolarWarmwasseraufbereitungZusatzheizung = new System.Windows.Forms.CheckBox();
			this.chkSolarWarmwasseraufbereitung = new System.Windows.Forms.CheckBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbHeizungsanlagen.SuspendLayout();
			this.gbPhotovoltaik.SuspendLayout();
			this.gbSolarWaermepumpen.SuspendLayout();
			this.gbWeitereWohnungen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbHeizungsanlagen
			// 
			this.gbHeizungsanlagen.Controls.Add(this.gbPhotovoltaik);
			this.gbHeizungsanlagen.Controls.Add(this.gbSolarWaermepumpen);
			this.gbHeizungsanlagen.Controls.Add(this.lbZuschuss);
			this.gbHeizungsanlagen.Controls.Add(this.tbZuschuss);
			this.gbHeizungsanlagen.Location = new System.Drawing.Point(3, 3);
			this.gbHeizungsanlagen.Name = "gbHeizungsanlagen";
			this.gbHeizungsanlagen.Size = new System.Drawing.Size(414, 526);
			this.gbHeizungsanlagen.TabIndex = 0;
			this.gbHeizungsanlagen.TabStop = false;
			// 
			// gbPhotovoltaik
			// 
			this.gbPhotovoltaik.Controls.Add(this.chkWohnraumlueftungskompaktgeraet);
			this.gbPhotovoltaik.Controls.Add(this.tbWohnraumlueftungskompaktgeraet);
			this.gbPhotovoltaik.Controls.Add(this.chkOrtsfesteKlimaanlage);
			this.gbPhotovoltaik.Controls.Add(this.tbOrtsfesteKlimaanlage);
			this.gbPhotovoltaik.Controls.Add(this.lbInvestitionskostenPhotovoltaik);
			this.gbPhotovoltaik.Controls.Add(this.chkPhotovoltaikanlage);
			this.gbPhotovoltaik.Controls.Add(this.tbInvestitionskostenPhotovoltaik);
			this.gbPhotovoltaik.Controls.Add(this.tbPhotovoltaikanlage);
			this.gbPhotovoltaik.Location = new System.Drawing.Point(6, 362);
			this.gbPhotovoltaik.Name = "gbPhotovoltaik";
			this.gbPhotovoltaik.Size = new System.Drawing.Size(402, 128);
			this.gbPhotovoltaik.TabIndex = 19;
			this.gbPhotovoltaik.TabStop = false;
			this.gbPhotovoltaik.Text = "Photovoltaik";
			// 
			// chkWohnraumlueftungskompaktgeraet
			// 
			this.chkWohnraumlueftungskompaktgeraet.Location = new System.Drawing.Point(10, 98);
			this.chkWohnraumlueftungskompaktgeraet.Name = "chkWohnraumlueftungskompaktgeraet";
			this.chkWohnraumlueftungskompaktgeraet.Size = new System.Drawing.Size(205, 22);
			this.chkWohnraumlueftungskompaktgeraet.TabIndex = 26;
			this.chkWohnraumlueftungskompaktgeraet.Text = "Wohnraumlüftungskompaktgerät";
			this.chkWohnraumlueftungskompaktgeraet.UseVisualStyleBackColor = true;
			// 
			// tbWohnraumlueftungskompaktgeraet
			// 
			this.tbWohnraumlueftungskompaktgeraet.AllowNegativNumbers = false;
			this.tbWohnraumlueftungskompaktgeraet.CurrencyDecimalDigits = 2;
			this.tbWohnraumlueftungskompaktgeraet.CurrencyDecimalSeparator = ",";
			this.tbWohnraumlueftungskompaktgeraet.CurrencyGroupSeparator = ".";
			this.tbWohnraumlueftungskompaktgeraet.CurrencyGroupSizes = new int[] {
        3};
			this.tbWohnraumlueftungskompaktgeraet.ForeColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftungskompaktgeraet.Location = new System.Drawing.Point(297, 99);
			this.tbWohnraumlueftungskompaktgeraet.MaxLength = 9;
			this.tbWohnraumlueftungskompaktgeraet.Name = "tbWohnraumlueftungskompaktgeraet";
			this.tbWohnraumlueftungskompaktgeraet.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnraumlueftungskompaktgeraet.NumberDigits = 9;
			this.tbWohnraumlueftungskompaktgeraet.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftungskompaktgeraet.ReadOnly = true;
			this.tbWohnraumlueftungskompaktgeraet.Size = new System.Drawing.Size(100, 20);
			this.tbWohnraumlueftungskompaktgeraet.TabIndex = 27;
			this.tbWohnraumlueftungskompaktgeraet.TabStop = false;
			this.tbWohnraumlueftungskompaktgeraet.Text = "0,00";
			this.tbWohnraumlueftungskompaktgeraet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnraumlueftungskompaktgeraet.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// chkOrtsfesteKlimaanlage
			// 
			this.chkOrtsfesteKlimaanlage.Location = new System.Drawing.Point(9, 70);
			this.chkOrtsfesteKlimaanlage.Name = "chkOrtsfesteKlimaanlage";
			this.chkOrtsfesteKlimaanlage.Size = new System.Drawing.Size(205, 22);
			this.chkOrtsfesteKlimaanlage.TabIndex = 24;
			this.chkOrtsfesteKlimaanlage.Text = "Ortsfeste Klimaanlage";
			this.chkOrtsfesteKlimaanlage.UseVisualStyleBackColor = true;
			// 
			// tbOrtsfesteKlimaanlage
			// 
			this.tbOrtsfesteKlimaanlage.AllowNegativNumbers = false;
			this.tbOrtsfesteKlimaanlage.CurrencyDecimalDigits = 2;
			this.tbOrtsfesteKlimaanlage.CurrencyDecimalSeparator = ",";
			this.tbOrtsfesteKlimaanlage.CurrencyGroupSeparator = ".";
			this.tbOrtsfesteKlimaanlage.CurrencyGroupSizes = new int[] {
        3};
			this.tbOrtsfesteKlimaanlage.ForeColor = System.Drawing.Color.Black;
			this.tbOrtsfesteKlimaanlage.Location = new System.Drawing.Point(296, 71);
			this.tbOrtsfesteKlimaanlage.MaxLength = 9;
			this.tbOrtsfesteKlimaanlage.Name = "tbOrtsfesteKlimaanlage";
			this.tbOrtsfesteKlimaanlage.NegativeColor = System.Drawing.Color.Red;
			this.tbOrtsfesteKlimaanlage.NumberDigits = 9;
			this.tbOrtsfesteKlimaanlage.PositiveColor = System.Drawing.Color.Black;
			this.tbOrtsfesteKlimaanlage.ReadOnly = true;
			this.tbOrtsfesteKlimaanlage.Size = new System.Drawing.Size(100, 20);
			this.tbOrtsfesteKlimaanlage.TabIndex = 25;
			this.tbOrtsfesteKlimaanlage.TabStop = false;
			this.tbOrtsfesteKlimaanlage.Text = "0,00";
			this.tbOrtsfesteKlimaanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOrtsfesteKlimaanlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbInvestitionskostenPhotovoltaik
			// 
			this.lbInvestitionskostenPhotovoltaik.Location = new System.Drawing.Point(7, 16);
			this.lbInvestitionskostenPhotovoltaik.Name = "lbInvestitionskostenPhotovoltaik";
			this.lbInvestitionskostenPhotovoltaik.Size = new System.Drawing.Size(128, 23);
			this.lbInvestitionskostenPhotovoltaik.TabIndex = 20;
			this.lbInvestitionskostenPhotovoltaik.Text = "Investitionskosten";
			this.lbInvestitionskostenPhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkPhotovoltaikanlage
			// 
			this.chkPhotovoltaikanlage.Location = new System.Drawing.Point(9, 42);
			this.chkPhotovoltaikanlage.Name = "chkPhotovoltaikanlage";
			this.chkPhotovoltaikanlage.Size = new System.Drawing.Size(205, 22);
			this.chkPhotovoltaikanlage.TabIndex = 22;
			this.chkPhotovoltaikanlage.Text = "Photovoltaikanlage";
			this.chkPhotovoltaikanlage.UseVisualStyleBackColor = true;
			// 
			// tbInvestitionskostenPhotovoltaik
			// 
			this.tbInvestitionskostenPhotovoltaik.AllowNegativNumbers = false;
			this.tbInvestitionskostenPhotovoltaik.CurrencyDecimalDigits = 2;
			this.tbInvestitionskostenPhotovoltaik.CurrencyDecimalSeparator = ",";
			this.tbInvestitionskostenPhotovoltaik.CurrencyGroupSeparator = ".";
			this.tbInvestitionskostenPhotovoltaik.CurrencyGroupSizes = new int[] {
        3};
			this.tbInvestitionskostenPhotovoltaik.ForeColor = System.Drawing.Color.Black;
			this.tbInvestitionskostenPhotovoltaik.Location = new System.Drawing.Point(296, 18);
			this.tbInvestitionskostenPhotovoltaik.MaxLength = 9;
			this.tbInvestitionskostenPhotovoltaik.Name = "tbInvestitionskostenPhotovoltaik";
			this.tbInvestitionskostenPhotovoltaik.NegativeColor = System.Drawing.Color.Red;
			this.tbInvestitionskostenPhotovoltaik.NumberDigits = 9;
			this.tbInvestitionskostenPhotovoltaik.PositiveColor = System.Drawing.Color.Black;
			this.tbInvestitionskostenPhotovoltaik.Size = new System.Drawing.Size(100, 20);
			this.tbInvestitionskostenPhotovoltaik.TabIndex = 21;
			this.tbInvestitionskostenPhotovoltaik.Text = "0,00";
			this.tbInvestitionskostenPhotovoltaik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvestitionskostenPhotovoltaik.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// tbPhotovoltaikanlage
			// 
			this.tbPhotovoltaikanlage.AllowNegativNumbers = false;
			this.tbPhotovoltaikanlage.CurrencyDecimalDigits = 2;
			this.tbPhotovoltaikanlage.CurrencyDecimalSeparator = ",";
			this.tbPhotovoltaikanlage.CurrencyGroupSeparator = ".";
			this.tbPhotovoltaikanlage.CurrencyGroupSizes = new int[] {
        3};
			this.tbPhotovoltaikanlage.ForeColor = System.Drawing.Color.Black;
			this.tbPhotovoltaikanlage.Location = new System.Drawing.Point(296, 43);
			this.tbPhotovoltaikanlage.MaxLength = 9;
			this.tbPhotovoltaikanlage.Name = "tbPhotovoltaikanlage";
			this.tbPhotovoltaikanlage.NegativeColor = System.Drawing.Color.Red;
			this.tbPhotovoltaikanlage.NumberDigits = 9;
			this.tbPhotovoltaikanlage.PositiveColor = System.Drawing.Color.Black;
			this.tbPhotovoltaikanlage.ReadOnly = true;
			this.tbPhotovoltaikanlage.Size = new System.Drawing.Size(100, 20);
			this.tbPhotovoltaikanlage.TabIndex = 23;
			this.tbPhotovoltaikanlage.TabStop = false;
			this.tbPhotovoltaikanlage.Text = "0,00";
			this.tbPhotovoltaikanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPhotovoltaikanlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// gbSolarWaermepumpen
			// 
			this.gbSolarWaermepumpen.Controls.Add(this.tbWaermepumpeBeheizung);
			this.gbSolarWaermepumpen.Controls.Add(this.chkWaermepumpeBeheizung);
			this.gbSolarWaermepumpen.Controls.Add(this.tbWaermepumpeBeheizung4);
			this.gbSolarWaermepumpen.Controls.Add(this.chkWaermepumpeBeheizung4);
			this.gbSolarWaermepumpen.Controls.Add(this.gbWeitereWohnungen);
			this.gbSolarWaermepumpen.Controls.Add(this.lbInvestitionskostenSolarWaermepumpen);
			this.gbSolarWaermepumpen.Controls.Add(this.tbWaermepumpeWarmwasseraufbereitung);
			this.gbSolarWaermepumpen.Controls.Add(this.tbInvestitionskostenSolarWaermepumpen);
			this.gbSolarWaermepumpen.Controls.Add(this.tbSolarWarmwasseraufbereitungZusatzheizung);
			this.gbSolarWaermepumpen.Controls.Add(this.tbSolarWarmwasseraufbereitung);
			this.gbSolarWaermepumpen.Controls.Add(this.chkWaermepumpeWarmwasseraufbereitung);
			this.gbSolarWaermepumpen.Controls.Add(this.chkSolarWarmwasseraufbereitungZusatzheizung);
			this.gbSolarWaermepumpen.Controls.Add(this.chkSolarWarmwasseraufbereitung);
			this.gbSolarWaermepumpen.Location = new System.Drawing.Point(6, 10);
			this.gbSolarWaermepumpen.Name = "gbSolarWaermepumpen";
			this.gbSolarWaermepumpen.Size = new System.Drawing.Size(402, 346);
			this.gbSolarWaermepumpen.TabIndex = 1;
			this.gbSolarWaermepumpen.TabStop = false;
			this.gbSolarWaermepumpen.Text = "Solar- und Wärmepumpen";
			// 
			// tbWaermepumpeBeheizung
			// 
			this.tbWaermepumpeBeheizung.AllowNegativNumbers = false;
			this.tbWaermepumpeBeheizung.CurrencyDecimalDigits = 2;
			this.tbWaermepumpeBeheizung.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpeBeheizung.CurrencyGroupSeparator = ".";
			this.tbWaermepumpeBeheizung.CurrencyGroupSizes = new int[] {
        3};
			this.tbWaermepumpeBeheizung.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpeBeheizung.Location = new System.Drawing.Point(296, 198);
			this.tbWaermepumpeBeheizung.MaxLength = 9;
			this.tbWaermepumpeBeheizung.Name = "tbWaermepumpeBeheizung";
			this.tbWaermepumpeBeheizung.NegativeColor = System.Drawing.Color.Red;
			this.tbWaermepumpeBeheizung.NumberDigits = 9;
			this.tbWaermepumpeBeheizung.PositiveColor = System.Drawing.Color.Black;
			this.tbWaermepumpeBeheizung.ReadOnly = true;
			this.tbWaermepumpeBeheizung.Size = new System.Drawing.Size(100, 20);
			this.tbWaermepumpeBeheizung.TabIndex = 13;
			this.tbWaermepumpeBeheizung.TabStop = false;
			this.tbWaermepumpeBeheizung.Text = "0,00";
			this.tbWaermepumpeBeheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWaermepumpeBeheizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// chkWaermepumpeBeheizung
			// 
			this.chkWaermepumpeBeheizung.Location = new System.Drawing.Point(7, 191);
			this.chkWaermepumpeBeheizung.Name = "chkWaermepumpeBeheizung";
			this.chkWaermepumpeBeheizung.Size = new System.Drawing.Size(272, 34);
			this.chkWaermepumpeBeheizung.TabIndex = 12;
			this.chkWaermepumpeBeheizung.Text = "Wärmepumpe zur Beheizung (Jahresarbeitszahl >= 3.0 und <= 3.9)";
			this.chkWaermepumpeBeheizung.UseVisualStyleBackColor = true;
			// 
			// tbWaermepumpeBeheizung4
			// 
			this.tbWaermepumpeBeheizung4.AllowNegativNumbers = false;
			this.tbWaermepumpeBeheizung4.CurrencyDecimalDigits = 2;
			this.tbWaermepumpeBeheizung4.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpeBeheizung4.CurrencyGroupSeparator = ".";
			this.tbWaermepumpeBeheizung4.CurrencyGroupSizes = new int[] {
        3};
			this.tbWaermepumpeBeheizung4.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpeBeheizung4.Location = new System.Drawing.Point(296, 158);
			this.tbWaermepumpeBeheizung4.MaxLength = 9;
			this.tbWaermepumpeBeheizung4.Name = "tbWaermepumpeBeheizung4";
			this.tbWaermepumpeBeheizung4.NegativeColor = System.Drawing.Color.Red;
			this.tbWaermepumpeBeheizung4.NumberDigits = 9;
			this.tbWaermepumpeBeheizung4.PositiveColor = System.Drawing.Color.Black;
			this.tbWaermepumpeBeheizung4.ReadOnly = true;
			this.tbWaermepumpeBeheizung4.Size = new System.Drawing.Size(100, 20);
			this.tbWaermepumpeBeheizung4.TabIndex = 11;
			this.tbWaermepumpeBeheizung4.TabStop = false;
			this.tbWaermepumpeBeheizung4.Text = "0,00";
			this.tbWaermepumpeBeheizung4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWaermepumpeBeheizung4.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// chkWaermepumpeBeheizung4
			// 
			this.chkWaermepumpeBeheizung4.Location = new System.Drawing.Point(7, 151);
			this.chkWaermepumpeBeheizung4.Name = "chkWaermepumpeBeheizung4";
			this.chkWaermepumpeBeheizung4.Size = new System.Drawing.Size(272, 34);
			this.chkWaermepumpeBeheizung4.TabIndex = 10;
			this.chkWaermepumpeBeheizung4.Text = "Wärmepumpe zur Beheizung (Jahresarbeitszahl >= 4.0)";
			this.chkWaermepumpeBeheizung4.UseVisualStyleBackColor = true;
			// 
			// gbWeitereWohnungen
			// 
			this.gbWeitereWohnungen.Controls.Add(this.lbAnzahlWohnungen);
			this.gbWeitereWohnungen.Controls.Add(this.tbAnzahlWohnungen);
			this.gbWeitereWohnungen.Controls.Add(this.chkWeitereWohnung);
			this.gbWeitereWohnungen.Controls.Add(this.tbWeitereWohnung);
			this.gbWeitereWohnungen.Location = new System.Drawing.Point(6, 231);
			this.gbWeitereWohnungen.Name = "gbWeitereWohnungen";
			this.gbWeitereWohnungen.Size = new System.Drawing.Size(389, 105);
			this.gbWeitereWohnungen.TabIndex = 14;
			this.gbWeitereWohnungen.TabStop = false;
			this.gbWeitereWohnungen.Text = "Weitere Wohnungen";
			// 
			// lbAnzahlWohnungen
			// 
			this.lbAnzahlWohnungen.Location = new System.Drawing.Point(24, 48);
			this.lbAnzahlWohnungen.Name = "lbAnzahlWohnungen";
			this.lbAnzahlWohnungen.Size = new System.Drawing.Size(198, 24);
			this.lbAnzahlWohnungen.TabIndex = 16;
			this.lbAnzahlWohnungen.Text = "Anzahl Wohnungen";
			// 
			// tbAnzahlWohnungen
			// 
			this.tbAnzahlWohnungen.AllowNegativNumbers = false;
			this.tbAnzahlWohnungen.CurrencyDecimalDigits = 0;
			this.tbAnzahlWohnungen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlWohnungen.CurrencyGroupSeparator = ".";
			this.tbAnzahlWohnungen.CurrencyGroupSizes = new int[] {
        3};
			this.tbAnzahlWohnungen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.Location = new System.Drawing.Point(283, 45);
			this.tbAnzahlWohnungen.MaxLength = 9;
			this.tbAnzahlWohnungen.Name = "tbAnzahlWohnungen";
			this.tbAnzahlWohnungen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlWohnungen.NumberDigits = 9;
			this.tbAnzahlWohnungen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.ReadOnly = true;
			this.tbAnzahlWohnungen.Size = new System.Drawing.Size(100, 20);
			this.tbAnzahlWohnungen.TabIndex = 17;
			this.tbAnzahlWohnungen.TabStop = false;
			this.tbAnzahlWohnungen.Text = "0";
			this.tbAnzahlWohnungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlWohnungen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// chkWeitereWohnung
			// 
			this.chkWeitereWohnung.Location = new System.Drawing.Point(6, 19);
			this.chkWeitereWohnung.Name = "chkWeitereWohnung";
			this.chkWeitereWohnung.Size = new System.Drawing.Size(205, 22);
			this.chkWeitereWohnung.TabIndex = 15;
			this.chkWeitereWohnung.Text = "Weitere Wohnungen";
			this.chkWeitereWohnung.UseVisualStyleBackColor = true;
			// 
			// tbWeitereWohnung
			// 
			this.tbWeitereWohnung.AllowNegativNumbers = false;
			this.tbWeitereWohnung.CurrencyDecimalDigits = 2;
			this.tbWeitereWohnung.CurrencyDecimalSeparator = ",";
			this.tbWeitereWohnung.CurrencyGroupSeparator = ".";
			this.tbWeitereWohnung.CurrencyGroupSizes = new int[] {
        3};
			this.tbWeitereWohnung.ForeColor = System.Drawing.Color.Black;
			this.tbWeitereWohnung.Location = new System.Drawing.Point(283, 71);
			this.tbWeitereWohnung.MaxLength = 9;
			this.tbWeitereWohnung.Name = "tbWeitereWohnung";
			this.tbWeitereWohnung.NegativeColor = System.Drawing.Color.Red;
			this.tbWeitereWohnung.NumberDigits = 9;
			this.tbWeitereWohnung.PositiveColor = System.Drawing.Color.Black;
			this.tbWeitereWohnung.ReadOnly = true;
			this.tbWeitereWohnung.Size = new System.Drawing.Size(100, 20);
			this.tbWeitereWohnung.TabIndex = 18;
			this.tbWeitereWohnung.TabStop = false;
			this.tbWeitereWohnung.Text = "0,00";
			this.tbWeitereWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWeitereWohnung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbInvestitionskostenSolarWaermepumpen
			// 
			this.lbInvestitionskostenSolarWaermepumpen.Location = new System.Drawing.Point(7, 17);
			this.lbInvestitionskostenSolarWaermepumpen.Name = "lbInvestitionskostenSolarWaermepumpen";
			this.lbInvestitionskostenSolarWaermepumpen.Size = new System.Drawing.Size(207, 23);
			this.lbInvestitionskostenSolarWaermepumpen.TabIndex = 2;
			this.lbInvestitionskostenSolarWaermepumpen.Text = "Investitionskosten";
			this.lbInvestitionskostenSolarWaermepumpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWaermepumpeWarmwasseraufbereitung
			// 
			this.tbWaermepumpeWarmwasseraufbereitung.AllowNegativNumbers = false;
			this.tbWaermepumpeWarmwasseraufbereitung.CurrencyDecimalDigits = 2;
			this.tbWaermepumpeWarmwasseraufbereitung.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpeWarmwasseraufbereitung.CurrencyGroupSeparator = ".";
			this.tbWaermepumpeWarmwasseraufbereitung.CurrencyGroupSizes = new int[] {
        3};
			this.tbWaermepumpeWarmwasseraufbereitung.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpeWarmwasseraufbereitung.Location = new System.Drawing.Point(296, 124);
			this.tbWaermepumpeWarmwasseraufbereitung.MaxLength = 9;
			this.tbWaermepumpeWarmwasseraufbereitung.Name = "tbWaermepumpeWarmwasseraufbereitung";
			this.tbWaermepumpeWarmwasseraufbereitung.NegativeColor = System.Drawing.Color.Red;
			this.tbWaermepumpeWarmwasseraufbereitung.NumberDigits = 9;
			this.tbWaermepumpeWarmwasseraufbereitung.PositiveColor = System.Drawing.Color.Black;
			this.tbWaermepumpeWarmwasseraufbereitung.ReadOnly = true;
			this.tbWaermepumpeWarmwasseraufbereitung.Size = new System.Drawing.Size(100, 20);
			this.tbWaermepumpeWarmwasseraufbereitung.TabIndex = 9;
			this.tbWaermepumpeWarmwasseraufbereitung.TabStop = false;
			this.tbWaermepumpeWarmwasseraufbereitung.Text = "0,00";
			this.tbWaermepumpeWarmwasseraufbereitung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWaermepumpeWarmwasseraufbereitung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// tbInvestitionskostenSolarWaermepumpen
			// 
			this.tbInvestitionskostenSolarWaermepumpen.AllowNegativNumbers = false;
			this.tbInvestitionskostenSolarWaermepumpen.CurrencyDecimalDigits = 2;
			this.tbInvestitionskostenSolarWaermepumpen.CurrencyDecimalSeparator = ",";
			this.tbInvestitionskostenSolarWaermepumpen.CurrencyGroupSeparator = ".";
			this.tbInvestitionskostenSolarWaermepumpen.CurrencyGroupSizes = new int[] {
        3};
			this.tbInvestitionskostenSolarWaermepumpen.ForeColor = System.Drawing.Color.Black;
			this.tbInvestitionskostenSolarWaermepumpen.Location = new System.Drawing.Point(296, 19);
			this.tbInvestitionskostenSolarWaermepumpen.MaxLength = 9;
			this.tbInvestitionskostenSolarWaermepumpen.Name = "tbInvestitionskostenSolarWaermepumpen";
			this.tbInvestitionskostenSolarWaermepumpen.NegativeColor = System.Drawing.Color.Red;
			this.tbInvestitionskostenSolarWaermepumpen.NumberDigits = 9;
			this.tbInvestitionskostenSolarWaermepumpen.PositiveColor = System.Drawing.Color.Black;
			this.tbInvestitionskostenSolarWaermepumpen.Size = new System.Drawing.Size(100, 20);
			this.tbInvestitionskostenSolarWaermepumpen.TabIndex = 3;
			this.tbInvestitionskostenSolarWaermepumpen.Text = "0,00";
			this.tbInvestitionskostenSolarWaermepumpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvestitionskostenSolarWaermepumpen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// tbSolarWarmwasseraufbereitungZusatzheizung
			// 
			this.tbSolarWarmwasseraufbereitungZusatzheizung.AllowNegativNumbers = false;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyDecimalDigits = 2;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyDecimalSeparator = ",";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyGroupSeparator = ".";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyGroupSizes = new int[] {
        3};
			this.tbSolarWarmwasseraufbereitungZusatzheizung.ForeColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Location = new System.Drawing.Point(296, 89);
			this.tbSolarWarmwasseraufbereitungZusatzheizung.MaxLength = 9;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Name = "tbSolarWarmwasseraufbereitungZusatzheizung";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.NegativeColor = System.Drawing.Color.Red;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.NumberDigits = 9;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.PositiveColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.ReadOnly = true;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Size = new System.Drawing.Size(100, 20);
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TabIndex = 7;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TabStop = false;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Text = "0,00";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// tbSolarWarmwasseraufbereitung
			// 
			this.tbSolarWarmwasseraufbereitung.AllowNegativNumbers = false;
			this.tbSolarWarmwasseraufbereitung.CurrencyDecimalDigits = 2;
			this.tbSolarWarmwasseraufbereitung.CurrencyDecimalSeparator = ",";
			this.tbSolarWarmwasseraufbereitung.CurrencyGroupSeparator = ".";
			this.tbSolarWarmwasseraufbereitung.CurrencyGroupSizes = new int[] {
        3};
			this.tbSolarWarmwasseraufbereitung.ForeColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitung.Location = new System.Drawing.Point(296, 49);
			this.tbSolarWarmwasseraufbereitung.MaxLength = 9;
			this.tbSolarWarmwasseraufbereitung.Name = "tbSolarWarmwasseraufbereitung";
			this.tbSolarWarmwasseraufbereitung.NegativeColor = System.Drawing.Color.Red;
			this.tbSolarWarmwasseraufbereitung.NumberDigits = 9;
			this.tbSolarWarmwasseraufbereitung.PositiveColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitung.ReadOnly = true;
			this.tbSolarWarmwasseraufbereitung.Size = new System.Drawing.Size(100, 20);
			this.tbSolarWarmwasseraufbereitung.TabIndex = 5;
			this.tbSolarWarmwasseraufbereitung.TabStop = false;
			this.tbSolarWarmwasseraufbereitung.Text = "0,00";
			this.tbSolarWarmwasseraufbereitung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolarWarmwasseraufbereitung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// chkWaermepumpeWarmwasseraufbereitung
			// 
			this.chkWaermepumpeWarmwasseraufbereitung.Location = new System.Drawing.Point(7, 123);
			this.chkWaermepumpeWarmwasseraufbereitung.Name = "chkWaermepumpeWarmwasseraufbereitung";
			this.chkWaermepumpeWarmwasseraufbereitung.Size = new System.Drawing.Size(272, 22);
			this.chkWaermepumpeWarmwasseraufbereitung.TabIndex = 8;
			this.chkWaermepumpeWarmwasseraufbereitung.Text = "Wärmepumpe zur Warmwasseraufbereitung";
			this.chkWaermepumpeWarmwasseraufbereitung.UseVisualStyleBackColor = true;
			// 
			// chkSolarWarmwasseraufbereitungZusatzheizung
			// 
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Location = new System.Drawing.Point(7, 81);
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Name = "chkSolarWarmwasseraufbereitungZusatzheizung";
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Size = new System.Drawing.Size(272, 36);
			this.chkSolarWarmwasseraufbereitungZusatzheizung.TabIndex = 6;
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Text = "Thermische Solaranlage zur Warmwasseraufbereitung und Zusatzheizung";
			this.chkSolarWarmwasseraufbereitungZusatzheizung.UseVisualStyleBackColor = true;
			// 
			// chkSolarWarmwasseraufbereitung
			// 
			this.chkSolarWarmwasseraufbereitung.Location = new System.Drawing.Point(7, 43);
			this.chkSolarWarmwasseraufbereitung.Name = "chkSolarWarmwasseraufbereitung";
			this.chkSolarWarmwasseraufbereitung.Size = new System.Drawing.Size(272, 32);
			this.chkSolarWarmwasseraufbereitung.TabIndex = 4;
			this.chkSolarWarmwasseraufbereitung.Text = "Thermische Solaranlage zur Warmwasseraufbereitung";
			this.chkSolarWarmwasseraufbereitung.UseVisualStyleBackColor = true;
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(8, 494);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(166, 23);
			this.lbZuschuss.TabIndex = 28;
			this.lbZuschuss.Text = "Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(303, 496);
			this.tbZuschuss.MaxLength = 9;
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 29;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// ctlFoerderVorlage_20_100101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbHeizungsanlagen);
			this.Name = "ctlFoerderVorlage_20_100101";
			this.Size = new System.Drawing.Size(420, 537);
			this.gbHeizungsanlagen.ResumeLayout(false);
			this.gbHeizungsanlagen.PerformLayout();
			this.gbPhotovoltaik.ResumeLayout(false);
			this.gbPhotovoltaik.PerformLayout();
			this.gbSolarWaermepumpen.ResumeLayout(false);
			this.gbSolarWaermepumpen.PerformLayout();
			this.gbWeitereWohnungen.ResumeLayout(false);
			this.gbWeitereWohnungen.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.GroupBox gbHeizungsanlagen;
		private System.Windows.Forms.GroupBox gbSolarWaermepumpen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbInvestitionskostenSolarWaermepumpen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbInvestitionskostenSolarWaermepumpen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		private System.Windows.Forms.CheckBox chkSolarWarmwasseraufbereitungZusatzheizung;
		private System.Windows.Forms.CheckBox chkSolarWarmwasseraufbereitung;
		private System.Windows.Forms.CheckBox chkWaermepumpeWarmwasseraufbereitung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpeWarmwasseraufbereitung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolarWarmwasseraufbereitungZusatzheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolarWarmwasseraufbereitung;
		private System.Windows.Forms.GroupBox gbPhotovoltaik;
		private System.Windows.Forms.CheckBox chkPhotovoltaikanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPhotovoltaikanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbInvestitionskostenPhotovoltaik;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbInvestitionskostenPhotovoltaik;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpeBeheizung;
		private System.Windows.Forms.CheckBox chkWaermepumpeBeheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpeBeheizung4;
		private System.Windows.Forms.CheckBox chkWaermepumpeBeheizung4;
		private System.Windows.Forms.GroupBox gbWeitereWohnungen;
		private System.Windows.Forms.Label lbAnzahlWohnungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlWohnungen;
		private System.Windows.Forms.CheckBox chkWeitereWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWeitereWohnung;
		private System.Windows.Forms.CheckBox chkWohnraumlueftungskompaktgeraet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftungskompaktgeraet;
		private System.Windows.Forms.CheckBox chkOrtsfesteKlimaanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOrtsfesteKlimaanlage;

		#endregion

	}
}

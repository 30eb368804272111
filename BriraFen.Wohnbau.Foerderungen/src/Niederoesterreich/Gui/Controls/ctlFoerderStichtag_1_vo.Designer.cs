namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	partial class ctlFoerderStichtag_1_vo
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinder;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPersonen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel Personen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbStammdaten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinder;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehKinder;
		protected System.Windows.Forms.CheckBox chkJungfamilie;
		protected System.Windows.Forms.CheckBox chkverminErwerb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehKinder;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbPersonen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.Personen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbStammdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkverminErwerb = new System.Windows.Forms.CheckBox();
			this.chkJungfamilie = new System.Windows.Forms.CheckBox();
			this.tbBehKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBehKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbStammdaten.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbKinder
			// 
			this.lbKinder.Location = new System.Drawing.Point(14, 96);
			this.lbKinder.Name = "lbKinder";
			this.lbKinder.Size = new System.Drawing.Size(76, 23);
			this.lbKinder.TabIndex = 7;
			this.lbKinder.Text = "davon Kinder";
			this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbm2
			// 
			this.lbm2.Location = new System.Drawing.Point(170, 48);
			this.lbm2.Name = "lbm2";
			this.lbm2.Size = new System.Drawing.Size(20, 23);
			this.lbm2.TabIndex = 4;
			this.lbm2.Text = "m²";
			this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPersonen
			// 
			this.tbPersonen.AllowNegativNumbers = false;
			this.tbPersonen.CurrencyDecimalDigits = 0;
			this.tbPersonen.CurrencyDecimalSeparator = ",";
			this.tbPersonen.CurrencyGroupSeparator = ".";
			this.tbPersonen.CurrencyGroupSizes = new int[] {
        3};
			this.tbPersonen.ForeColor = System.Drawing.Color.Black;
			this.tbPersonen.Location = new System.Drawing.Point(116, 72);
			this.tbPersonen.MaxLength = 3;
			this.tbPersonen.Name = "tbPersonen";
			this.tbPersonen.NegativeColor = System.Drawing.Color.Red;
			this.tbPersonen.NumberDigits = 9;
			this.tbPersonen.PositiveColor = System.Drawing.Color.Black;
			this.tbPersonen.Size = new System.Drawing.Size(26, 20);
			this.tbPersonen.TabIndex = 6;
			this.tbPersonen.Text = "0";
			this.tbPersonen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPersonen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// Personen
			// 
			this.Personen.Location = new System.Drawing.Point(14, 72);
			this.Personen.Name = "Personen";
			this.Personen.Size = new System.Drawing.Size(76, 23);
			this.Personen.TabIndex = 5;
			this.Personen.Text = "Personen";
			this.Personen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.AllowNegativNumbers = false;
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(116, 50);
			this.tbNutzflaeche.MaxLength = 3;
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 9;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Size = new System.Drawing.Size(50, 20);
			this.tbNutzflaeche.TabIndex = 3;
			this.tbNutzflaeche.Text = "0,00";
			this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbNutzflaeche
			// 
			this.lbNutzflaeche.Location = new System.Drawing.Point(14, 48);
			this.lbNutzflaeche.Name = "lbNutzflaeche";
			this.lbNutzflaeche.Size = new System.Drawing.Size(76, 23);
			this.lbNutzflaeche.TabIndex = 2;
			this.lbNutzflaeche.Text = "Nutzfläche";
			this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommen
			// 
			this.tbEinkommen.CurrencyDecimalDigits = 2;
			this.tbEinkommen.CurrencyDecimalSeparator = ",";
			this.tbEinkommen.CurrencyGroupSeparator = ".";
			this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
			this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommen.Location = new System.Drawing.Point(116, 26);
			this.tbEinkommen.MaxLength = 9;
			this.tbEinkommen.Name = "tbEinkommen";
			this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommen.NumberDigits = 9;
			this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommen.ReadOnly = true;
			this.tbEinkommen.TabIndex = 1;
			this.tbEinkommen.Text = "0,00";
			this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbEinkommen
			// 
			this.lbEinkommen.Location = new System.Drawing.Point(14, 24);
			this.lbEinkommen.Name = "lbEinkommen";
			this.lbEinkommen.Size = new System.Drawing.Size(98, 23);
			this.lbEinkommen.TabIndex = 0;
			this.lbEinkommen.Text = "Jahreseinkommen";
			this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbStammdaten
			// 
			this.gbStammdaten.BackColor = System.Drawing.SystemColors.Control;
			this.gbStammdaten.Controls.Add(this.chkverminErwerb);
			this.gbStammdaten.Controls.Add(this.chkJungfamilie);
			this.gbStammdaten.Controls.Add(this.tbBehKinder);
			this.gbStammdaten.Controls.Add(this.lbBehKinder);
			this.gbStammdaten.Controls.Add(this.tbKinder);
			this.gbStammdaten.Controls.Add(this.lbKinder);
			this.gbStammdaten.Controls.Add(this.lbm2);
			this.gbStammdaten.Controls.Add(this.tbPersonen);
			this.gbStammdaten.Controls.Add(this.Personen);
			this.gbStammdaten.Controls.Add(this.tbNutzflaeche);
			this.gbStammdaten.Controls.Add(this.lbNutzflaeche);
			this.gbStammdaten.Controls.Add(this.tbEinkommen);
			this.gbStammdaten.Controls.Add(this.lbEinkommen);
			this.gbStammdaten.Location = new System.Drawing.Point(4, 4);
			this.gbStammdaten.Name = "gbStammdaten";
			this.gbStammdaten.Size = new System.Drawing.Size(294, 166);
			this.gbStammdaten.TabIndex = 0;
			this.gbStammdaten.TabStop = false;
			this.gbStammdaten.Text = "Stammdaten";
			// 
			// chkverminErwerb
			// 
			this.chkverminErwerb.Location = new System.Drawing.Point(132, 116);
			this.chkverminErwerb.Name = "chkverminErwerb";
			this.chkverminErwerb.Size = new System.Drawing.Size(126, 24);
			this.chkverminErwerb.TabIndex = 12;
			this.chkverminErwerb.Text = "verminderter Erwerb";
			// 
			// chkJungfamilie
			// 
			this.chkJungfamilie.Location = new System.Drawing.Point(16, 118);
			this.chkJungfamilie.Name = "chkJungfamilie";
			this.chkJungfamilie.TabIndex = 11;
			this.chkJungfamilie.Text = "Jungfamilie";
			// 
			// tbBehKinder
			// 
			this.tbBehKinder.AllowNegativNumbers = false;
			this.tbBehKinder.CurrencyDecimalDigits = 0;
			this.tbBehKinder.CurrencyDecimalSeparator = ",";
			this.tbBehKinder.CurrencyGroupSeparator = ".";
			this.tbBehKinder.CurrencyGroupSizes = new int[] {
        3};
			this.tbBehKinder.ForeColor = System.Drawing.Color.Black;
			this.tbBehKinder.Location = new System.Drawing.Point(240, 94);
			this.tbBehKinder.MaxLength = 3;
			this.tbBehKinder.Name = "tbBehKinder";
			this.tbBehKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbBehKinder.NumberDigits = 9;
			this.tbBehKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbBehKinder.Size = new System.Drawing.Size(26, 20);
			this.tbBehKinder.TabIndex = 10;
			this.tbBehKinder.Text = "0";
			this.tbBehKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBehKinder.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbBehKinder
			// 
			this.lbBehKinder.Location = new System.Drawing.Point(146, 92);
			this.lbBehKinder.Name = "lbBehKinder";
			this.lbBehKinder.Size = new System.Drawing.Size(90, 23);
			this.lbBehKinder.TabIndex = 9;
			this.lbBehKinder.Text = "davon behindert";
			this.lbBehKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinder
			// 
			this.tbKinder.AllowNegativNumbers = false;
			this.tbKinder.CurrencyDecimalDigits = 0;
			this.tbKinder.CurrencyDecimalSeparator = ",";
			this.tbKinder.CurrencyGroupSeparator = ".";
			this.tbKinder.CurrencyGroupSizes = new int[] {
        3};
			this.tbKinder.ForeColor = System.Drawing.Color.Black;
			this.tbKinder.Location = new System.Drawing.Point(116, 94);
			this.tbKinder.MaxLength = 3;
			this.tbKinder.Name = "tbKinder";
			this.tbKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbKinder.NumberDigits = 9;
			this.tbKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbKinder.Size = new System.Drawing.Size(26, 20);
			this.tbKinder.TabIndex = 8;
			this.tbKinder.Text = "0";
			this.tbKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinder.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// ctlFoerderStichtag_1_vo
			// 
			this.Controls.Add(this.gbStammdaten);
			this.Name = "ctlFoerderStichtag_1_vo";
			this.Size = new System.Drawing.Size(306, 174);
			this.gbStammdaten.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	public class WartungFoerderStichtag_1_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WartungFoerderStichtag_1_vo()
			: base()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbStandardwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbJahreHypo = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbZinssatzWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinssatzWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeitWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeitWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbErwerb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbZinssatzErwerb = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinssatzErwerb = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeitErwerb = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeitErwerb = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbStandardwert.SuspendLayout();
			this.gbWohnungen.SuspendLayout();
			this.gbErwerb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbStandardwert
			// 
			this.gbStandardwert.Controls.Add(this.xLabel1);
			this.gbStandardwert.Controls.Add(this.tbProzent);
			this.gbStandardwert.Controls.Add(this.lbJahreHypo);
			this.gbStandardwert.Controls.Add(this.tbJahre);
			this.gbStandardwert.Location = new System.Drawing.Point(2, 4);
			this.gbStandardwert.Name = "gbStandardwert";
			this.gbStandardwert.Size = new System.Drawing.Size(290, 50);
			this.gbStandardwert.TabIndex = 1;
			this.gbStandardwert.TabStop = false;
			this.gbStandardwert.Text = "Errichtung Doppel- und Einzelhäuser";
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(144, 20);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(78, 23);
			this.xLabel1.TabIndex = 5;
			this.xLabel1.Text = "Zinssatz in %";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbProzent
			// 
			this.tbProzent.AllowNegativNumbers = false;
			this.tbProzent.CurrencyDecimalDigits = 3;
			this.tbProzent.CurrencyDecimalSeparator = ",";
			this.tbProzent.CurrencyGroupSeparator = ".";
			this.tbProzent.CurrencyGroupSizes = new int[] {
        3};
			this.tbProzent.ForeColor = System.Drawing.Color.Black;
			this.tbProzent.Location = new System.Drawing.Point(226, 22);
			this.tbProzent.MaxLength = 9;
			this.tbProzent.Name = "tbProzent";
			this.tbProzent.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent.NumberDigits = 9;
			this.tbProzent.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent.Size = new System.Drawing.Size(52, 20);
			this.tbProzent.TabIndex = 3;
			this.tbProzent.Text = "0,000";
			this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbJahreHypo
			// 
			this.lbJahreHypo.Location = new System.Drawing.Point(10, 20);
			this.lbJahreHypo.Name = "lbJahreHypo";
			this.lbJahreHypo.Size = new System.Drawing.Size(94, 23);
			this.lbJahreHypo.TabIndex = 2;
			this.lbJahreHypo.Text = "Laufzeit in Jahre";
			this.lbJahreHypo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbJahre
			// 
			this.tbJahre.AllowNegativNumbers = false;
			this.tbJahre.CurrencyDecimalDigits = 0;
			this.tbJahre.CurrencyDecimalSeparator = ",";
			this.tbJahre.CurrencyGroupSeparator = ".";
			this.tbJahre.CurrencyGroupSizes = new int[] {
        3};
			this.tbJahre.ForeColor = System.Drawing.Color.Black;
			this.tbJahre.Location = new System.Drawing.Point(108, 22);
			this.tbJahre.MaxLength = 2;
			this.tbJahre.Name = "tbJahre";
			this.tbJahre.NegativeColor = System.Drawing.Color.Red;
			this.tbJahre.NumberDigits = 9;
			this.tbJahre.PositiveColor = System.Drawing.Color.Black;
			this.tbJahre.Size = new System.Drawing.Size(26, 20);
			this.tbJahre.TabIndex = 1;
			this.tbJahre.Text = "0";
			this.tbJahre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJahre.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// gbWohnungen
			// 
			this.gbWohnungen.Controls.Add(this.lbZinssatzWohnung);
			this.gbWohnungen.Controls.Add(this.tbZinssatzWohnung);
			this.gbWohnungen.Controls.Add(this.lbLaufzeitWohnung);
			this.gbWohnungen.Controls.Add(this.tbLaufzeitWohnung);
			this.gbWohnungen.Location = new System.Drawing.Point(3, 58);
			this.gbWohnungen.Name = "gbWohnungen";
			this.gbWohnungen.Size = new System.Drawing.Size(290, 50);
			this.gbWohnungen.TabIndex = 2;
			this.gbWohnungen.TabStop = false;
			this.gbWohnungen.Text = "Errichtung von Wohnungen/Häusern in Gruppe";
			// 
			// lbZinssatzWohnung
			// 
			this.lbZinssatzWohnung.Location = new System.Drawing.Point(144, 20);
			this.lbZinssatzWohnung.Name = "lbZinssatzWohnung";
			this.lbZinssatzWohnung.Size = new System.Drawing.Size(78, 23);
			this.lbZinssatzWohnung.TabIndex = 5;
			this.lbZinssatzWohnung.Text = "Zinssatz in %";
			this.lbZinssatzWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatzWohnung
			// 
			this.tbZinssatzWohnung.AllowNegativNumbers = false;
			this.tbZinssatzWohnung.CurrencyDecimalDigits = 3;
			this.tbZinssatzWohnung.CurrencyDecimalSeparator = ",";
			this.tbZinssatzWohnung.CurrencyGroupSeparator = ".";
			this.tbZinssatzWohnung.CurrencyGroupSizes = new int[] {
        3};
			this.tbZinssatzWohnung.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatzWohnung.Location = new System.Drawing.Point(226, 22);
			this.tbZinssatzWohnung.MaxLength = 9;
			this.tbZinssatzWohnung.Name = "tbZinssatzWohnung";
			this.tbZinssatzWohnung.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatzWohnung.NumberDigits = 9;
			this.tbZinssatzWohnung.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatzWohnung.Size = new System.Drawing.Size(52, 20);
			this.tbZinssatzWohnung.TabIndex = 3;
			this.tbZinssatzWohnung.Text = "0,000";
			this.tbZinssatzWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatzWohnung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbLaufzeitWohnung
			// 
			this.lbLaufzeitWohnung.Location = new System.Drawing.Point(10, 20);
			this.lbLaufzeitWohnung.Name = "lbLaufzeitWohnung";
			this.lbLaufzeitWohnung.Size = new System.Drawing.Size(94, 23);
			this.lbLaufzeitWohnung.TabIndex = 2;
			this.lbLaufzeitWohnung.Text = "Laufzeit in Jahre";
			this.lbLaufzeitWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeitWohnung
			// 
			this.tbLaufzeitWohnung.AllowNegativNumbers = false;
			this.tbLaufzeitWohnung.CurrencyDecimalDigits = 0;
			this.tbLaufzeitWohnung.CurrencyDecimalSeparator = ",";
			this.tbLaufzeitWohnung.CurrencyGroupSeparator = ".";
			this.tbLaufzeitWohnung.CurrencyGroupSizes = new int[] {
        3};
			this.tbLaufzeitWohnung.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeitWohnung.Location = new System.Drawing.Point(108, 22);
			this.tbLaufzeitWohnung.MaxLength = 2;
			this.tbLaufzeitWohnung.Name = "tbLaufzeitWohnung";
			this.tbLaufzeitWohnung.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeitWohnung.NumberDigits = 9;
			this.tbLaufzeitWohnung.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeitWohnung.Size = new System.Drawing.Size(26, 20);
			this.tbLaufzeitWohnung.TabIndex = 1;
			this.tbLaufzeitWohnung.Text = "0";
			this.tbLaufzeitWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeitWohnung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// gbErwerb
			// 
			this.gbErwerb.Controls.Add(this.lbZinssatzErwerb);
			this.gbErwerb.Controls.Add(this.tbZinssatzErwerb);
			this.gbErwerb.Controls.Add(this.lbLaufzeitErwerb);
			this.gbErwerb.Controls.Add(this.tbLaufzeitErwerb);
			this.gbErwerb.Location = new System.Drawing.Point(3, 112);
			this.gbErwerb.Name = "gbErwerb";
			this.gbErwerb.Size = new System.Drawing.Size(290, 50);
			this.gbErwerb.TabIndex = 3;
			this.gbErwerb.TabStop = false;
			this.gbErwerb.Text = "Erwerb neu errichteter Wohnungen/Reihenhäuser";
			// 
			// lbZinssatzErwerb
			// 
			this.lbZinssatzErwerb.Location = new System.Drawing.Point(144, 20);
			this.lbZinssatzErwerb.Name = "lbZinssatzErwerb";
			this.lbZinssatzErwerb.Size = new System.Drawing.Size(78, 23);
			this.lbZinssatzErwerb.TabIndex = 5;
			this.lbZinssatzErwerb.Text = "Zinssatz in %";
			this.lbZinssatzErwerb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatzErwerb
			// 
			this.tbZinssatzErwerb.AllowNegativNumbers = false;
			this.tbZinssatzErwerb.CurrencyDecimalDigits = 3;
			this.tbZinssatzErwerb.CurrencyDecimalSeparator = ",";
			this.tbZinssatzErwerb.CurrencyGroupSeparator = ".";
			this.tbZinssatzErwerb.CurrencyGroupSizes = new int[] {
        3};
			this.tbZinssatzErwerb.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatzErwerb.Location = new System.Drawing.Point(226, 22);
			this.tbZinssatzErwerb.MaxLength = 9;
			this.tbZinssatzErwerb.Name = "tbZinssatzErwerb";
			this.tbZinssatzErwerb.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatzErwerb.NumberDigits = 9;
			this.tbZinssatzErwerb.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatzErwerb.Size = new System.Drawing.Size(52, 20);
			this.tbZinssatzErwerb.TabIndex = 3;
			this.tbZinssatzErwerb.Text = "0,000";
			this.tbZinssatzErwerb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatzErwerb.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbLaufzeitErwerb
			// 
			this.lbLaufzeitErwerb.Location = new System.Drawing.Point(8, 20);
			this.lbLaufzeitErwerb.Name = "lbLaufzeitErwerb";
			this.lbLaufzeitErwerb.Size = new System.Drawing.Size(94, 23);
			this.lbLaufzeitErwerb.TabIndex = 2;
			this.lbLaufzeitErwerb.Text = "Laufzeit in Jahre";
			this.lbLaufzeitErwerb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeitErwerb
			// 
			this.tbLaufzeitErwerb.AllowNegativNumbers = false;
			this.tbLaufzeitErwerb.CurrencyDecimalDigits = 0;
			this.tbLaufzeitErwerb.CurrencyDecimalSeparator = ",";
			this.tbLaufzeitErwerb.CurrencyGroupSeparator = ".";
			this.tbLaufzeitErwerb.CurrencyGroupSizes = new int[] {
        3};
			this.tbLaufzeitErwerb.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeitErwerb.Location = new System.Drawing.Point(108, 22);
			this.tbLaufzeitErwerb.MaxLength = 2;
			this.tbLaufzeitErwerb.Name = "tbLaufzeitErwerb";
			this.tbLaufzeitErwerb.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeitErwerb.NumberDigits = 9;
			this.tbLaufzeitErwerb.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeitErwerb.Size = new System.Drawing.Size(26, 20);
			this.tbLaufzeitErwerb.TabIndex = 1;
			this.tbLaufzeitErwerb.Text = "0";
			this.tbLaufzeitErwerb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeitErwerb.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// WartungFoerderStichtag_1_vo
			// 
			this.Controls.Add(this.gbErwerb);
			this.Controls.Add(this.gbWohnungen);
			this.Controls.Add(this.gbStandardwert);
			this.Name = "WartungFoerderStichtag_1_vo";
			this.Size = new System.Drawing.Size(296, 190);
			this.gbStandardwert.ResumeLayout(false);
			this.gbWohnungen.ResumeLayout(false);
			this.gbErwerb.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbStandardwert;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahreHypo;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbWohnungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatzWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatzWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeitWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeitWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbErwerb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatzErwerb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatzErwerb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeitErwerb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeitErwerb;

	}
}

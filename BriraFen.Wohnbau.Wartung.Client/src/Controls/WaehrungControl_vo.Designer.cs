using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using ctlBaseClass = BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	public class WaehrungControl_vo : ctlBaseClass
	{
		protected System.Windows.Forms.GroupBox gb;
		protected XNumericTextBox tbKursspanne;
		public XLabel lbKursspanne;
		protected XNumericTextBox tbZinsmarge;
		public XLabel lbWaehrung;
		public XLabel lbZinsmarge;
		private System.Windows.Forms.Label lbProzent;
		private XLabel xLabel1;
		protected XNumericTextBox tbTTReserve;
		public XLabel lbLaufzeit;
		protected System.Windows.Forms.Label lbProzentdevisenspesen;
		protected XNumericTextBox tbDevisenspesen;
		public XLabel lbDevisenspesen;
		protected XComboBox cboWaehrung;

		public WaehrungControl_vo()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			gb = new System.Windows.Forms.GroupBox();
			lbProzentdevisenspesen = new System.Windows.Forms.Label();
			tbDevisenspesen = new XNumericTextBox();
			lbDevisenspesen = new XLabel();
			xLabel1 = new XLabel();
			tbTTReserve = new XNumericTextBox();
			lbLaufzeit = new XLabel();
			lbProzent = new System.Windows.Forms.Label();
			tbKursspanne = new XNumericTextBox();
			lbKursspanne = new XLabel();
			tbZinsmarge = new XNumericTextBox();
			lbWaehrung = new XLabel();
			lbZinsmarge = new XLabel();
			cboWaehrung = new XComboBox();
			gb.SuspendLayout();
			SuspendLayout();
			// 
			// gb
			// 
			gb.Controls.Add(lbProzentdevisenspesen);
			gb.Controls.Add(tbDevisenspesen);
			gb.Controls.Add(lbDevisenspesen);
			gb.Controls.Add(xLabel1);
			gb.Controls.Add(tbTTReserve);
			gb.Controls.Add(lbLaufzeit);
			gb.Controls.Add(lbProzent);
			gb.Controls.Add(tbKursspanne);
			gb.Controls.Add(lbKursspanne);
			gb.Controls.Add(tbZinsmarge);
			gb.Controls.Add(lbWaehrung);
			gb.Controls.Add(lbZinsmarge);
			gb.Controls.Add(cboWaehrung);
			gb.Location = new System.Drawing.Point(2, 6);
			gb.Name = "gb";
			gb.Size = new System.Drawing.Size(439, 88);
			gb.TabIndex = 0;
			gb.TabStop = false;
			gb.Text = "Währungen";
			// 
			// lbProzentdevisenspesen
			// 
			lbProzentdevisenspesen.Location = new System.Drawing.Point(414, 61);
			lbProzentdevisenspesen.Name = "lbProzentdevisenspesen";
			lbProzentdevisenspesen.Size = new System.Drawing.Size(16, 23);
			lbProzentdevisenspesen.TabIndex = 30;
			lbProzentdevisenspesen.Text = "%";
			lbProzentdevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDevisenspesen
			// 
			tbDevisenspesen.AllowNegativNumbers = false;
			tbDevisenspesen.CurrencyDecimalDigits = 3;
			tbDevisenspesen.CurrencyDecimalSeparator = ",";
			tbDevisenspesen.CurrencyGroupSeparator = ".";
			tbDevisenspesen.CurrencyGroupSizes = new int[] {3};
			tbDevisenspesen.ForeColor = System.Drawing.Color.Black;
			tbDevisenspesen.Location = new System.Drawing.Point(332, 64);
			tbDevisenspesen.MaxLength = 9;
			tbDevisenspesen.Name = "tbDevisenspesen";
			tbDevisenspesen.NegativeColor = System.Drawing.Color.Red;
			tbDevisenspesen.NumberDigits = 9;
			tbDevisenspesen.PositiveColor = System.Drawing.Color.Black;
			tbDevisenspesen.Size = new System.Drawing.Size(76, 20);
			tbDevisenspesen.TabIndex = 29;
			tbDevisenspesen.Text = "0,000";
			tbDevisenspesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tbDevisenspesen.Value = new decimal(new int[] {0,0,0,196608});
			// 
			// lbDevisenspesen
			// 
			lbDevisenspesen.Location = new System.Drawing.Point(240, 64);
			lbDevisenspesen.Name = "lbDevisenspesen";
			lbDevisenspesen.Size = new System.Drawing.Size(95, 20);
			lbDevisenspesen.TabIndex = 28;
			lbDevisenspesen.Text = "Devisenspesen";
			lbDevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			xLabel1.Location = new System.Drawing.Point(216, 64);
			xLabel1.Name = "xLabel1";
			xLabel1.Size = new System.Drawing.Size(38, 18);
			xLabel1.TabIndex = 27;
			xLabel1.Text = "%";
			xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTTReserve
			// 
			tbTTReserve.AllowNegativNumbers = false;
			tbTTReserve.CurrencyDecimalDigits = 0;
			tbTTReserve.CurrencyDecimalSeparator = ",";
			tbTTReserve.CurrencyGroupSeparator = ".";
			tbTTReserve.CurrencyGroupSizes = new int[] {3};
			tbTTReserve.ForeColor = System.Drawing.Color.Black;
			tbTTReserve.Location = new System.Drawing.Point(138, 62);
			tbTTReserve.MaxLength = 3;
			tbTTReserve.Name = "tbTTReserve";
			tbTTReserve.NegativeColor = System.Drawing.Color.Red;
			tbTTReserve.NumberDigits = 3;
			tbTTReserve.PositiveColor = System.Drawing.Color.Black;
			tbTTReserve.Size = new System.Drawing.Size(76, 20);
			tbTTReserve.TabIndex = 26;
			tbTTReserve.Text = "0";
			tbTTReserve.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tbTTReserve.Value = new decimal(new int[] {0,0,0,0});
			// 
			// lbLaufzeit
			// 
			lbLaufzeit.Location = new System.Drawing.Point(8, 62);
			lbLaufzeit.Name = "lbLaufzeit";
			lbLaufzeit.Size = new System.Drawing.Size(126, 22);
			lbLaufzeit.TabIndex = 25;
			lbLaufzeit.Text = "Tilgungsträgerreserve";
			lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			lbProzent.Location = new System.Drawing.Point(216, 40);
			lbProzent.Name = "lbProzent";
			lbProzent.Size = new System.Drawing.Size(16, 23);
			lbProzent.TabIndex = 6;
			lbProzent.Text = "%";
			lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKursspanne
			// 
			tbKursspanne.AllowNegativNumbers = false;
			tbKursspanne.CurrencyDecimalDigits = 5;
			tbKursspanne.CurrencyDecimalSeparator = ",";
			tbKursspanne.CurrencyGroupSeparator = ".";
			tbKursspanne.CurrencyGroupSizes = new int[] {3};
			tbKursspanne.ForeColor = System.Drawing.Color.Black;
			tbKursspanne.Location = new System.Drawing.Point(332, 42);
			tbKursspanne.MaxLength = 9;
			tbKursspanne.Name = "tbKursspanne";
			tbKursspanne.NegativeColor = System.Drawing.Color.Red;
			tbKursspanne.NumberDigits = 9;
			tbKursspanne.PositiveColor = System.Drawing.Color.Black;
			tbKursspanne.Size = new System.Drawing.Size(62, 20);
			tbKursspanne.TabIndex = 5;
			tbKursspanne.Text = "0,00000";
			tbKursspanne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tbKursspanne.Value = new decimal(new int[] {0,0,0,327680});
			// 
			// lbKursspanne
			// 
			lbKursspanne.Location = new System.Drawing.Point(262, 40);
			lbKursspanne.Name = "lbKursspanne";
			lbKursspanne.Size = new System.Drawing.Size(66, 23);
			lbKursspanne.TabIndex = 4;
			lbKursspanne.Text = "Kursspanne";
			lbKursspanne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinsmarge
			// 
			tbZinsmarge.AllowNegativNumbers = false;
			tbZinsmarge.CurrencyDecimalDigits = 3;
			tbZinsmarge.CurrencyDecimalSeparator = ",";
			tbZinsmarge.CurrencyGroupSeparator = ".";
			tbZinsmarge.CurrencyGroupSizes = new int[] {3};
			tbZinsmarge.ForeColor = System.Drawing.Color.Black;
			tbZinsmarge.Location = new System.Drawing.Point(138, 40);
			tbZinsmarge.MaxLength = 9;
			tbZinsmarge.Name = "tbZinsmarge";
			tbZinsmarge.NegativeColor = System.Drawing.Color.Red;
			tbZinsmarge.NumberDigits = 9;
			tbZinsmarge.PositiveColor = System.Drawing.Color.Black;
			tbZinsmarge.Size = new System.Drawing.Size(76, 20);
			tbZinsmarge.TabIndex = 3;
			tbZinsmarge.Text = "0,000";
			tbZinsmarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tbZinsmarge.Value = new decimal(new int[] {0,0,0,196608});
			// 
			// lbWaehrung
			// 
			lbWaehrung.Location = new System.Drawing.Point(8, 16);
			lbWaehrung.Name = "lbWaehrung";
			lbWaehrung.Size = new System.Drawing.Size(60, 22);
			lbWaehrung.TabIndex = 0;
			lbWaehrung.Text = "Währung";
			lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsmarge
			// 
			lbZinsmarge.Location = new System.Drawing.Point(8, 40);
			lbZinsmarge.Name = "lbZinsmarge";
			lbZinsmarge.Size = new System.Drawing.Size(60, 20);
			lbZinsmarge.TabIndex = 2;
			lbZinsmarge.Text = "Zinsmarge";
			lbZinsmarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboWaehrung
			// 
			cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboWaehrung.Location = new System.Drawing.Point(138, 16);
			cboWaehrung.Name = "cboWaehrung";
			cboWaehrung.Size = new System.Drawing.Size(78, 21);
			cboWaehrung.TabIndex = 1;
			// 
			// WaehrungControl_vo
			// 
			Controls.Add(gb);
			Name = "WaehrungControl_vo";
			Size = new System.Drawing.Size(444, 98);
			gb.ResumeLayout(false);
			gb.PerformLayout();
			ResumeLayout(false);

		}
	}
}

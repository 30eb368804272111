using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using ctlBaseClass = BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	public class ZwischenfinanzierungControl_vo : ctlBaseClass
	{
		protected XNumericTextBox tbZinssatz;
		private XLabel lbProzent;
		public XLabel lbZinssatz;

		public ZwischenfinanzierungControl_vo()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			tbZinssatz = new XNumericTextBox();
			lbZinssatz = new XLabel();
			lbProzent = new XLabel();
			SuspendLayout();
			// 
			// tbZinssatz
			// 
			tbZinssatz.AllowNegativNumbers = false;
			tbZinssatz.CurrencyDecimalDigits = 3;
			tbZinssatz.CurrencyDecimalSeparator = ",";
			tbZinssatz.CurrencyGroupSeparator = ".";
			tbZinssatz.CurrencyGroupSizes = new int[] {3};
			tbZinssatz.ForeColor = System.Drawing.Color.Black;
			tbZinssatz.Location = new System.Drawing.Point(72, 8);
			tbZinssatz.MaxLength = 9;
			tbZinssatz.Name = "tbZinssatz";
			tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			tbZinssatz.NumberDigits = 9;
			tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			tbZinssatz.Size = new System.Drawing.Size(66, 20);
			tbZinssatz.TabIndex = 5;
			tbZinssatz.Text = "0,000";
			tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tbZinssatz.Value = new decimal(new int[] {0,0,0,0});
			// 
			// lbZinssatz
			// 
			lbZinssatz.Location = new System.Drawing.Point(6, 6);
			lbZinssatz.Name = "lbZinssatz";
			lbZinssatz.Size = new System.Drawing.Size(60, 23);
			lbZinssatz.TabIndex = 4;
			lbZinssatz.Text = "Zinssatz";
			lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			lbProzent.Location = new System.Drawing.Point(142, 8);
			lbProzent.Name = "lbProzent";
			lbProzent.Size = new System.Drawing.Size(14, 23);
			lbProzent.TabIndex = 6;
			lbProzent.Text = "%";
			lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZwischenfinanzierungControl_vo
			// 
			Controls.Add(lbProzent);
			Controls.Add(tbZinssatz);
			Controls.Add(lbZinssatz);
			Name = "ZwischenfinanzierungControl_vo";
			Size = new System.Drawing.Size(320, 144);
			ResumeLayout(false);

		}
	}
}

/*
 * Designer-built layout for entering Stichtag values in three group boxes: Kleingartenwohnhaus
 * renovation, Kleingartenwohnhaus construction and flat renovation. The first two hold a year
 * field (no decimals, two characters) and an interest field (three decimals); the last holds
 * interest only. All fields reject negatives and start at 0. No code here reads or writes them, so
 * the protected fields are left for a derived class to fill and collect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;




namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Eingabe der Stichtagswerte (Laufzeit und Zinssatz) für Kleingartenwohnhäuser und Wohnungssanierung.
	/// </summary>
	public class WartungFoerderStichtag_1_vo : Client.Common.Controls.ctlBaseClass
	{
		#region Designer Felder
		protected XGroupBox			gbStandardwert;
		protected XNumericTextBox	tbProzent;
		protected XLabel 			lbJahreHypo;
		protected XNumericTextBox	tbJahre;
		protected XLabel			xLabel1;
		protected XGroupBox			gbErrichtungKwh;
		protected XLabel			lbZinssatzEKgwh;
		protected XNumericTextBox	tbZinssatzEkgwh;
		protected XLabel			lbLaufzeitEKwh;
		protected XNumericTextBox	tbLaufzeitEKgwh;
		protected XGroupBox			gbSanierungWohnung;
		protected XLabel			lbZinssatzSanierungWohnung;
		protected XNumericTextBox	tbZinssatzSanierungWohnung;
		#endregion
		private System.ComponentModel.Container	components	= null;


		public WartungFoerderStichtag_1_vo() : base()
		{
			InitializeComponent();
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.gbStandardwert = new XGroupBox();
			this.xLabel1 = new XLabel();
			this.tbProzent = new XNumericTextBox();
			this.lbJahreHypo = new XLabel();
			this.tbJahre = new XNumericTextBox();
			this.gbErrichtungKwh = new XGroupBox();
			this.lbZinssatzEKgwh = new XLabel();
			this.tbZinssatzEkgwh = new XNumericTextBox();
			this.lbLaufzeitEKwh = new XLabel();
			this.tbLaufzeitEKgwh = new XNumericTextBox();
			this.gbSanierungWohnung = new XGroupBox();
			this.lbZinssatzSanierungWohnung = new XLabel();
			this.tbZinssatzSanierungWohnung = new XNumericTextBox();
			this.gbStandardwert.SuspendLayout();
			this.gbErrichtungKwh.SuspendLayout();
			this.gbSanierungWohnung.SuspendLayout();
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
			this.gbStandardwert.Text = "Sanierung Kleingartenwohnhaus";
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
			this.tbProzent.CurrencyGroupSizes = new int[] { 3 };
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
			this.tbProzent.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// lbJahreHypo
			// 
			this.lbJahreHypo.Location = new System.Drawing.Point(10, 20);
			this.lbJahreHypo.Name = "lbJahreHypo";
			this.lbJahreHypo.Size = new System.Drawing.Size(94, 23);
			this.lbJahreHypo.TabIndex = 2;
			this.lbJahreHypo.Text = "Laufzeit in Jahren";
			this.lbJahreHypo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbJahre
			// 
			this.tbJahre.AllowNegativNumbers = false;
			this.tbJahre.CurrencyDecimalDigits = 0;
			this.tbJahre.CurrencyDecimalSeparator = ",";
			this.tbJahre.CurrencyGroupSeparator = ".";
			this.tbJahre.CurrencyGroupSizes = new int[] { 3 };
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
			this.tbJahre.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// gbErrichtungKwh
			// 
			this.gbErrichtungKwh.Controls.Add(this.lbZinssatzEKgwh);
			this.gbErrichtungKwh.Controls.Add(this.tbZinssatzEkgwh);
			this.gbErrichtungKwh.Controls.Add(this.lbLaufzeitEKwh);
			this.gbErrichtungKwh.Controls.Add(this.tbLaufzeitEKgwh);
			this.gbErrichtungKwh.Location = new System.Drawing.Point(4, 56);
			this.gbErrichtungKwh.Name = "gbErrichtungKwh";
			this.gbErrichtungKwh.Size = new System.Drawing.Size(290, 50);
			this.gbErrichtungKwh.TabIndex = 2;
			this.gbErrichtungKwh.TabStop = false;
			this.gbErrichtungKwh.Text = "Errichtung Kleingartenwohnhaus";
			// 
			// lbZinssatzEKgwh
			// 
			this.lbZinssatzEKgwh.Location = new System.Drawing.Point(144, 20);
			this.lbZinssatzEKgwh.Name = "lbZinssatzEKgwh";
			this.lbZinssatzEKgwh.Size = new System.Drawing.Size(78, 23);
			this.lbZinssatzEKgwh.TabIndex = 5;
			this.lbZinssatzEKgwh.Text = "Zinssatz in %";
			this.lbZinssatzEKgwh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatzEkgwh
			// 
			this.tbZinssatzEkgwh.AllowNegativNumbers = false;
			this.tbZinssatzEkgwh.CurrencyDecimalDigits = 3;
			this.tbZinssatzEkgwh.CurrencyDecimalSeparator = ",";
			this.tbZinssatzEkgwh.CurrencyGroupSeparator = ".";
			this.tbZinssatzEkgwh.CurrencyGroupSizes = new int[] { 3 };
			this.tbZinssatzEkgwh.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatzEkgwh.Location = new System.Drawing.Point(226, 22);
			this.tbZinssatzEkgwh.MaxLength = 9;
			this.tbZinssatzEkgwh.Name = "tbZinssatzEkgwh";
			this.tbZinssatzEkgwh.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatzEkgwh.NumberDigits = 9;
			this.tbZinssatzEkgwh.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatzEkgwh.Size = new System.Drawing.Size(52, 20);
			this.tbZinssatzEkgwh.TabIndex = 3;
			this.tbZinssatzEkgwh.Text = "0,000";
			this.tbZinssatzEkgwh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatzEkgwh.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// lbLaufzeitEKwh
			// 
			this.lbLaufzeitEKwh.Location = new System.Drawing.Point(10, 20);
			this.lbLaufzeitEKwh.Name = "lbLaufzeitEKwh";
			this.lbLaufzeitEKwh.Size = new System.Drawing.Size(94, 23);
			this.lbLaufzeitEKwh.TabIndex = 2;
			this.lbLaufzeitEKwh.Text = "Laufzeit in Jahren";
			this.lbLaufzeitEKwh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeitEKgwh
			// 
			this.tbLaufzeitEKgwh.AllowNegativNumbers = false;
			this.tbLaufzeitEKgwh.CurrencyDecimalDigits = 0;
			this.tbLaufzeitEKgwh.CurrencyDecimalSeparator = ",";
			this.tbLaufzeitEKgwh.CurrencyGroupSeparator = ".";
			this.tbLaufzeitEKgwh.CurrencyGroupSizes = new int[] { 3 };
			this.tbLaufzeitEKgwh.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeitEKgwh.Location = new System.Drawing.Point(108, 22);
			this.tbLaufzeitEKgwh.MaxLength = 2;
			this.tbLaufzeitEKgwh.Name = "tbLaufzeitEKgwh";
			this.tbLaufzeitEKgwh.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeitEKgwh.NumberDigits = 9;
			this.tbLaufzeitEKgwh.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeitEKgwh.Size = new System.Drawing.Size(26, 20);
			this.tbLaufzeitEKgwh.TabIndex = 1;
			this.tbLaufzeitEKgwh.Text = "0";
			this.tbLaufzeitEKgwh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeitEKgwh.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// gbSanierungWohnung
			// 
			this.gbSanierungWohnung.Controls.Add(this.lbZinssatzSanierungWohnung);
			this.gbSanierungWohnung.Controls.Add(this.tbZinssatzSanierungWohnung);
			this.gbSanierungWohnung.Location = new System.Drawing.Point(4, 108);
			this.gbSanierungWohnung.Name = "gbSanierungWohnung";
			this.gbSanierungWohnung.Size = new System.Drawing.Size(290, 50);
			this.gbSanierungWohnung.TabIndex = 3;
			this.gbSanierungWohnung.TabStop = false;
			this.gbSanierungWohnung.Text = "Sanierung Wohnung";
			// 
			// lbZinssatzSanierungWohnung
			// 
			this.lbZinssatzSanierungWohnung.Location = new System.Drawing.Point(10, 20);
			this.lbZinssatzSanierungWohnung.Name = "lbZinssatzSanierungWohnung";
			this.lbZinssatzSanierungWohnung.Size = new System.Drawing.Size(78, 23);
			this.lbZinssatzSanierungWohnung.TabIndex = 5;
			this.lbZinssatzSanierungWohnung.Text = "Zinssatz in %";
			this.lbZinssatzSanierungWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatzSanierungWohnung
			// 
			this.tbZinssatzSanierungWohnung.AllowNegativNumbers = false;
			this.tbZinssatzSanierungWohnung.CurrencyDecimalDigits = 3;
			this.tbZinssatzSanierungWohnung.CurrencyDecimalSeparator = ",";
			this.tbZinssatzSanierungWohnung.CurrencyGroupSeparator = ".";
			this.tbZinssatzSanierungWohnung.CurrencyGroupSizes = new int[] { 3 };
			this.tbZinssatzSanierungWohnung.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatzSanierungWohnung.Location = new System.Drawing.Point(92, 22);
			this.tbZinssatzSanierungWohnung.MaxLength = 9;
			this.tbZinssatzSanierungWohnung.Name = "tbZinssatzSanierungWohnung";
			this.tbZinssatzSanierungWohnung.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatzSanierungWohnung.NumberDigits = 9;
			this.tbZinssatzSanierungWohnung.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatzSanierungWohnung.Size = new System.Drawing.Size(52, 20);
			this.tbZinssatzSanierungWohnung.TabIndex = 3;
			this.tbZinssatzSanierungWohnung.Text = "0,000";
			this.tbZinssatzSanierungWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatzSanierungWohnung.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// WartungFoerderStichtag_1_vo
			// 
			this.Controls.Add(this.gbSanierungWohnung);
			this.Controls.Add(this.gbErrichtungKwh);
			this.Controls.Add(this.gbStandardwert);
			this.Name = "WartungFoerderStichtag_1_vo";
			this.Size = new System.Drawing.Size(298, 200);
			this.gbStandardwert.ResumeLayout(false);
			this.gbErrichtungKwh.ResumeLayout(false);
			this.gbSanierungWohnung.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

	}
}

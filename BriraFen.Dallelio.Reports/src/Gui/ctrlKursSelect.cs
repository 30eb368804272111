/*
 * Edits one set of currency exchange rates for seven currencies, held in a Kurs object assigned by
 * the caller. A viewer is expected to call OnViewerLoad to caption the group box with the rate
 * date, then OnViewerActivate to copy each rate into its box, then OnViewerDeActivate to write the
 * edited values back under the same currency codes. Each of the three returns true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Dallelio.Reports.Gui.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;


namespace BriraFen.Dallelio.Reports.Gui
{
	public class ctrlKursSelect : UserControlBaseClass
	{
		protected BriraFen.Framework.UI.Controls.XGroupBox gbKurse;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbUSD;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbJPY;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCHF;
		private BriraFen.Framework.UI.Controls.XLabel lbCHF1;
		private BriraFen.Framework.UI.Controls.XLabel lbUSD1;
		private BriraFen.Framework.UI.Controls.XLabel lbJPY1;
		private BriraFen.Framework.UI.Controls.XLabel lbKurs;
		private BriraFen.Framework.UI.Controls.XLabel lbCZK;
		private BriraFen.Framework.UI.Controls.XLabel lbCAD;
		private BriraFen.Framework.UI.Controls.XLabel lbGBP;
		private BriraFen.Framework.UI.Controls.XLabel xLabel4;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCAD;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbGBP;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCZK;
		private BriraFen.Framework.UI.Controls.XLabel lbSEK;
		private BriraFen.Framework.UI.Controls.XLabel xLabel6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSEK;

		private DallelioFactory factory;

		private Container components=null;
		
		/// <summary>
		/// Null until the Kurs property is set, and the three OnViewer methods dereference it, so
		/// it must be assigned before any of them runs.
		/// </summary>
		private BriraFen.Dallelio.BusinessObjects.Kurs kurs=null;

		public ctrlKursSelect()
          :base()
		{
			InitializeComponent();
		}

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

		/// <summary>
		/// Every rate box is set to five decimals and ten digits, rejects negatives, and starts at
		/// zero; the boxes sit in three rows under their currency labels.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbKurse = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.tbSEK = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbSEK = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel6 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbCAD = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbGBP = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCZK = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbCZK = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbCAD = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbGBP = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel4 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbUSD = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbJPY = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCHF = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbCHF1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbUSD1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbJPY1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbKurs = new BriraFen.Framework.UI.Controls.XLabel();
			this.gbKurse.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbKurse
			// 
			this.gbKurse.Controls.Add(this.tbSEK);
			this.gbKurse.Controls.Add(this.lbSEK);
			this.gbKurse.Controls.Add(this.xLabel6);
			this.gbKurse.Controls.Add(this.tbCAD);
			this.gbKurse.Controls.Add(this.tbGBP);
			this.gbKurse.Controls.Add(this.tbCZK);
			this.gbKurse.Controls.Add(this.lbCZK);
			this.gbKurse.Controls.Add(this.lbCAD);
			this.gbKurse.Controls.Add(this.lbGBP);
			this.gbKurse.Controls.Add(this.xLabel4);
			this.gbKurse.Controls.Add(this.tbUSD);
			this.gbKurse.Controls.Add(this.tbJPY);
			this.gbKurse.Controls.Add(this.tbCHF);
			this.gbKurse.Controls.Add(this.lbCHF1);
			this.gbKurse.Controls.Add(this.lbUSD1);
			this.gbKurse.Controls.Add(this.lbJPY1);
			this.gbKurse.Controls.Add(this.lbKurs);
			this.gbKurse.Location = new System.Drawing.Point(5, 8);
			this.gbKurse.Name = "gbKurse";
			this.gbKurse.Size = new System.Drawing.Size(338, 168);
			this.gbKurse.TabIndex = 53;
			this.gbKurse.TabStop = false;
			this.gbKurse.Text = "...";
			// 
			// tbSEK
			// 
			this.tbSEK.AllowNegativNumbers = false;
			this.tbSEK.CurrencyDecimalDigits = 5;
			this.tbSEK.ForeColor = System.Drawing.Color.Black;
			this.tbSEK.Location = new System.Drawing.Point(86, 128);
			this.tbSEK.Name = "tbSEK";
			this.tbSEK.NegativeColor = System.Drawing.Color.Red;
			this.tbSEK.NumberDigits = 10;
			this.tbSEK.PositiveColor = System.Drawing.Color.Black;
			this.tbSEK.Size = new System.Drawing.Size(72, 20);
			this.tbSEK.TabIndex = 61;
			this.tbSEK.Text = "0,00000";
			this.tbSEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbSEK.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// lbSEK
			// 
			this.lbSEK.Location = new System.Drawing.Point(110, 108);
			this.lbSEK.Name = "lbSEK";
			this.lbSEK.Size = new System.Drawing.Size(29, 13);
			this.lbSEK.TabIndex = 62;
			this.lbSEK.Text = "SEK";
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(14, 132);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(61, 17);
			this.xLabel6.TabIndex = 63;
			this.xLabel6.Text = "Kurs";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbCAD
			// 
			this.tbCAD.AllowNegativNumbers = false;
			this.tbCAD.CurrencyDecimalDigits = 5;
			this.tbCAD.ForeColor = System.Drawing.Color.Black;
			this.tbCAD.Location = new System.Drawing.Point(254, 84);
			this.tbCAD.Name = "tbCAD";
			this.tbCAD.NegativeColor = System.Drawing.Color.Red;
			this.tbCAD.NumberDigits = 10;
			this.tbCAD.PositiveColor = System.Drawing.Color.Black;
			this.tbCAD.Size = new System.Drawing.Size(72, 20);
			this.tbCAD.TabIndex = 56;
			this.tbCAD.Text = "0,00000";
			this.tbCAD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbCAD.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// tbGBP
			// 
			this.tbGBP.AllowNegativNumbers = false;
			this.tbGBP.CurrencyDecimalDigits = 5;
			this.tbGBP.ForeColor = System.Drawing.Color.Black;
			this.tbGBP.Location = new System.Drawing.Point(169, 84);
			this.tbGBP.Name = "tbGBP";
			this.tbGBP.NegativeColor = System.Drawing.Color.Red;
			this.tbGBP.NumberDigits = 10;
			this.tbGBP.PositiveColor = System.Drawing.Color.Black;
			this.tbGBP.Size = new System.Drawing.Size(72, 20);
			this.tbGBP.TabIndex = 55;
			this.tbGBP.Text = "0,00000";
			this.tbGBP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbGBP.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// tbCZK
			// 
			this.tbCZK.AllowNegativNumbers = false;
			this.tbCZK.CurrencyDecimalDigits = 5;
			this.tbCZK.ForeColor = System.Drawing.Color.Black;
			this.tbCZK.Location = new System.Drawing.Point(85, 84);
			this.tbCZK.Name = "tbCZK";
			this.tbCZK.NegativeColor = System.Drawing.Color.Red;
			this.tbCZK.NumberDigits = 10;
			this.tbCZK.PositiveColor = System.Drawing.Color.Black;
			this.tbCZK.Size = new System.Drawing.Size(72, 20);
			this.tbCZK.TabIndex = 54;
			this.tbCZK.Text = "0,00000";
			this.tbCZK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbCZK.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// lbCZK
			// 
			this.lbCZK.Location = new System.Drawing.Point(109, 64);
			this.lbCZK.Name = "lbCZK";
			this.lbCZK.Size = new System.Drawing.Size(29, 13);
			this.lbCZK.TabIndex = 57;
			this.lbCZK.Text = "CZK";
			// 
			// lbCAD
			// 
			this.lbCAD.Location = new System.Drawing.Point(277, 64);
			this.lbCAD.Name = "lbCAD";
			this.lbCAD.Size = new System.Drawing.Size(29, 13);
			this.lbCAD.TabIndex = 59;
			this.lbCAD.Text = "CAD";
			// 
			// lbGBP
			// 
			this.lbGBP.Location = new System.Drawing.Point(194, 64);
			this.lbGBP.Name = "lbGBP";
			this.lbGBP.Size = new System.Drawing.Size(29, 13);
			this.lbGBP.TabIndex = 58;
			this.lbGBP.Text = "GBP";
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(12, 88);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(61, 17);
			this.xLabel4.TabIndex = 60;
			this.xLabel4.Text = "Kurs";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbUSD
			// 
			this.tbUSD.AllowNegativNumbers = false;
			this.tbUSD.CurrencyDecimalDigits = 5;
			this.tbUSD.ForeColor = System.Drawing.Color.Black;
			this.tbUSD.Location = new System.Drawing.Point(252, 38);
			this.tbUSD.Name = "tbUSD";
			this.tbUSD.NegativeColor = System.Drawing.Color.Red;
			this.tbUSD.NumberDigits = 10;
			this.tbUSD.PositiveColor = System.Drawing.Color.Black;
			this.tbUSD.Size = new System.Drawing.Size(72, 20);
			this.tbUSD.TabIndex = 5;
			this.tbUSD.Text = "0,00000";
			this.tbUSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbUSD.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// tbJPY
			// 
			this.tbJPY.AllowNegativNumbers = false;
			this.tbJPY.CurrencyDecimalDigits = 5;
			this.tbJPY.ForeColor = System.Drawing.Color.Black;
			this.tbJPY.Location = new System.Drawing.Point(167, 38);
			this.tbJPY.Name = "tbJPY";
			this.tbJPY.NegativeColor = System.Drawing.Color.Red;
			this.tbJPY.NumberDigits = 10;
			this.tbJPY.PositiveColor = System.Drawing.Color.Black;
			this.tbJPY.Size = new System.Drawing.Size(72, 20);
			this.tbJPY.TabIndex = 3;
			this.tbJPY.Text = "0,00000";
			this.tbJPY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbJPY.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// tbCHF
			// 
			this.tbCHF.AllowNegativNumbers = false;
			this.tbCHF.CurrencyDecimalDigits = 5;
			this.tbCHF.ForeColor = System.Drawing.Color.Black;
			this.tbCHF.Location = new System.Drawing.Point(83, 38);
			this.tbCHF.Name = "tbCHF";
			this.tbCHF.NegativeColor = System.Drawing.Color.Red;
			this.tbCHF.NumberDigits = 10;
			this.tbCHF.PositiveColor = System.Drawing.Color.Black;
			this.tbCHF.Size = new System.Drawing.Size(72, 20);
			this.tbCHF.TabIndex = 1;
			this.tbCHF.Text = "0,00000";
			this.tbCHF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbCHF.Value = new System.Decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// lbCHF1
			// 
			this.lbCHF1.Location = new System.Drawing.Point(107, 18);
			this.lbCHF1.Name = "lbCHF1";
			this.lbCHF1.Size = new System.Drawing.Size(29, 13);
			this.lbCHF1.TabIndex = 40;
			this.lbCHF1.Text = "CHF";
			// 
			// lbUSD1
			// 
			this.lbUSD1.Location = new System.Drawing.Point(275, 18);
			this.lbUSD1.Name = "lbUSD1";
			this.lbUSD1.Size = new System.Drawing.Size(29, 13);
			this.lbUSD1.TabIndex = 42;
			this.lbUSD1.Text = "USD";
			// 
			// lbJPY1
			// 
			this.lbJPY1.Location = new System.Drawing.Point(192, 18);
			this.lbJPY1.Name = "lbJPY1";
			this.lbJPY1.Size = new System.Drawing.Size(29, 13);
			this.lbJPY1.TabIndex = 41;
			this.lbJPY1.Text = "JPY";
			// 
			// lbKurs
			// 
			this.lbKurs.Location = new System.Drawing.Point(10, 41);
			this.lbKurs.Name = "lbKurs";
			this.lbKurs.Size = new System.Drawing.Size(61, 17);
			this.lbKurs.TabIndex = 53;
			this.lbKurs.Text = "Kurs";
			this.lbKurs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ctrlKursSelect
			// 
			this.Controls.Add(this.gbKurse);
			this.Name = "ctrlKursSelect";
			this.Size = new System.Drawing.Size(426, 184);
			this.gbKurse.ResumeLayout(false);
			this.ResumeLayout(false);

		}


		public DallelioFactory Factory
		{
			get
			{
				return this.factory;
			}
			set
			{
				this.factory = value;
			}
		}

		public Kurs Kurs
		{
			get
			{
				return this.kurs;
			}
			set
			{
				this.kurs = value;
			}
		}

		public bool OnViewerLoad()
		{
			// Shows "vom " followed by the date in the current culture's short date format.
			this.gbKurse.Text = "vom "+this.kurs.Datum.ToShortDateString();

			return true;
		}

		
		public bool OnViewerActivate()
		{
			// The code strings here must match those passed to SetKurs in OnViewerDeActivate.
			tbCHF.Value = this.kurs.GetKurs("CHF");
			tbJPY.Value = this.kurs.GetKurs("JPY");
			tbUSD.Value = this.kurs.GetKurs("USD");
			tbCZK.Value = this.kurs.GetKurs("CZK");
			tbGBP.Value = this.kurs.GetKurs("GBP");
			tbCAD.Value = this.kurs.GetKurs("CAD");
			tbSEK.Value = this.kurs.GetKurs("SEK");
			return true;
		}

		
		public bool OnViewerDeActivate()
		{
			// Edits reach the Kurs object only through this call.
			this.kurs.SetKurs("CHF",tbCHF.Value);
			this.kurs.SetKurs("JPY",tbJPY.Value);
			this.kurs.SetKurs("USD",tbUSD.Value);
			this.kurs.SetKurs("CZK",tbCZK.Value);
			this.kurs.SetKurs("GBP",tbGBP.Value);
			this.kurs.SetKurs("CAD",tbCAD.Value);
			this.kurs.SetKurs("SEK",tbSEK.Value);
			return true;
		}
	}
}

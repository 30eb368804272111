/*
 * A user control for viewing and editing interest rates. It shows eight currencies, each with five
 * terms of 1, 3, 6, 9 and 12 months, so there are 40 numeric boxes in two blocks of four columns.
 * The rates come from the Zins object set through the Zins property. OnViewerLoad puts its date in
 * the group caption. OnViewerActivate copies each rate into its box, and OnViewerDeActivate writes
 * every box back with the same currency code and month count. The Zins property must be set before
 * any of these three methods runs, because each one dereferences it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Dallelio.Reports.Gui.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.Reports.Gui
{
	public class ctlZinsSelect : UserControlBaseClass
	{
		/// <summary>
		/// Frame holding every label and box; OnViewerLoad overwrites its design-time caption with
		/// the rate date.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XGroupBox gbZinsen;
		/// <summary>
		/// Each box is named by currency code plus term in months, and the methods below pass that
		/// same pair to GetZins and SetZins. The top block has CHF, JPY, USD and EUR at x 83, 167,
		/// 249 and 331. The bottom block has CZK, GBP, CAD and SEK about two pixels further right.
		/// Rows run 1, 3, 6, 9 and 12 months from top to bottom.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbUSD12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbUSD9;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbUSD6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbUSD3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbUSD1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbJPY12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbJPY9;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbJPY6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbJPY3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbJPY1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCHF12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCHF9;
		private BriraFen.Framework.UI.Controls.XLabel lbMon1;
		private BriraFen.Framework.UI.Controls.XLabel lbMon3;
		private BriraFen.Framework.UI.Controls.XLabel lbMon6;
		private BriraFen.Framework.UI.Controls.XLabel lbMon9;
		private BriraFen.Framework.UI.Controls.XLabel lbMon12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCHF6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCHF3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCHF1;
		private BriraFen.Framework.UI.Controls.XLabel lbUSD;
		private BriraFen.Framework.UI.Controls.XLabel lbJPY;
		private BriraFen.Framework.UI.Controls.XLabel lbCHF;
		private BriraFen.Framework.UI.Controls.XLabel lbEUR;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEUR12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEUR9;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEUR6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEUR3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbEUR1;
		private BriraFen.Framework.UI.Controls.XLabel lbSEK;
		/// <summary>
		/// xLabel2 to xLabel6 are the month row captions for the bottom block, matching lbMon1 to
		/// lbMon12 in the top block.
		/// </summary>
		private BriraFen.Framework.UI.Controls.XLabel xLabel2;
		private BriraFen.Framework.UI.Controls.XLabel xLabel3;
		private BriraFen.Framework.UI.Controls.XLabel xLabel4;
		private BriraFen.Framework.UI.Controls.XLabel xLabel5;
		private BriraFen.Framework.UI.Controls.XLabel xLabel6;
		private BriraFen.Framework.UI.Controls.XLabel lbCAD;
		private BriraFen.Framework.UI.Controls.XLabel lbGBP;
		private BriraFen.Framework.UI.Controls.XLabel lbCZK;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCZK12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCZK9;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCZK6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCZK3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCZK1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbGBP12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbGBP9;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbGBP6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbGBP3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbGBP1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCAD12;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCAD9;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCAD6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCAD3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCAD1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSEK1;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSEK6;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSEK3;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSEK9;
		protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSEK12;

		/// <summary>
		/// Held only to be handed back through the Factory property.
		/// </summary>
		private BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory factory;
		/// <summary>
		/// Disposed in Dispose when not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Rate set shown and edited by this control; it stays null until a caller assigns the Zins
		/// property.
		/// </summary>
		private Zins zins = null;
		#region Constructor...
		public ctlZinsSelect()
			: base()
		{
			// Builds every control; each box starts with Value 0 and text "0,00000".
			InitializeComponent();
		}
		/// <summary>
		/// Releases the component container only on explicit disposal, then lets the base class
		/// release the child controls.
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

		/// <summary>
		/// Creates all controls, then suspends layout on the group box and the control while it
		/// adds and places them. ResumeLayout(false) afterwards skips an immediate relayout. Every
		/// box is set to five decimal digits, ten digits overall and no negative numbers. Tab order
		/// runs 16–44 for the top block and 45–73 for the bottom block.
		/// </summary>
		private void InitializeComponent() 
		{
			this.gbZinsen = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.tbEUR12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbEUR9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbEUR6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbEUR3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbEUR1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbEUR = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbUSD12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbUSD9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbUSD6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbUSD3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbUSD1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbJPY12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbJPY9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbJPY6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbJPY3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbJPY1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCHF12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCHF9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbMon1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbMon3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbMon6 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbMon9 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbMon12 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbCHF6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCHF3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCHF1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbUSD = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbJPY = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbCHF = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbSEK12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbSEK9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbSEK6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbSEK3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbSEK1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbSEK = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbCAD12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCAD9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCAD6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCAD3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCAD1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbGBP12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbGBP9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbGBP6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbGBP3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbGBP1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCZK12 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCZK9 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.xLabel2 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel3 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel4 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel5 = new BriraFen.Framework.UI.Controls.XLabel();
			this.xLabel6 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbCZK6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCZK3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbCZK1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbCAD = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbGBP = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbCZK = new BriraFen.Framework.UI.Controls.XLabel();
			this.gbZinsen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbZinsen
			// 
			this.gbZinsen.Controls.Add(this.tbSEK12);
			this.gbZinsen.Controls.Add(this.tbSEK9);
			this.gbZinsen.Controls.Add(this.tbSEK6);
			this.gbZinsen.Controls.Add(this.tbSEK3);
			this.gbZinsen.Controls.Add(this.tbSEK1);
			this.gbZinsen.Controls.Add(this.lbSEK);
			this.gbZinsen.Controls.Add(this.tbCAD12);
			this.gbZinsen.Controls.Add(this.tbCAD9);
			this.gbZinsen.Controls.Add(this.tbCAD6);
			this.gbZinsen.Controls.Add(this.tbCAD3);
			this.gbZinsen.Controls.Add(this.tbCAD1);
			this.gbZinsen.Controls.Add(this.tbGBP12);
			this.gbZinsen.Controls.Add(this.tbGBP9);
			this.gbZinsen.Controls.Add(this.tbGBP6);
			this.gbZinsen.Controls.Add(this.tbGBP3);
			this.gbZinsen.Controls.Add(this.tbGBP1);
			this.gbZinsen.Controls.Add(this.tbCZK12);
			this.gbZinsen.Controls.Add(this.tbCZK9);
			this.gbZinsen.Controls.Add(this.xLabel2);
			this.gbZinsen.Controls.Add(this.xLabel3);
			this.gbZinsen.Controls.Add(this.xLabel4);
			this.gbZinsen.Controls.Add(this.xLabel5);
			this.gbZinsen.Controls.Add(this.xLabel6);
			this.gbZinsen.Controls.Add(this.tbCZK6);
			this.gbZinsen.Controls.Add(this.tbCZK3);
			this.gbZinsen.Controls.Add(this.tbCZK1);
			this.gbZinsen.Controls.Add(this.lbCAD);
			this.gbZinsen.Controls.Add(this.lbGBP);
			this.gbZinsen.Controls.Add(this.lbCZK);
			this.gbZinsen.Controls.Add(this.tbEUR12);
			this.gbZinsen.Controls.Add(this.tbEUR9);
			this.gbZinsen.Controls.Add(this.tbEUR6);
			this.gbZinsen.Controls.Add(this.tbEUR3);
			this.gbZinsen.Controls.Add(this.tbEUR1);
			this.gbZinsen.Controls.Add(this.lbEUR);
			this.gbZinsen.Controls.Add(this.tbUSD12);
			this.gbZinsen.Controls.Add(this.tbUSD9);
			this.gbZinsen.Controls.Add(this.tbUSD6);
			this.gbZinsen.Controls.Add(this.tbUSD3);
			this.gbZinsen.Controls.Add(this.tbUSD1);
			this.gbZinsen.Controls.Add(this.tbJPY12);
			this.gbZinsen.Controls.Add(this.tbJPY9);
			this.gbZinsen.Controls.Add(this.tbJPY6);
			this.gbZinsen.Controls.Add(this.tbJPY3);
			this.gbZinsen.Controls.Add(this.tbJPY1);
			this.gbZinsen.Controls.Add(this.tbCHF12);
			this.gbZinsen.Controls.Add(this.tbCHF9);
			this.gbZinsen.Controls.Add(this.lbMon1);
			this.gbZinsen.Controls.Add(this.lbMon3);
			this.gbZinsen.Controls.Add(this.lbMon6);
			this.gbZinsen.Controls.Add(this.lbMon9);
			this.gbZinsen.Controls.Add(this.lbMon12);
			this.gbZinsen.Controls.Add(this.tbCHF6);
			this.gbZinsen.Controls.Add(this.tbCHF3);
			this.gbZinsen.Controls.Add(this.tbCHF1);
			this.gbZinsen.Controls.Add(this.lbUSD);
			this.gbZinsen.Controls.Add(this.lbJPY);
			this.gbZinsen.Controls.Add(this.lbCHF);
			this.gbZinsen.Location = new System.Drawing.Point(6, 5);
			this.gbZinsen.Name = "gbZinsen";
			this.gbZinsen.Size = new System.Drawing.Size(417, 315);
			this.gbZinsen.TabIndex = 49;
			this.gbZinsen.TabStop = false;
			this.gbZinsen.Text = "...";
			// 
			// tbEUR12
			// 
			this.tbEUR12.AllowNegativNumbers = false;
			this.tbEUR12.CurrencyDecimalDigits = 5;
			this.tbEUR12.ForeColor = System.Drawing.Color.Black;
			this.tbEUR12.Location = new System.Drawing.Point(331, 134);
			this.tbEUR12.Name = "tbEUR12";
			this.tbEUR12.NegativeColor = System.Drawing.Color.Red;
			this.tbEUR12.NumberDigits = 10;
			this.tbEUR12.PositiveColor = System.Drawing.Color.Black;
			this.tbEUR12.Size = new System.Drawing.Size(72, 20);
			this.tbEUR12.TabIndex = 44;
			this.tbEUR12.Text = "0,00000";
			this.tbEUR12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEUR12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbEUR9
			// 
			this.tbEUR9.AllowNegativNumbers = false;
			this.tbEUR9.CurrencyDecimalDigits = 5;
			this.tbEUR9.ForeColor = System.Drawing.Color.Black;
			this.tbEUR9.Location = new System.Drawing.Point(331, 110);
			this.tbEUR9.Name = "tbEUR9";
			this.tbEUR9.NegativeColor = System.Drawing.Color.Red;
			this.tbEUR9.NumberDigits = 10;
			this.tbEUR9.PositiveColor = System.Drawing.Color.Black;
			this.tbEUR9.Size = new System.Drawing.Size(72, 20);
			this.tbEUR9.TabIndex = 43;
			this.tbEUR9.Text = "0,00000";
			this.tbEUR9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEUR9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbEUR6
			// 
			this.tbEUR6.AllowNegativNumbers = false;
			this.tbEUR6.CurrencyDecimalDigits = 5;
			this.tbEUR6.ForeColor = System.Drawing.Color.Black;
			this.tbEUR6.Location = new System.Drawing.Point(331, 85);
			this.tbEUR6.Name = "tbEUR6";
			this.tbEUR6.NegativeColor = System.Drawing.Color.Red;
			this.tbEUR6.NumberDigits = 10;
			this.tbEUR6.PositiveColor = System.Drawing.Color.Black;
			this.tbEUR6.Size = new System.Drawing.Size(72, 20);
			this.tbEUR6.TabIndex = 42;
			this.tbEUR6.Text = "0,00000";
			this.tbEUR6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEUR6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbEUR3
			// 
			this.tbEUR3.AllowNegativNumbers = false;
			this.tbEUR3.CurrencyDecimalDigits = 5;
			this.tbEUR3.ForeColor = System.Drawing.Color.Black;
			this.tbEUR3.Location = new System.Drawing.Point(331, 60);
			this.tbEUR3.Name = "tbEUR3";
			this.tbEUR3.NegativeColor = System.Drawing.Color.Red;
			this.tbEUR3.NumberDigits = 10;
			this.tbEUR3.PositiveColor = System.Drawing.Color.Black;
			this.tbEUR3.Size = new System.Drawing.Size(72, 20);
			this.tbEUR3.TabIndex = 41;
			this.tbEUR3.Text = "0,00000";
			this.tbEUR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEUR3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbEUR1
			// 
			this.tbEUR1.AllowNegativNumbers = false;
			this.tbEUR1.CurrencyDecimalDigits = 5;
			this.tbEUR1.ForeColor = System.Drawing.Color.Black;
			this.tbEUR1.Location = new System.Drawing.Point(331, 35);
			this.tbEUR1.Name = "tbEUR1";
			this.tbEUR1.NegativeColor = System.Drawing.Color.Red;
			this.tbEUR1.NumberDigits = 10;
			this.tbEUR1.PositiveColor = System.Drawing.Color.Black;
			this.tbEUR1.Size = new System.Drawing.Size(72, 20);
			this.tbEUR1.TabIndex = 40;
			this.tbEUR1.Text = "0,00000";
			this.tbEUR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEUR1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lbEUR
			// 
			this.lbEUR.Location = new System.Drawing.Point(357, 16);
			this.lbEUR.Name = "lbEUR";
			this.lbEUR.Size = new System.Drawing.Size(29, 13);
			this.lbEUR.TabIndex = 39;
			this.lbEUR.Text = "EUR";
			// 
			// tbUSD12
			// 
			this.tbUSD12.AllowNegativNumbers = false;
			this.tbUSD12.CurrencyDecimalDigits = 5;
			this.tbUSD12.ForeColor = System.Drawing.Color.Black;
			this.tbUSD12.Location = new System.Drawing.Point(249, 134);
			this.tbUSD12.Name = "tbUSD12";
			this.tbUSD12.NegativeColor = System.Drawing.Color.Red;
			this.tbUSD12.NumberDigits = 10;
			this.tbUSD12.PositiveColor = System.Drawing.Color.Black;
			this.tbUSD12.Size = new System.Drawing.Size(72, 20);
			this.tbUSD12.TabIndex = 38;
			this.tbUSD12.Text = "0,00000";
			this.tbUSD12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbUSD12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbUSD9
			// 
			this.tbUSD9.AllowNegativNumbers = false;
			this.tbUSD9.CurrencyDecimalDigits = 5;
			this.tbUSD9.ForeColor = System.Drawing.Color.Black;
			this.tbUSD9.Location = new System.Drawing.Point(249, 110);
			this.tbUSD9.Name = "tbUSD9";
			this.tbUSD9.NegativeColor = System.Drawing.Color.Red;
			this.tbUSD9.NumberDigits = 10;
			this.tbUSD9.PositiveColor = System.Drawing.Color.Black;
			this.tbUSD9.Size = new System.Drawing.Size(72, 20);
			this.tbUSD9.TabIndex = 37;
			this.tbUSD9.Text = "0,00000";
			this.tbUSD9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbUSD9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbUSD6
			// 
			this.tbUSD6.AllowNegativNumbers = false;
			this.tbUSD6.CurrencyDecimalDigits = 5;
			this.tbUSD6.ForeColor = System.Drawing.Color.Black;
			this.tbUSD6.Location = new System.Drawing.Point(249, 85);
			this.tbUSD6.Name = "tbUSD6";
			this.tbUSD6.NegativeColor = System.Drawing.Color.Red;
			this.tbUSD6.NumberDigits = 10;
			this.tbUSD6.PositiveColor = System.Drawing.Color.Black;
			this.tbUSD6.Size = new System.Drawing.Size(72, 20);
			this.tbUSD6.TabIndex = 36;
			this.tbUSD6.Text = "0,00000";
			this.tbUSD6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbUSD6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbUSD3
			// 
			this.tbUSD3.AllowNegativNumbers = false;
			this.tbUSD3.CurrencyDecimalDigits = 5;
			this.tbUSD3.ForeColor = System.Drawing.Color.Black;
			this.tbUSD3.Location = new System.Drawing.Point(249, 60);
			this.tbUSD3.Name = "tbUSD3";
			this.tbUSD3.NegativeColor = System.Drawing.Color.Red;
			this.tbUSD3.NumberDigits = 10;
			this.tbUSD3.PositiveColor = System.Drawing.Color.Black;
			this.tbUSD3.Size = new System.Drawing.Size(72, 20);
			this.tbUSD3.TabIndex = 35;
			this.tbUSD3.Text = "0,00000";
			this.tbUSD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbUSD3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbUSD1
			// 
			this.tbUSD1.AllowNegativNumbers = false;
			this.tbUSD1.CurrencyDecimalDigits = 5;
			this.tbUSD1.ForeColor = System.Drawing.Color.Black;
			this.tbUSD1.Location = new System.Drawing.Point(249, 35);
			this.tbUSD1.Name = "tbUSD1";
			this.tbUSD1.NegativeColor = System.Drawing.Color.Red;
			this.tbUSD1.NumberDigits = 10;
			this.tbUSD1.PositiveColor = System.Drawing.Color.Black;
			this.tbUSD1.Size = new System.Drawing.Size(72, 20);
			this.tbUSD1.TabIndex = 34;
			this.tbUSD1.Text = "0,00000";
			this.tbUSD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbUSD1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbJPY12
			// 
			this.tbJPY12.AllowNegativNumbers = false;
			this.tbJPY12.CurrencyDecimalDigits = 5;
			this.tbJPY12.ForeColor = System.Drawing.Color.Black;
			this.tbJPY12.Location = new System.Drawing.Point(167, 134);
			this.tbJPY12.Name = "tbJPY12";
			this.tbJPY12.NegativeColor = System.Drawing.Color.Red;
			this.tbJPY12.NumberDigits = 10;
			this.tbJPY12.PositiveColor = System.Drawing.Color.Black;
			this.tbJPY12.Size = new System.Drawing.Size(72, 20);
			this.tbJPY12.TabIndex = 33;
			this.tbJPY12.Text = "0,00000";
			this.tbJPY12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJPY12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbJPY9
			// 
			this.tbJPY9.AllowNegativNumbers = false;
			this.tbJPY9.CurrencyDecimalDigits = 5;
			this.tbJPY9.ForeColor = System.Drawing.Color.Black;
			this.tbJPY9.Location = new System.Drawing.Point(167, 110);
			this.tbJPY9.Name = "tbJPY9";
			this.tbJPY9.NegativeColor = System.Drawing.Color.Red;
			this.tbJPY9.NumberDigits = 10;
			this.tbJPY9.PositiveColor = System.Drawing.Color.Black;
			this.tbJPY9.Size = new System.Drawing.Size(72, 20);
			this.tbJPY9.TabIndex = 32;
			this.tbJPY9.Text = "0,00000";
			this.tbJPY9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJPY9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbJPY6
			// 
			this.tbJPY6.AllowNegativNumbers = false;
			this.tbJPY6.CurrencyDecimalDigits = 5;
			this.tbJPY6.ForeColor = System.Drawing.Color.Black;
			this.tbJPY6.Location = new System.Drawing.Point(167, 85);
			this.tbJPY6.Name = "tbJPY6";
			this.tbJPY6.NegativeColor = System.Drawing.Color.Red;
			this.tbJPY6.NumberDigits = 10;
			this.tbJPY6.PositiveColor = System.Drawing.Color.Black;
			this.tbJPY6.Size = new System.Drawing.Size(72, 20);
			this.tbJPY6.TabIndex = 31;
			this.tbJPY6.Text = "0,00000";
			this.tbJPY6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJPY6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbJPY3
			// 
			this.tbJPY3.AllowNegativNumbers = false;
			this.tbJPY3.CurrencyDecimalDigits = 5;
			this.tbJPY3.ForeColor = System.Drawing.Color.Black;
			this.tbJPY3.Location = new System.Drawing.Point(167, 60);
			this.tbJPY3.Name = "tbJPY3";
			this.tbJPY3.NegativeColor = System.Drawing.Color.Red;
			this.tbJPY3.NumberDigits = 10;
			this.tbJPY3.PositiveColor = System.Drawing.Color.Black;
			this.tbJPY3.Size = new System.Drawing.Size(72, 20);
			this.tbJPY3.TabIndex = 30;
			this.tbJPY3.Text = "0,00000";
			this.tbJPY3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJPY3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbJPY1
			// 
			this.tbJPY1.AllowNegativNumbers = false;
			this.tbJPY1.CurrencyDecimalDigits = 5;
			this.tbJPY1.ForeColor = System.Drawing.Color.Black;
			this.tbJPY1.Location = new System.Drawing.Point(167, 35);
			this.tbJPY1.Name = "tbJPY1";
			this.tbJPY1.NegativeColor = System.Drawing.Color.Red;
			this.tbJPY1.NumberDigits = 10;
			this.tbJPY1.PositiveColor = System.Drawing.Color.Black;
			this.tbJPY1.Size = new System.Drawing.Size(72, 20);
			this.tbJPY1.TabIndex = 29;
			this.tbJPY1.Text = "0,00000";
			this.tbJPY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJPY1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCHF12
			// 
			this.tbCHF12.AllowNegativNumbers = false;
			this.tbCHF12.CurrencyDecimalDigits = 5;
			this.tbCHF12.ForeColor = System.Drawing.Color.Black;
			this.tbCHF12.Location = new System.Drawing.Point(83, 134);
			this.tbCHF12.Name = "tbCHF12";
			this.tbCHF12.NegativeColor = System.Drawing.Color.Red;
			this.tbCHF12.NumberDigits = 10;
			this.tbCHF12.PositiveColor = System.Drawing.Color.Black;
			this.tbCHF12.Size = new System.Drawing.Size(72, 20);
			this.tbCHF12.TabIndex = 28;
			this.tbCHF12.Text = "0,00000";
			this.tbCHF12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCHF12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCHF9
			// 
			this.tbCHF9.AllowNegativNumbers = false;
			this.tbCHF9.CurrencyDecimalDigits = 5;
			this.tbCHF9.ForeColor = System.Drawing.Color.Black;
			this.tbCHF9.Location = new System.Drawing.Point(83, 110);
			this.tbCHF9.Name = "tbCHF9";
			this.tbCHF9.NegativeColor = System.Drawing.Color.Red;
			this.tbCHF9.NumberDigits = 10;
			this.tbCHF9.PositiveColor = System.Drawing.Color.Black;
			this.tbCHF9.Size = new System.Drawing.Size(72, 20);
			this.tbCHF9.TabIndex = 27;
			this.tbCHF9.Text = "0,00000";
			this.tbCHF9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCHF9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lbMon1
			// 
			this.lbMon1.Location = new System.Drawing.Point(10, 38);
			this.lbMon1.Name = "lbMon1";
			this.lbMon1.Size = new System.Drawing.Size(61, 17);
			this.lbMon1.TabIndex = 26;
			this.lbMon1.Text = "1 Monat";
			this.lbMon1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbMon3
			// 
			this.lbMon3.Location = new System.Drawing.Point(10, 63);
			this.lbMon3.Name = "lbMon3";
			this.lbMon3.Size = new System.Drawing.Size(61, 17);
			this.lbMon3.TabIndex = 25;
			this.lbMon3.Text = "3 Monate";
			this.lbMon3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbMon6
			// 
			this.lbMon6.Location = new System.Drawing.Point(10, 88);
			this.lbMon6.Name = "lbMon6";
			this.lbMon6.Size = new System.Drawing.Size(61, 17);
			this.lbMon6.TabIndex = 24;
			this.lbMon6.Text = "6 Monate";
			this.lbMon6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbMon9
			// 
			this.lbMon9.Location = new System.Drawing.Point(10, 113);
			this.lbMon9.Name = "lbMon9";
			this.lbMon9.Size = new System.Drawing.Size(61, 17);
			this.lbMon9.TabIndex = 23;
			this.lbMon9.Text = "9 Monate";
			this.lbMon9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbMon12
			// 
			this.lbMon12.Location = new System.Drawing.Point(10, 138);
			this.lbMon12.Name = "lbMon12";
			this.lbMon12.Size = new System.Drawing.Size(61, 17);
			this.lbMon12.TabIndex = 22;
			this.lbMon12.Text = "12 Monate";
			this.lbMon12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbCHF6
			// 
			this.tbCHF6.AllowNegativNumbers = false;
			this.tbCHF6.CurrencyDecimalDigits = 5;
			this.tbCHF6.ForeColor = System.Drawing.Color.Black;
			this.tbCHF6.Location = new System.Drawing.Point(83, 85);
			this.tbCHF6.Name = "tbCHF6";
			this.tbCHF6.NegativeColor = System.Drawing.Color.Red;
			this.tbCHF6.NumberDigits = 10;
			this.tbCHF6.PositiveColor = System.Drawing.Color.Black;
			this.tbCHF6.Size = new System.Drawing.Size(72, 20);
			this.tbCHF6.TabIndex = 21;
			this.tbCHF6.Text = "0,00000";
			this.tbCHF6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCHF6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCHF3
			// 
			this.tbCHF3.AllowNegativNumbers = false;
			this.tbCHF3.CurrencyDecimalDigits = 5;
			this.tbCHF3.ForeColor = System.Drawing.Color.Black;
			this.tbCHF3.Location = new System.Drawing.Point(83, 60);
			this.tbCHF3.Name = "tbCHF3";
			this.tbCHF3.NegativeColor = System.Drawing.Color.Red;
			this.tbCHF3.NumberDigits = 10;
			this.tbCHF3.PositiveColor = System.Drawing.Color.Black;
			this.tbCHF3.Size = new System.Drawing.Size(72, 20);
			this.tbCHF3.TabIndex = 20;
			this.tbCHF3.Text = "0,00000";
			this.tbCHF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCHF3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCHF1
			// 
			this.tbCHF1.AllowNegativNumbers = false;
			this.tbCHF1.CurrencyDecimalDigits = 5;
			this.tbCHF1.ForeColor = System.Drawing.Color.Black;
			this.tbCHF1.Location = new System.Drawing.Point(83, 35);
			this.tbCHF1.Name = "tbCHF1";
			this.tbCHF1.NegativeColor = System.Drawing.Color.Red;
			this.tbCHF1.NumberDigits = 10;
			this.tbCHF1.PositiveColor = System.Drawing.Color.Black;
			this.tbCHF1.Size = new System.Drawing.Size(72, 20);
			this.tbCHF1.TabIndex = 19;
			this.tbCHF1.Text = "0,00000";
			this.tbCHF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCHF1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lbUSD
			// 
			this.lbUSD.Location = new System.Drawing.Point(272, 15);
			this.lbUSD.Name = "lbUSD";
			this.lbUSD.Size = new System.Drawing.Size(29, 13);
			this.lbUSD.TabIndex = 18;
			this.lbUSD.Text = "USD";
			// 
			// lbJPY
			// 
			this.lbJPY.Location = new System.Drawing.Point(192, 15);
			this.lbJPY.Name = "lbJPY";
			this.lbJPY.Size = new System.Drawing.Size(29, 13);
			this.lbJPY.TabIndex = 17;
			this.lbJPY.Text = "JPY";
			// 
			// lbCHF
			// 
			this.lbCHF.Location = new System.Drawing.Point(107, 15);
			this.lbCHF.Name = "lbCHF";
			this.lbCHF.Size = new System.Drawing.Size(29, 13);
			this.lbCHF.TabIndex = 16;
			this.lbCHF.Text = "CHF";
			// 
			// tbSEK12
			// 
			this.tbSEK12.AllowNegativNumbers = false;
			this.tbSEK12.CurrencyDecimalDigits = 5;
			this.tbSEK12.ForeColor = System.Drawing.Color.Black;
			this.tbSEK12.Location = new System.Drawing.Point(333, 282);
			this.tbSEK12.Name = "tbSEK12";
			this.tbSEK12.NegativeColor = System.Drawing.Color.Red;
			this.tbSEK12.NumberDigits = 10;
			this.tbSEK12.PositiveColor = System.Drawing.Color.Black;
			this.tbSEK12.Size = new System.Drawing.Size(72, 20);
			this.tbSEK12.TabIndex = 73;
			this.tbSEK12.Text = "0,00000";
			this.tbSEK12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSEK12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbSEK9
			// 
			this.tbSEK9.AllowNegativNumbers = false;
			this.tbSEK9.CurrencyDecimalDigits = 5;
			this.tbSEK9.ForeColor = System.Drawing.Color.Black;
			this.tbSEK9.Location = new System.Drawing.Point(333, 258);
			this.tbSEK9.Name = "tbSEK9";
			this.tbSEK9.NegativeColor = System.Drawing.Color.Red;
			this.tbSEK9.NumberDigits = 10;
			this.tbSEK9.PositiveColor = System.Drawing.Color.Black;
			this.tbSEK9.Size = new System.Drawing.Size(72, 20);
			this.tbSEK9.TabIndex = 72;
			this.tbSEK9.Text = "0,00000";
			this.tbSEK9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSEK9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbSEK6
			// 
			this.tbSEK6.AllowNegativNumbers = false;
			this.tbSEK6.CurrencyDecimalDigits = 5;
			this.tbSEK6.ForeColor = System.Drawing.Color.Black;
			this.tbSEK6.Location = new System.Drawing.Point(333, 232);
			this.tbSEK6.Name = "tbSEK6";
			this.tbSEK6.NegativeColor = System.Drawing.Color.Red;
			this.tbSEK6.NumberDigits = 10;
			this.tbSEK6.PositiveColor = System.Drawing.Color.Black;
			this.tbSEK6.Size = new System.Drawing.Size(72, 20);
			this.tbSEK6.TabIndex = 71;
			this.tbSEK6.Text = "0,00000";
			this.tbSEK6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSEK6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbSEK3
			// 
			this.tbSEK3.AllowNegativNumbers = false;
			this.tbSEK3.CurrencyDecimalDigits = 5;
			this.tbSEK3.ForeColor = System.Drawing.Color.Black;
			this.tbSEK3.Location = new System.Drawing.Point(333, 208);
			this.tbSEK3.Name = "tbSEK3";
			this.tbSEK3.NegativeColor = System.Drawing.Color.Red;
			this.tbSEK3.NumberDigits = 10;
			this.tbSEK3.PositiveColor = System.Drawing.Color.Black;
			this.tbSEK3.Size = new System.Drawing.Size(72, 20);
			this.tbSEK3.TabIndex = 70;
			this.tbSEK3.Text = "0,00000";
			this.tbSEK3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSEK3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbSEK1
			// 
			this.tbSEK1.AllowNegativNumbers = false;
			this.tbSEK1.CurrencyDecimalDigits = 5;
			this.tbSEK1.ForeColor = System.Drawing.Color.Black;
			this.tbSEK1.Location = new System.Drawing.Point(333, 182);
			this.tbSEK1.Name = "tbSEK1";
			this.tbSEK1.NegativeColor = System.Drawing.Color.Red;
			this.tbSEK1.NumberDigits = 10;
			this.tbSEK1.PositiveColor = System.Drawing.Color.Black;
			this.tbSEK1.Size = new System.Drawing.Size(72, 20);
			this.tbSEK1.TabIndex = 69;
			this.tbSEK1.Text = "0,00000";
			this.tbSEK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSEK1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lbSEK
			// 
			this.lbSEK.Location = new System.Drawing.Point(359, 164);
			this.lbSEK.Name = "lbSEK";
			this.lbSEK.Size = new System.Drawing.Size(29, 13);
			this.lbSEK.TabIndex = 68;
			this.lbSEK.Text = "SEK";
			// 
			// tbCAD12
			// 
			this.tbCAD12.AllowNegativNumbers = false;
			this.tbCAD12.CurrencyDecimalDigits = 5;
			this.tbCAD12.ForeColor = System.Drawing.Color.Black;
			this.tbCAD12.Location = new System.Drawing.Point(251, 282);
			this.tbCAD12.Name = "tbCAD12";
			this.tbCAD12.NegativeColor = System.Drawing.Color.Red;
			this.tbCAD12.NumberDigits = 10;
			this.tbCAD12.PositiveColor = System.Drawing.Color.Black;
			this.tbCAD12.Size = new System.Drawing.Size(72, 20);
			this.tbCAD12.TabIndex = 67;
			this.tbCAD12.Text = "0,00000";
			this.tbCAD12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCAD12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCAD9
			// 
			this.tbCAD9.AllowNegativNumbers = false;
			this.tbCAD9.CurrencyDecimalDigits = 5;
			this.tbCAD9.ForeColor = System.Drawing.Color.Black;
			this.tbCAD9.Location = new System.Drawing.Point(251, 258);
			this.tbCAD9.Name = "tbCAD9";
			this.tbCAD9.NegativeColor = System.Drawing.Color.Red;
			this.tbCAD9.NumberDigits = 10;
			this.tbCAD9.PositiveColor = System.Drawing.Color.Black;
			this.tbCAD9.Size = new System.Drawing.Size(72, 20);
			this.tbCAD9.TabIndex = 66;
			this.tbCAD9.Text = "0,00000";
			this.tbCAD9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCAD9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCAD6
			// 
			this.tbCAD6.AllowNegativNumbers = false;
			this.tbCAD6.CurrencyDecimalDigits = 5;
			this.tbCAD6.ForeColor = System.Drawing.Color.Black;
			this.tbCAD6.Location = new System.Drawing.Point(251, 232);
			this.tbCAD6.Name = "tbCAD6";
			this.tbCAD6.NegativeColor = System.Drawing.Color.Red;
			this.tbCAD6.NumberDigits = 10;
			this.tbCAD6.PositiveColor = System.Drawing.Color.Black;
			this.tbCAD6.Size = new System.Drawing.Size(72, 20);
			this.tbCAD6.TabIndex = 65;
			this.tbCAD6.Text = "0,00000";
			this.tbCAD6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCAD6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCAD3
			// 
			this.tbCAD3.AllowNegativNumbers = false;
			this.tbCAD3.CurrencyDecimalDigits = 5;
			this.tbCAD3.ForeColor = System.Drawing.Color.Black;
			this.tbCAD3.Location = new System.Drawing.Point(251, 208);
			this.tbCAD3.Name = "tbCAD3";
			this.tbCAD3.NegativeColor = System.Drawing.Color.Red;
			this.tbCAD3.NumberDigits = 10;
			this.tbCAD3.PositiveColor = System.Drawing.Color.Black;
			this.tbCAD3.Size = new System.Drawing.Size(72, 20);
			this.tbCAD3.TabIndex = 64;
			this.tbCAD3.Text = "0,00000";
			this.tbCAD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCAD3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCAD1
			// 
			this.tbCAD1.AllowNegativNumbers = false;
			this.tbCAD1.CurrencyDecimalDigits = 5;
			this.tbCAD1.ForeColor = System.Drawing.Color.Black;
			this.tbCAD1.Location = new System.Drawing.Point(251, 182);
			this.tbCAD1.Name = "tbCAD1";
			this.tbCAD1.NegativeColor = System.Drawing.Color.Red;
			this.tbCAD1.NumberDigits = 10;
			this.tbCAD1.PositiveColor = System.Drawing.Color.Black;
			this.tbCAD1.Size = new System.Drawing.Size(72, 20);
			this.tbCAD1.TabIndex = 63;
			this.tbCAD1.Text = "0,00000";
			this.tbCAD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCAD1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbGBP12
			// 
			this.tbGBP12.AllowNegativNumbers = false;
			this.tbGBP12.CurrencyDecimalDigits = 5;
			this.tbGBP12.ForeColor = System.Drawing.Color.Black;
			this.tbGBP12.Location = new System.Drawing.Point(169, 282);
			this.tbGBP12.Name = "tbGBP12";
			this.tbGBP12.NegativeColor = System.Drawing.Color.Red;
			this.tbGBP12.NumberDigits = 10;
			this.tbGBP12.PositiveColor = System.Drawing.Color.Black;
			this.tbGBP12.Size = new System.Drawing.Size(72, 20);
			this.tbGBP12.TabIndex = 62;
			this.tbGBP12.Text = "0,00000";
			this.tbGBP12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGBP12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbGBP9
			// 
			this.tbGBP9.AllowNegativNumbers = false;
			this.tbGBP9.CurrencyDecimalDigits = 5;
			this.tbGBP9.ForeColor = System.Drawing.Color.Black;
			this.tbGBP9.Location = new System.Drawing.Point(169, 258);
			this.tbGBP9.Name = "tbGBP9";
			this.tbGBP9.NegativeColor = System.Drawing.Color.Red;
			this.tbGBP9.NumberDigits = 10;
			this.tbGBP9.PositiveColor = System.Drawing.Color.Black;
			this.tbGBP9.Size = new System.Drawing.Size(72, 20);
			this.tbGBP9.TabIndex = 61;
			this.tbGBP9.Text = "0,00000";
			this.tbGBP9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGBP9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbGBP6
			// 
			this.tbGBP6.AllowNegativNumbers = false;
			this.tbGBP6.CurrencyDecimalDigits = 5;
			this.tbGBP6.ForeColor = System.Drawing.Color.Black;
			this.tbGBP6.Location = new System.Drawing.Point(169, 232);
			this.tbGBP6.Name = "tbGBP6";
			this.tbGBP6.NegativeColor = System.Drawing.Color.Red;
			this.tbGBP6.NumberDigits = 10;
			this.tbGBP6.PositiveColor = System.Drawing.Color.Black;
			this.tbGBP6.Size = new System.Drawing.Size(72, 20);
			this.tbGBP6.TabIndex = 60;
			this.tbGBP6.Text = "0,00000";
			this.tbGBP6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGBP6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbGBP3
			// 
			this.tbGBP3.AllowNegativNumbers = false;
			this.tbGBP3.CurrencyDecimalDigits = 5;
			this.tbGBP3.ForeColor = System.Drawing.Color.Black;
			this.tbGBP3.Location = new System.Drawing.Point(169, 208);
			this.tbGBP3.Name = "tbGBP3";
			this.tbGBP3.NegativeColor = System.Drawing.Color.Red;
			this.tbGBP3.NumberDigits = 10;
			this.tbGBP3.PositiveColor = System.Drawing.Color.Black;
			this.tbGBP3.Size = new System.Drawing.Size(72, 20);
			this.tbGBP3.TabIndex = 59;
			this.tbGBP3.Text = "0,00000";
			this.tbGBP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGBP3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbGBP1
			// 
			this.tbGBP1.AllowNegativNumbers = false;
			this.tbGBP1.CurrencyDecimalDigits = 5;
			this.tbGBP1.ForeColor = System.Drawing.Color.Black;
			this.tbGBP1.Location = new System.Drawing.Point(169, 182);
			this.tbGBP1.Name = "tbGBP1";
			this.tbGBP1.NegativeColor = System.Drawing.Color.Red;
			this.tbGBP1.NumberDigits = 10;
			this.tbGBP1.PositiveColor = System.Drawing.Color.Black;
			this.tbGBP1.Size = new System.Drawing.Size(72, 20);
			this.tbGBP1.TabIndex = 58;
			this.tbGBP1.Text = "0,00000";
			this.tbGBP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGBP1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCZK12
			// 
			this.tbCZK12.AllowNegativNumbers = false;
			this.tbCZK12.CurrencyDecimalDigits = 5;
			this.tbCZK12.ForeColor = System.Drawing.Color.Black;
			this.tbCZK12.Location = new System.Drawing.Point(85, 282);
			this.tbCZK12.Name = "tbCZK12";
			this.tbCZK12.NegativeColor = System.Drawing.Color.Red;
			this.tbCZK12.NumberDigits = 10;
			this.tbCZK12.PositiveColor = System.Drawing.Color.Black;
			this.tbCZK12.Size = new System.Drawing.Size(72, 20);
			this.tbCZK12.TabIndex = 57;
			this.tbCZK12.Text = "0,00000";
			this.tbCZK12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCZK12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCZK9
			// 
			this.tbCZK9.AllowNegativNumbers = false;
			this.tbCZK9.CurrencyDecimalDigits = 5;
			this.tbCZK9.ForeColor = System.Drawing.Color.Black;
			this.tbCZK9.Location = new System.Drawing.Point(85, 258);
			this.tbCZK9.Name = "tbCZK9";
			this.tbCZK9.NegativeColor = System.Drawing.Color.Red;
			this.tbCZK9.NumberDigits = 10;
			this.tbCZK9.PositiveColor = System.Drawing.Color.Black;
			this.tbCZK9.Size = new System.Drawing.Size(72, 20);
			this.tbCZK9.TabIndex = 56;
			this.tbCZK9.Text = "0,00000";
			this.tbCZK9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCZK9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(12, 186);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(61, 17);
			this.xLabel2.TabIndex = 55;
			this.xLabel2.Text = "1 Monat";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(12, 210);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(61, 17);
			this.xLabel3.TabIndex = 54;
			this.xLabel3.Text = "3 Monate";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(12, 236);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(61, 17);
			this.xLabel4.TabIndex = 53;
			this.xLabel4.Text = "6 Monate";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(12, 260);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(61, 17);
			this.xLabel5.TabIndex = 52;
			this.xLabel5.Text = "9 Monate";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(12, 286);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(61, 17);
			this.xLabel6.TabIndex = 51;
			this.xLabel6.Text = "12 Monate";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbCZK6
			// 
			this.tbCZK6.AllowNegativNumbers = false;
			this.tbCZK6.CurrencyDecimalDigits = 5;
			this.tbCZK6.ForeColor = System.Drawing.Color.Black;
			this.tbCZK6.Location = new System.Drawing.Point(85, 232);
			this.tbCZK6.Name = "tbCZK6";
			this.tbCZK6.NegativeColor = System.Drawing.Color.Red;
			this.tbCZK6.NumberDigits = 10;
			this.tbCZK6.PositiveColor = System.Drawing.Color.Black;
			this.tbCZK6.Size = new System.Drawing.Size(72, 20);
			this.tbCZK6.TabIndex = 50;
			this.tbCZK6.Text = "0,00000";
			this.tbCZK6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCZK6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCZK3
			// 
			this.tbCZK3.AllowNegativNumbers = false;
			this.tbCZK3.CurrencyDecimalDigits = 5;
			this.tbCZK3.ForeColor = System.Drawing.Color.Black;
			this.tbCZK3.Location = new System.Drawing.Point(85, 208);
			this.tbCZK3.Name = "tbCZK3";
			this.tbCZK3.NegativeColor = System.Drawing.Color.Red;
			this.tbCZK3.NumberDigits = 10;
			this.tbCZK3.PositiveColor = System.Drawing.Color.Black;
			this.tbCZK3.Size = new System.Drawing.Size(72, 20);
			this.tbCZK3.TabIndex = 49;
			this.tbCZK3.Text = "0,00000";
			this.tbCZK3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCZK3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// tbCZK1
			// 
			this.tbCZK1.AllowNegativNumbers = false;
			this.tbCZK1.CurrencyDecimalDigits = 5;
			this.tbCZK1.ForeColor = System.Drawing.Color.Black;
			this.tbCZK1.Location = new System.Drawing.Point(85, 182);
			this.tbCZK1.Name = "tbCZK1";
			this.tbCZK1.NegativeColor = System.Drawing.Color.Red;
			this.tbCZK1.NumberDigits = 10;
			this.tbCZK1.PositiveColor = System.Drawing.Color.Black;
			this.tbCZK1.Size = new System.Drawing.Size(72, 20);
			this.tbCZK1.TabIndex = 48;
			this.tbCZK1.Text = "0,00000";
			this.tbCZK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCZK1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lbCAD
			// 
			this.lbCAD.Location = new System.Drawing.Point(274, 162);
			this.lbCAD.Name = "lbCAD";
			this.lbCAD.Size = new System.Drawing.Size(29, 13);
			this.lbCAD.TabIndex = 47;
			this.lbCAD.Text = "CAD";
			// 
			// lbGBP
			// 
			this.lbGBP.Location = new System.Drawing.Point(194, 162);
			this.lbGBP.Name = "lbGBP";
			this.lbGBP.Size = new System.Drawing.Size(29, 13);
			this.lbGBP.TabIndex = 46;
			this.lbGBP.Text = "GBP";
			// 
			// lbCZK
			// 
			this.lbCZK.Location = new System.Drawing.Point(109, 162);
			this.lbCZK.Name = "lbCZK";
			this.lbCZK.Size = new System.Drawing.Size(29, 13);
			this.lbCZK.TabIndex = 45;
			this.lbCZK.Text = "CZK";
			// 
			// ctlZinsSelect
			// 
			this.Controls.Add(this.gbZinsen);
			this.Name = "ctlZinsSelect";
			this.Size = new System.Drawing.Size(432, 332);
			this.gbZinsen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
                
		#region properties...
		/// <summary>
		/// DallelioFactory
		/// </summary>
		public BriraFen.Dallelio.BusinessObjects.DataLayer.DallelioFactory Factory 
		{
			get { return factory; }
			set { factory = value; }
		}

		/// <summary>
		/// Zins
		/// </summary>
		public Zins Zins
		{
			// Returns the current rate set; it may be null if no set was assigned.
			get { return zins; }
			// Replacing the set does not refresh the boxes; OnViewerActivate must run again to
			// show the new values.
			set { zins = value; }
		}
		#endregion

		#region Gui handling...
		public bool OnViewerLoad()
		{
			// For example, a set dated the third of March shows as "vom " followed by that date in
			// the current culture's short format.
			gbZinsen.Text = "vom " + zins.Datum.ToShortDateString();
			// Always returns true; nothing here can report failure except by throwing.
			return true;
		}

		/// <summary>
		/// Fills all 40 boxes from the current set, with one GetZins call per currency and term.
		/// </summary>
		public bool OnViewerActivate()
		{
			// CHF...
			tbCHF1.Value = zins.GetZins("CHF", 1);
			// Term numbers here are 1, 3, 6, 9 and 12; any change must be mirrored in
			// OnViewerDeActivate or the value will not round-trip.
			tbCHF3.Value = zins.GetZins("CHF", 3);
			tbCHF6.Value = zins.GetZins("CHF", 6);
			tbCHF9.Value = zins.GetZins("CHF", 9);
			tbCHF12.Value = zins.GetZins("CHF", 12);

			// JPY...
			tbJPY1.Value = zins.GetZins("JPY", 1);
			tbJPY3.Value = zins.GetZins("JPY", 3);
			tbJPY6.Value = zins.GetZins("JPY", 6);
			tbJPY9.Value = zins.GetZins("JPY", 9);
			tbJPY12.Value = zins.GetZins("JPY", 12);

			// USD...
			tbUSD1.Value = zins.GetZins("USD", 1);
			tbUSD3.Value = zins.GetZins("USD", 3);
			tbUSD6.Value = zins.GetZins("USD", 6);
			tbUSD9.Value = zins.GetZins("USD", 9);
			tbUSD12.Value = zins.GetZins("USD", 12);

			// EUR...
			tbEUR1.Value = zins.GetZins("EUR", 1);
			tbEUR3.Value = zins.GetZins("EUR", 3);
			tbEUR6.Value = zins.GetZins("EUR", 6);
			tbEUR9.Value = zins.GetZins("EUR", 9);
			tbEUR12.Value = zins.GetZins("EUR", 12);

			// CZK...
			tbCZK1.Value = zins.GetZins("CZK", 1);
			tbCZK3.Value = zins.GetZins("CZK", 3);
			tbCZK6.Value = zins.GetZins("CZK", 6);
			tbCZK9.Value = zins.GetZins("CZK", 9);
			tbCZK12.Value = zins.GetZins("CZK", 12);

			// GBP...
			tbGBP1.Value = zins.GetZins("GBP", 1);
			tbGBP3.Value = zins.GetZins("GBP", 3);
			tbGBP6.Value = zins.GetZins("GBP", 6);
			tbGBP9.Value = zins.GetZins("GBP", 9);
			tbGBP12.Value = zins.GetZins("GBP", 12);

			// CAD...
			tbCAD1.Value = zins.GetZins("CAD", 1);
			tbCAD3.Value = zins.GetZins("CAD", 3);
			tbCAD6.Value = zins.GetZins("CAD", 6);
			tbCAD9.Value = zins.GetZins("CAD", 9);
			tbCAD12.Value = zins.GetZins("CAD", 12);

			// SEK...
			tbSEK1.Value = zins.GetZins("SEK", 1);
			tbSEK3.Value = zins.GetZins("SEK", 3);
			tbSEK6.Value = zins.GetZins("SEK", 6);
			tbSEK9.Value = zins.GetZins("SEK", 9);
			tbSEK12.Value = zins.GetZins("SEK", 12);

			// Always true.
			return true;
		}

		/// <summary>
		/// Writes every box value back into the current set. This is the only place where edits
		/// reach the set, so edits made after the last call are not stored there.
		/// </summary>
		public bool OnViewerDeActivate()
		{
			// CHF...
			zins.SetZins("CHF", 1, tbCHF1.Value);
			// For example, tbCHF3 shows GetZins("CHF", 3) on activation and returns its possibly
			// edited value here under the same key.
			zins.SetZins("CHF", 3, tbCHF3.Value);
			zins.SetZins("CHF", 6, tbCHF6.Value);
			zins.SetZins("CHF", 9, tbCHF9.Value);
			zins.SetZins("CHF", 12, tbCHF12.Value);

			// JPY...
			zins.SetZins("JPY", 1, tbJPY1.Value);
			zins.SetZins("JPY", 3, tbJPY3.Value);
			zins.SetZins("JPY", 6, tbJPY6.Value);
			zins.SetZins("JPY", 9, tbJPY9.Value);
			zins.SetZins("JPY", 12, tbJPY12.Value);

			// USD...
			zins.SetZins("USD", 1, tbUSD1.Value);
			zins.SetZins("USD", 3, tbUSD3.Value);
			zins.SetZins("USD", 6, tbUSD6.Value);
			zins.SetZins("USD", 9, tbUSD9.Value);
			zins.SetZins("USD", 12, tbUSD12.Value);

			// EUR...
			zins.SetZins("EUR", 1, tbEUR1.Value);
			zins.SetZins("EUR", 3, tbEUR3.Value);
			zins.SetZins("EUR", 6, tbEUR6.Value);
			zins.SetZins("EUR", 9, tbEUR9.Value);
			zins.SetZins("EUR", 12, tbEUR12.Value);

			// CZK...
			zins.SetZins("CZK", 1, tbCZK1.Value);
			zins.SetZins("CZK", 3, tbCZK3.Value);
			zins.SetZins("CZK", 6, tbCZK6.Value);
			zins.SetZins("CZK", 9, tbCZK9.Value);
			zins.SetZins("CZK", 12, tbCZK12.Value);

			// GBP...
			zins.SetZins("GBP", 1, tbGBP1.Value);
			zins.SetZins("GBP", 3, tbGBP3.Value);
			zins.SetZins("GBP", 6, tbGBP6.Value);
			zins.SetZins("GBP", 9, tbGBP9.Value);
			zins.SetZins("GBP", 12, tbGBP12.Value);

			// CAD...
			zins.SetZins("CAD", 1, tbCAD1.Value);
			zins.SetZins("CAD", 3, tbCAD3.Value);
			zins.SetZins("CAD", 6, tbCAD6.Value);
			zins.SetZins("CAD", 9, tbCAD9.Value);
			zins.SetZins("CAD", 12, tbCAD12.Value);

			// SEK...
			zins.SetZins("SEK", 1, tbSEK1.Value);
			zins.SetZins("SEK", 3, tbSEK3.Value);
			zins.SetZins("SEK", 6, tbSEK6.Value);
			zins.SetZins("SEK", 9, tbSEK9.Value);
			zins.SetZins("SEK", 12, tbSEK12.Value);

			// Always true.
			return true;
		}
		#endregion
	}
}

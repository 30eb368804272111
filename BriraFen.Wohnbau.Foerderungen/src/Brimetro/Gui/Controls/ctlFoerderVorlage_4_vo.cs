/*
 * Builds one group box of labelled number boxes and two drop-down lists, all set up once by
 * InitializeComponent in the constructor. Number boxes use a comma for decimals and a dot for
 * thousands, and start at zero. Only the building-cost box and the two lists accept input; the
 * rest are read-only, and all are protected so derived controls can fill and read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_4_vo.
	/// </summary>
	public class ctlFoerderVorlage_4_vo : Client.Common.Controls.ctlBaseClass
	{
		#region (Designer) Windows Form Fields

		/// <summary>
		/// Holds every label and input and sits at (6, 6) inside the control, which is 278 by 216.
		/// </summary>
		private System.Windows.Forms.GroupBox gb;
		private XLabel xLabel6;
		/// <summary>
		/// The only number box without ReadOnly; ctlFoerderVorlage_4 writes its Text back to the
		/// template on every change.
		/// </summary>
		protected XNumericTextBox tbBaukosten;
		private XLabel xLabel3;
		protected XNumericTextBox tbTatsaechlicheNutzflaeche;
		private XLabel xLabel1;
		protected XNumericTextBox tbFoerderbareNutzflaeche;
		private XLabel xLabel9;
		/// <summary>
		/// Shows whole numbers only, since it has zero decimal digits where the other number boxes
		/// have two.
		/// </summary>
		protected XNumericTextBox tbKuerzung;
		private XLabel xLabel4;
		/// <summary>
		/// Gets no items here; a derived control must bind its list.
		/// </summary>
		protected System.Windows.Forms.ComboBox cbFoerderungsart;
		private XLabel xLabel5;
		/// <summary>
		/// No items are added in this class, so the list starts empty.
		/// </summary>
		protected System.Windows.Forms.ComboBox cbFoerderungProQM;
		private XLabel xLabel7;
		/// <summary>
		/// Read-only output filled from the template's loan calculation.
		/// </summary>
		protected XNumericTextBox tbDarlehensbetrag;
		private XLabel xLabel8;
		/// <summary>
		/// Read-only output, filled together with the loan amount.
		/// </summary>
		protected XNumericTextBox tbMonatlicheRate;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		/// <summary>
		/// Every child control is created and placed before the derived constructor runs.
		/// </summary>
		public ctlFoerderVorlage_4_vo()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}


		#region (Designer) Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call releases the components container; the finalizer path
			// skips managed objects.
			if( disposing )
			{
				// InitializeComponent never creates this container, so it stays null unless other
				// code assigns one.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control still releases its handle and child controls.
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.xLabel6 = new XLabel();
			this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel3 = new XLabel();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new XLabel();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel9 = new XLabel();
			this.tbKuerzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel4 = new XLabel();
			this.cbFoerderungsart = new System.Windows.Forms.ComboBox();
			this.xLabel5 = new XLabel();
			this.cbFoerderungProQM = new System.Windows.Forms.ComboBox();
			this.xLabel7 = new XLabel();
			this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new XLabel();
			this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.xLabel6);
			this.gb.Controls.Add(this.tbBaukosten);
			this.gb.Controls.Add(this.xLabel3);
			this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.gb.Controls.Add(this.xLabel9);
			this.gb.Controls.Add(this.tbKuerzung);
			this.gb.Controls.Add(this.xLabel4);
			this.gb.Controls.Add(this.cbFoerderungsart);
			this.gb.Controls.Add(this.xLabel5);
			this.gb.Controls.Add(this.cbFoerderungProQM);
			this.gb.Controls.Add(this.xLabel7);
			this.gb.Controls.Add(this.tbDarlehensbetrag);
			this.gb.Controls.Add(this.xLabel8);
			this.gb.Controls.Add(this.tbMonatlicheRate);
			this.gb.Location = new System.Drawing.Point(6, 6);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(268, 206);
			this.gb.TabIndex = 2;
			this.gb.TabStop = false;
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(10, 130);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(88, 22);
			this.xLabel6.TabIndex = 16;
			this.xLabel6.Text = "Baukosten";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBaukosten
			// 
			this.tbBaukosten.CurrencyDecimalDigits = 2;
			this.tbBaukosten.CurrencyDecimalSeparator = ",";
			this.tbBaukosten.CurrencyGroupSeparator = ".";
			this.tbBaukosten.CurrencyGroupSizes = new int[] {
															  3};
			this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
			this.tbBaukosten.Location = new System.Drawing.Point(148, 132);
			this.tbBaukosten.Name = "tbBaukosten";
			this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
			this.tbBaukosten.NumberDigits = 9;
			this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
			this.tbBaukosten.Size = new System.Drawing.Size(102, 20);
			this.tbBaukosten.TabIndex = 6;
			this.tbBaukosten.Text = "0,00";
			this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBaukosten.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(10, 14);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(156, 23);
			this.xLabel3.TabIndex = 0;
			this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
																			3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(204, 16);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 0;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new System.Decimal(new int[] {
																					  0,
																					  0,
																					  0,
																					  0});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(10, 36);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 2;
			this.xLabel1.Text = "förderbare Nutzfläche in m²";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(204, 38);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 2;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new System.Decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0});
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(10, 58);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(122, 22);
			this.xLabel9.TabIndex = 4;
			this.xLabel9.Text = "Kürzung in Zehntel";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKuerzung
			// 
			this.tbKuerzung.CurrencyDecimalDigits = 0;
			this.tbKuerzung.CurrencyDecimalSeparator = ",";
			this.tbKuerzung.CurrencyGroupSeparator = ".";
			this.tbKuerzung.CurrencyGroupSizes = new int[] {
															   3};
			this.tbKuerzung.ForeColor = System.Drawing.Color.Black;
			this.tbKuerzung.Location = new System.Drawing.Point(204, 62);
			this.tbKuerzung.Name = "tbKuerzung";
			this.tbKuerzung.NegativeColor = System.Drawing.Color.Red;
			this.tbKuerzung.NumberDigits = 9;
			this.tbKuerzung.PositiveColor = System.Drawing.Color.Black;
			this.tbKuerzung.ReadOnly = true;
			this.tbKuerzung.Size = new System.Drawing.Size(46, 20);
			this.tbKuerzung.TabIndex = 3;
			this.tbKuerzung.Text = "0";
			this.tbKuerzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKuerzung.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(10, 82);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(78, 22);
			this.xLabel4.TabIndex = 6;
			this.xLabel4.Text = "Förderungsart";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFoerderungsart
			// 
			this.cbFoerderungsart.Location = new System.Drawing.Point(150, 84);
			this.cbFoerderungsart.Name = "cbFoerderungsart";
			this.cbFoerderungsart.Size = new System.Drawing.Size(104, 21);
			this.cbFoerderungsart.TabIndex = 4;
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(10, 106);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(86, 22);
			this.xLabel5.TabIndex = 8;
			this.xLabel5.Text = "Förderung / m²";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFoerderungProQM
			// 
			this.cbFoerderungProQM.Location = new System.Drawing.Point(114, 108);
			this.cbFoerderungProQM.Name = "cbFoerderungProQM";
			this.cbFoerderungProQM.Size = new System.Drawing.Size(140, 21);
			this.cbFoerderungProQM.TabIndex = 5;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(10, 154);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(88, 22);
			this.xLabel7.TabIndex = 10;
			this.xLabel7.Text = "Darlehensbetrag";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehensbetrag
			// 
			this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
			this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
			this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
			this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Location = new System.Drawing.Point(148, 156);
			this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
			this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehensbetrag.NumberDigits = 9;
			this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.ReadOnly = true;
			this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
			this.tbDarlehensbetrag.TabIndex = 7;
			this.tbDarlehensbetrag.Text = "0,00";
			this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehensbetrag.Value = new System.Decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(10, 178);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(92, 22);
			this.xLabel8.TabIndex = 12;
			this.xLabel8.Text = "Monatliche Rate";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonatlicheRate
			// 
			this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
			this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
			this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
			this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.Location = new System.Drawing.Point(148, 180);
			this.tbMonatlicheRate.Name = "tbMonatlicheRate";
			this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonatlicheRate.NumberDigits = 9;
			this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.ReadOnly = true;
			this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
			this.tbMonatlicheRate.TabIndex = 8;
			this.tbMonatlicheRate.Text = "0,00";
			this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonatlicheRate.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// ctlFoerderVorlage_4_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_4_vo";
			this.Size = new System.Drawing.Size(278, 216);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}

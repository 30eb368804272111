/*
 * Builds a fixed-layout, display-only panel: one group box holds label/field pairs stacked top to
 * bottom, five read-only numeric fields and two combo boxes. Numeric fields use comma decimals and
 * dot grouping in threes, and start at zero.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_1_vo.
	/// </summary>
	public class ctlFoerderVorlage_1_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Protected, unlike the labels, so derived classes can reach these fields; here they only
		/// get their zero defaults.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		/// <summary>
		/// No items or selection are set for either combo box in this class.
		/// </summary>
		protected System.Windows.Forms.ComboBox cbFoerderungsart;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
		protected System.Windows.Forms.ComboBox cbFoerderungProQM;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehensbetrag;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMonatlicheRate;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
		/// <summary>
		/// Unlike the other numeric fields, this one has zero decimal digits, so its initial text
		/// is "0" rather than "0,00".
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKuerzung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
		/// <summary>
		/// Parent of all fourteen labels and fields; its layout is suspended and resumed together
		/// with the control's.
		/// </summary>
		private System.Windows.Forms.GroupBox gb;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_1_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// Base disposal runs in both cases.
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cbFoerderungsart = new System.Windows.Forms.ComboBox();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cbFoerderungProQM = new System.Windows.Forms.ComboBox();
			this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKuerzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new System.Windows.Forms.GroupBox();
			this.gb.SuspendLayout();
			this.SuspendLayout();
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
			this.tbTatsaechlicheNutzflaeche.TabIndex = 1;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  0});
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(204, 40);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 3;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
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
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(10, 38);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 2;
			this.xLabel1.Text = "förderbare Nutzfläche in m²";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFoerderungsart
			// 
			this.cbFoerderungsart.Location = new System.Drawing.Point(150, 86);
			this.cbFoerderungsart.Name = "cbFoerderungsart";
			this.cbFoerderungsart.Size = new System.Drawing.Size(104, 21);
			this.cbFoerderungsart.TabIndex = 7;
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(10, 84);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(78, 22);
			this.xLabel4.TabIndex = 6;
			this.xLabel4.Text = "Förderungsart";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(10, 108);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(86, 22);
			this.xLabel5.TabIndex = 8;
			this.xLabel5.Text = "Förderung / m²";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFoerderungProQM
			// 
			this.cbFoerderungProQM.Location = new System.Drawing.Point(114, 110);
			this.cbFoerderungProQM.Name = "cbFoerderungProQM";
			this.cbFoerderungProQM.Size = new System.Drawing.Size(140, 21);
			this.cbFoerderungProQM.TabIndex = 9;
			// 
			// tbDarlehensbetrag
			// 
			this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
			this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
			this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
			this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Location = new System.Drawing.Point(148, 134);
			this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
			this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehensbetrag.NumberDigits = 9;
			this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.ReadOnly = true;
			this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
			this.tbDarlehensbetrag.TabIndex = 11;
			this.tbDarlehensbetrag.Text = "0,00";
			this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehensbetrag.Value = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(10, 132);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(88, 22);
			this.xLabel7.TabIndex = 10;
			this.xLabel7.Text = "Darlehensbetrag";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonatlicheRate
			// 
			this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
			this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
			this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
			this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.Location = new System.Drawing.Point(148, 158);
			this.tbMonatlicheRate.Name = "tbMonatlicheRate";
			this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonatlicheRate.NumberDigits = 9;
			this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.ReadOnly = true;
			this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
			this.tbMonatlicheRate.TabIndex = 13;
			this.tbMonatlicheRate.Text = "0,00";
			this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonatlicheRate.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	0});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(10, 156);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(92, 22);
			this.xLabel8.TabIndex = 12;
			this.xLabel8.Text = "Monatliche Rate";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKuerzung
			// 
			this.tbKuerzung.CurrencyDecimalDigits = 0;
			this.tbKuerzung.CurrencyDecimalSeparator = ",";
			this.tbKuerzung.CurrencyGroupSeparator = ".";
			this.tbKuerzung.CurrencyGroupSizes = new int[] {
															   3};
			this.tbKuerzung.ForeColor = System.Drawing.Color.Black;
			this.tbKuerzung.Location = new System.Drawing.Point(204, 64);
			this.tbKuerzung.Name = "tbKuerzung";
			this.tbKuerzung.NegativeColor = System.Drawing.Color.Red;
			this.tbKuerzung.NumberDigits = 9;
			this.tbKuerzung.PositiveColor = System.Drawing.Color.Black;
			this.tbKuerzung.ReadOnly = true;
			this.tbKuerzung.Size = new System.Drawing.Size(46, 20);
			this.tbKuerzung.TabIndex = 5;
			this.tbKuerzung.Text = "0";
			this.tbKuerzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKuerzung.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(10, 60);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(122, 22);
			this.xLabel9.TabIndex = 4;
			this.xLabel9.Text = "Kürzung in Zehntel";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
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
			this.gb.Location = new System.Drawing.Point(2, 6);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(264, 186);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// ctlFoerderVorlage_1_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_1_vo";
			this.Size = new System.Drawing.Size(270, 198);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Builds a fixed 320x136 panel with one group box holding an editable purchase-price field,
 * read-only fields for the subsidy, its term in years and the first monthly instalment, and a
 * 64x64 picture box. Nothing is calculated here. The fields are protected so other code can read
 * the price and fill in the results. Amount fields use a comma for decimals and a dot between
 * groups of three digits.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	#region Using Directives

	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common.Controls;
	using System.Resources;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Report.Common;
	using BriraFen.Wohnbau.Client.Common;

	#endregion

	public class ctlFoerderVorlage_4_vo : Client.Common.Controls.ctlBaseClass
	{
		#region Componenets

		/// <summary>
		/// At run time its Name is "gb", not the field name, so lookups by name must use "gb".
		/// </summary>
		protected XGroupBox FinancingGroup;
		protected XLabel lbKaufpreis;
		/// <summary>
		/// The only field the user can tab into. It holds at most nine digits, refuses negative
		/// values and starts at 1,00.
		/// </summary>
		protected XNumericTextBox tbKaufpreis;
		protected XNumericTextBox tbFoerderung;
		protected XLabel lbFoerderung;
		/// <summary>
		/// Whole years with no decimals and at most two digits, so 0 to 99. Shown beside lbJahre.
		/// </summary>
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected XLabel lbmtlRate;
		protected XNumericTextBox tbmonatlicheRate;
		/// <summary>
		/// No image is set here and it takes no tab stop.
		/// </summary>
		protected System.Windows.Forms.PictureBox picBox;
		protected XLabel lbJahre;
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and the guard in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ctlFoerderVorlage_4_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Dispose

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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.FinancingGroup = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbmonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.FinancingGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// FinancingGroup
			// 
			this.FinancingGroup.Controls.Add(this.lbJahre);
			this.FinancingGroup.Controls.Add(this.picBox);
			this.FinancingGroup.Controls.Add(this.tbmonatlicheRate);
			this.FinancingGroup.Controls.Add(this.lbmtlRate);
			this.FinancingGroup.Controls.Add(this.tbLaufzeit);
			this.FinancingGroup.Controls.Add(this.lbLaufzeit);
			this.FinancingGroup.Controls.Add(this.tbFoerderung);
			this.FinancingGroup.Controls.Add(this.lbFoerderung);
			this.FinancingGroup.Controls.Add(this.tbKaufpreis);
			this.FinancingGroup.Controls.Add(this.lbKaufpreis);
			this.FinancingGroup.Location = new System.Drawing.Point(4, 6);
			this.FinancingGroup.Name = "gb";
			this.FinancingGroup.Size = new System.Drawing.Size(304, 122);
			this.FinancingGroup.TabIndex = 0;
			this.FinancingGroup.TabStop = false;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(156, 62);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(36, 23);
			this.lbJahre.TabIndex = 7;
			this.lbJahre.Text = "Jahre";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(234, 42);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 8;
			this.picBox.TabStop = false;
			// 
			// tbmonatlicheRate
			// 
			this.tbmonatlicheRate.CurrencyDecimalDigits = 2;
			this.tbmonatlicheRate.CurrencyDecimalSeparator = ",";
			this.tbmonatlicheRate.CurrencyGroupSeparator = ".";
			this.tbmonatlicheRate.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbmonatlicheRate.ForeColor = System.Drawing.Color.Black;
			this.tbmonatlicheRate.Location = new System.Drawing.Point(122, 86);
			this.tbmonatlicheRate.MaxLength = 9;
			this.tbmonatlicheRate.Name = "tbmonatlicheRate";
			this.tbmonatlicheRate.NegativeColor = System.Drawing.Color.Red;
			this.tbmonatlicheRate.NumberDigits = 9;
			this.tbmonatlicheRate.PositiveColor = System.Drawing.Color.Black;
			this.tbmonatlicheRate.ReadOnly = true;
			this.tbmonatlicheRate.Size = new System.Drawing.Size(70, 20);
			this.tbmonatlicheRate.TabIndex = 9;
			this.tbmonatlicheRate.TabStop = false;
			this.tbmonatlicheRate.Text = "1,00";
			this.tbmonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmonatlicheRate.Value = new decimal(new int[] {
																	100,
																	0,
																	0,
																	131072});
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.Location = new System.Drawing.Point(12, 86);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(106, 23);
			this.lbmtlRate.TabIndex = 8;
			this.lbmtlRate.Text = "monatl. Anfangsrate";
			this.lbmtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
															   3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(122, 64);
			this.tbLaufzeit.MaxLength = 2;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 2;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(30, 20);
			this.tbLaufzeit.TabIndex = 6;
			this.tbLaufzeit.TabStop = false;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(12, 62);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(58, 23);
			this.lbLaufzeit.TabIndex = 5;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderung
			// 
			this.tbFoerderung.CurrencyDecimalDigits = 2;
			this.tbFoerderung.CurrencyDecimalSeparator = ",";
			this.tbFoerderung.CurrencyGroupSeparator = ".";
			this.tbFoerderung.CurrencyGroupSizes = new int[] {
																 3};
			this.tbFoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderung.Location = new System.Drawing.Point(122, 42);
			this.tbFoerderung.MaxLength = 9;
			this.tbFoerderung.Name = "tbFoerderung";
			this.tbFoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderung.NumberDigits = 9;
			this.tbFoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderung.ReadOnly = true;
			this.tbFoerderung.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderung.TabIndex = 4;
			this.tbFoerderung.TabStop = false;
			this.tbFoerderung.Text = "1,00";
			this.tbFoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderung.Value = new decimal(new int[] {
																100,
																0,
																0,
																131072});
			// 
			// lbFoerderung
			// 
			this.lbFoerderung.Location = new System.Drawing.Point(12, 38);
			this.lbFoerderung.Name = "lbFoerderung";
			this.lbFoerderung.Size = new System.Drawing.Size(58, 23);
			this.lbFoerderung.TabIndex = 3;
			this.lbFoerderung.Text = "Förderung";
			this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKaufpreis
			// 
			this.tbKaufpreis.AllowNegativNumbers = false;
			this.tbKaufpreis.CurrencyDecimalDigits = 2;
			this.tbKaufpreis.CurrencyDecimalSeparator = ",";
			this.tbKaufpreis.CurrencyGroupSeparator = ".";
			this.tbKaufpreis.CurrencyGroupSizes = new int[] {
																3};
			this.tbKaufpreis.ForeColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Location = new System.Drawing.Point(122, 18);
			this.tbKaufpreis.MaxLength = 9;
			this.tbKaufpreis.Name = "tbKaufpreis";
			this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
			this.tbKaufpreis.NumberDigits = 9;
			this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Size = new System.Drawing.Size(100, 20);
			this.tbKaufpreis.TabIndex = 2;
			this.tbKaufpreis.Text = "1,00";
			this.tbKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKaufpreis.Value = new decimal(new int[] {
															   100,
															   0,
															   0,
															   131072});
			// 
			// lbKaufpreis
			// 
			this.lbKaufpreis.Location = new System.Drawing.Point(12, 14);
			this.lbKaufpreis.Name = "lbKaufpreis";
			this.lbKaufpreis.Size = new System.Drawing.Size(60, 23);
			this.lbKaufpreis.TabIndex = 1;
			this.lbKaufpreis.Text = "Kaufpreis";
			this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_4_vo
			// 
			this.Controls.Add(this.FinancingGroup);
			this.Name = "ctlFoerderVorlage_4_vo";
			this.Size = new System.Drawing.Size(320, 136);
			this.FinancingGroup.ResumeLayout(false);
			this.FinancingGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

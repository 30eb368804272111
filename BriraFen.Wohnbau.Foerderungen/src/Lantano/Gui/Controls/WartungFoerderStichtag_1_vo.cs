/*
 * Builds a control with one group box of two non-negative numeric fields, a whole-number term and
 * a three-decimal rate, both starting at zero.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Designer-built layout only, with no data logic. Subclasses can reach the five layout fields
	/// because they are protected.
	/// </summary>
	public class WartungFoerderStichtag_1_vo : Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Titled "Althaussanierung". At 290×50 pixels it holds both labels and both numeric
		/// fields.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbStandardwert;
		/// <summary>
		/// Three decimals with a comma separator, e.g. 3,125.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahreHypo;
		/// <summary>
		/// MaxLength 2 and no decimals cap the term at 99 years.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Contructor
		/// </summary>
		public WartungFoerderStichtag_1_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base class can release its own
			// resources.
			base.Dispose( disposing );
		}

		#region Vom Designer generierter Code

        /// <summary>
        /// Layout of the group box and of the control is suspended while children are added. It is
        /// resumed with false, so no layout pass is forced at the end of setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbStandardwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbJahreHypo = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbStandardwert.SuspendLayout();
            this.SuspendLayout();

            this.gbStandardwert.Controls.Add(this.xLabel1);
            this.gbStandardwert.Controls.Add(this.tbProzent);
            this.gbStandardwert.Controls.Add(this.lbJahreHypo);
            this.gbStandardwert.Controls.Add(this.tbJahre);
            this.gbStandardwert.Location = new System.Drawing.Point(2, 4);
            this.gbStandardwert.Name = "gbStandardwert";
            this.gbStandardwert.Size = new System.Drawing.Size(290, 50);
            this.gbStandardwert.TabIndex = 1;
            this.gbStandardwert.TabStop = false;
            this.gbStandardwert.Text = "Althaussanierung";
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
            this.lbJahreHypo.Text = "Laufzeit in Jahren";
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
            // WartungFoerderStichtag_1_vo
            // 
            this.Controls.Add(this.gbStandardwert);
            this.Name = "WartungFoerderStichtag_1_vo";
            this.Size = new System.Drawing.Size(298, 200);
            this.gbStandardwert.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}

/*
 * Builds a fixed-size panel whose child controls are all created once, in the constructor, by
 * InitializeComponent. Only the purchase-price box accepts input; the loan and rate boxes are
 * read-only, so their values change only when code sets them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls 
{
	public class ctlFoerderVorlage_5_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKaufpreis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKaufpreis;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// Both radio buttons sit in this panel, so they form one exclusive group, and neither
		/// starts checked.
		/// </summary>
		private System.Windows.Forms.Panel panelRbs;
		protected System.Windows.Forms.RadioButton rbDarlehen;
		protected System.Windows.Forms.RadioButton rbWohnbauscheck;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbmtlRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		/// <summary>
		/// Sits below gb, outside it, auto-sized and empty, so it takes no visible space until text
		/// is set.
		/// </summary>
		protected System.Windows.Forms.Label lbHinweisEinkommen;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_5_vo()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both dispose paths so the base class can release its own resources.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.gb = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panelRbs = new System.Windows.Forms.Panel();
			this.rbWohnbauscheck = new System.Windows.Forms.RadioButton();
			this.rbDarlehen = new System.Windows.Forms.RadioButton();
			this.tbmtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbHinweisEinkommen = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.panelRbs.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbKaufpreis);
			this.gb.Controls.Add(this.lbKaufpreis);
			this.gb.Controls.Add(this.panelRbs);
			this.gb.Controls.Add(this.tbmtlRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(272, 124);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(196, 34);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 6;
			this.picBox.TabStop = false;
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
			this.tbKaufpreis.Location = new System.Drawing.Point(82, 18);
			this.tbKaufpreis.Name = "tbKaufpreis";
			this.tbKaufpreis.NegativeColor = System.Drawing.Color.Red;
			this.tbKaufpreis.NumberDigits = 9;
			this.tbKaufpreis.PositiveColor = System.Drawing.Color.Black;
			this.tbKaufpreis.Size = new System.Drawing.Size(100, 20);
			this.tbKaufpreis.TabIndex = 1;
			this.tbKaufpreis.Text = "0,00";
			this.tbKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKaufpreis.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbKaufpreis
			// 
			this.lbKaufpreis.Location = new System.Drawing.Point(8, 16);
			this.lbKaufpreis.Name = "lbKaufpreis";
			this.lbKaufpreis.Size = new System.Drawing.Size(70, 23);
			this.lbKaufpreis.TabIndex = 0;
			this.lbKaufpreis.Text = "Kaufpreis";
			this.lbKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelRbs
			// 
			this.panelRbs.Controls.Add(this.rbWohnbauscheck);
			this.panelRbs.Controls.Add(this.rbDarlehen);
			this.panelRbs.Location = new System.Drawing.Point(8, 42);
			this.panelRbs.Name = "panelRbs";
			this.panelRbs.Size = new System.Drawing.Size(182, 24);
			this.panelRbs.TabIndex = 1;
			// 
			// rbWohnbauscheck
			// 
			this.rbWohnbauscheck.Location = new System.Drawing.Point(76, 0);
			this.rbWohnbauscheck.Name = "rbWohnbauscheck";
			this.rbWohnbauscheck.Size = new System.Drawing.Size(106, 24);
			this.rbWohnbauscheck.TabIndex = 1;
			this.rbWohnbauscheck.Text = "Wohnbauscheck";
			// 
			// rbDarlehen
			// 
			this.rbDarlehen.Location = new System.Drawing.Point(4, 0);
			this.rbDarlehen.Name = "rbDarlehen";
			this.rbDarlehen.Size = new System.Drawing.Size(74, 24);
			this.rbDarlehen.TabIndex = 0;
			this.rbDarlehen.Text = "Darlehen";
			// 
			// tbmtlRate
			// 
			this.tbmtlRate.AllowNegativNumbers = false;
			this.tbmtlRate.CurrencyDecimalDigits = 2;
			this.tbmtlRate.CurrencyDecimalSeparator = ",";
			this.tbmtlRate.CurrencyGroupSeparator = ".";
			this.tbmtlRate.CurrencyGroupSizes = new int[] {
				3};
			this.tbmtlRate.ForeColor = System.Drawing.Color.Black;
			this.tbmtlRate.Location = new System.Drawing.Point(86, 94);
			this.tbmtlRate.Name = "tbmtlRate";
			this.tbmtlRate.NegativeColor = System.Drawing.Color.Red;
			this.tbmtlRate.NumberDigits = 9;
			this.tbmtlRate.PositiveColor = System.Drawing.Color.Black;
			this.tbmtlRate.ReadOnly = true;
			this.tbmtlRate.Size = new System.Drawing.Size(100, 20);
			this.tbmtlRate.TabIndex = 5;
			this.tbmtlRate.Text = "0,00";
			this.tbmtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmtlRate.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(10, 90);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(70, 23);
			this.lbRate.TabIndex = 4;
			this.lbRate.Text = "monatl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
				3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(86, 70);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 3;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(10, 66);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehen.TabIndex = 2;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbHinweisEinkommen
			// 
			this.lbHinweisEinkommen.AutoSize = true;
			this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
			this.lbHinweisEinkommen.Location = new System.Drawing.Point(3, 129);
			this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
			this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
			this.lbHinweisEinkommen.TabIndex = 1;
			// 
			// ctlFoerderVorlage_5_vo
			// 
			this.Controls.Add(this.lbHinweisEinkommen);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_5_vo";
			this.Size = new System.Drawing.Size(278, 163);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.panelRbs.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}

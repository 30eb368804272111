/*
 * A user control with one group box captioned "Hypothekardarlehen" that holds two editable,
 * non-negative numeric fields: a whole-number term in years and an interest rate with three
 * decimals. InitializeComponent builds and places them. No events are wired, so reading and
 * storing the values happens outside this class through the protected fields.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls 
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common.Controls;
	
	/// <summary>
	/// Zusammenfassung für WartungFoerderStichtag_1_vo.
	/// </summary>
	public class WartungFoerderStichtag_1_vo : Client.Common.Controls.ctlBaseClass
	{
		protected XGroupBox gbStandardwert;
		/// <summary>
		/// Unlike the rate on the loan template, this one starts at 0,000 and stays editable.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahreHypo;
		/// <summary>
		/// MaxLength 2 with zero decimals limits the term to whole years from 0 to 99.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WartungFoerderStichtag_1_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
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
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbStandardwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbJahreHypo = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbStandardwert.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbStandardwert
			// 
			this.gbStandardwert.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.xLabel1,
																						 this.tbProzent,
																						 this.lbJahreHypo,
																						 this.tbJahre});
			this.gbStandardwert.Location = new System.Drawing.Point(2, 4);
			this.gbStandardwert.Name = "gbStandardwert";
			this.gbStandardwert.Size = new System.Drawing.Size(290, 50);
			this.gbStandardwert.TabIndex = 1;
			this.gbStandardwert.TabStop = false;
			this.gbStandardwert.Text = "Hypothekardarlehen";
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
			this.lbJahreHypo.Text = "Laufzeit in Jahre";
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
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(144, 20);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(78, 23);
			this.xLabel1.TabIndex = 5;
			this.xLabel1.Text = "Zinssatz in %";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WartungFoerderStichtag_1_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.gbStandardwert});
			this.Name = "WartungFoerderStichtag_1_vo";
			this.Size = new System.Drawing.Size(296, 56);
			this.gbStandardwert.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

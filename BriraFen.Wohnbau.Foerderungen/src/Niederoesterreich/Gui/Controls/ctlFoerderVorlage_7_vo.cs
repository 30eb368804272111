/*
 * Lays out the FoerderVorlage_7 view in one group box: annual income with a take-over button,
 * read-only creditable income, a template drop-down, an editable base with a percentage label, and
 * the read-only monthly subsidy. The fields are protected so the derived class can bind data and
 * handle events. This class only builds and disposes the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_7_vo : Client.Common.Controls.ctlBaseClass
	{
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		/// <summary>
		/// The creditable income and subsidy boxes are read-only and reject negative numbers, so
		/// only code sets their values.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnrechenbar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbanrechnbar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBerechnungsbasis;
		/// <summary>
		/// The design-time text "5 % Zuschuss" is only an initial value; the derived class rewrites
		/// it from the object's Prozent.
		/// </summary>
		protected System.Windows.Forms.Label lbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbbezugnehmend;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Einkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderVorlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		/// <summary>
		/// This is the only computed-side box the user can edit, so the template default can be
		/// overridden by hand.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBasis;

		/// <summary>
		/// This stays null because InitializeComponent never creates it, which is why Dispose
		/// checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_7_vo()
		{
			// This must run in the constructor so every control exists before the derived class
			// binds or wires it.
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
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbAnrechenbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbanrechnbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderVorlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbbezugnehmend = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Einkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBerechnungsbasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbProzent = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbProzent);
			this.gb.Controls.Add(this.tbBasis);
			this.gb.Controls.Add(this.lbBerechnungsbasis);
			this.gb.Controls.Add(this.tbAnrechenbar);
			this.gb.Controls.Add(this.lbanrechnbar);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.lbZuschuss);
			this.gb.Controls.Add(this.cboFoerderVorlage);
			this.gb.Controls.Add(this.lbbezugnehmend);
			this.gb.Controls.Add(this.pb_Einkommen);
			this.gb.Controls.Add(this.tbEinkommen);
			this.gb.Controls.Add(this.lbEinkommen);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(308, 144);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbAnrechenbar
			// 
			this.tbAnrechenbar.AllowNegativNumbers = false;
			this.tbAnrechenbar.CurrencyDecimalDigits = 2;
			this.tbAnrechenbar.CurrencyDecimalSeparator = ",";
			this.tbAnrechenbar.CurrencyGroupSeparator = ".";
			this.tbAnrechenbar.CurrencyGroupSizes = new int[] {
																  3};
			this.tbAnrechenbar.ForeColor = System.Drawing.Color.Black;
			this.tbAnrechenbar.Location = new System.Drawing.Point(108, 42);
			this.tbAnrechenbar.Name = "tbAnrechenbar";
			this.tbAnrechenbar.NegativeColor = System.Drawing.Color.Red;
			this.tbAnrechenbar.NumberDigits = 9;
			this.tbAnrechenbar.PositiveColor = System.Drawing.Color.Black;
			this.tbAnrechenbar.ReadOnly = true;
			this.tbAnrechenbar.TabIndex = 15;
			this.tbAnrechenbar.Text = "0,00";
			this.tbAnrechenbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnrechenbar.Value = new System.Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			// 
			// lbanrechnbar
			// 
			this.lbanrechnbar.Location = new System.Drawing.Point(6, 42);
			this.lbanrechnbar.Name = "lbanrechnbar";
			this.lbanrechnbar.TabIndex = 14;
			this.lbanrechnbar.Text = "anrechenbar";
			this.lbanrechnbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.AllowNegativNumbers = false;
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(108, 116);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.TabIndex = 8;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(6, 114);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.TabIndex = 7;
			this.lbZuschuss.Text = "mtl. Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderVorlage
			// 
			this.cboFoerderVorlage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderVorlage.Location = new System.Drawing.Point(108, 66);
			this.cboFoerderVorlage.Name = "cboFoerderVorlage";
			this.cboFoerderVorlage.Size = new System.Drawing.Size(196, 21);
			this.cboFoerderVorlage.TabIndex = 4;
			// 
			// lbbezugnehmend
			// 
			this.lbbezugnehmend.Location = new System.Drawing.Point(6, 66);
			this.lbbezugnehmend.Name = "lbbezugnehmend";
			this.lbbezugnehmend.TabIndex = 3;
			this.lbbezugnehmend.Text = "bezugnehmend";
			this.lbbezugnehmend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Einkommen
			// 
			this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Einkommen.Location = new System.Drawing.Point(210, 18);
			this.pb_Einkommen.Name = "pb_Einkommen";
			this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
			this.pb_Einkommen.TabIndex = 2;
			this.pb_Einkommen.Text = "<";
			// 
			// tbEinkommen
			// 
			this.tbEinkommen.AllowNegativNumbers = false;
			this.tbEinkommen.CurrencyDecimalDigits = 2;
			this.tbEinkommen.CurrencyDecimalSeparator = ",";
			this.tbEinkommen.CurrencyGroupSeparator = ".";
			this.tbEinkommen.CurrencyGroupSizes = new int[] {
																3};
			this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommen.Location = new System.Drawing.Point(108, 18);
			this.tbEinkommen.Name = "tbEinkommen";
			this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommen.NumberDigits = 9;
			this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommen.TabIndex = 1;
			this.tbEinkommen.Text = "0,00";
			this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommen.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// lbEinkommen
			// 
			this.lbEinkommen.Location = new System.Drawing.Point(6, 18);
			this.lbEinkommen.Name = "lbEinkommen";
			this.lbEinkommen.TabIndex = 0;
			this.lbEinkommen.Text = "Jahreseinkommen";
			this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBasis
			// 
			this.tbBasis.AllowNegativNumbers = false;
			this.tbBasis.CurrencyDecimalDigits = 2;
			this.tbBasis.CurrencyDecimalSeparator = ",";
			this.tbBasis.CurrencyGroupSeparator = ".";
			this.tbBasis.CurrencyGroupSizes = new int[] {
															3};
			this.tbBasis.ForeColor = System.Drawing.Color.Black;
			this.tbBasis.Location = new System.Drawing.Point(108, 92);
			this.tbBasis.Name = "tbBasis";
			this.tbBasis.NegativeColor = System.Drawing.Color.Red;
			this.tbBasis.NumberDigits = 9;
			this.tbBasis.PositiveColor = System.Drawing.Color.Black;
			this.tbBasis.TabIndex = 17;
			this.tbBasis.Text = "0,00";
			this.tbBasis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBasis.Value = new System.Decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// lbBerechnungsbasis
			// 
			this.lbBerechnungsbasis.Location = new System.Drawing.Point(6, 90);
			this.lbBerechnungsbasis.Name = "lbBerechnungsbasis";
			this.lbBerechnungsbasis.TabIndex = 16;
			this.lbBerechnungsbasis.Text = "Berechnungsbasis";
			this.lbBerechnungsbasis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(212, 92);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(76, 23);
			this.lbProzent.TabIndex = 18;
			this.lbProzent.Text = "5 % Zuschuss";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_7_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_7_vo";
			this.Size = new System.Drawing.Size(322, 152);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Designer-built layout that ctlFoerderVorlage_4 inherits: a loan checkbox above a group holding
 * the measure combo, read-only amount, term and rate boxes and an image, then a grant checkbox
 * above a group with a read-only grant box. It has no logic of its own; the subclass fills every
 * value, wires the events and enables or disables the groups.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Report;
	using BriraFen.Wohnbau.Client.Common.Controls;

	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_4_vo.
	/// </summary>
	public class ctlFoerderVorlage_4_vo : Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Protected so the subclass can bind data and attach handlers to these controls.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkWohnbaudarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbWohnbaudarlehen;
		protected System.Windows.Forms.CheckBox chkWohnbauzuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbWohnbauzuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaßnahme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboMassnahme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because the subclass uses these fields as soon as
		/// its own code runs.
		/// </summary>
		public ctlFoerderVorlage_4_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call disposes the child controls added to Controls.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkWohnbaudarlehen = new System.Windows.Forms.CheckBox();
			this.gbWohnbaudarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboMassnahme = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbMaßnahme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkWohnbauzuschuss = new System.Windows.Forms.CheckBox();
			this.gbWohnbauzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).SuspendLayout();
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).SuspendLayout();
			this.SuspendLayout();
			// 
			// chkWohnbaudarlehen
			// 
			this.chkWohnbaudarlehen.Location = new System.Drawing.Point(2, 2);
			this.chkWohnbaudarlehen.Name = "chkWohnbaudarlehen";
			this.chkWohnbaudarlehen.Size = new System.Drawing.Size(132, 24);
			this.chkWohnbaudarlehen.TabIndex = 0;
			this.chkWohnbaudarlehen.Text = "Wohnbaudarlehen";
			// 
			// gbWohnbaudarlehen
			// 
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.picBox);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.tbRate);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.lbRate);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.tbDarlehen);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.lbDarlehen);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.lbMonate);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.tbLaufzeit);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.lbLaufzeit);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.cboMassnahme);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Controls.Add(this.lbMaßnahme);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Location = new System.Drawing.Point(2, 26);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Name = "gbWohnbaudarlehen";
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).Size = new System.Drawing.Size(270, 110);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).TabIndex = 1;
			this.gbWohnbaudarlehen.TabStop = false;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			((System.Windows.Forms.Control)(this.tbRate)).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.tbRate)).Location = new System.Drawing.Point(78, 82);
			((System.Windows.Forms.TextBoxBase)(this.tbRate)).MaxLength = 9;
			((System.Windows.Forms.Control)(this.tbRate)).Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			((System.Windows.Forms.TextBoxBase)(this.tbRate)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.tbRate)).TabIndex = 8;
			((System.Windows.Forms.Control)(this.tbRate)).Text = "1,00";
			((System.Windows.Forms.TextBox)(this.tbRate)).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
																 100,
																 0,
																 0,
																 131072});
			// 
			// lbRate
			// 
			((System.Windows.Forms.Control)(this.lbRate)).Location = new System.Drawing.Point(6, 82);
			((System.Windows.Forms.Control)(this.lbRate)).Name = "lbRate";
			((System.Windows.Forms.Control)(this.lbRate)).Size = new System.Drawing.Size(44, 23);
			((System.Windows.Forms.Control)(this.lbRate)).TabIndex = 7;
			((System.Windows.Forms.Control)(this.lbRate)).Text = "Rate";
			((System.Windows.Forms.Label)(this.lbRate)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			((System.Windows.Forms.Control)(this.tbDarlehen)).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.tbDarlehen)).Location = new System.Drawing.Point(78, 60);
			((System.Windows.Forms.TextBoxBase)(this.tbDarlehen)).MaxLength = 9;
			((System.Windows.Forms.Control)(this.tbDarlehen)).Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			((System.Windows.Forms.TextBoxBase)(this.tbDarlehen)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.tbDarlehen)).TabIndex = 6;
			((System.Windows.Forms.Control)(this.tbDarlehen)).Text = "1,00";
			((System.Windows.Forms.TextBox)(this.tbDarlehen)).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {
																	 100,
																	 0,
																	 0,
																	 131072});
			// 
			// lbDarlehen
			// 
			((System.Windows.Forms.Control)(this.lbDarlehen)).Location = new System.Drawing.Point(6, 58);
			((System.Windows.Forms.Control)(this.lbDarlehen)).Name = "lbDarlehen";
			((System.Windows.Forms.Control)(this.lbDarlehen)).Size = new System.Drawing.Size(54, 23);
			((System.Windows.Forms.Control)(this.lbDarlehen)).TabIndex = 5;
			((System.Windows.Forms.Control)(this.lbDarlehen)).Text = "Darlehen";
			((System.Windows.Forms.Label)(this.lbDarlehen)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMonate
			// 
			((System.Windows.Forms.Control)(this.lbMonate)).Location = new System.Drawing.Point(140, 34);
			((System.Windows.Forms.Control)(this.lbMonate)).Name = "lbMonate";
			((System.Windows.Forms.Control)(this.lbMonate)).Size = new System.Drawing.Size(54, 23);
			((System.Windows.Forms.Control)(this.lbMonate)).TabIndex = 4;
			((System.Windows.Forms.Control)(this.lbMonate)).Text = "Monate";
			((System.Windows.Forms.Label)(this.lbMonate)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
															   3};
			((System.Windows.Forms.Control)(this.tbLaufzeit)).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.tbLaufzeit)).Location = new System.Drawing.Point(78, 36);
			((System.Windows.Forms.TextBoxBase)(this.tbLaufzeit)).MaxLength = 3;
			((System.Windows.Forms.Control)(this.tbLaufzeit)).Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			((System.Windows.Forms.TextBoxBase)(this.tbLaufzeit)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.tbLaufzeit)).Size = new System.Drawing.Size(54, 20);
			((System.Windows.Forms.Control)(this.tbLaufzeit)).TabIndex = 3;
			((System.Windows.Forms.Control)(this.tbLaufzeit)).Text = "0";
			((System.Windows.Forms.TextBox)(this.tbLaufzeit)).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbLaufzeit
			// 
			((System.Windows.Forms.Control)(this.lbLaufzeit)).Location = new System.Drawing.Point(6, 34);
			((System.Windows.Forms.Control)(this.lbLaufzeit)).Name = "lbLaufzeit";
			((System.Windows.Forms.Control)(this.lbLaufzeit)).Size = new System.Drawing.Size(56, 23);
			((System.Windows.Forms.Control)(this.lbLaufzeit)).TabIndex = 2;
			((System.Windows.Forms.Control)(this.lbLaufzeit)).Text = "Laufzeit";
			((System.Windows.Forms.Label)(this.lbLaufzeit)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboMassnahme
			// 
			((System.Windows.Forms.ComboBox)(this.cboMassnahme)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			((System.Windows.Forms.Control)(this.cboMassnahme)).Location = new System.Drawing.Point(78, 10);
			((System.Windows.Forms.Control)(this.cboMassnahme)).Name = "cboMassnahme";
			((System.Windows.Forms.Control)(this.cboMassnahme)).Size = new System.Drawing.Size(186, 21);
			((System.Windows.Forms.Control)(this.cboMassnahme)).TabIndex = 1;
			// 
			// lbMaßnahme
			// 
			((System.Windows.Forms.Control)(this.lbMaßnahme)).Location = new System.Drawing.Point(6, 10);
			((System.Windows.Forms.Control)(this.lbMaßnahme)).Name = "lbMaßnahme";
			((System.Windows.Forms.Control)(this.lbMaßnahme)).Size = new System.Drawing.Size(66, 23);
			((System.Windows.Forms.Control)(this.lbMaßnahme)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.lbMaßnahme)).Text = "Maßnahme";
			((System.Windows.Forms.Label)(this.lbMaßnahme)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkWohnbauzuschuss
			// 
			this.chkWohnbauzuschuss.Location = new System.Drawing.Point(4, 138);
			this.chkWohnbauzuschuss.Name = "chkWohnbauzuschuss";
			this.chkWohnbauzuschuss.Size = new System.Drawing.Size(178, 24);
			this.chkWohnbauzuschuss.TabIndex = 2;
			this.chkWohnbauzuschuss.Text = "einmaliger Wohnbauzuschuss";
			// 
			// gbWohnbauzuschuss
			// 
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).Controls.Add(this.tbZuschuss);
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).Controls.Add(this.lbZuschuss);
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).Location = new System.Drawing.Point(2, 160);
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).Name = "gbWohnbauzuschuss";
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).Size = new System.Drawing.Size(270, 42);
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).TabIndex = 3;
			this.gbWohnbauzuschuss.TabStop = false;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			((System.Windows.Forms.Control)(this.tbZuschuss)).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.tbZuschuss)).Location = new System.Drawing.Point(98, 16);
			((System.Windows.Forms.TextBoxBase)(this.tbZuschuss)).MaxLength = 9;
			((System.Windows.Forms.Control)(this.tbZuschuss)).Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			((System.Windows.Forms.TextBoxBase)(this.tbZuschuss)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.tbZuschuss)).TabIndex = 1;
			((System.Windows.Forms.Control)(this.tbZuschuss)).Text = "0,00";
			((System.Windows.Forms.TextBox)(this.tbZuschuss)).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbZuschuss
			// 
			((System.Windows.Forms.Control)(this.lbZuschuss)).Location = new System.Drawing.Point(10, 14);
			((System.Windows.Forms.Control)(this.lbZuschuss)).Name = "lbZuschuss";
			((System.Windows.Forms.Control)(this.lbZuschuss)).Size = new System.Drawing.Size(86, 23);
			((System.Windows.Forms.Control)(this.lbZuschuss)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.lbZuschuss)).Text = "Zuschusshöhe";
			((System.Windows.Forms.Label)(this.lbZuschuss)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(198, 38);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 9;
			this.picBox.TabStop = false;
			// 
			// ctlFoerderVorlage_4_vo
			// 
			((System.Windows.Forms.Control)this).Controls.Add(this.gbWohnbauzuschuss);
			((System.Windows.Forms.Control)this).Controls.Add(this.chkWohnbauzuschuss);
			((System.Windows.Forms.Control)this).Controls.Add(this.gbWohnbaudarlehen);
			((System.Windows.Forms.Control)this).Controls.Add(this.chkWohnbaudarlehen);
			this.Name = "ctlFoerderVorlage_4_vo";
			((System.Windows.Forms.Control)this).Size = new System.Drawing.Size(276, 208);
			((System.Windows.Forms.Control)(this.gbWohnbaudarlehen)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.gbWohnbauzuschuss)).ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

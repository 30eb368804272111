/*
 * Lays out a fixed panel of three group boxes for the building-cost subsidy, the heat pump and the
 * condensing boiler, stacked above a label for the total eco subsidy. Each group box pairs a
 * drop-down list with a read-only currency box that starts at 0,00. The class has no logic of its
 * own, and its controls are protected so that code in a derived class can fill the lists, set the
 * amounts and write the total text.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;

	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Gui;

	using BriraFen.Wohnbau.Client.Common.Controls;

	using BriraFen.Wohnbau;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Bll;

	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_14_vo.
	/// </summary>
	public class ctlFoerderVorlage_14_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// The label starts with only its caption, so any total has to be appended by code that can
		/// reach this protected field.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSumme;
		protected System.Windows.Forms.GroupBox gpBrennwert;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBrennwert;
		protected System.Windows.Forms.ComboBox cboBrennwert;
		protected System.Windows.Forms.GroupBox gbWaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
		protected System.Windows.Forms.ComboBox cboWaermepumpe;
		protected System.Windows.Forms.GroupBox gpBk;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
		protected System.Windows.Forms.ComboBox cboBaukosten;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent creates and places every control, so all protected fields are
		/// non-null once construction finishes.
		/// </summary>
		public ctlFoerderVorlage_14_vo() 
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose; when disposing is
			// false the call goes straight to the base class.
			if( disposing )
			{
				if (components != null) 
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
			this.lbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gpBrennwert = new System.Windows.Forms.GroupBox();
			this.tbBrennwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboBrennwert = new System.Windows.Forms.ComboBox();
			this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
			this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboWaermepumpe = new System.Windows.Forms.ComboBox();
			this.gpBk = new System.Windows.Forms.GroupBox();
			this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboBaukosten = new System.Windows.Forms.ComboBox();
			this.gpBrennwert.SuspendLayout();
			this.gbWaermepumpe.SuspendLayout();
			this.gpBk.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSumme
			// 
			this.lbSumme.Location = new System.Drawing.Point(4, 178);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(300, 23);
			this.lbSumme.TabIndex = 9;
			this.lbSumme.Text = "Summe Ökoförderung: ";
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpBrennwert
			// 
			this.gpBrennwert.Controls.Add(this.tbBrennwert);
			this.gpBrennwert.Controls.Add(this.cboBrennwert);
			this.gpBrennwert.Location = new System.Drawing.Point(4, 120);
			this.gpBrennwert.Name = "gpBrennwert";
			this.gpBrennwert.Size = new System.Drawing.Size(534, 52);
			this.gpBrennwert.TabIndex = 8;
			this.gpBrennwert.TabStop = false;
			this.gpBrennwert.Text = "Brennwertgerät";
			// 
			// tbBrennwert
			// 
			this.tbBrennwert.AllowNegativNumbers = false;
			this.tbBrennwert.CurrencyDecimalDigits = 2;
			this.tbBrennwert.CurrencyDecimalSeparator = ",";
			this.tbBrennwert.CurrencyGroupSeparator = ".";
			this.tbBrennwert.CurrencyGroupSizes = new int[] {
																3};
			this.tbBrennwert.ForeColor = System.Drawing.Color.Black;
			this.tbBrennwert.Location = new System.Drawing.Point(424, 22);
			this.tbBrennwert.Name = "tbBrennwert";
			this.tbBrennwert.NegativeColor = System.Drawing.Color.Red;
			this.tbBrennwert.NumberDigits = 9;
			this.tbBrennwert.PositiveColor = System.Drawing.Color.Black;
			this.tbBrennwert.ReadOnly = true;
			this.tbBrennwert.TabIndex = 1;
			this.tbBrennwert.Text = "0,00";
			this.tbBrennwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBrennwert.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// cboBrennwert
			// 
			this.cboBrennwert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBrennwert.Location = new System.Drawing.Point(10, 22);
			this.cboBrennwert.Name = "cboBrennwert";
			this.cboBrennwert.Size = new System.Drawing.Size(396, 21);
			this.cboBrennwert.TabIndex = 0;
			// 
			// gbWaermepumpe
			// 
			this.gbWaermepumpe.Controls.Add(this.tbWaermepumpe);
			this.gbWaermepumpe.Controls.Add(this.cboWaermepumpe);
			this.gbWaermepumpe.Location = new System.Drawing.Point(4, 64);
			this.gbWaermepumpe.Name = "gbWaermepumpe";
			this.gbWaermepumpe.Size = new System.Drawing.Size(534, 52);
			this.gbWaermepumpe.TabIndex = 7;
			this.gbWaermepumpe.TabStop = false;
			this.gbWaermepumpe.Text = "Wärmepumpe";
			// 
			// tbWaermepumpe
			// 
			this.tbWaermepumpe.AllowNegativNumbers = false;
			this.tbWaermepumpe.CurrencyDecimalDigits = 2;
			this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpe.CurrencyGroupSeparator = ".";
			this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
																 3};
			this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.Location = new System.Drawing.Point(424, 22);
			this.tbWaermepumpe.Name = "tbWaermepumpe";
			this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
			this.tbWaermepumpe.NumberDigits = 9;
			this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.ReadOnly = true;
			this.tbWaermepumpe.TabIndex = 1;
			this.tbWaermepumpe.Text = "0,00";
			this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWaermepumpe.Value = new System.Decimal(new int[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// cboWaermepumpe
			// 
			this.cboWaermepumpe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaermepumpe.Location = new System.Drawing.Point(10, 22);
			this.cboWaermepumpe.Name = "cboWaermepumpe";
			this.cboWaermepumpe.Size = new System.Drawing.Size(396, 21);
			this.cboWaermepumpe.TabIndex = 0;
			// 
			// gpBk
			// 
			this.gpBk.Controls.Add(this.tbBaukosten);
			this.gpBk.Controls.Add(this.cboBaukosten);
			this.gpBk.Location = new System.Drawing.Point(4, 6);
			this.gpBk.Name = "gpBk";
			this.gpBk.Size = new System.Drawing.Size(534, 52);
			this.gpBk.TabIndex = 6;
			this.gpBk.TabStop = false;
			this.gpBk.Text = "Baukostenzuschuss";
			// 
			// tbBaukosten
			// 
			this.tbBaukosten.AllowNegativNumbers = false;
			this.tbBaukosten.CurrencyDecimalDigits = 2;
			this.tbBaukosten.CurrencyDecimalSeparator = ",";
			this.tbBaukosten.CurrencyGroupSeparator = ".";
			this.tbBaukosten.CurrencyGroupSizes = new int[] {
																3};
			this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
			this.tbBaukosten.Location = new System.Drawing.Point(424, 24);
			this.tbBaukosten.Name = "tbBaukosten";
			this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
			this.tbBaukosten.NumberDigits = 9;
			this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
			this.tbBaukosten.ReadOnly = true;
			this.tbBaukosten.TabIndex = 1;
			this.tbBaukosten.Text = "0,00";
			this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBaukosten.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// cboBaukosten
			// 
			this.cboBaukosten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBaukosten.Location = new System.Drawing.Point(10, 22);
			this.cboBaukosten.Name = "cboBaukosten";
			this.cboBaukosten.Size = new System.Drawing.Size(396, 21);
			this.cboBaukosten.TabIndex = 0;
			// 
			// ctlFoerderVorlage_14_vo
			// 
			this.Controls.Add(this.lbSumme);
			this.Controls.Add(this.gpBrennwert);
			this.Controls.Add(this.gbWaermepumpe);
			this.Controls.Add(this.gpBk);
			this.Name = "ctlFoerderVorlage_14_vo";
			this.Size = new System.Drawing.Size(582, 206);
			this.gpBrennwert.ResumeLayout(false);
			this.gbWaermepumpe.ResumeLayout(false);
			this.gpBk.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

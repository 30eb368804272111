/*
 * Builds a fixed-size dialog of three stacked group boxes, each pairing a drop-down list with a
 * read-only currency field (comma decimals, dot thousands groups), plus a total label and a
 * button. The constructor only runs InitializeComponent, and no list items or amounts are set
 * here, so the fields start at 0,00.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Dialogs
{
	/// <summary>
	/// Every control is a protected field, so derived classes can reach the lists, amount fields,
	/// total label and button directly.
	/// </summary>
	public class DlgOeko_1_vo : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.GroupBox gpBk;
		protected System.Windows.Forms.ComboBox cboBaukosten;
		/// <summary>
		/// This is the only amount field wired to a TextChanged handler. The other two raise no
		/// handler in this class.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
		protected System.Windows.Forms.GroupBox gbWaermepumpe;
		/// <summary>
		/// Same format as tbBaukosten: up to 9 digits, no negatives, read-only. It sits 2 pixels
		/// higher in its group box.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
		protected System.Windows.Forms.ComboBox cboWaermepumpe;
		protected System.Windows.Forms.GroupBox gpBrennwert;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBrennwert;
		protected System.Windows.Forms.ComboBox cboBrennwert;
		/// <summary>
		/// The caption ends with a colon and a space, and no amount follows it in this class.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSumme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbExit;
		private System.ComponentModel.Container components;

		#region constructor

		public DlgOeko_1_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion // constructor

		#region Dispose

		/// <summary>
		/// Only a disposing call releases components; a finalizer call skips managed objects and
		/// goes straight to the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing in this class assigns components, so it stays null. This check keeps
				// Dispose from throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// This runs for both disposing and finalizer calls, so the base Form cleanup is never
			// skipped.
			base.Dispose( disposing );
		}

		#endregion // Dispose

		#region Windows Form Designer generated code

		/// <summary>
		/// Layout is suspended on the form and each group box until every child is placed, then
		/// resumed without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.gpBk = new System.Windows.Forms.GroupBox();
			this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboBaukosten = new System.Windows.Forms.ComboBox();
			this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
			this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboWaermepumpe = new System.Windows.Forms.ComboBox();
			this.gpBrennwert = new System.Windows.Forms.GroupBox();
			this.tbBrennwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboBrennwert = new System.Windows.Forms.ComboBox();
			this.lbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbExit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gpBk.SuspendLayout();
			this.gbWaermepumpe.SuspendLayout();
			this.gpBrennwert.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpBk
			// 
			this.gpBk.Controls.Add(this.tbBaukosten);
			this.gpBk.Controls.Add(this.cboBaukosten);
			this.gpBk.Location = new System.Drawing.Point(6, 2);
			this.gpBk.Name = "gpBk";
			this.gpBk.Size = new System.Drawing.Size(534, 52);
			this.gpBk.TabIndex = 0;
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
			this.tbBaukosten.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			this.tbBaukosten.TextChanged += new System.EventHandler(this.tbBaukosten_TextChanged);
			// 
			// cboBaukosten
			// 
			this.cboBaukosten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBaukosten.Location = new System.Drawing.Point(10, 22);
			this.cboBaukosten.Name = "cboBaukosten";
			this.cboBaukosten.Size = new System.Drawing.Size(396, 21);
			this.cboBaukosten.TabIndex = 0;
			// 
			// gbWaermepumpe
			// 
			this.gbWaermepumpe.Controls.Add(this.tbWaermepumpe);
			this.gbWaermepumpe.Controls.Add(this.cboWaermepumpe);
			this.gbWaermepumpe.Location = new System.Drawing.Point(6, 60);
			this.gbWaermepumpe.Name = "gbWaermepumpe";
			this.gbWaermepumpe.Size = new System.Drawing.Size(534, 52);
			this.gbWaermepumpe.TabIndex = 1;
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
			this.tbWaermepumpe.Value = new decimal(new int[] {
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
			// gpBrennwert
			// 
			this.gpBrennwert.Controls.Add(this.tbBrennwert);
			this.gpBrennwert.Controls.Add(this.cboBrennwert);
			this.gpBrennwert.Location = new System.Drawing.Point(6, 116);
			this.gpBrennwert.Name = "gpBrennwert";
			this.gpBrennwert.Size = new System.Drawing.Size(534, 52);
			this.gpBrennwert.TabIndex = 2;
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
			this.tbBrennwert.Value = new decimal(new int[] {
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
			// lbSumme
			// 
			this.lbSumme.Location = new System.Drawing.Point(6, 174);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(300, 23);
			this.lbSumme.TabIndex = 3;
			this.lbSumme.Text = "Summe Ökoförderung: ";
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbExit
			// 
			this.pbExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbExit.Location = new System.Drawing.Point(466, 170);
			this.pbExit.Name = "pbExit";
			this.pbExit.TabIndex = 5;
			this.pbExit.Text = "&Ende";
			// 
			// DlgOeko_1_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(546, 201);
			this.Controls.Add(this.pbExit);
			this.Controls.Add(this.lbSumme);
			this.Controls.Add(this.gpBrennwert);
			this.Controls.Add(this.gbWaermepumpe);
			this.Controls.Add(this.gpBk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOeko_1_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ökoförderung";
			this.gpBk.ResumeLayout(false);
			this.gbWaermepumpe.ResumeLayout(false);
			this.gpBrennwert.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Ereignisbehandlung

		private void tbBaukosten_TextChanged(object sender, System.EventArgs e)
		{	
		}

		#endregion	// Ereignisbehandlung
	}
}

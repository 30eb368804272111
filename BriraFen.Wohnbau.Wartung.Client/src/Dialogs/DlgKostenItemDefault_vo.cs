/*
 * Builds a fixed-size dialog with a description box capped at 35 characters and a non-negative
 * amount box with two decimals, both inside one group, plus OK and Cancel buttons.
 */
using System;
using System.Drawing;
using BriraFen.Wohnbau.Utility;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;




namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	public class DlgKostenItemDefault_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		private System.Windows.Forms.GroupBox grpKostenstelle;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
		protected System.Windows.Forms.Label lbBetrag;
		/// <summary>
		/// The designer sets MaxLength to 35, so longer descriptions are refused while typing.
		/// </summary>
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.Label lbBezeichnung;
		protected System.Windows.Forms.Button pbAbbrechen;
		protected System.Windows.Forms.Button pbOk;
		/// <summary>
		/// Uses comma decimals and dot grouping with 9 digits, rejects negatives and starts at
		/// 0,00.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose finds it null and skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgKostenItemDefault_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is set, so the base dialog always releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpKostenstelle = new System.Windows.Forms.GroupBox();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBetrag = new System.Windows.Forms.Label();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.pbOk = new System.Windows.Forms.Button();
			this.grpKostenstelle.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpKostenstelle
			// 
			this.grpKostenstelle.Controls.Add(this.tbBetrag);
			this.grpKostenstelle.Controls.Add(this.lbProzent);
			this.grpKostenstelle.Controls.Add(this.lbBetrag);
			this.grpKostenstelle.Controls.Add(this.tbBezeichnung);
			this.grpKostenstelle.Controls.Add(this.lbBezeichnung);
			this.grpKostenstelle.Location = new System.Drawing.Point(6, 6);
			this.grpKostenstelle.Name = "grpKostenstelle";
			this.grpKostenstelle.Size = new System.Drawing.Size(286, 76);
			this.grpKostenstelle.TabIndex = 0;
			this.grpKostenstelle.TabStop = false;
			// 
			// tbBetrag
			// 
			this.tbBetrag.AllowNegativNumbers = false;
			this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.CurrencyGroupSizes = new int[] {
															 3};
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(104, 46);
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.TabIndex = 3;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new System.Decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(208, 44);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(20, 23);
			this.lbProzent.TabIndex = 4;
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBetrag
			// 
			this.lbBetrag.Location = new System.Drawing.Point(8, 44);
			this.lbBetrag.Name = "lbBetrag";
			this.lbBetrag.Size = new System.Drawing.Size(94, 23);
			this.lbBetrag.TabIndex = 2;
			this.lbBetrag.Text = "Betrag";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(104, 20);
			this.tbBezeichnung.MaxLength = 35;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(176, 20);
			this.tbBezeichnung.TabIndex = 1;
			this.tbBezeichnung.Text = "";
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(8, 18);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(94, 23);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(218, 88);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 2;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// pbOk
			// 
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(136, 88);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 1;
			this.pbOk.Text = "&OK";
			// 
			// DlgKostenItemDefault_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(298, 117);
			this.Controls.Add(this.grpKostenstelle);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.pbOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgKostenItemDefault_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.grpKostenstelle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}

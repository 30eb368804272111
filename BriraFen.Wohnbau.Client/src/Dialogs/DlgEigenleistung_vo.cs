/*
 * Builds the Windows Forms layout of a fixed-size dialog centred on its parent: a description box,
 * a group of one-decimal percent fields for total, material, labour and own-labour shares, and OK
 * and Cancel buttons. The class has no logic beyond layout and disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Core;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgEigenleistung.
	/// </summary>
	public class DlgEigenleistung_vo : DlgBaseClass
	{
		#region components

		protected System.Windows.Forms.Label lbBezeichnung;

		protected XTextBox tbBezeichnung; 
		protected XGroupBox gb;
		protected XLabel lblGesamtanteil;
		protected XLabel lbMaterialanteil;
		protected XLabel lbLohnanteil;
		protected XLabel lblEigenleistung;

		protected XNumericTextBox tbGesamtanteil;
		protected XNumericTextBox tbMaterialanteil;
		/// <summary>
		/// Set to read-only and not a tab stop in the layout, so the user can never type a labour
		/// share.
		/// </summary>
		protected XNumericTextBox tbLohnanteil;
		protected XNumericTextBox tbEigenleistung;

		private XLabel lbProzent;
		private XLabel xLabel1;
		private XLabel xLabel2;
		private XLabel xLabel3;
		protected XButton pb_OK;
		protected XButton pb_Abbrechen;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Starts with no text, and nothing in this class ever sets it.
		/// </summary>
		protected System.Windows.Forms.Label lbMaxValue;

		#endregion

		/// <summary>
		/// Stays null here because the designer code never creates it, so Dispose must check for
		/// null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgEigenleistung_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbMaxValue = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEigenleistung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbLohnanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbMaterialanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbGesamtanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lblEigenleistung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbLohnanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMaterialanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lblGesamtanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pb_Abbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 8);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(72, 23);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(80, 10);
			this.tbBezeichnung.MaxLength = 35;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(240, 20);
			this.tbBezeichnung.TabIndex = 1;
			this.tbBezeichnung.Text = "";
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbMaxValue);
			this.gb.Controls.Add(this.label1);
			this.gb.Controls.Add(this.xLabel2);
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.lbProzent);
			this.gb.Controls.Add(this.tbEigenleistung);
			this.gb.Controls.Add(this.tbLohnanteil);
			this.gb.Controls.Add(this.tbMaterialanteil);
			this.gb.Controls.Add(this.tbGesamtanteil);
			this.gb.Controls.Add(this.lblEigenleistung);
			this.gb.Controls.Add(this.lbLohnanteil);
			this.gb.Controls.Add(this.lbMaterialanteil);
			this.gb.Controls.Add(this.lblGesamtanteil);
			this.gb.Controls.Add(this.xLabel3);
			this.gb.Location = new System.Drawing.Point(4, 36);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(316, 110);
			this.gb.TabIndex = 2;
			this.gb.TabStop = false;
			this.gb.Text = "Aufteilung";
			// 
			// lbMaxValue
			// 
			this.lbMaxValue.Location = new System.Drawing.Point(134, 86);
			this.lbMaxValue.Name = "lbMaxValue";
			this.lbMaxValue.Size = new System.Drawing.Size(56, 16);
			this.lbMaxValue.TabIndex = 13;
			this.lbMaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 86);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(126, 16);
			this.label1.TabIndex = 12;
			this.label1.Text = "maximaler Gesamtanteil";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(288, 22);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(18, 23);
			this.xLabel2.TabIndex = 7;
			this.xLabel2.Text = "%";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(138, 50);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(18, 23);
			this.xLabel1.TabIndex = 11;
			this.xLabel1.Text = "%";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(138, 22);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(18, 23);
			this.lbProzent.TabIndex = 4;
			this.lbProzent.Text = "%";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEigenleistung
			// 
			this.tbEigenleistung.AllowNegativNumbers = false;
			this.tbEigenleistung.CurrencyDecimalDigits = 1;
			this.tbEigenleistung.CurrencyDecimalSeparator = ",";
			this.tbEigenleistung.CurrencyGroupSeparator = ".";
			this.tbEigenleistung.CurrencyGroupSizes = new int[] {
																	3};
			this.tbEigenleistung.ForeColor = System.Drawing.Color.Black;
			this.tbEigenleistung.Location = new System.Drawing.Point(230, 50);
			this.tbEigenleistung.MaxLength = 5;
			this.tbEigenleistung.Name = "tbEigenleistung";
			this.tbEigenleistung.NegativeColor = System.Drawing.Color.Red;
			this.tbEigenleistung.NumberDigits = 3;
			this.tbEigenleistung.PositiveColor = System.Drawing.Color.Black;
			this.tbEigenleistung.Size = new System.Drawing.Size(56, 20);
			this.tbEigenleistung.TabIndex = 9;
			this.tbEigenleistung.Text = "0,0";
			this.tbEigenleistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEigenleistung.Value = new decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// tbLohnanteil
			// 
			this.tbLohnanteil.AllowNegativNumbers = false;
			this.tbLohnanteil.CurrencyDecimalDigits = 1;
			this.tbLohnanteil.CurrencyDecimalSeparator = ",";
			this.tbLohnanteil.CurrencyGroupSeparator = ".";
			this.tbLohnanteil.CurrencyGroupSizes = new int[] {
																 3};
			this.tbLohnanteil.ForeColor = System.Drawing.Color.Black;
			this.tbLohnanteil.Location = new System.Drawing.Point(230, 24);
			this.tbLohnanteil.MaxLength = 5;
			this.tbLohnanteil.Name = "tbLohnanteil";
			this.tbLohnanteil.NegativeColor = System.Drawing.Color.Red;
			this.tbLohnanteil.NumberDigits = 9;
			this.tbLohnanteil.PositiveColor = System.Drawing.Color.Black;
			this.tbLohnanteil.ReadOnly = true;
			this.tbLohnanteil.Size = new System.Drawing.Size(56, 20);
			this.tbLohnanteil.TabIndex = 6;
			this.tbLohnanteil.TabStop = false;
			this.tbLohnanteil.Text = "0,0";
			this.tbLohnanteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLohnanteil.Value = new decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// tbMaterialanteil
			// 
			this.tbMaterialanteil.AllowNegativNumbers = false;
			this.tbMaterialanteil.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbMaterialanteil.CurrencyDecimalDigits = 1;
			this.tbMaterialanteil.CurrencyDecimalSeparator = ",";
			this.tbMaterialanteil.CurrencyGroupSeparator = ".";
			this.tbMaterialanteil.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbMaterialanteil.ForeColor = System.Drawing.Color.Black;
			this.tbMaterialanteil.Location = new System.Drawing.Point(80, 50);
			this.tbMaterialanteil.MaxLength = 5;
			this.tbMaterialanteil.Name = "tbMaterialanteil";
			this.tbMaterialanteil.NegativeColor = System.Drawing.Color.Red;
			this.tbMaterialanteil.NumberDigits = 3;
			this.tbMaterialanteil.PositiveColor = System.Drawing.Color.Black;
			this.tbMaterialanteil.Size = new System.Drawing.Size(56, 20);
			this.tbMaterialanteil.TabIndex = 3;
			this.tbMaterialanteil.Text = "0,0";
			this.tbMaterialanteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMaterialanteil.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	0});
			// 
			// tbGesamtanteil
			// 
			this.tbGesamtanteil.AllowNegativNumbers = false;
			this.tbGesamtanteil.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbGesamtanteil.CurrencyDecimalDigits = 1;
			this.tbGesamtanteil.CurrencyDecimalSeparator = ",";
			this.tbGesamtanteil.CurrencyGroupSeparator = ".";
			this.tbGesamtanteil.CurrencyGroupSizes = new int[] {
																   3};
			this.tbGesamtanteil.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtanteil.Location = new System.Drawing.Point(80, 24);
			this.tbGesamtanteil.MaxLength = 6;
			this.tbGesamtanteil.Name = "tbGesamtanteil";
			this.tbGesamtanteil.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtanteil.NumberDigits = 3;
			this.tbGesamtanteil.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtanteil.Size = new System.Drawing.Size(56, 20);
			this.tbGesamtanteil.TabIndex = 1;
			this.tbGesamtanteil.Text = "0,0";
			this.tbGesamtanteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtanteil.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// lblEigenleistung
			// 
			this.lblEigenleistung.Location = new System.Drawing.Point(158, 50);
			this.lblEigenleistung.Name = "lblEigenleistung";
			this.lblEigenleistung.Size = new System.Drawing.Size(72, 23);
			this.lblEigenleistung.TabIndex = 8;
			this.lblEigenleistung.Text = "Eigenleistung";
			this.lblEigenleistung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbLohnanteil
			// 
			this.lbLohnanteil.Location = new System.Drawing.Point(158, 22);
			this.lbLohnanteil.Name = "lbLohnanteil";
			this.lbLohnanteil.Size = new System.Drawing.Size(72, 23);
			this.lbLohnanteil.TabIndex = 5;
			this.lbLohnanteil.Text = "Lohnanteil";
			this.lbLohnanteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaterialanteil
			// 
			this.lbMaterialanteil.Location = new System.Drawing.Point(8, 50);
			this.lbMaterialanteil.Name = "lbMaterialanteil";
			this.lbMaterialanteil.Size = new System.Drawing.Size(72, 23);
			this.lbMaterialanteil.TabIndex = 2;
			this.lbMaterialanteil.Text = "Materialanteil";
			this.lbMaterialanteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblGesamtanteil
			// 
			this.lblGesamtanteil.Location = new System.Drawing.Point(8, 22);
			this.lblGesamtanteil.Name = "lblGesamtanteil";
			this.lblGesamtanteil.Size = new System.Drawing.Size(72, 23);
			this.lblGesamtanteil.TabIndex = 0;
			this.lblGesamtanteil.Text = "Gesamtanteil";
			this.lblGesamtanteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(288, 50);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(18, 23);
			this.xLabel3.TabIndex = 10;
			this.xLabel3.Text = "%";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_OK
			// 
			this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_OK.Location = new System.Drawing.Point(166, 150);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.TabIndex = 3;
			this.pb_OK.Text = "&OK";
			// 
			// pb_Abbrechen
			// 
			this.pb_Abbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Abbrechen.Location = new System.Drawing.Point(246, 150);
			this.pb_Abbrechen.Name = "pb_Abbrechen";
			this.pb_Abbrechen.TabIndex = 4;
			this.pb_Abbrechen.Text = "&Abbrechen";
			// 
			// DlgEigenleistung_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(326, 177);
			this.Controls.Add(this.pb_Abbrechen);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.gb);
			this.Controls.Add(this.tbBezeichnung);
			this.Controls.Add(this.lbBezeichnung);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgEigenleistung_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Eigenleistungen";
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

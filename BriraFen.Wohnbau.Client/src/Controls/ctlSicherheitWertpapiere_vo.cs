/*
 * Lays out a fixed panel for a securities deposit: description, account number, deposit value,
 * lending percentage and a read-only lending value. It has no logic of its own, and most controls
 * are protected fields so that derived controls can reach them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for ctlSicherheitWertpapiere_vo.
	/// </summary>
	public class ctlSicherheitWertpapiere_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Shows the percent sign to the right of tbProzBW, so the lending percentage reads as a
		/// whole number followed by "%".
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProz;
		/// <summary>
		/// Takes whole percents only: no decimals, no negatives and at most three digits, so 0 to
		/// 999.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzBW;
		/// <summary>
		/// Caption for tbProzBW; it shares the row of tbDepotwert, so deposit value and percentage
		/// sit side by side.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzBW;
		/// <summary>
		/// Read-only, so users cannot type into it and only code can change its value; it shows two
		/// decimals and up to nine digits.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		/// <summary>
		/// First field in tab order, up to 35 characters, with the same tinted background as
		/// tbDepotwert and tbProzBW.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
		/// <summary>
		/// Private, unlike most other controls here, so derived controls cannot move or relabel
		/// this caption.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
		/// <summary>
		/// Captions the read-only tbBetrag on the bottom row.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
		/// <summary>
		/// Takes two decimals, no negatives and at most nine characters.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDepotwert;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDepotwert;
		/// <summary>
		/// Also takes up to 35 characters, but keeps the plain window background, unlike the three
		/// tinted input boxes.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbKtoNr;
		/// <summary>
		/// Private like lbBezeichnung, so derived controls cannot reach it.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKtoNr;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Sets no values and attaches no handlers; both text boxes start empty and the three
		/// numeric boxes start at zero.
		/// </summary>
		public ctlSicherheitWertpapiere_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are freed only on explicit disposal, while the base class is
			// always called.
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
			this.lbProz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbProzBW = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbProzBW = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDepotwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDepotwert = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKtoNr = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbKtoNr = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.SuspendLayout();
			// 
			// lbProz
			// 
			this.lbProz.Location = new System.Drawing.Point(326, 54);
			this.lbProz.Name = "lbProz";
			this.lbProz.Size = new System.Drawing.Size(20, 23);
			this.lbProz.TabIndex = 8;
			this.lbProz.Text = "%";
			this.lbProz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbProzBW
			// 
			this.tbProzBW.AllowNegativNumbers = false;
			this.tbProzBW.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbProzBW.CurrencyDecimalDigits = 0;
			this.tbProzBW.CurrencyDecimalSeparator = ",";
			this.tbProzBW.CurrencyGroupSeparator = ".";
			this.tbProzBW.CurrencyGroupSizes = new int[] {
															 3};
			this.tbProzBW.ForeColor = System.Drawing.Color.Black;
			this.tbProzBW.Location = new System.Drawing.Point(280, 56);
			this.tbProzBW.MaxLength = 3;
			this.tbProzBW.Name = "tbProzBW";
			this.tbProzBW.NegativeColor = System.Drawing.Color.Red;
			this.tbProzBW.NumberDigits = 3;
			this.tbProzBW.PositiveColor = System.Drawing.Color.Black;
			this.tbProzBW.Size = new System.Drawing.Size(42, 20);
			this.tbProzBW.TabIndex = 7;
			this.tbProzBW.Text = "0";
			this.tbProzBW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbProzBW.Value = new System.Decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// lbProzBW
			// 
			this.lbProzBW.Location = new System.Drawing.Point(200, 54);
			this.lbProzBW.Name = "lbProzBW";
			this.lbProzBW.Size = new System.Drawing.Size(76, 23);
			this.lbProzBW.TabIndex = 6;
			this.lbProzBW.Text = "Belehnung zu";
			this.lbProzBW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDepotwert
			// 
			this.tbDepotwert.AllowNegativNumbers = false;
			this.tbDepotwert.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbDepotwert.CurrencyDecimalDigits = 2;
			this.tbDepotwert.CurrencyDecimalSeparator = ",";
			this.tbDepotwert.CurrencyGroupSeparator = ".";
			this.tbDepotwert.CurrencyGroupSizes = new int[] {
																3};
			this.tbDepotwert.ForeColor = System.Drawing.Color.Black;
			this.tbDepotwert.Location = new System.Drawing.Point(84, 56);
			this.tbDepotwert.MaxLength = 9;
			this.tbDepotwert.Name = "tbDepotwert";
			this.tbDepotwert.NegativeColor = System.Drawing.Color.Red;
			this.tbDepotwert.NumberDigits = 9;
			this.tbDepotwert.PositiveColor = System.Drawing.Color.Black;
			this.tbDepotwert.TabIndex = 5;
			this.tbDepotwert.Text = "0,00";
			this.tbDepotwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDepotwert.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// lbDepotwert
			// 
			this.lbDepotwert.Location = new System.Drawing.Point(2, 54);
			this.lbDepotwert.Name = "lbDepotwert";
			this.lbDepotwert.Size = new System.Drawing.Size(80, 23);
			this.lbDepotwert.TabIndex = 4;
			this.lbDepotwert.Text = "Depotwert";
			this.lbDepotwert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetrag
			// 
			this.tbBetrag.AllowNegativNumbers = false;
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.CurrencyGroupSizes = new int[] {
															 3};
			this.tbBetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(84, 82);
			this.tbBetrag.MaxLength = 11;
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.ReadOnly = true;
			this.tbBetrag.TabIndex = 10;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new System.Decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(84, 4);
			this.tbBezeichnung.MaxLength = 35;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(270, 20);
			this.tbBezeichnung.TabIndex = 1;
			this.tbBezeichnung.Text = "";
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(2, 2);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(80, 23);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBetrag
			// 
			this.lbBetrag.Location = new System.Drawing.Point(2, 80);
			this.lbBetrag.Name = "lbBetrag";
			this.lbBetrag.Size = new System.Drawing.Size(80, 23);
			this.lbBetrag.TabIndex = 9;
			this.lbBetrag.Text = "Belehnwert";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKtoNr
			// 
			this.tbKtoNr.BackColor = System.Drawing.SystemColors.Window;
			this.tbKtoNr.Location = new System.Drawing.Point(84, 30);
			this.tbKtoNr.MaxLength = 35;
			this.tbKtoNr.Name = "tbKtoNr";
			this.tbKtoNr.Size = new System.Drawing.Size(146, 20);
			this.tbKtoNr.TabIndex = 3;
			this.tbKtoNr.Text = "";
			// 
			// lbKtoNr
			// 
			this.lbKtoNr.Location = new System.Drawing.Point(2, 28);
			this.lbKtoNr.Name = "lbKtoNr";
			this.lbKtoNr.Size = new System.Drawing.Size(80, 23);
			this.lbKtoNr.TabIndex = 2;
			this.lbKtoNr.Text = "Kontonummer";
			this.lbKtoNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlSicherheitWertpapiere_vo
			// 
			this.Controls.Add(this.tbKtoNr);
			this.Controls.Add(this.lbKtoNr);
			this.Controls.Add(this.lbProz);
			this.Controls.Add(this.tbProzBW);
			this.Controls.Add(this.lbProzBW);
			this.Controls.Add(this.tbDepotwert);
			this.Controls.Add(this.lbDepotwert);
			this.Controls.Add(this.tbBetrag);
			this.Controls.Add(this.tbBezeichnung);
			this.Controls.Add(this.lbBezeichnung);
			this.Controls.Add(this.lbBetrag);
			this.Name = "ctlSicherheitWertpapiere_vo";
			this.Size = new System.Drawing.Size(356, 106);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

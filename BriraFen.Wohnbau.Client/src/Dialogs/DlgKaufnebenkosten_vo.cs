/*
 * Lays out a fixed-size entry dialog for one cost item. A group box holds a description box of at
 * most 35 characters and a numeric amount box, with OK and cancel buttons below it. The amount box
 * allows no negatives and has two decimal places, a comma as decimal separator, dots grouping
 * every 3 digits and 9 digits in all. It starts at 0 with the text "0,00". Both input boxes use
 * the same yellow background. Inside the group the tab order runs label, description, label,
 * amount, then on to OK and cancel.
 */
namespace BriraFen.Wohnbau.Client.Dialogs
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Client.Common.Dialogs;
	using BriraFen.Wohnbau.Client.Helpers;

	public class DlgKaufnebenkosten_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		//********************************************************************
		#region Properties
		//********************************************************************

		#endregion Properties

		//********************************************************************
		#region Members
		//********************************************************************
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Default width 75 from x=140 ends at 215. Cancel at 220 ends at 295, inside the 298-wide
		/// client area.
		/// </summary>
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.Button pbAbbrechen;
		private System.Windows.Forms.GroupBox grpKostenstelle;
		/// <summary>
		/// Its Value and its Text are both initialised to zero, so the two start out consistent.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		protected System.Windows.Forms.Label lbBetrag;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.Label lbBezeichnung;
		/// <summary>
		/// Sits just right of the amount box at x=208. The box starts at 104 and ends near 204 at
		/// its default width. No text is set here.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
		#endregion Members

		//********************************************************************
		#region Constructor & Destructor
		//********************************************************************
		/// <summary>
		/// default constructor
		/// </summary>
		public DlgKaufnebenkosten_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion Constructor & Destructor

		//********************************************************************
		#region Clean up any resources being used
		//********************************************************************
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components starts as null and is never assigned in InitializeComponent, so this
				// guard skips the call.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always runs, whether or not disposing is true.
			base.Dispose( disposing );
		}
		#endregion Clean up any resources being used

		//********************************************************************
		#region Windows Form Designer generated code
		//********************************************************************
		private void InitializeComponent()
		{
			this.pbOk = new System.Windows.Forms.Button();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.grpKostenstelle = new System.Windows.Forms.GroupBox();
			this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBetrag = new System.Windows.Forms.Label();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.grpKostenstelle.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbOk
			// 
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(140, 90);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 1;
			this.pbOk.Text = "&OK";
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(220, 90);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 2;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// grpKostenstelle
			// 
			this.grpKostenstelle.Controls.Add(this.lbProzent);
			this.grpKostenstelle.Controls.Add(this.tbBetrag);
			this.grpKostenstelle.Controls.Add(this.lbBetrag);
			this.grpKostenstelle.Controls.Add(this.tbBezeichnung);
			this.grpKostenstelle.Controls.Add(this.lbBezeichnung);
			this.grpKostenstelle.Location = new System.Drawing.Point(2, 2);
			this.grpKostenstelle.Name = "grpKostenstelle";
			this.grpKostenstelle.Size = new System.Drawing.Size(286, 76);
			this.grpKostenstelle.TabIndex = 0;
			this.grpKostenstelle.TabStop = false;
			this.grpKostenstelle.Text = "Kostenstelle";
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(208, 42);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(20, 23);
			this.lbProzent.TabIndex = 4;
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbBetrag.Location = new System.Drawing.Point(104, 44);
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.TabIndex = 3;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new Decimal(0);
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
			// DlgKaufnebenkosten_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(298, 117);
			this.Controls.Add(this.grpKostenstelle);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.pbOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgKaufnebenkosten_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kauf - Kaufnebenkosten";
			this.grpKostenstelle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
	}
}

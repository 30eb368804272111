/*
 * Lays out a resizable dialog that shows an expense's label and amount at the top and a
 * single-select, full-row list of cost centres below, closed by one button. Deriving classes fill
 * the protected label, amount box and list, while pb_OK is public so callers can reach the closing
 * button.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Builds every control in the constructor through InitializeComponent, which nests the amount
	/// box and label in one group box and the list in another, while Dispose releases the
	/// components container before handing off to the base dialog.
	/// </summary>
	public class DlgAusgaben_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region Constructor / Destructer
		public DlgAusgaben_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}    
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit dispose; a finalizer call with
			// disposing false goes straight to the base class.
			if( disposing )
			{
				// components starts as null, so this check avoids a null dereference.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox xGroupBox1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
		/// <summary>
		/// The Decimal bits in its setup hold 100 with a scale of 2 in the flags word, giving 1.00
		/// to match the Text "1,00"; negative amounts show in red.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		/// <summary>
		/// It is anchored on all four sides, so it grows with the resizable dialog, and lv fills
		/// it.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbKostenstellen;
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv;
		/// <summary>
		/// Anchored bottom and right, it stays in the dialog's lower-right corner as the dialog is
		/// resized.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_OK;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Layout is suspended on both group boxes and the form while properties are set, and
		/// xGroupBox1 also runs PerformLayout after resuming.
		/// </summary>
		private void InitializeComponent()
		{
			this.xGroupBox1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbKostenstellen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.xGroupBox1.SuspendLayout();
			this.gbKostenstellen.SuspendLayout();
			this.SuspendLayout();
			// 
			// xGroupBox1
			// 
			this.xGroupBox1.Controls.Add(this.tbBetrag);
			this.xGroupBox1.Controls.Add(this.lbBezeichnung);
			this.xGroupBox1.Location = new System.Drawing.Point(2, 2);
			this.xGroupBox1.Name = "xGroupBox1";
			this.xGroupBox1.Size = new System.Drawing.Size(358, 42);
			this.xGroupBox1.TabIndex = 0;
			this.xGroupBox1.TabStop = false;
			// 
			// tbBetrag
			// 
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.CurrencyGroupSizes = new int[] {3};
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(228, 16);
			this.tbBetrag.MaxLength = 9;
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.Size = new System.Drawing.Size(106, 20);
			this.tbBetrag.TabIndex = 1;
			this.tbBetrag.Text = "1,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new System.Decimal(new int[] {
															100,
															0,
															0,
															131072});
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbBezeichnung.ForeColor = System.Drawing.Color.Navy;
			this.lbBezeichnung.Location = new System.Drawing.Point(8, 14);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(216, 20);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbKostenstellen
			// 
			this.gbKostenstellen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.gbKostenstellen.Controls.Add(this.lv);
			this.gbKostenstellen.Location = new System.Drawing.Point(2, 46);
			this.gbKostenstellen.Name = "gbKostenstellen";
			this.gbKostenstellen.Size = new System.Drawing.Size(358, 174);
			this.gbKostenstellen.TabIndex = 1;
			this.gbKostenstellen.TabStop = false;
			this.gbKostenstellen.Text = "Kostenstellen";
			// 
			// pb_OK
			// 
			this.pb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_OK.Location = new System.Drawing.Point(285, 223);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.Size = new System.Drawing.Size(75, 23);
			this.pb_OK.TabIndex = 2;
			this.pb_OK.Text = "&Ende";
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(3, 16);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(352, 155);
			this.lv.TabIndex = 0;
			this.lv.UseCompatibleStateImageBehavior = false;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// DlgAusgaben_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(364, 249);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.gbKostenstellen);
			this.Controls.Add(this.xGroupBox1);
			this.MinimizeBox = false;
			this.Name = "DlgAusgaben_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ausgaben";
			this.xGroupBox1.ResumeLayout(false);
			this.xGroupBox1.PerformLayout();
			this.gbKostenstellen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Lays out an "other costs" panel with a read-only numeric total in a group box at the top, and a
 * detail list below it under a bold heading and a divider line. The total accepts no negatives and
 * shows two decimals with "," as the decimal separator. No data is loaded here; the total field
 * and the list are protected, so derived controls can reach them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Beschreibung: Betreuungsvertrag
	/// </summary>
	public class ctlSonstigeKosten_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{

		private System.Windows.Forms.GroupBox grp;
		/// <summary>
		/// Starts as Text "0,00" with Value 0, so it shows zero until other code sets Value.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSonstigeKosten;
		protected System.Windows.Forms.Label lbSonstigeKosten;
		private GroupBoxLine grpLine;
		protected WohnbauListView lvSonstigeKosten;

		#region Member
		private XLabel lblKostenstellen;
		#endregion
		#region Windows Form Designer generated code
		private System.ComponentModel.Container components = null;

		public ctlSonstigeKosten_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit Dispose; the base call runs
			// either way.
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
		private void InitializeComponent() {
			this.grpLine = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.lvSonstigeKosten = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.lblKostenstellen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.grp = new System.Windows.Forms.GroupBox();
			this.tbSonstigeKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSonstigeKosten = new System.Windows.Forms.Label();
			this.grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpLine
			// 
			this.grpLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grpLine.LineColor = System.Drawing.Color.Black;
			this.grpLine.Location = new System.Drawing.Point(126, 86);
			this.grpLine.Name = "grpLine";
			this.grpLine.Size = new System.Drawing.Size(338, 1);
			this.grpLine.TabIndex = 9;
			this.grpLine.TabStop = false;
			this.grpLine.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// lvSonstigeKosten
			// 
			this.lvSonstigeKosten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvSonstigeKosten.FullRowSelect = true;
			this.lvSonstigeKosten.GridLines = true;
			this.lvSonstigeKosten.Location = new System.Drawing.Point(5, 96);
			this.lvSonstigeKosten.Name = "lvSonstigeKosten";
			this.lvSonstigeKosten.Size = new System.Drawing.Size(460, 218);
			this.lvSonstigeKosten.TabIndex = 2;
			this.lvSonstigeKosten.View = System.Windows.Forms.View.Details;
			// 
			// lblKostenstellen
			// 
			this.lblKostenstellen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKostenstellen.Location = new System.Drawing.Point(5, 72);
			this.lblKostenstellen.Name = "lblKostenstellen";
			this.lblKostenstellen.Size = new System.Drawing.Size(125, 23);
			this.lblKostenstellen.TabIndex = 1;
			this.lblKostenstellen.Text = "Sonstiges detailliert";
			this.lblKostenstellen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grp
			// 
			this.grp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grp.Controls.Add(this.tbSonstigeKosten);
			this.grp.Controls.Add(this.lbSonstigeKosten);
			this.grp.Location = new System.Drawing.Point(2, 2);
			this.grp.Name = "grp";
			this.grp.Size = new System.Drawing.Size(460, 60);
			this.grp.TabIndex = 0;
			this.grp.TabStop = false;
			// 
			// tbSonstigeKosten
			// 
			this.tbSonstigeKosten.AllowNegativNumbers = false;
			this.tbSonstigeKosten.CurrencyDecimalDigits = 2;
			this.tbSonstigeKosten.CurrencyDecimalSeparator = ",";
			this.tbSonstigeKosten.CurrencyGroupSeparator = ".";
			this.tbSonstigeKosten.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbSonstigeKosten.ForeColor = System.Drawing.Color.Black;
			this.tbSonstigeKosten.Location = new System.Drawing.Point(116, 24);
			this.tbSonstigeKosten.MaxLength = 11;
			this.tbSonstigeKosten.Name = "tbSonstigeKosten";
			this.tbSonstigeKosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSonstigeKosten.NumberDigits = 9;
			this.tbSonstigeKosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSonstigeKosten.ReadOnly = true;
			this.tbSonstigeKosten.TabIndex = 1;
			this.tbSonstigeKosten.Text = "0,00";
			this.tbSonstigeKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSonstigeKosten.Value = 0;
			// 
			// lbSonstigeKosten
			// 
			this.lbSonstigeKosten.Location = new System.Drawing.Point(6, 22);
			this.lbSonstigeKosten.Name = "lbSonstigeKosten";
			this.lbSonstigeKosten.TabIndex = 0;
			this.lbSonstigeKosten.Text = "Sonstige Kosten";
			this.lbSonstigeKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlSonstigeKosten_vo
			// 
			this.Controls.Add(this.grp);
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.lvSonstigeKosten);
			this.Controls.Add(this.lblKostenstellen);
			this.Name = "ctlSonstigeKosten_vo";
			this.Size = new System.Drawing.Size(470, 320);
			this.grp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}

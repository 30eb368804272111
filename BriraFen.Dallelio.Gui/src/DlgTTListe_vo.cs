/*
 * Designer base of the Tilgungsträger list: the filter bar (ctlSearch) on top, the result list
 * below it, and along the bottom the customer of the selected row, the result count and the
 * Bearbeiten and Schließen buttons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// DlgTTListe_vo: The search bar and the list widen with the window, and only the list also
	/// grows in height. The customer label, the count label and both buttons stay on the bottom
	/// edge. Only the customer label widens with the window.
	/// </summary>
	public class DlgTTListe_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{
		protected BriraFen.Dallelio.Gui.TT.ctlSearch searchBar;
		/// <summary>
		/// Details view with full-row selection and only one selectable row. HideSelection is
		/// false, so the chosen row stays highlighted while focus is on the buttons below.
		/// </summary>
		protected System.Windows.Forms.ListView lv;
		protected BriraFen.Framework.UI.Controls.XLabel lbCustomer;
		protected BriraFen.Framework.UI.Controls.XLabel lbInfo;
		protected BriraFen.Framework.UI.Controls.XButton pb_edit;
		protected BriraFen.Framework.UI.Controls.XButton pb_exit;
		private System.ComponentModel.Container components = null;

		public DlgTTListe_vo()
		{
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.searchBar = new BriraFen.Dallelio.Gui.TT.ctlSearch();
			this.lv = new System.Windows.Forms.ListView();
			this.lbCustomer = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbInfo = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_edit = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_exit = new BriraFen.Framework.UI.Controls.XButton();
			this.SuspendLayout();
			// 
			// searchBar
			// 
			this.searchBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.searchBar.Location = new System.Drawing.Point(8, 8);
			this.searchBar.Name = "searchBar";
			this.searchBar.Size = new System.Drawing.Size(720, 96);
			this.searchBar.TabIndex = 0;
			// 
			// lv
			// 
			this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lv.FullRowSelect = true;
			this.lv.HideSelection = false;
			this.lv.Location = new System.Drawing.Point(8, 112);
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(720, 296);
			this.lv.TabIndex = 1;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// lbCustomer
			// 
			this.lbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbCustomer.Location = new System.Drawing.Point(8, 416);
			this.lbCustomer.Name = "lbCustomer";
			this.lbCustomer.Size = new System.Drawing.Size(376, 20);
			this.lbCustomer.TabIndex = 2;
			// 
			// lbInfo
			// 
			this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbInfo.Location = new System.Drawing.Point(392, 416);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(160, 20);
			this.lbInfo.TabIndex = 3;
			// 
			// pb_edit
			// 
			this.pb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_edit.Location = new System.Drawing.Point(560, 414);
			this.pb_edit.Name = "pb_edit";
			this.pb_edit.Size = new System.Drawing.Size(80, 24);
			this.pb_edit.TabIndex = 4;
			this.pb_edit.Text = "&Bearbeiten";
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_exit.Location = new System.Drawing.Point(648, 414);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(80, 24);
			this.pb_exit.TabIndex = 5;
			this.pb_exit.Text = "&Schließen";
			// 
			// DlgTTListe_vo
			// 
			this.ClientSize = new System.Drawing.Size(736, 448);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.searchBar,
																		  this.lv,
																		  this.lbCustomer,
																		  this.lbInfo,
																		  this.pb_edit,
																		  this.pb_exit});
			this.Name = "DlgTTListe_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tilgungsträger";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

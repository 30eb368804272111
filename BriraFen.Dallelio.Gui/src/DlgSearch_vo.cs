/*
 * Designer base of the customer search dialog: a tab control with the search tabs fills the
 * window; an info label and the OK and cancel buttons sit along the bottom edge.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Builds the controls on DlgBaseClass. Abbruch carries DialogResult.Cancel and is the
	/// CancelButton, so a click or Escape closes with Cancel. OK is the AcceptButton but has no
	/// DialogResult, so Enter or a click does only what its attached handler does; DlgSearch
	/// attaches pb_ok_click in OnViewerLoad. The tab control is anchored on all sides and grows
	/// with the window.
	/// </summary>
	public class DlgSearch_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{
		protected BriraFen.Framework.UI.Controls.XTabControl tcSearch;
		protected BriraFen.Framework.UI.Controls.XLabel lbInfo;
		protected BriraFen.Framework.UI.Controls.XButton pb_ok;
		protected BriraFen.Framework.UI.Controls.XButton pb_cancel;
		private System.ComponentModel.Container components = null;

		public DlgSearch_vo()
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
			this.tcSearch = new BriraFen.Framework.UI.Controls.XTabControl();
			this.lbInfo = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_ok = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_cancel = new BriraFen.Framework.UI.Controls.XButton();
			this.SuspendLayout();
			// 
			// tcSearch
			// 
			this.tcSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tcSearch.Location = new System.Drawing.Point(8, 8);
			this.tcSearch.Name = "tcSearch";
			this.tcSearch.SelectedIndex = 0;
			this.tcSearch.Size = new System.Drawing.Size(576, 352);
			this.tcSearch.TabIndex = 0;
			// 
			// lbInfo
			// 
			this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbInfo.Location = new System.Drawing.Point(8, 372);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(392, 20);
			this.lbInfo.TabIndex = 1;
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_ok.Location = new System.Drawing.Point(416, 368);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.Size = new System.Drawing.Size(80, 24);
			this.pb_ok.TabIndex = 2;
			this.pb_ok.Text = "&OK";
			// 
			// pb_cancel
			// 
			this.pb_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.pb_cancel.Location = new System.Drawing.Point(504, 368);
			this.pb_cancel.Name = "pb_cancel";
			this.pb_cancel.Size = new System.Drawing.Size(80, 24);
			this.pb_cancel.TabIndex = 3;
			this.pb_cancel.Text = "&Abbruch";
			// 
			// DlgSearch_vo
			// 
			this.AcceptButton = this.pb_ok;
			this.CancelButton = this.pb_cancel;
			this.ClientSize = new System.Drawing.Size(592, 400);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tcSearch,
																		  this.lbInfo,
																		  this.pb_ok,
																		  this.pb_cancel});
			this.MinimizeBox = false;
			this.Name = "DlgSearch_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kunde öffnen";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

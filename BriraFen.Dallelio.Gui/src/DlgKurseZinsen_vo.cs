/*
 * Designer base of the rate update dialog: a read-only message box fills the window, a progress
 * bar sits below it, and the Live-Update and Schließen buttons sit at the bottom right.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Builds the controls on DlgBaseClass and anchors them. The message box is anchored on all
	/// four sides, so it grows with the window in both directions. The progress bar stretches only
	/// horizontally, and both buttons stay pinned to the bottom-right corner. Neither button gets a
	/// DialogResult or a click handler here, and the fields are protected so a subclass can wire
	/// them.
	/// </summary>
	public class DlgKurseZinsen_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{
		protected System.Windows.Forms.TextBox tbInfo;
		protected System.Windows.Forms.ProgressBar progressBar;
		protected BriraFen.Framework.UI.Controls.XButton pb_LiveUpdate;
		protected BriraFen.Framework.UI.Controls.XButton pb_exit;
		private System.ComponentModel.Container components = null;

		public DlgKurseZinsen_vo()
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
			this.tbInfo = new System.Windows.Forms.TextBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.pb_LiveUpdate = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_exit = new BriraFen.Framework.UI.Controls.XButton();
			this.SuspendLayout();
			// 
			// tbInfo
			// 
			this.tbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbInfo.Location = new System.Drawing.Point(8, 8);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbInfo.Size = new System.Drawing.Size(416, 200);
			this.tbInfo.TabIndex = 0;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.Location = new System.Drawing.Point(8, 216);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(416, 16);
			this.progressBar.TabIndex = 1;
			// 
			// pb_LiveUpdate
			// 
			this.pb_LiveUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_LiveUpdate.Location = new System.Drawing.Point(248, 240);
			this.pb_LiveUpdate.Name = "pb_LiveUpdate";
			this.pb_LiveUpdate.Size = new System.Drawing.Size(88, 24);
			this.pb_LiveUpdate.TabIndex = 2;
			this.pb_LiveUpdate.Text = "&Live-Update";
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_exit.Location = new System.Drawing.Point(344, 240);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(80, 24);
			this.pb_exit.TabIndex = 3;
			this.pb_exit.Text = "&Schließen";
			// 
			// DlgKurseZinsen_vo
			// 
			this.ClientSize = new System.Drawing.Size(432, 272);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tbInfo,
																		  this.progressBar,
																		  this.pb_LiveUpdate,
																		  this.pb_exit});
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgKurseZinsen_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kurse und Zinsen aktualisieren";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Wraps a multiline TextBox with a vertical scroll bar that fills a 220 by 80 control, so
 * subclasses can read and write its text through the protected field tbEdit.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class MultiLineProvider_vo : UserControl
	{
		protected System.Windows.Forms.TextBox tbEdit;

		private System.ComponentModel.Container components = null;

		public MultiLineProvider_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		private void InitializeComponent()
		{
			this.tbEdit = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// tbEdit
			// 
			this.tbEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbEdit.Multiline = true;
			this.tbEdit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbEdit.Name = "tbEdit";
			this.tbEdit.TabIndex = 0;
			// 
			// MultiLineProvider_vo
			// 
			this.Controls.Add(this.tbEdit);
			this.Name = "MultiLineProvider_vo";
			this.Size = new System.Drawing.Size(220, 80);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

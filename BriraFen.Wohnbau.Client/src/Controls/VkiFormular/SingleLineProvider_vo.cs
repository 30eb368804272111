/*
 * Wraps one plain single-line TextBox docked to the top of a 220 by 24 control, so subclasses can
 * get and set the entered text through the protected field tbSingleLine.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class SingleLineProvider_vo : UserControl
	{
		protected System.Windows.Forms.TextBox tbSingleLine;

		private System.ComponentModel.Container components = null;

		public SingleLineProvider_vo()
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
			this.tbSingleLine = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// tbSingleLine
			// 
			this.tbSingleLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbSingleLine.Name = "tbSingleLine";
			this.tbSingleLine.TabIndex = 0;
			// 
			// SingleLineProvider_vo
			// 
			this.Controls.Add(this.tbSingleLine);
			this.Name = "SingleLineProvider_vo";
			this.Size = new System.Drawing.Size(220, 24);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

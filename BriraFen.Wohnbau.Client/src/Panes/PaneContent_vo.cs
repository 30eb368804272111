// Layout of the content pane: a caption "paneTitle" above the panel "content" that holds the current viewer (written from PaneContent and PaneLeft).
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Panes
{
	public class PaneContent_vo : UserControl
	{
		protected Label paneTitle;
		protected Panel content;

		public PaneContent_vo()
		{
			InitializeComponent();
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Adds content before paneTitle: WinForms docks controls in reverse collection order, so
		/// the top-docked title takes its 24 pixels first and content fills what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.paneTitle = new Label();
			this.content = new Panel();
			this.SuspendLayout();
			// 
			// paneTitle
			// 
			this.paneTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.paneTitle.BackColor = System.Drawing.SystemColors.ControlDark;
			this.paneTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.paneTitle.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.paneTitle.Name = "paneTitle";
			this.paneTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.paneTitle.Size = new System.Drawing.Size(529, 24);
			this.paneTitle.TabIndex = 0;
			// 
			// content
			// 
			this.content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.content.Name = "content";
			this.content.TabIndex = 1;
			// 
			// PaneContent_vo
			// 
			this.Controls.Add(this.content);
			this.Controls.Add(this.paneTitle);
			this.Name = "PaneContent_vo";
			this.Size = new System.Drawing.Size(529, 509);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

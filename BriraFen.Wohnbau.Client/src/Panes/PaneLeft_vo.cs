// Layout of the navigation pane (tree of Kunde, Vorhaben, Beratung): written from PaneLeft, which uses the tree "tv".
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Panes
{
	public class PaneLeft_vo : UserControl
	{
		protected WohnbauTreeView tv;

		public PaneLeft_vo()
		{
			InitializeComponent();
		}

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
			this.tv = new WohnbauTreeView();
			this.SuspendLayout();
			// 
			// tv
			// 
			this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tv.HideSelection = false;
			this.tv.Name = "tv";
			this.tv.TabIndex = 0;
			// 
			// PaneLeft_vo
			// 
			this.Controls.Add(this.tv);
			this.Name = "PaneLeft_vo";
			this.Size = new System.Drawing.Size(260, 509);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Wraps a ListView in details view with check boxes, full-row selection, no header and one
 * 400-pixel column, filling the control, so subclasses can fill and read it through listView.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ManyFromManyProvider_vo : UserControl
	{
		protected System.Windows.Forms.ListView listView;

		private System.ComponentModel.Container components = null;

		public ManyFromManyProvider_vo()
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
			this.listView = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView.CheckBoxes = true;
			this.listView.FullRowSelect = true;
			this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.Columns.Add("Text", 400, System.Windows.Forms.HorizontalAlignment.Left);
			this.listView.Name = "listView";
			this.listView.TabIndex = 0;
			// 
			// ManyFromManyProvider_vo
			// 
			this.Controls.Add(this.listView);
			this.Name = "ManyFromManyProvider_vo";
			this.Size = new System.Drawing.Size(220, 100);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

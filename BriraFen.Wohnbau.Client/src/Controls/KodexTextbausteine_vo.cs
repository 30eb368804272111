/*
 * Hosts one ListView that fills the control in details view. It allows a single full-row selection
 * that stays highlighted after focus leaves, and this class adds no columns, items or handlers.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class KodexTextbausteine_vo : UserControl
	{
		protected System.Windows.Forms.ListView lv;

		private System.ComponentModel.Container components = null;

		public KodexTextbausteine_vo()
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
			this.lv = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.HideSelection = false;
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// KodexTextbausteine_vo
			// 
			this.Controls.Add(this.lv);
			this.Name = "KodexTextbausteine_vo";
			this.Size = new System.Drawing.Size(300, 200);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

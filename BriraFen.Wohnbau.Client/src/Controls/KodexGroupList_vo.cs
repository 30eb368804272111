/*
 * Lays out a drop-down-only group combo box labelled "Gruppe:" above a ctlEditor. The anchors make
 * both widen with the control and let the editor also grow downward. No items or events are set
 * here.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class KodexGroupList_vo : UserControl
	{
		protected System.Windows.Forms.Label lbGroups;
		protected System.Windows.Forms.ComboBox cboGroups;
		protected BriraFen.Wohnbau.Client.Controls.ctlEditor editor;

		private System.ComponentModel.Container components = null;

		public KodexGroupList_vo()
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
			this.lbGroups = new System.Windows.Forms.Label();
			this.cboGroups = new System.Windows.Forms.ComboBox();
			this.editor = new BriraFen.Wohnbau.Client.Controls.ctlEditor();
			this.SuspendLayout();
			// 
			// lbGroups
			// 
			this.lbGroups.Location = new System.Drawing.Point(2, 6);
			this.lbGroups.Name = "lbGroups";
			this.lbGroups.Size = new System.Drawing.Size(60, 18);
			this.lbGroups.Text = "Gruppe:";
			// 
			// cboGroups
			// 
			this.cboGroups.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cboGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGroups.Location = new System.Drawing.Point(64, 3);
			this.cboGroups.Name = "cboGroups";
			this.cboGroups.Size = new System.Drawing.Size(400, 21);
			this.cboGroups.TabIndex = 0;
			// 
			// editor
			// 
			this.editor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.editor.Location = new System.Drawing.Point(2, 30);
			this.editor.Name = "editor";
			this.editor.Size = new System.Drawing.Size(462, 290);
			this.editor.TabIndex = 1;
			// 
			// KodexGroupList_vo
			// 
			this.Controls.Add(this.lbGroups);
			this.Controls.Add(this.cboGroups);
			this.Controls.Add(this.editor);
			this.Name = "KodexGroupList_vo";
			this.Size = new System.Drawing.Size(466, 322);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

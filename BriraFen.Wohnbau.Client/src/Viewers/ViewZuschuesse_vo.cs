/*
 * A viewer control whose designer-generated setup builds a details-mode list view that docks to
 * fill the viewer, with full-row single selection and grid lines; disposal releases the designer's
 * component container before the base class cleans up.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewZuschuesse_vo : ViewerBase
	{
		protected BriraFen.Wohnbau.Client.Controls.ctlZuschuesseKondition ctlZuschuesseKondition;
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvZuschuesse;
		private System.ComponentModel.Container components;

		public ViewZuschuesse_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal, not during a finalizer
			// pass.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ctlZuschuesseKondition = new BriraFen.Wohnbau.Client.Controls.ctlZuschuesseKondition();
			this.lvZuschuesse = new WohnbauListView();
			this.SuspendLayout();
			// 
			// ctlZuschuesseKondition
			// 
			this.ctlZuschuesseKondition.Location = new System.Drawing.Point(0, 0);
			this.ctlZuschuesseKondition.Name = "ctlZuschuesseKondition";
			this.ctlZuschuesseKondition.Size = new System.Drawing.Size(470, 320);
			this.ctlZuschuesseKondition.TabIndex = 0;
			// 
			// lvZuschuesse
			// 
			this.lvZuschuesse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvZuschuesse.FullRowSelect = true;
			this.lvZuschuesse.GridLines = true;
			this.lvZuschuesse.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvZuschuesse.Location = new System.Drawing.Point(0, 0);
			this.lvZuschuesse.MultiSelect = false;
			this.lvZuschuesse.Name = "lvZuschuesse";
			this.lvZuschuesse.Size = new System.Drawing.Size(470, 320);
			this.lvZuschuesse.TabIndex = 0;
			this.lvZuschuesse.View = System.Windows.Forms.View.Details;
			// 
			// ViewZuschuesse_vo
			// 
			this.Controls.Add(this.lvZuschuesse);
			this.Name = "ViewZuschuesse_vo";
			this.Size = new System.Drawing.Size(470, 320);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Provides a viewer made of one ctlEinkommen control docked to fill its whole area.
 */
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewEinkommen_vo : ViewerBase
	{
		// user controls
		protected BriraFen.Wohnbau.Client.Controls.ctlEinkommen ctlEinkommen;

		private System.ComponentModel.Container components = null;

		#region c'tor

		public ViewEinkommen_vo()
		{
			InitializeComponent();
		}

		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Code, der vom Designer verwaltet wird
		/// <summary>
		/// Adam on the control starts as null, and stays so until other code sets it through the
		/// protected ctlEinkommen field.
		/// </summary>
		private void InitializeComponent()
		{
            this.ctlEinkommen = new BriraFen.Wohnbau.Client.Controls.ctlEinkommen();
			this.SuspendLayout();
			// 
			// ctlEinkommen
			// 
            this.ctlEinkommen.Adam = null;
			this.ctlEinkommen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEinkommen.Location = new System.Drawing.Point(0, 0);
            this.ctlEinkommen.Name = "ctlEinkommen";
            this.ctlEinkommen.Size = new System.Drawing.Size(478, 324);
            this.ctlEinkommen.TabIndex = 0;
			// 
			// ViewEinkommen_vo
			// 
            this.Controls.Add(this.ctlEinkommen);
            this.Name = "ViewEinkommen_vo";
            this.Size = new System.Drawing.Size(478, 324);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

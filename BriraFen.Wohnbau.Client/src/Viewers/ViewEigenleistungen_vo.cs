/*
 * Provides a viewer that shows one ctlEigenleistung control docked to fill its whole area.
 */
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewEigenleistungen_vo : ViewerBase
	{
		// user controls
		protected BriraFen.Wohnbau.Client.Controls.ctlEigenleistung ctlEigenleistung;

		private System.ComponentModel.Container components = null;

		#region c'tor

		public ViewEigenleistungen_vo()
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
		/// Control and viewer both start at 498 by 358, but Fill docking resizes the control to
		/// whatever size the viewer gets.
		/// </summary>
		private void InitializeComponent()
		{
            this.ctlEigenleistung = new BriraFen.Wohnbau.Client.Controls.ctlEigenleistung();
			this.SuspendLayout();
			// 
			// ctlEigenleistung
			// 
            this.ctlEigenleistung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEigenleistung.Location = new System.Drawing.Point(0, 0);
            this.ctlEigenleistung.Name = "ctlEigenleistung";
            this.ctlEigenleistung.Size = new System.Drawing.Size(498, 358);
            this.ctlEigenleistung.TabIndex = 0;
			// 
			// ViewEigenleistungen_vo
			// 
            this.Controls.Add(this.ctlEigenleistung);
            this.Name = "ViewEigenleistungen_vo";
            this.Size = new System.Drawing.Size(498, 358);
			this.ResumeLayout(false);

		}
		#endregion

	}
}

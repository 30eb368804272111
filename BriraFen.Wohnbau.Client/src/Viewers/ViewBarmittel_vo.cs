/*
 * Lays out a viewer whose only child, ctlBarmittel, is docked to fill it.
 */
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewBarmittel_vo : ViewerBase
	{
		// user controls
		protected BriraFen.Wohnbau.Client.Controls.ctlBarmittel ctlBarmittel;

		/// <summary>
		/// Stays null because InitializeComponent creates no components; Dispose therefore checks
		/// it before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region c'tor

		public ViewBarmittel_vo()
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
		private void InitializeComponent()
		{
            this.ctlBarmittel = new BriraFen.Wohnbau.Client.Controls.ctlBarmittel();
			this.SuspendLayout();
			// 
			// ctlBarmittel
			// 
            this.ctlBarmittel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBarmittel.Location = new System.Drawing.Point(0, 0);
            this.ctlBarmittel.Name = "ctlBarmittel";
            this.ctlBarmittel.Size = new System.Drawing.Size(498, 358);
            this.ctlBarmittel.TabIndex = 0;
			// 
			// ViewBarmittel_vo
			// 
            this.Controls.Add(this.ctlBarmittel);
            this.Name = "ViewBarmittel_vo";
            this.Size = new System.Drawing.Size(498, 358);
			this.ResumeLayout(false);

		}
		#endregion

	}
}

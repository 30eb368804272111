/*
 * Builds a viewer filled by a tab control with four pages (Beratung, Vorspann, Nachspann, Interne
 * Informationen), each holding one user control docked to fill it; derived classes reach the tabs
 * and controls through the protected fields.
 */
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewBeratung_vo : ViewerBase
	{
		// tab
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl tc;
		// tabs
		protected System.Windows.Forms.TabPage tbBeratung;
		protected System.Windows.Forms.TabPage tbVorspann;
		protected System.Windows.Forms.TabPage tbNachspann;
		// user controls
		protected BriraFen.Wohnbau.Client.Controls.ctlBeratung ctlBeratung;
		protected BriraFen.Wohnbau.Client.Controls.ctlVorspann ctlVorspann;
		protected BriraFen.Wohnbau.Client.Controls.ctlNachspann ctlNachspann;

        protected System.Windows.Forms.TabPage tpIntern;
        protected BriraFen.Wohnbau.Client.Controls.ctlBeratungIntern ctlBeratungIntern;

		private System.ComponentModel.Container components = null;

		#region c'tor

		public ViewBeratung_vo()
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
		/// Layout is suspended on the tab control, its pages and the viewer, then resumed after
		/// setup, so docking is worked out once. The order of the tc.Controls.Add calls, not the
		/// order of creation, sets the tab order.
		/// </summary>
		private void InitializeComponent()
		{
			this.tc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
			this.tbBeratung = new System.Windows.Forms.TabPage();
            this.ctlBeratung = new BriraFen.Wohnbau.Client.Controls.ctlBeratung();
			this.tbNachspann = new System.Windows.Forms.TabPage();
            this.ctlNachspann = new BriraFen.Wohnbau.Client.Controls.ctlNachspann();
			this.tpIntern = new System.Windows.Forms.TabPage();
            this.ctlBeratungIntern = new BriraFen.Wohnbau.Client.Controls.ctlBeratungIntern();
			this.tbVorspann = new System.Windows.Forms.TabPage();
            this.ctlVorspann = new BriraFen.Wohnbau.Client.Controls.ctlVorspann();
			this.tc.SuspendLayout();
			this.tbBeratung.SuspendLayout();
			this.tbNachspann.SuspendLayout();
			this.tpIntern.SuspendLayout();
			this.tbVorspann.SuspendLayout();
			this.SuspendLayout();
			// 
			// tc
			// 
			this.tc.Controls.Add(this.tbBeratung);
			this.tc.Controls.Add(this.tbVorspann);
			this.tc.Controls.Add(this.tbNachspann);
			this.tc.Controls.Add(this.tpIntern);
			this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tc.HotTrack = true;
			this.tc.Location = new System.Drawing.Point(0, 0);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(294, 230);
			this.tc.TabIndex = 0;
			// 
			// tbBeratung
			// 
			this.tbBeratung.Controls.Add(this.ctlBeratung);
			this.tbBeratung.Location = new System.Drawing.Point(4, 22);
			this.tbBeratung.Name = "tbBeratung";
			this.tbBeratung.Size = new System.Drawing.Size(286, 204);
			this.tbBeratung.TabIndex = 0;
			this.tbBeratung.Text = "Beratung";
			// 
			// ctlBeratung
			// 
            this.ctlBeratung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBeratung.Location = new System.Drawing.Point(0, 0);
            this.ctlBeratung.Name = "ctlBeratung";
            this.ctlBeratung.Size = new System.Drawing.Size(286, 204);
            this.ctlBeratung.TabIndex = 0;
			// 
			// tbNachspann
			// 
			this.tbNachspann.Controls.Add(this.ctlNachspann);
			this.tbNachspann.Location = new System.Drawing.Point(4, 22);
			this.tbNachspann.Name = "tbNachspann";
			this.tbNachspann.Size = new System.Drawing.Size(286, 204);
			this.tbNachspann.TabIndex = 2;
			this.tbNachspann.Text = "Nachspann";
			// 
			// ctlNachspann
			// 
            this.ctlNachspann.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlNachspann.Location = new System.Drawing.Point(0, 0);
            this.ctlNachspann.Name = "ctlNachspann";
            this.ctlNachspann.Size = new System.Drawing.Size(286, 204);
            this.ctlNachspann.TabIndex = 0;
			// 
			// tpIntern
			// 
			this.tpIntern.Controls.Add(this.ctlBeratungIntern);
			this.tpIntern.Location = new System.Drawing.Point(4, 22);
			this.tpIntern.Name = "tpIntern";
			this.tpIntern.Size = new System.Drawing.Size(286, 204);
			this.tpIntern.TabIndex = 3;
			this.tpIntern.Text = "Interne Informationen";
			// 
			// ctlBeratungIntern
			// 
            this.ctlBeratungIntern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBeratungIntern.Location = new System.Drawing.Point(0, 0);
            this.ctlBeratungIntern.Name = "ctlBeratungIntern";
            this.ctlBeratungIntern.Size = new System.Drawing.Size(286, 204);
            this.ctlBeratungIntern.TabIndex = 0;
			// 
			// tbVorspann
			// 
			this.tbVorspann.Controls.Add(this.ctlVorspann);
			this.tbVorspann.Location = new System.Drawing.Point(4, 22);
			this.tbVorspann.Name = "tbVorspann";
			this.tbVorspann.Size = new System.Drawing.Size(286, 204);
			this.tbVorspann.TabIndex = 1;
			this.tbVorspann.Text = "Vorspann";
			// 
			// ctlVorspann
			// 
            this.ctlVorspann.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlVorspann.Location = new System.Drawing.Point(0, 0);
            this.ctlVorspann.Name = "ctlVorspann";
            this.ctlVorspann.Size = new System.Drawing.Size(286, 204);
            this.ctlVorspann.TabIndex = 0;
			// 
			// ViewBeratung_vo
			// 
			this.Controls.Add(this.tc);
			this.Location = new System.Drawing.Point(10, 10);
			this.Name = "ViewBeratung_vo";
			this.Size = new System.Drawing.Size(294, 230);
			this.tc.ResumeLayout(false);
			this.tbBeratung.ResumeLayout(false);
			this.tbNachspann.ResumeLayout(false);
			this.tpIntern.ResumeLayout(false);
			this.tbVorspann.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}

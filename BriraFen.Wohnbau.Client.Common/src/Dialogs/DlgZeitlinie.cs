/*
 * Shows a Zeitlinie in the embedded ctlZeitlinie control and closes on the end button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	public class DlgZeitlinie : DlgZeitlinie_vo
	{
		Zeitlinie z;

		public DlgZeitlinie(Zeitlinie z) : base()
		{
			
			this.z = z;

			this.Load += new EventHandler(DlgZeitlinie_Load);
		}

		private void DlgZeitlinie_Load(object sender, System.EventArgs e)
		{
			this.pb_Ende.Click += new EventHandler(pb_Ende_Click);

			Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_statistik") as Icon;

			// The data is assigned first and the viewer is then loaded and activated in that
			// order. The end button deactivates it again before the dialog closes with OK.
			ctlZeitlinie.Zeitlinie = z;
			ctlZeitlinie.OnViewerLoad();
			ctlZeitlinie.OnViewerActivate();
		}
		private void pb_Ende_Click(object sender, EventArgs e)
		{
			ctlZeitlinie.OnViewerDeactivate();
			DialogResult = DialogResult.OK;
		}
	}
}

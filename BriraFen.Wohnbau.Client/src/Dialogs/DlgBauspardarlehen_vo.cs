/*
 * Lays out the Bauspardarlehen dialog: the ctlBauspardarlehen control, a Zeitlinie link, and OK
 * and Abbrechen as the accept and cancel buttons. No DialogResult or click handler is set on them
 * here.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgBauspardarlehen_vo : DlgBaseClass
	{
		protected BriraFen.Wohnbau.Client.Controls.ctlBauspardarlehen ctlBauspardarlehen;
		protected System.Windows.Forms.LinkLabel lbZeitlinie;
		protected XButton pbOk;
		protected XButton pbAbbruch;

		private System.ComponentModel.Container components = null;

		public DlgBauspardarlehen_vo()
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.ctlBauspardarlehen = new BriraFen.Wohnbau.Client.Controls.ctlBauspardarlehen();
			this.lbZeitlinie = new System.Windows.Forms.LinkLabel();
			this.pbOk = new XButton();
			this.pbAbbruch = new XButton();
			this.SuspendLayout();
			// 
			// ctlBauspardarlehen
			// 
			this.ctlBauspardarlehen.Location = new System.Drawing.Point(4, 4);
			this.ctlBauspardarlehen.Name = "ctlBauspardarlehen";
			this.ctlBauspardarlehen.Size = new System.Drawing.Size(520, 300);
			this.ctlBauspardarlehen.TabIndex = 0;
			// 
			// lbZeitlinie
			// 
			this.lbZeitlinie.Location = new System.Drawing.Point(8, 318);
			this.lbZeitlinie.Name = "lbZeitlinie";
			this.lbZeitlinie.Size = new System.Drawing.Size(120, 18);
			this.lbZeitlinie.TabIndex = 1;
			this.lbZeitlinie.TabStop = true;
			this.lbZeitlinie.Text = "Zeitlinie anzeigen";
			// 
			// pbOk
			// 
			this.pbOk.Location = new System.Drawing.Point(358, 314);
			this.pbOk.Name = "pbOk";
			this.pbOk.Size = new System.Drawing.Size(80, 24);
			this.pbOk.TabIndex = 2;
			this.pbOk.Text = "&OK";
			// 
			// pbAbbruch
			// 
			this.pbAbbruch.Location = new System.Drawing.Point(444, 314);
			this.pbAbbruch.Name = "pbAbbruch";
			this.pbAbbruch.Size = new System.Drawing.Size(80, 24);
			this.pbAbbruch.TabIndex = 3;
			this.pbAbbruch.Text = "&Abbrechen";
			// 
			// DlgBauspardarlehen_vo
			// 
			this.AcceptButton = this.pbOk;
			this.CancelButton = this.pbAbbruch;
			this.ClientSize = new System.Drawing.Size(530, 346);
			this.Controls.Add(this.ctlBauspardarlehen);
			this.Controls.Add(this.lbZeitlinie);
			this.Controls.Add(this.pbOk);
			this.Controls.Add(this.pbAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgBauspardarlehen_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bauspardarlehen";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Defines the time-line dialog: the ctlZeitlinie control filling the window above the end button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	public class DlgZeitlinie_vo : DlgBaseClass
	{
		/// <summary>
		/// Protected so derived dialogs can reach the time-line control and the end button.
		/// </summary>
		protected ctlZeitlinie ctlZeitlinie;
		protected System.Windows.Forms.Button pb_Ende;
		private System.ComponentModel.Container components = null;

		public DlgZeitlinie_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The time line is anchored on all four sides and grows with the form. The button,
		/// anchored bottom-right, stays in the 36-pixel strip below it (482 minus 446).
		/// </summary>
		private void InitializeComponent()
		{
			this.ctlZeitlinie = new ctlZeitlinie();
			this.pb_Ende = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ctlZeitlinie
			// 
			this.ctlZeitlinie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ctlZeitlinie.Location = new System.Drawing.Point(0, 0);
			this.ctlZeitlinie.Name = "ctlZeitlinie";
			this.ctlZeitlinie.Size = new System.Drawing.Size(612, 446);
			this.ctlZeitlinie.TabIndex = 0;
			// 
			// pb_Ende
			// 
			this.pb_Ende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Ende.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Ende.Location = new System.Drawing.Point(530, 452);
			this.pb_Ende.Name = "pb_Ende";
			this.pb_Ende.TabIndex = 1;
			this.pb_Ende.Text = "&Beenden";
			// 
			// DlgZeitlinie_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(612, 482);
			this.Controls.Add(this.ctlZeitlinie);
			this.Controls.Add(this.pb_Ende);
			this.Name = "DlgZeitlinie_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zeitlinie";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Shows one image that fills the whole control, scaled to fit, in a picture box that callers reach
 * through the public chartPictureBox field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Common.Controls
{
	/// <summary>
	/// Zeigt das Diagramm einer Zeitlinie (ein Bild) in voller Größe des Controls.
	/// </summary>
	public class ctlZeitlinieChart : ctlBaseClass
	{
		public System.Windows.Forms.PictureBox chartPictureBox;

		public ctlZeitlinieChart()
		{
			this.chartPictureBox = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			this.chartPictureBox.BackColor = System.Drawing.SystemColors.Window;
			this.chartPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartPictureBox.Name = "chartPictureBox";
			// Zoom keeps the image's proportions, so strips of the Window background color can
			// show beside or above it.
			this.chartPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.chartPictureBox.TabStop = false;
			this.Controls.Add(this.chartPictureBox);
			this.Name = "ctlZeitlinieChart";
			this.Size = new System.Drawing.Size(416, 290);
			this.ResumeLayout(false);
		}
	}
}

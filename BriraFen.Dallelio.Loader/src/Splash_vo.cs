/*
 * Borderless, centered splash form that does not appear in the taskbar. Its picture box fills the
 * 366x216 client area; Splash loads the logo into it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Dallelio.Loader
{
	public class Splash_vo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Protected so the Splash subclass can set its Image; docked to fill with StretchImage, so
		/// any logo is scaled to the client area.
		/// </summary>
		protected System.Windows.Forms.PictureBox picLogo;

		public Splash_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Only forwards to the base form.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.picLogo = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// picLogo
			// 
			this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picLogo.Location = new System.Drawing.Point(0, 0);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(366, 216);
			this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picLogo.TabIndex = 0;
			this.picLogo.TabStop = false;
			// 
			// Splash_vo
			// 
			this.ClientSize = new System.Drawing.Size(366, 216);
			this.ControlBox = false;
			this.Controls.Add(this.picLogo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Splash_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dallelio";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

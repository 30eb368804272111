/*
 * Borderless, centered splash form that does not appear in the taskbar. Its picture box fills the
 * 366x216 client area with an image from the form's resources. The form has no logic of its own,
 * so the caller shows and closes it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace BriraFen.Wohnbau.Client
{
	/// <summary>
	/// Zusammenfassung für Splash_vo.
	/// </summary>
	public class Splash_vo : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.PictureBox picBox;

		public Splash_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(Splash_vo));
			this.picBox = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// picBox
			// 
			this.picBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picBox.Image = ((System.Drawing.Image)(resources.GetObject("picBox.Image")));
			this.picBox.Location = new System.Drawing.Point(0, 0);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(366, 216);
			this.picBox.TabIndex = 0;
			this.picBox.TabStop = false;
			// 
			// Splash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(366, 216);
			this.ControlBox = false;
			this.Controls.Add(this.picBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Splash_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Splash_vo";
			this.ResumeLayout(false);

		}
		#endregion // Vom Windows Form Designer generierter Code
	}
}

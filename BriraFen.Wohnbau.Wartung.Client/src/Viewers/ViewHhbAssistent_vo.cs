/*
 * Places the Haushaltsbudget control at the top-left corner of a 462 by 426 view without docking,
 * so the control keeps its own size when the view is resized.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	using System.Windows.Forms;

	/// <summary>
	/// Layout von ViewHhbAssistent: das Control der Haushaltsbudget-Richtwerte.
	/// </summary>
	public class ViewHhbAssistent_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
		#region GUI
		protected BriraFen.Wohnbau.Wartung.Client.Controls.ctlHhbAssistent ctlHhbAssistent;

		public ViewHhbAssistent_vo()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ctlHhbAssistent = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlHhbAssistent();
			this.SuspendLayout();
			this.ctlHhbAssistent.Location = new System.Drawing.Point(0, 0);
			this.ctlHhbAssistent.Name = "ctlHhbAssistent";
			this.Controls.Add(this.ctlHhbAssistent);
			this.Name = "ViewHhbAssistent";
			this.Size = new System.Drawing.Size(462, 426);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Hosts one short-format DateTimePicker with a check box, docked to the top of a 220 by 24
 * control, which subclasses reach through the protected field date.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class DateProvider_vo : UserControl
	{
		protected System.Windows.Forms.DateTimePicker date;

		private System.ComponentModel.Container components = null;

		public DateProvider_vo()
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

		#region Vom Komponenten-Designer generierter Code
		private void InitializeComponent()
		{
			this.date = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// date
			// 
			this.date.Dock = System.Windows.Forms.DockStyle.Top;
			this.date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.date.ShowCheckBox = true;
			this.date.Name = "date";
			this.date.TabIndex = 0;
			// 
			// DateProvider_vo
			// 
			this.Controls.Add(this.date);
			this.Name = "DateProvider_vo";
			this.Size = new System.Drawing.Size(220, 24);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

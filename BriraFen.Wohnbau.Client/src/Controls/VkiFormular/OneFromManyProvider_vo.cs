/*
 * Wraps a ComboBox in DropDownList style, docked to the top, so the user can only pick one of the
 * listed entries and cannot type free text; subclasses fill it through cboChoice.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class OneFromManyProvider_vo : UserControl
	{
		protected System.Windows.Forms.ComboBox cboChoice;

		private System.ComponentModel.Container components = null;

		public OneFromManyProvider_vo()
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
			this.cboChoice = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// cboChoice
			// 
			this.cboChoice.Dock = System.Windows.Forms.DockStyle.Top;
			this.cboChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboChoice.Name = "cboChoice";
			this.cboChoice.TabIndex = 0;
			// 
			// OneFromManyProvider_vo
			// 
			this.Controls.Add(this.cboChoice);
			this.Name = "OneFromManyProvider_vo";
			this.Size = new System.Drawing.Size(220, 24);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

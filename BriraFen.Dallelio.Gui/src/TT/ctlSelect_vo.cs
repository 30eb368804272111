/*
 * Designer layout for a pick-from-list editor: one drop-down-only combo box in a 236 by 32 pixel
 * control, the size of the search panel. The combo box is protected so that derived editors can
 * bind and read it.
 */
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Summary description for ctlSelect.
	/// </summary>
	public class ctlSelect_vo : UserControlBaseClass
	{
		/// <summary>
		/// Left unbound here; ctlSelectTyp fills it.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboSelect;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlSelect_vo()
		{
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboSelect = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// cboSelect
			// 
			this.cboSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSelect.Location = new System.Drawing.Point(8, 6);
			this.cboSelect.Name = "cboSelect";
			this.cboSelect.Size = new System.Drawing.Size(172, 21);
			this.cboSelect.TabIndex = 0;
			// 
			// ctlSelect_vo
			// 
			this.Controls.Add(this.cboSelect);
			this.Name = "ctlSelect_vo";
			this.Size = new System.Drawing.Size(236, 32);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

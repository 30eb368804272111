/*
 * Designer layout for a free-text editor: one text box, starting empty, in a 236 by 32 pixel
 * control that matches the search panel. The text box is protected so that ctlText can read and
 * set its contents.
 */
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Summary description for ctlText.
	/// </summary>
	public class ctlText_vo : UserControlBaseClass
	{
		/// <summary>
		/// Input whose text becomes the filter value.
		/// </summary>
		protected System.Windows.Forms.TextBox tbText;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlText_vo()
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
			this.tbText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// tbText
			// 
			this.tbText.Location = new System.Drawing.Point(6, 6);
			this.tbText.Name = "tbText";
			this.tbText.Size = new System.Drawing.Size(224, 20);
			this.tbText.TabIndex = 0;
			this.tbText.Text = "";
			// 
			// ctlText_vo
			// 
			this.Controls.Add(this.tbText);
			this.Name = "ctlText_vo";
			this.Size = new System.Drawing.Size(236, 32);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

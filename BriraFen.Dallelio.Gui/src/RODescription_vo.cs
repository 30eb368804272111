/*
 * Designer layout of a wizard page that shows formatted text: one rich text box anchored on all
 * four sides, so it grows and shrinks with the page. Its placeholder text is replaced when
 * RODescription loads the content.
 */
using System.Windows.Forms;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for RODescription.
	/// </summary>
	public class RODescription_vo : UserControlBaseClass
	{
		/// <summary>
		/// Protected so that RODescription can load RTF into it.
		/// </summary>
		protected System.Windows.Forms.RichTextBox info;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RODescription_vo()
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
			this.info = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// info
			// 
			this.info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.info.Location = new System.Drawing.Point(4, 4);
			this.info.Name = "info";
			this.info.Size = new System.Drawing.Size(384, 236);
			this.info.TabIndex = 0;
			this.info.Text = "...";
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.info});
			this.Name = "RODescription_vo";
			this.Size = new System.Drawing.Size(392, 244);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

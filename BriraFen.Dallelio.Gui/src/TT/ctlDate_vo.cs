/*
 * Designer layout for a single-date editor: one short-format date picker in a 236 by 32 pixel
 * control, the same size as the search panel it fills. The picker is protected so that ctlDate can
 * read it.
 */
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Summary description for ctlDate.
	/// </summary>
	public class ctlDate_vo : UserControlBaseClass
	{
		/// <summary>
		/// The only input; ctlDate reads it as Datum.
		/// </summary>
		protected System.Windows.Forms.DateTimePicker von;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlDate_vo()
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
			this.von = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// von
			// 
			this.von.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.von.Location = new System.Drawing.Point(6, 6);
			this.von.Name = "von";
			this.von.Size = new System.Drawing.Size(90, 20);
			this.von.TabIndex = 0;
			// 
			// ctlBetween_vo
			// 
			this.Controls.Add(this.von);
			this.Name = "ctlBetween_vo";
			this.Size = new System.Drawing.Size(236, 32);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

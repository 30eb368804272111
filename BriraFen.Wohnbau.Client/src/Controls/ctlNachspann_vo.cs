/*
 * A user control that holds a single ctlEditor docked to fill its whole area. The constructor
 * builds it through the designer method, and derived controls work with the editor through the
 * protected field.
 */
using BriraFen.Wohnbau.Client.Common.Controls;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlNachspann_vo : ctlBaseClass
	{
		/// <summary>
		/// Protected, so derived controls can use the editor directly; it is null until
		/// InitializeComponent assigns it in the constructor.
		/// </summary>
		protected ctlEditor ctlEditor;
				
		/// <summary>
		/// Never assigned here, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Init...
		public ctlNachspann_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.ctlEditor = new ctlEditor();
            this.SuspendLayout();
            // 
            // ctlEditor
            // 
            this.ctlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEditor.Location = new System.Drawing.Point(0, 0);
            this.ctlEditor.Name = "ctlEditor";
            this.ctlEditor.TabIndex = 0;
            // 
            // ctlNachspann_vo
            // 
            this.Controls.Add(this.ctlEditor);
            this.Name = "ctlNachspann_vo";
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Helpers;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Beschreibung: Betreuungsvertrag
	/// </summary>
	public class ctlStellungnahme_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		#region Component Designer generated code

		protected ctlEditor ctlEditor;
		private System.ComponentModel.Container components = null;

		public ctlStellungnahme_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            // ctlStellungnahme_vo
            // 
            this.Controls.Add(this.ctlEditor);
            this.Name = "ctlStellungnahme_vo";
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

    }
}

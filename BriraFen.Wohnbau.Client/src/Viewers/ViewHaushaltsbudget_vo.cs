/*
 * Presents the household budget through one ctlHaushaltsbudget control docked to fill the viewer;
 * the constructor's InitializeComponent call creates it, and both control and viewer start at 478
 * by 324 pixels so the fill matches the initial size.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Controls;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewHaushaltsbudget_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
        // +++ Controls

        protected BriraFen.Wohnbau.Client.Controls.ctlHaushaltsbudget ctlHaushaltsbudget;

        /// <summary>
        /// Stays null here, so the guard in Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewHaushaltsbudget_vo()
		{
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if(disposing && components != null){
                components.Dispose();
            }
            // Called last so child controls are released after this class's own cleanup.
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlHaushaltsbudget = new BriraFen.Wohnbau.Client.Controls.ctlHaushaltsbudget();
            this.SuspendLayout();
            // 
            // ctlHaushaltsbudget
            // 
            this.ctlHaushaltsbudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlHaushaltsbudget.Location = new System.Drawing.Point(0, 0);
            this.ctlHaushaltsbudget.Name = "ctlHaushaltsbudget";
            this.ctlHaushaltsbudget.Size = new System.Drawing.Size(478, 324);
            this.ctlHaushaltsbudget.TabIndex = 0;
            // 
            // ViewHaushaltsbudget_vo
            // 
            this.Controls.Add(this.ctlHaushaltsbudget);
            this.Name = "ViewHaushaltsbudget_vo";
            this.Size = new System.Drawing.Size(478, 324);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Shows loan data through one ctlKredite control docked to fill the viewer; no sizes are set for
 * either, so the fill tracks whatever size the hosting layout gives the viewer.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Controls;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewKredite_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
        // +++ Controls

        protected BriraFen.Wohnbau.Client.Controls.ctlKredite ctlKredite;

        /// <summary>
        /// Remains null, because InitializeComponent creates no container.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewKredite_vo()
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
            // Guarded so that finalizer-driven calls with disposing false never touch managed
            // components.
            if(disposing && components != null){
                components.Dispose();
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
            this.ctlKredite = new BriraFen.Wohnbau.Client.Controls.ctlKredite();
            this.SuspendLayout();
            // 
            // ctlKredite
            // 
            this.ctlKredite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlKredite.Location = new System.Drawing.Point(0, 0);
            this.ctlKredite.Name = "ctlKredite";
            this.ctlKredite.TabIndex = 0;
            // 
            // ViewKredite_vo
            // 
            this.Controls.Add(this.ctlKredite);
            this.Name = "ViewKredite_vo";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

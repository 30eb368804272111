/*
 * Wraps a single ctlFoerderungen control docked to fill the viewer, so the viewer only frames it;
 * the constructor runs InitializeComponent, which creates the control with its Adam property
 * cleared.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Controls;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewFoerderungen_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
        // +++ Controls

        protected BriraFen.Wohnbau.Client.Controls.ctlFoerderungen ctlFoerderungen;

        /// <summary>
        /// Never assigned in this class, so the Dispose check leaves it alone.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewFoerderungen_vo()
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
            // base.Dispose runs in both cases; with disposing set it also disposes the docked
            // child control.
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
            this.ctlFoerderungen = new BriraFen.Wohnbau.Client.Controls.ctlFoerderungen();
            this.SuspendLayout();
            // 
            // ctlFoerderungen
            // 
            this.ctlFoerderungen.Adam = null;
            this.ctlFoerderungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFoerderungen.Location = new System.Drawing.Point(0, 0);
            this.ctlFoerderungen.Name = "ctlFoerderungen";
            this.ctlFoerderungen.Size = new System.Drawing.Size(432, 394);
            this.ctlFoerderungen.TabIndex = 0;
            // 
            // ViewFoerderungen_vo
            // 
            this.Controls.Add(this.ctlFoerderungen);
            this.Name = "ViewFoerderungen_vo";
            this.Size = new System.Drawing.Size(432, 394);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

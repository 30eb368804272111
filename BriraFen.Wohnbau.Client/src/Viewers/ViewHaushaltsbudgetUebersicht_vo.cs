/*
 * Shows the household budget overview in a WohnbauListView that fills the viewer in details mode
 * with grid lines and whole-row highlighting; MultiSelect is off, so at most one row is selected
 * at a time.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewHaushaltsbudgetUebersicht_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
        // +++ Controls

        protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv;

        /// <summary>
        /// Left null, so Dispose only hands off to the base class.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewHaushaltsbudgetUebersicht_vo()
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
            // Only managed cleanup is gated on disposing; the base call below runs either way.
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
            this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(0, 0);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(150, 150);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ViewHaushaltsbudgetUebersicht_vo
            // 
            this.Controls.Add(this.lv);
            this.Name = "ViewHaushaltsbudgetUebersicht_vo";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

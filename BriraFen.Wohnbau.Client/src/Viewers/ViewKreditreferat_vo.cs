/*
 * Splits the credit department view into two tabs of an XTabControl that fills the viewer: the
 * first holds ctlKreditreferat, the second ctlStellungnahme, each docked to fill its page.
 * SelectedIndex 0 opens the Kreditreferat tab first, and the layout of all four containers is
 * suspended during setup and resumed at the end.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewKreditreferat_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
        // +++ Controls

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl tc;
        protected System.Windows.Forms.TabPage tabKreditreferat;
        protected System.Windows.Forms.TabPage tabStellungnahme;

        /// <summary>
        /// Each one lives on its own tab page and only shows while that page is selected.
        /// </summary>
        protected BriraFen.Wohnbau.Client.Controls.ctlKreditreferat ctlKreditreferat;
        protected BriraFen.Wohnbau.Client.Controls.ctlStellungnahme ctlStellungnahme;

        private System.ComponentModel.Container components = null;

        public ViewKreditreferat_vo()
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
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
            this.tabKreditreferat = new System.Windows.Forms.TabPage();
            this.ctlKreditreferat = new BriraFen.Wohnbau.Client.Controls.ctlKreditreferat();
            this.tabStellungnahme = new System.Windows.Forms.TabPage();
            this.ctlStellungnahme = new BriraFen.Wohnbau.Client.Controls.ctlStellungnahme();
            this.tc.SuspendLayout();
            this.tabKreditreferat.SuspendLayout();
            this.tabStellungnahme.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tabKreditreferat);
            this.tc.Controls.Add(this.tabStellungnahme);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(522, 310);
            this.tc.TabIndex = 0;
            // 
            // tabKreditreferat
            // 
            this.tabKreditreferat.Controls.Add(this.ctlKreditreferat);
            this.tabKreditreferat.Location = new System.Drawing.Point(4, 22);
            this.tabKreditreferat.Name = "tabKreditreferat";
            this.tabKreditreferat.Size = new System.Drawing.Size(514, 284);
            this.tabKreditreferat.TabIndex = 0;
            this.tabKreditreferat.Text = "Kreditreferat";
            // 
            // ctlKreditreferat
            // 
            this.ctlKreditreferat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlKreditreferat.Location = new System.Drawing.Point(0, 0);
            this.ctlKreditreferat.Name = "ctlKreditreferat";
            this.ctlKreditreferat.Size = new System.Drawing.Size(514, 284);
            this.ctlKreditreferat.TabIndex = 0;
            // 
            // tabStellungnahme
            // 
            this.tabStellungnahme.Controls.Add(this.ctlStellungnahme);
            this.tabStellungnahme.Location = new System.Drawing.Point(4, 22);
            this.tabStellungnahme.Name = "tabStellungnahme";
            this.tabStellungnahme.Size = new System.Drawing.Size(400, 242);
            this.tabStellungnahme.TabIndex = 1;
            this.tabStellungnahme.Text = "Stellungnahme";
            // 
            // ctlStellungnahme
            // 
            this.ctlStellungnahme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStellungnahme.Location = new System.Drawing.Point(0, 0);
            this.ctlStellungnahme.Name = "ctlStellungnahme";
            this.ctlStellungnahme.Size = new System.Drawing.Size(400, 242);
            this.ctlStellungnahme.TabIndex = 0;
            // 
            // ViewKreditreferat_vo
            // 
            this.Controls.Add(this.tc);
            this.Name = "ViewKreditreferat_vo";
            this.Size = new System.Drawing.Size(522, 310);
            this.tc.ResumeLayout(false);
            this.tabKreditreferat.ResumeLayout(false);
            this.tabStellungnahme.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Builds a placeholder viewer whose outer CurvedPanel, anchored on all sides, stretches with the
 * viewer and holds a narrow CurvedPanel strip across its top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewEmpty_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
        // +++ Controls

        private System.Windows.Forms.Label lbHeader;
        private BriraFen.Wohnbau.Client.Common.UI.CurvedPanel curvedPanel1;
        /// <summary>
        /// Anchored left and right only, so it widens with the outer panel but keeps its 24-pixel
        /// height.
        /// </summary>
        private BriraFen.Wohnbau.Client.Common.UI.CurvedPanel curvedPanel2;
        /// <summary>
        /// Built with the components container, so the container's disposal in Dispose also reaches
        /// it.
        /// </summary>
        private BriraFen.Wohnbau.Client.Common.UI.RegionBuilder regionBuilder;
        private System.ComponentModel.IContainer components;
        public ViewEmpty_vo()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Releases the container only when called with disposing true, and then always passes the
        /// call on to the base viewer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on curvedPanel1 and the viewer while properties are set, and resumed
        /// with false, so no layout pass runs until the next change.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbHeader = new System.Windows.Forms.Label();
            this.curvedPanel1 = new BriraFen.Wohnbau.Client.Common.UI.CurvedPanel();
            this.curvedPanel2 = new BriraFen.Wohnbau.Client.Common.UI.CurvedPanel();
            this.regionBuilder = new BriraFen.Wohnbau.Client.Common.UI.RegionBuilder(this.components);
            this.curvedPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbHeader.Location = new System.Drawing.Point(8, 5);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(248, 23);
            this.lbHeader.TabIndex = 0;
            // 
            // curvedPanel1
            // 
            this.curvedPanel1.AddToFormRegion = true;
            this.curvedPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.curvedPanel1.BackColor = System.Drawing.Color.Transparent;
            this.curvedPanel1.BottomMargin = 0;
            this.curvedPanel1.Controls.Add(this.curvedPanel2);
            this.curvedPanel1.FillColor = System.Drawing.SystemColors.Window;
            this.curvedPanel1.FillTransparency = 1;
            this.curvedPanel1.LeftMargin = 0;
            this.curvedPanel1.LineThickness = 2;
            this.curvedPanel1.Location = new System.Drawing.Point(6, 10);
            this.curvedPanel1.LowerLeftCornerRadius = 1;
            this.curvedPanel1.LowerRightCornerRadius = 1;
            this.curvedPanel1.Name = "curvedPanel1";
            this.curvedPanel1.RightMargin = 0;
            this.curvedPanel1.Size = new System.Drawing.Size(314, 254);
            this.curvedPanel1.TabIndex = 1;
            this.curvedPanel1.Text = "curvedPanel1";
            this.curvedPanel1.TopMargin = 0;
            this.curvedPanel1.UpperLeftCornerRadius = 1;
            this.curvedPanel1.UpperRightCornerRadius = 26;
            this.curvedPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.curvedPanel1_Paint);
            // 
            // curvedPanel2
            // 
            this.curvedPanel2.AddToFormRegion = true;
            this.curvedPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.curvedPanel2.BackColor = System.Drawing.Color.Transparent;
            this.curvedPanel2.BottomMargin = -1;
            this.curvedPanel2.FillColor = System.Drawing.SystemColors.ControlDark;
            this.curvedPanel2.FillTransparency = 1;
            this.curvedPanel2.FormBehavior = BriraFen.Wohnbau.Utility.Windows.Gui.FormBehaviors.ChangeRegionWhenResize;
            this.curvedPanel2.LeftMargin = -1;
            this.curvedPanel2.LineThickness = 0;
            this.curvedPanel2.Location = new System.Drawing.Point(3, 3);
            this.curvedPanel2.LowerLeftCornerRadius = 1;
            this.curvedPanel2.LowerRightCornerRadius = 1;
            this.curvedPanel2.Name = "curvedPanel2";
            this.curvedPanel2.RightMargin = -1;
            this.curvedPanel2.Size = new System.Drawing.Size(309, 24);
            this.curvedPanel2.TabIndex = 1;
            this.curvedPanel2.TopMargin = -1;
            this.curvedPanel2.UpperLeftCornerRadius = 1;
            // 
            // ViewEmpty_vo
            // 
            this.Controls.Add(this.curvedPanel1);
            this.Name = "ViewEmpty_vo";
            this.Size = new System.Drawing.Size(374, 356);
            this.Load += new System.EventHandler(this.ViewEmpty_vo_Load);
            this.curvedPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		private void ViewEmpty_vo_Load(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Subscribed to curvedPanel1's Paint event; its body is empty, so painting is left to the
        /// panel itself.
        /// </summary>
        private void curvedPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
    }
}

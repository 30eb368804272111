/*
 * A user control with a title strip docked at the top and, below it, a panel whose ReportDocument
 * fills the remaining space in page view. Derived controls reach the panel and the document
 * through protected fields, which InitializeComponent sets up in the constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlReport_vo : ctlBaseClass
	{
        private System.Windows.Forms.Label lbTitle;
        protected System.Windows.Forms.Panel panelDocument;
        /// <summary>
        /// Docked to fill panelDocument, so it resizes with the control below the 22-pixel title;
        /// its page size and margins are fixed when the designer method runs.
        /// </summary>
        protected ReportDocument doc;
        private System.ComponentModel.Container components = null;

		#region Init...
		public ctlReport_vo()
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
            this.lbTitle = new System.Windows.Forms.Label();
            this.panelDocument = new System.Windows.Forms.Panel();
            this.doc = new BriraFen.Wohnbau.Report.Common.ReportDocument();
            this.panelDocument.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(406, 22);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "...";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDocument
            // 
            this.panelDocument.Controls.Add(this.doc);
            this.panelDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDocument.Location = new System.Drawing.Point(0, 22);
            this.panelDocument.Name = "panelDocument";
            this.panelDocument.Size = new System.Drawing.Size(406, 202);
            this.panelDocument.TabIndex = 1;
            // 
            // doc
            // 
            this.doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doc.Font = new System.Drawing.Font("Arial", 10F);
            this.doc.Location = new System.Drawing.Point(0, 0);
            this.doc.Name = "doc";
            this.doc.PageMargins.Bottom = 78;
            this.doc.PageMargins.Left = 98;
            this.doc.PageMargins.Right = 98;
            this.doc.PageMargins.Top = 98;
            this.doc.PageSize = new System.Drawing.Size(826, 1169);
            this.doc.Size = new System.Drawing.Size(406, 202);
            this.doc.TabIndex = 0;
            this.doc.ViewMode = TXTextControl.ViewMode.PageView;
            // 
            // ctlReport_vo
            // 
            this.Controls.Add(this.panelDocument);
            this.Controls.Add(this.lbTitle);
            this.Name = "ctlReport_vo";
            this.Size = new System.Drawing.Size(406, 224);
            this.panelDocument.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

    }
}

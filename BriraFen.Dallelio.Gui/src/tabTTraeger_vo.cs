/*
 * Designer-built base control for tabTTraeger: a list view anchored on all four sides above a
 * status bar whose single spring-sized panel shows the sum. The controls are protected so the
 * derived class can fill and wire them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;

using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;


namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for tabTTraeger_vo.
	/// </summary>
	public class tabTTraeger_vo : UserControlBaseClass
	{ 
        protected BriraFen.Framework.UI.Controls.XListView lvTTraeger;
        protected BriraFen.Framework.UI.Controls.XSplitter splitH;
        protected BriraFen.Framework.UI.Controls.XStatusBar statusBar;
        protected System.Windows.Forms.StatusBarPanel sbPanelSumme;


		/// <summary>
		/// Assigned only when the designer adds container-owned components; InitializeComponent
		/// here never assigns it.
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		public tabTTraeger_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The null check lets disposal proceed when no components container was ever created.
			if( disposing && components != null )
			{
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
            this.lvTTraeger = new BriraFen.Framework.UI.Controls.XListView();
            this.splitH = new BriraFen.Framework.UI.Controls.XSplitter();
            this.statusBar = new BriraFen.Framework.UI.Controls.XStatusBar();
            this.sbPanelSumme = new System.Windows.Forms.StatusBarPanel();
            ((System.ComponentModel.ISupportInitialize)(this.sbPanelSumme)).BeginInit();
            this.SuspendLayout();
            // 
            // lvTTraeger
            // 
            this.lvTTraeger.Anchor = (System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvTTraeger.Location = new System.Drawing.Point(8, 8);
            this.lvTTraeger.Name = "lvTTraeger";
            this.lvTTraeger.Size = new System.Drawing.Size(480, 256);
            this.lvTTraeger.TabIndex = 0;
            this.lvTTraeger.View = System.Windows.Forms.View.Details;
            // 
            // splitH
            // 
            this.splitH.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitH.Name = "splitH";
            this.splitH.Size = new System.Drawing.Size(496, 3);
            this.splitH.TabIndex = 1;
            this.splitH.TabStop = false;
            // 
            // statusBar
            // 
            this.statusBar.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.statusBar.Dock = System.Windows.Forms.DockStyle.None;
            this.statusBar.Location = new System.Drawing.Point(8, 264);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbPanelSumme});
            this.statusBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(480, 22);
            this.statusBar.SizingGrip = false;
            this.statusBar.TabIndex = 2;
            this.statusBar.Text = "...";
            // 
            // sbPanelSumme
            // 
            this.sbPanelSumme.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.sbPanelSumme.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.sbPanelSumme.Text = "[]";
            this.sbPanelSumme.ToolTipText = "Summe Tilgungsträger";
            this.sbPanelSumme.Width = 480;
            // 
            // tabTTraeger_vo
            // 
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.splitH);
            this.Controls.Add(this.lvTTraeger);
            this.Name = "tabTTraeger_vo";
            this.Size = new System.Drawing.Size(496, 288);
            ((System.ComponentModel.ISupportInitialize)(this.sbPanelSumme)).EndInit();
            this.ResumeLayout(false);

        }		

        #endregion

    }
}

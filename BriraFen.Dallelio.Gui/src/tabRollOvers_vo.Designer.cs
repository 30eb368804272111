using BriraFen.Framework.Utility;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.Gui.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;


namespace BriraFen.Dallelio.Gui
{
	public class tabRollOvers_vo : UserControlBaseClass
	{		
		protected BriraFen.Framework.UI.Controls.XListView lvRollOver;
		protected System.Windows.Forms.Label lbInfo;
		private System.ComponentModel.Container components = null;

		public tabRollOvers_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();		
		}
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}



		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvRollOver = new BriraFen.Framework.UI.Controls.XListView();
			this.lbInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lvRollOver
			// 
			this.lvRollOver.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvRollOver.FullRowSelect = true;
			this.lvRollOver.GridLines = true;
			this.lvRollOver.Location = new System.Drawing.Point(4, 4);
			this.lvRollOver.MultiSelect = false;
			this.lvRollOver.Name = "lvRollOver";
			this.lvRollOver.Size = new System.Drawing.Size(630, 296);
			this.lvRollOver.TabIndex = 0;
			this.lvRollOver.View = System.Windows.Forms.View.Details;
			// 
			// lbInfo
			// 
			this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbInfo.Location = new System.Drawing.Point(8, 304);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(626, 23);
			this.lbInfo.TabIndex = 1;
			this.lbInfo.Text = "label1";
			this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabRollOvers_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lbInfo,
																		  this.lvRollOver});
			this.Name = "tabRollOvers_vo";
			this.Size = new System.Drawing.Size(638, 336);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

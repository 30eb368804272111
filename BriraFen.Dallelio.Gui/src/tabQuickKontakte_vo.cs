using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects;

using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// tabQuickKontakte_vo.
	/// </summary>
	public class tabQuickKontakte_vo : UserControlBaseClass
	{
		private System.Windows.Forms.ColorDialog colorDialog1;
		protected BriraFen.Framework.UI.Controls.XListView lv;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region constructors/destructors
		//**************************************************-
		public tabQuickKontakte_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region dispose
		//**************************************************-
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
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.lv = new BriraFen.Framework.UI.Controls.XListView();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.MultiSelect = false;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(396, 308);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// tabQuickKontakte_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lv});
			this.Name = "tabQuickKontakte_vo";
			this.Size = new System.Drawing.Size(396, 308);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

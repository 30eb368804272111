/*
 * Lays out the accounts view as a single tab control that fills the whole area. It is created with
 * its selected index at 0 and a null edit object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.UI.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;
using System.Resources;

namespace BriraFen.Dallelio.Gui
{
	public class ViewKonten_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
		/// <summary>
		/// Protected so a derived view can add pages and set the edit object.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTabControl tcKonten;

		#region Fields
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		public ViewKonten_vo()
		{
			InitializeComponent();
		}
		#endregion

		#region Distructor
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.tcKonten = new BriraFen.Framework.UI.Controls.XTabControl();
			this.SuspendLayout();
			// 
			// tcKonten
			// 
			this.tcKonten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcKonten.EditObject = null;
			this.tcKonten.Name = "tcKonten";
			this.tcKonten.SelectedIndex = 0;
			this.tcKonten.Size = new System.Drawing.Size(648, 336);
			this.tcKonten.TabIndex = 0;
			// 
			// ViewKonten_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[]  {this.tcKonten});
			this.Name = "ViewKonten_vo";
			this.Size = new System.Drawing.Size(648, 336);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Lays out the description panel as one multiline text box that fills the whole control. It holds
 * up to 32767 characters and is not marked required, so an empty description is accepted.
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
	public class tabTTraegerDlgBeschreibung_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
		/// <summary>
		/// Protected so the derived viewer can read and fill the text.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tb;

		#region Fields
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		public tabTTraegerDlgBeschreibung_vo()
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
			this.tb = new BriraFen.Framework.UI.Controls.XTextBox();
			this.SuspendLayout();
			// 
			// tb
			// 
			this.tb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb.Length = 32767;
			this.tb.Location = new System.Drawing.Point(0, 0);
			this.tb.Multiline = true;
			this.tb.Name = "tb";
			this.tb.RequiredColor = System.Drawing.Color.Yellow;
			this.tb.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tb.Size = new System.Drawing.Size(330, 254);
			this.tb.TabIndex = 0;
			this.tb.Text = "";
			// 
			// tabTTraegerDlgBeschreibung_vo
			// 
			this.Controls.Add(this.tb);
			this.Name = "tabTTraegerDlgBeschreibung_vo";
			this.Size = new System.Drawing.Size(330, 254);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Designer base of the Tilgungsträger dialog: a tab control (Tilgungsträger, Beschreibung) fills
 * the window; OK and Abbruch sit at the bottom right.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui
{
	public class DlgTTraeger_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{
		protected BriraFen.Framework.UI.Controls.XTabControl tc;
		protected BriraFen.Framework.UI.Controls.XButton pb_ok;
		protected BriraFen.Framework.UI.Controls.XButton pb_exit;
		private System.ComponentModel.Container components = null;

		public DlgTTraeger_vo()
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

		#region Windows Form Designer generated code
		/// <summary>
		/// The tab control is anchored on all four sides, so it takes up any resizing. OK and
		/// Abbruch are anchored bottom-right and keep an 8-pixel margin there: Abbruch ends at
		/// 424+80=504 of 512, and at 360+24=384 of 392. The dialog has no minimize box and no
		/// taskbar entry.
		/// </summary>
		private void InitializeComponent()
		{
			this.tc = new BriraFen.Framework.UI.Controls.XTabControl();
			this.pb_ok = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_exit = new BriraFen.Framework.UI.Controls.XButton();
			this.SuspendLayout();
			// 
			// tc
			// 
			this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tc.Location = new System.Drawing.Point(8, 8);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(496, 344);
			this.tc.TabIndex = 0;
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_ok.Location = new System.Drawing.Point(336, 360);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.Size = new System.Drawing.Size(80, 24);
			this.pb_ok.TabIndex = 1;
			this.pb_ok.Text = "&OK";
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_exit.Location = new System.Drawing.Point(424, 360);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(80, 24);
			this.pb_exit.TabIndex = 2;
			this.pb_exit.Text = "&Abbruch";
			// 
			// DlgTTraeger_vo
			// 
			this.ClientSize = new System.Drawing.Size(512, 392);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tc,
																		  this.pb_ok,
																		  this.pb_exit});
			this.MinimizeBox = false;
			this.Name = "DlgTTraeger_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tilgungsträger";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

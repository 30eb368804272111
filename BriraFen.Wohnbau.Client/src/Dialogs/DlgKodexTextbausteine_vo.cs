/*
 * Builds the window that shows text blocks: a list control fills the form, with OK and cancel
 * buttons anchored bottom-right, all created once by the constructor.
 */
#region Using

using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Core;

#endregion

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Dialogfenster für das Anzeigen der Textbausteine. 
	/// </summary>
	public class DlgKodexTextbausteine_vo : DlgBaseClass
	{
		#region eigene Komponenten

		protected BriraFen.Wohnbau.Client.Controls.KodexTextbausteine kodexTextbausteine;
		protected System.Windows.Forms.Button pb_exit;
		protected System.Windows.Forms.Button pb_ok;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Initialisierung

		public DlgKodexTextbausteine_vo()
		{
            InitializeComponent();
		}

		#endregion Initialisierung

		/// <summary>
		/// Releases the component container before the base form cleanup runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The list ends at y 282 and the buttons start at y 288. Cancel sits at x 210 and, at the
		/// default 75 pixel width, ends at 285, inside the 288 pixel client width.
		/// </summary>
		private void InitializeComponent()
		{
			this.kodexTextbausteine = new BriraFen.Wohnbau.Client.Controls.KodexTextbausteine();
			this.pb_exit = new System.Windows.Forms.Button();
			this.pb_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// kodexTextbausteine
			// 
			this.kodexTextbausteine.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right;
			this.kodexTextbausteine.Location = new System.Drawing.Point(4, 4);
			this.kodexTextbausteine.Name = "kodexTextbausteine";
			this.kodexTextbausteine.Size = new System.Drawing.Size(280, 278);
			this.kodexTextbausteine.TabIndex = 0;
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_exit.Location = new System.Drawing.Point(210, 288);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 3;
			this.pb_exit.Text = "&Abbrechen";
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_ok.Location = new System.Drawing.Point(132, 288);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.TabIndex = 2;
			this.pb_ok.Text = "&OK";
			// 
			// DlgKodexTextbausteine_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(288, 313);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.pb_ok);
			this.Controls.Add(this.kodexTextbausteine);
			this.MinimizeBox = false;
			this.Name = "DlgKodexTextbausteine_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Textbausteine";
			this.ResumeLayout(false);

		}
	}
}

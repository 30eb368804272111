/*
 * Layout for the server selection dialog: a list filling the form above an OK button and a cancel
 * ("Abbruch") button, both anchored bottom-right. DlgServerList derives from it and attaches all
 * the behaviour.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.UI.Core;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Framework.SqlAdmin
{
	/// <summary>
	/// Summary description for DlgServerList_vo.
	/// </summary>
	public class DlgServerList_vo : DlgBaseClass
	{
		/// <summary>
		/// Protected so that DlgServerList can bind data to these controls and attach click
		/// handlers.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XListBox lstServers;
		protected BriraFen.Framework.UI.Controls.XButton pb_ok;
		protected BriraFen.Framework.UI.Controls.XButton pb_exit;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgServerList_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null unless non-visual components are added to the form, hence
				// the check.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstServers = new BriraFen.Framework.UI.Controls.XListBox();
			this.pb_ok = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_exit = new BriraFen.Framework.UI.Controls.XButton();
			this.SuspendLayout();
			// 
			// lstServers
			// 
			this.lstServers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lstServers.Location = new System.Drawing.Point(4, 4);
			this.lstServers.Name = "lstServers";
			this.lstServers.Size = new System.Drawing.Size(132, 147);
			this.lstServers.TabIndex = 0;
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_ok.Location = new System.Drawing.Point(74, 158);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.Size = new System.Drawing.Size(60, 20);
			this.pb_ok.TabIndex = 1;
			this.pb_ok.Text = "&OK";
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_exit.Location = new System.Drawing.Point(8, 158);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(60, 20);
			this.pb_exit.TabIndex = 2;
			this.pb_exit.Text = "&Abbruch";
			// 
			// DlgServerList_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(140, 181);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pb_exit,
																		  this.pb_ok,
																		  this.lstServers});
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgServerList_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Servers";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

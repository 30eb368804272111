using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using Gui = BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Zusammenfassung für DlgChangeUser_vo.
	/// </summary>
	public class DlgChangeUser_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		private System.Windows.Forms.Label lbBenutzer;
		private System.Windows.Forms.GroupBox gbAlterBenutzer;
		protected System.Windows.Forms.TextBox tbBenutzer;
		protected System.Windows.Forms.GroupBox gbNeuerBenutzer;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_OK;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbAbbruch;
		protected BriraFen.Wohnbau.Client.Common.Controls.ctlSearchUser ctlSearchUser;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="DlgChangeUser_vo"/> class.
		/// </summary>
		public DlgChangeUser_vo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbBenutzer = new System.Windows.Forms.Label();
			this.gbAlterBenutzer = new System.Windows.Forms.GroupBox();
			this.tbBenutzer = new System.Windows.Forms.TextBox();
			this.gbNeuerBenutzer = new System.Windows.Forms.GroupBox();
			this.ctlSearchUser = new BriraFen.Wohnbau.Client.Common.Controls.ctlSearchUser();
			this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pbAbbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gbAlterBenutzer.SuspendLayout();
			this.gbNeuerBenutzer.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbBenutzer
			// 
			this.lbBenutzer.Location = new System.Drawing.Point(4, 16);
			this.lbBenutzer.Name = "lbBenutzer";
			this.lbBenutzer.Size = new System.Drawing.Size(112, 23);
			this.lbBenutzer.TabIndex = 0;
			this.lbBenutzer.Text = "aktueller Benutzer";
			this.lbBenutzer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbAlterBenutzer
			// 
			this.gbAlterBenutzer.Controls.Add(this.tbBenutzer);
			this.gbAlterBenutzer.Controls.Add(this.lbBenutzer);
			this.gbAlterBenutzer.Location = new System.Drawing.Point(2, 2);
			this.gbAlterBenutzer.Name = "gbAlterBenutzer";
			this.gbAlterBenutzer.Size = new System.Drawing.Size(454, 48);
			this.gbAlterBenutzer.TabIndex = 1;
			this.gbAlterBenutzer.TabStop = false;
			// 
			// tbBenutzer
			// 
			this.tbBenutzer.Location = new System.Drawing.Point(118, 18);
			this.tbBenutzer.Name = "tbBenutzer";
			this.tbBenutzer.ReadOnly = true;
			this.tbBenutzer.Size = new System.Drawing.Size(246, 20);
			this.tbBenutzer.TabIndex = 1;
			this.tbBenutzer.Text = "";
			// 
			// gbNeuerBenutzer
			// 
			this.gbNeuerBenutzer.Controls.Add(this.ctlSearchUser);
			this.gbNeuerBenutzer.Location = new System.Drawing.Point(2, 56);
			this.gbNeuerBenutzer.Name = "gbNeuerBenutzer";
			this.gbNeuerBenutzer.Size = new System.Drawing.Size(452, 234);
			this.gbNeuerBenutzer.TabIndex = 2;
			this.gbNeuerBenutzer.TabStop = false;
			this.gbNeuerBenutzer.Text = "neuer Berater";
			// 
			// ctlSearchUser
			// 
			this.ctlSearchUser.Benutzer = null;
			this.ctlSearchUser.BenutzerList = null;
			this.ctlSearchUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlSearchUser.HasContextMenu = false;
			this.ctlSearchUser.Location = new System.Drawing.Point(3, 16);
			this.ctlSearchUser.Name = "ctlSearchUser";
			this.ctlSearchUser.Size = new System.Drawing.Size(446, 215);
			this.ctlSearchUser.TabIndex = 0;
			// 
			// pb_OK
			// 
			this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_OK.Location = new System.Drawing.Point(304, 294);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.TabIndex = 4;
			this.pb_OK.Text = "&OK";
			// 
			// pbAbbruch
			// 
			this.pbAbbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbruch.Location = new System.Drawing.Point(380, 294);
			this.pbAbbruch.Name = "pbAbbruch";
			this.pbAbbruch.TabIndex = 5;
			this.pbAbbruch.Text = "&Abbrechen";
			// 
			// DlgChangeUser_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(458, 319);
			this.Controls.Add(this.pbAbbruch);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.gbNeuerBenutzer);
			this.Controls.Add(this.gbAlterBenutzer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgChangeUser_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Berater ändern";
			this.gbAlterBenutzer.ResumeLayout(false);
			this.gbNeuerBenutzer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

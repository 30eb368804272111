/*
 * Lays out a fixed login dialog and nothing more: it attaches no handlers and loads no data.
 * panelLogin holds a server drop-down. panelConnection holds server, database, user and password
 * fields plus a Windows-authentication box. panelCustom holds user, password, a Windows-account
 * box and an auto-login box. panelConnection sits at the same spot as panelLogin and is tall
 * enough to cover most of panelCustom. Because it comes first in the form's control list, it is in
 * front of both.
 */
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	/// <summary>
	/// Summary description for DlgLogin.
	/// </summary>
	public class DlgLogin_vo : DlgBaseClass
	{
		/// <summary>
		/// The controls are protected so derived dialogs can fill them, show or hide panels, and
		/// handle the buttons.
		/// </summary>
		protected System.Windows.Forms.Label            lbServer;
		/// <summary>
		/// The layout makes this a DropDownList that starts empty. The user can only pick entries
		/// that are added to it later.
		/// </summary>
		protected System.Windows.Forms.ComboBox         cboServer;
		protected System.Windows.Forms.Button           pb_abbruch;
		protected System.Windows.Forms.Button           pb_ok;
		protected System.Windows.Forms.PictureBox       ImageLogon;
		protected System.Windows.Forms.Panel            panelLogin;
		/// <summary>
		/// Overlaps panelLogin and panelCustom. If it is left visible, it hides them, since it is
		/// frontmost in z-order.
		/// </summary>
		protected System.Windows.Forms.Panel            panelConnection;
		protected System.Windows.Forms.Label            lbServer1;
		protected System.Windows.Forms.TextBox          tbServer;
		protected System.Windows.Forms.TextBox          tbDatenbank;
		protected System.Windows.Forms.Label            lbDatenbank;
		protected System.Windows.Forms.TextBox          tbBenutzer1;
		protected System.Windows.Forms.Label            lbUser;
		protected System.Windows.Forms.TextBox          tbPasswort1;
		protected System.Windows.Forms.Label            lbPasswort1;
		protected System.Windows.Forms.CheckBox         chkWindows;
		protected System.Windows.Forms.Panel            panelCustom;
		protected System.Windows.Forms.TextBox          tbbenutzer;
		protected System.Windows.Forms.TextBox          tbPwd;
		protected System.Windows.Forms.Label            lbBenutzer;
		protected System.Windows.Forms.CheckBox         chkAutoLogin;
		protected System.Windows.Forms.Label            lbPasswort;
		protected System.Windows.Forms.CheckBox         chkDomain;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls, so a new instance has no servers, no images and no button
		/// behaviour.
		/// </summary>
		public DlgLogin_vo()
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
				if(components != null)
					components.Dispose();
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
			this.lbServer = new System.Windows.Forms.Label();
			this.cboServer = new System.Windows.Forms.ComboBox();
			this.pb_abbruch = new System.Windows.Forms.Button();
			this.pb_ok = new System.Windows.Forms.Button();
			this.ImageLogon = new System.Windows.Forms.PictureBox();
			this.panelLogin = new System.Windows.Forms.Panel();
			this.panelConnection = new System.Windows.Forms.Panel();
			this.chkWindows = new System.Windows.Forms.CheckBox();
			this.tbPasswort1 = new System.Windows.Forms.TextBox();
			this.lbPasswort1 = new System.Windows.Forms.Label();
			this.tbDatenbank = new System.Windows.Forms.TextBox();
			this.lbDatenbank = new System.Windows.Forms.Label();
			this.tbServer = new System.Windows.Forms.TextBox();
			this.lbServer1 = new System.Windows.Forms.Label();
			this.tbBenutzer1 = new System.Windows.Forms.TextBox();
			this.lbUser = new System.Windows.Forms.Label();
			this.panelCustom = new System.Windows.Forms.Panel();
			this.tbbenutzer = new System.Windows.Forms.TextBox();
			this.tbPwd = new System.Windows.Forms.TextBox();
			this.lbBenutzer = new System.Windows.Forms.Label();
			this.lbPasswort = new System.Windows.Forms.Label();
			this.chkDomain = new System.Windows.Forms.CheckBox();
			this.chkAutoLogin = new System.Windows.Forms.CheckBox();
			this.panelLogin.SuspendLayout();
			this.panelConnection.SuspendLayout();
			this.panelCustom.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbServer
			// 
			this.lbServer.Location = new System.Drawing.Point(8, 6);
			this.lbServer.Name = "lbServer";
			this.lbServer.Size = new System.Drawing.Size(54, 23);
			this.lbServer.TabIndex = 0;
			this.lbServer.Text = "Server";
			this.lbServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboServer
			// 
			this.cboServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboServer.Location = new System.Drawing.Point(66, 6);
			this.cboServer.Name = "cboServer";
			this.cboServer.Size = new System.Drawing.Size(172, 21);
			this.cboServer.TabIndex = 1;
			// 
			// pb_abbruch
			// 
			this.pb_abbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_abbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_abbruch.Location = new System.Drawing.Point(178, 194);
			this.pb_abbruch.Name = "pb_abbruch";
			this.pb_abbruch.Size = new System.Drawing.Size(76, 23);
			this.pb_abbruch.TabIndex = 9;
			this.pb_abbruch.Text = "&Abbrechen";
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_ok.Location = new System.Drawing.Point(100, 194);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.Size = new System.Drawing.Size(76, 23);
			this.pb_ok.TabIndex = 8;
			this.pb_ok.Text = "&OK";
			// 
			// ImageLogon
			// 
			this.ImageLogon.Dock = System.Windows.Forms.DockStyle.Top;
			this.ImageLogon.Location = new System.Drawing.Point(0, 0);
			this.ImageLogon.Name = "ImageLogon";
			this.ImageLogon.Size = new System.Drawing.Size(258, 56);
			this.ImageLogon.TabIndex = 11;
			this.ImageLogon.TabStop = false;
			// 
			// panelLogin
			// 
			this.panelLogin.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lbServer,
																					  this.cboServer});
			this.panelLogin.Location = new System.Drawing.Point(4, 60);
			this.panelLogin.Name = "panelLogin";
			this.panelLogin.Size = new System.Drawing.Size(250, 32);
			this.panelLogin.TabIndex = 12;
			// 
			// panelConnection
			// 
			this.panelConnection.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.chkWindows,
																						  this.tbPasswort1,
																						  this.lbPasswort1,
																						  this.tbDatenbank,
																						  this.lbDatenbank,
																						  this.tbServer,
																						  this.lbServer1,
																						  this.tbBenutzer1,
																						  this.lbUser});
			this.panelConnection.Location = new System.Drawing.Point(4, 60);
			this.panelConnection.Name = "panelConnection";
			this.panelConnection.Size = new System.Drawing.Size(250, 126);
			this.panelConnection.TabIndex = 13;
			// 
			// chkWindows
			// 
			this.chkWindows.Location = new System.Drawing.Point(74, 98);
			this.chkWindows.Name = "chkWindows";
			this.chkWindows.Size = new System.Drawing.Size(170, 24);
			this.chkWindows.TabIndex = 18;
			this.chkWindows.Text = "Windows Authentifizierung";
			// 
			// tbPasswort1
			// 
			this.tbPasswort1.Location = new System.Drawing.Point(72, 74);
			this.tbPasswort1.Name = "tbPasswort1";
			this.tbPasswort1.PasswordChar = '*';
			this.tbPasswort1.Size = new System.Drawing.Size(144, 20);
			this.tbPasswort1.TabIndex = 17;
			this.tbPasswort1.Text = "";
			// 
			// lbPasswort1
			// 
			this.lbPasswort1.Location = new System.Drawing.Point(6, 74);
			this.lbPasswort1.Name = "lbPasswort1";
			this.lbPasswort1.Size = new System.Drawing.Size(64, 20);
			this.lbPasswort1.TabIndex = 16;
			this.lbPasswort1.Text = "Passwort";
			this.lbPasswort1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDatenbank
			// 
			this.tbDatenbank.Location = new System.Drawing.Point(72, 30);
			this.tbDatenbank.Name = "tbDatenbank";
			this.tbDatenbank.TabIndex = 14;
			this.tbDatenbank.Text = "";
			// 
			// lbDatenbank
			// 
			this.lbDatenbank.Location = new System.Drawing.Point(5, 30);
			this.lbDatenbank.Name = "lbDatenbank";
			this.lbDatenbank.Size = new System.Drawing.Size(64, 20);
			this.lbDatenbank.TabIndex = 13;
			this.lbDatenbank.Text = "Datenbank";
			this.lbDatenbank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbServer
			// 
			this.tbServer.Location = new System.Drawing.Point(72, 8);
			this.tbServer.Name = "tbServer";
			this.tbServer.Size = new System.Drawing.Size(170, 20);
			this.tbServer.TabIndex = 12;
			this.tbServer.Text = "";
			// 
			// lbServer1
			// 
			this.lbServer1.Location = new System.Drawing.Point(6, 8);
			this.lbServer1.Name = "lbServer1";
			this.lbServer1.Size = new System.Drawing.Size(64, 20);
			this.lbServer1.TabIndex = 11;
			this.lbServer1.Text = "Server";
			this.lbServer1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBenutzer1
			// 
			this.tbBenutzer1.Location = new System.Drawing.Point(72, 52);
			this.tbBenutzer1.Name = "tbBenutzer1";
			this.tbBenutzer1.Size = new System.Drawing.Size(144, 20);
			this.tbBenutzer1.TabIndex = 15;
			this.tbBenutzer1.Text = "";
			// 
			// lbUser
			// 
			this.lbUser.Location = new System.Drawing.Point(6, 50);
			this.lbUser.Name = "lbUser";
			this.lbUser.Size = new System.Drawing.Size(64, 23);
			this.lbUser.TabIndex = 14;
			this.lbUser.Text = "Benutzer";
			this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelCustom
			// 
			this.panelCustom.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.tbbenutzer,
																					  this.tbPwd,
																					  this.lbBenutzer,
																					  this.lbPasswort,
																					  this.chkDomain,
																					  this.chkAutoLogin});
			this.panelCustom.Location = new System.Drawing.Point(4, 92);
			this.panelCustom.Name = "panelCustom";
			this.panelCustom.Size = new System.Drawing.Size(250, 100);
			this.panelCustom.TabIndex = 14;
			// 
			// tbbenutzer
			// 
			this.tbbenutzer.Location = new System.Drawing.Point(66, 2);
			this.tbbenutzer.Name = "tbbenutzer";
			this.tbbenutzer.Size = new System.Drawing.Size(172, 20);
			this.tbbenutzer.TabIndex = 12;
			this.tbbenutzer.Text = "";
			// 
			// tbPwd
			// 
			this.tbPwd.Location = new System.Drawing.Point(66, 26);
			this.tbPwd.Name = "tbPwd";
			this.tbPwd.PasswordChar = '*';
			this.tbPwd.Size = new System.Drawing.Size(172, 20);
			this.tbPwd.TabIndex = 14;
			this.tbPwd.Text = "";
			// 
			// lbBenutzer
			// 
			this.lbBenutzer.Location = new System.Drawing.Point(8, 2);
			this.lbBenutzer.Name = "lbBenutzer";
			this.lbBenutzer.Size = new System.Drawing.Size(54, 20);
			this.lbBenutzer.TabIndex = 11;
			this.lbBenutzer.Text = "Benutzer";
			this.lbBenutzer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPasswort
			// 
			this.lbPasswort.Location = new System.Drawing.Point(8, 22);
			this.lbPasswort.Name = "lbPasswort";
			this.lbPasswort.Size = new System.Drawing.Size(54, 23);
			this.lbPasswort.TabIndex = 13;
			this.lbPasswort.Text = "Passwort";
			this.lbPasswort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkDomain
			// 
			this.chkDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkDomain.Location = new System.Drawing.Point(8, 50);
			this.chkDomain.Name = "chkDomain";
			this.chkDomain.Size = new System.Drawing.Size(230, 24);
			this.chkDomain.TabIndex = 16;
			this.chkDomain.Text = "&Windowskonto benutzen";
			// 
			// chkAutoLogin
			// 
			this.chkAutoLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkAutoLogin.Location = new System.Drawing.Point(8, 74);
			this.chkAutoLogin.Name = "chkAutoLogin";
			this.chkAutoLogin.Size = new System.Drawing.Size(230, 20);
			this.chkAutoLogin.TabIndex = 15;
			this.chkAutoLogin.Text = "&automatisch anmelden";
			// 
			// DlgLogin_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(258, 219);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelConnection,
																		  this.panelLogin,
																		  this.ImageLogon,
																		  this.pb_ok,
																		  this.pb_abbruch,
																		  this.panelCustom});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgLogin_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Anmeldung...";
			this.panelLogin.ResumeLayout(false);
			this.panelConnection.ResumeLayout(false);
			this.panelCustom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

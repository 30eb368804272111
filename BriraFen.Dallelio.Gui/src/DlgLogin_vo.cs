/*
 * Lays out a sign-in dialog for server, database, user name and password, with a Windows
 * authentication checkbox and test, OK and abort buttons. Only the controls and their placement
 * are built here. No event handlers or dialog results are attached, so derived dialogs use the
 * protected fields to read the input and handle the buttons.
 */
using System.Drawing;
using System.Drawing.Text;

using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui
{
/// <summary>
/// The form is a fixed 248 by 205 dialog centred on its parent, with maximize and minimize
/// disabled, so the layout below relies on absolute pixel positions rather than resizing.
/// </summary>
public class DlgLogin_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
{
	protected System.Windows.Forms.Button pb_ok;
	protected System.Windows.Forms.Button pb_abbruch;
	/// <summary>
	/// Docked to the top at 56 pixels high, so the first input row starts just below it at y=60;
	/// its image is loaded from the resource file.
	/// </summary>
	protected System.Windows.Forms.PictureBox ImageLogon;
	/// <summary>
	/// Nothing in this class links the checkbox to the user and password fields, so checking it
	/// leaves them editable.
	/// </summary>
	protected System.Windows.Forms.CheckBox chkWindows;
	/// <summary>
	/// The asterisk mask only changes what is drawn, and Text still returns the typed password.
	/// </summary>
	protected System.Windows.Forms.TextBox tbPasswort;
	protected System.Windows.Forms.Label lbPasswort1;
	/// <summary>
	/// No Size is set, so this box keeps the default TextBox width and ends up narrower than the
	/// server box's 170 pixels.
	/// </summary>
	protected System.Windows.Forms.TextBox tbDatenbank;
	protected System.Windows.Forms.Label lbDatenbank;
	protected System.Windows.Forms.TextBox tbServer;
	protected System.Windows.Forms.Label lbServer1;
	protected System.Windows.Forms.TextBox tbBenutzer;
	protected System.Windows.Forms.Label lbUser;
	/// <summary>
	/// The three buttons sit at x=48, 114 and 180, each 64 wide with 2 pixels between them, and all
	/// are anchored to the bottom right.
	/// </summary>
	protected System.Windows.Forms.Button pb_test;
	///<summary> 
	///Erforderliche Designervariable.
	///</summary>
	private System.ComponentModel.Container components = null;

	/// <summary>
	/// InitializeComponent runs in the base constructor, so every protected control field is set
	/// before a derived constructor body uses it.
	/// </summary>
	public DlgLogin_vo()
	{
		//
		// Erforderlich für die Windows Form-Designerunterstützung
		//
		InitializeComponent();

	}

	///<summary>
	///Die verwendeten Ressourcen bereinigen.
	///</summary>
	protected override void Dispose( bool disposing )
	{
		// Managed components are released only on an explicit Dispose, not from the finalizer; the
		// base class then releases the form itself.
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
					
	}

	
	#region Vom Windows Form-Designer generierter Code
	///<summary>
	///Erforderliche Methode für die Designerunterstützung.
	///Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	///</summary>
	private void InitializeComponent()
	{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgLogin_vo));
			this.pb_ok = new System.Windows.Forms.Button();
			this.pb_abbruch = new System.Windows.Forms.Button();
			this.ImageLogon = new System.Windows.Forms.PictureBox();
			this.chkWindows = new System.Windows.Forms.CheckBox();
			this.tbPasswort = new System.Windows.Forms.TextBox();
			this.lbPasswort1 = new System.Windows.Forms.Label();
			this.tbDatenbank = new System.Windows.Forms.TextBox();
			this.lbDatenbank = new System.Windows.Forms.Label();
			this.tbServer = new System.Windows.Forms.TextBox();
			this.lbServer1 = new System.Windows.Forms.Label();
			this.tbBenutzer = new System.Windows.Forms.TextBox();
			this.lbUser = new System.Windows.Forms.Label();
			this.pb_test = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pb_ok.Location = new System.Drawing.Point(114, 178);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.Size = new System.Drawing.Size(64, 23);
			this.pb_ok.TabIndex = 10;
			this.pb_ok.Text = "&OK";
			// 
			// pb_abbruch
			// 
			this.pb_abbruch.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_abbruch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pb_abbruch.Location = new System.Drawing.Point(180, 178);
			this.pb_abbruch.Name = "pb_abbruch";
			this.pb_abbruch.Size = new System.Drawing.Size(64, 23);
			this.pb_abbruch.TabIndex = 11;
			this.pb_abbruch.Text = "&Abbruch";
			// 
			// ImageLogon
			// 
			this.ImageLogon.Dock = System.Windows.Forms.DockStyle.Top;
			this.ImageLogon.Image = ((System.Drawing.Image)(resources.GetObject("ImageLogon.Image")));
			this.ImageLogon.Location = new System.Drawing.Point(0, 0);
			this.ImageLogon.Name = "ImageLogon";
			this.ImageLogon.Size = new System.Drawing.Size(248, 56);
			this.ImageLogon.TabIndex = 17;
			this.ImageLogon.TabStop = false;
			// 
			// chkWindows
			// 
			this.chkWindows.Location = new System.Drawing.Point(70, 150);
			this.chkWindows.Name = "chkWindows";
			this.chkWindows.Size = new System.Drawing.Size(170, 24);
			this.chkWindows.TabIndex = 8;
			this.chkWindows.Text = "Windows Authentifizierung";
			// 
			// tbPasswort
			// 
			this.tbPasswort.Location = new System.Drawing.Point(68, 126);
			this.tbPasswort.Name = "tbPasswort";
			this.tbPasswort.PasswordChar = '*';
			this.tbPasswort.Size = new System.Drawing.Size(144, 20);
			this.tbPasswort.TabIndex = 7;
			this.tbPasswort.Text = "";
			// 
			// lbPasswort1
			// 
			this.lbPasswort1.Location = new System.Drawing.Point(2, 126);
			this.lbPasswort1.Name = "lbPasswort1";
			this.lbPasswort1.Size = new System.Drawing.Size(64, 20);
			this.lbPasswort1.TabIndex = 6;
			this.lbPasswort1.Text = "Passwort";
			this.lbPasswort1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDatenbank
			// 
			this.tbDatenbank.Location = new System.Drawing.Point(68, 82);
			this.tbDatenbank.Name = "tbDatenbank";
			this.tbDatenbank.TabIndex = 3;
			this.tbDatenbank.Text = "";
			// 
			// lbDatenbank
			// 
			this.lbDatenbank.Location = new System.Drawing.Point(2, 82);
			this.lbDatenbank.Name = "lbDatenbank";
			this.lbDatenbank.Size = new System.Drawing.Size(64, 20);
			this.lbDatenbank.TabIndex = 2;
			this.lbDatenbank.Text = "Datenbank";
			this.lbDatenbank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbServer
			// 
			this.tbServer.Location = new System.Drawing.Point(68, 60);
			this.tbServer.Name = "tbServer";
			this.tbServer.Size = new System.Drawing.Size(170, 20);
			this.tbServer.TabIndex = 1;
			this.tbServer.Text = "";
			// 
			// lbServer1
			// 
			this.lbServer1.Location = new System.Drawing.Point(2, 60);
			this.lbServer1.Name = "lbServer1";
			this.lbServer1.Size = new System.Drawing.Size(64, 20);
			this.lbServer1.TabIndex = 0;
			this.lbServer1.Text = "Server";
			this.lbServer1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBenutzer
			// 
			this.tbBenutzer.Location = new System.Drawing.Point(68, 104);
			this.tbBenutzer.Name = "tbBenutzer";
			this.tbBenutzer.Size = new System.Drawing.Size(144, 20);
			this.tbBenutzer.TabIndex = 5;
			this.tbBenutzer.Text = "";
			// 
			// lbUser
			// 
			this.lbUser.Location = new System.Drawing.Point(2, 102);
			this.lbUser.Name = "lbUser";
			this.lbUser.Size = new System.Drawing.Size(64, 23);
			this.lbUser.TabIndex = 4;
			this.lbUser.Text = "Benutzer";
			this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_test
			// 
			this.pb_test.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pb_test.Location = new System.Drawing.Point(48, 178);
			this.pb_test.Name = "pb_test";
			this.pb_test.Size = new System.Drawing.Size(64, 23);
			this.pb_test.TabIndex = 9;
			this.pb_test.Text = "&Testen";
			// 
			// DlgLogin_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(248, 205);
			this.Controls.Add(this.pb_test);
			this.Controls.Add(this.chkWindows);
			this.Controls.Add(this.tbPasswort);
			this.Controls.Add(this.tbDatenbank);
			this.Controls.Add(this.tbServer);
			this.Controls.Add(this.tbBenutzer);
			this.Controls.Add(this.lbPasswort1);
			this.Controls.Add(this.lbDatenbank);
			this.Controls.Add(this.lbServer1);
			this.Controls.Add(this.lbUser);
			this.Controls.Add(this.ImageLogon);
			this.Controls.Add(this.pb_ok);
			this.Controls.Add(this.pb_abbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgLogin_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Server/Datenbank...";
			this.ResumeLayout(false);

	}
	#endregion
}
}

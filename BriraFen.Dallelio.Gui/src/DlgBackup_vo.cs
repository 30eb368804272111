/*
 * Lays out a fixed-size, screen-centred dialog for backing up a database. A server group holds
 * bold labels with placeholder text for the server and the database, and a second group holds a
 * backup file box (255 characters at most) and a read-only red message box, next to backup and
 * exit buttons. No event handlers are attached here, and the controls that carry data or actions
 * are protected, so a derived class can fill them and respond.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Dallelio.Gui.Core;
using System.Resources;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Dialog: Datenbank sichern.
	/// Klasse ist abgeleitet von "DlgBaseClass", die selbst von System.Windows.Forms.Form
	/// ableitet.
	/// </summary>
	public class DlgBackup_vo : DlgBaseClass
	{
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label lbDatenbank;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox grpServer;
		protected System.Windows.Forms.Button pb_backup;
		protected System.Windows.Forms.Button pb_exit;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lbBackup;
		private System.Windows.Forms.Label lbBackupFile;
		protected System.Windows.Forms.TextBox tbBackupFile;
		/// <summary>
		/// Multiline, read-only and scrollable, so long message text can be shown in full but not
		/// edited.
		/// </summary>
		protected System.Windows.Forms.TextBox tbMessage;
		protected System.Windows.Forms.Label lbServer;
		/// <summary>
		/// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgBackup_vo()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgBackup_vo));
			this.label1 = new System.Windows.Forms.Label();
			this.lbDatenbank = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.grpServer = new System.Windows.Forms.GroupBox();
			this.pb_backup = new System.Windows.Forms.Button();
			this.pb_exit = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbMessage = new System.Windows.Forms.TextBox();
			this.tbBackupFile = new System.Windows.Forms.TextBox();
			this.lbBackupFile = new System.Windows.Forms.Label();
			this.lbBackup = new System.Windows.Forms.Label();
			this.lbServer = new System.Windows.Forms.Label();
			this.grpServer.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Server";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDatenbank
			// 
			this.lbDatenbank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbDatenbank.Location = new System.Drawing.Point(102, 46);
			this.lbDatenbank.Name = "lbDatenbank";
			this.lbDatenbank.Size = new System.Drawing.Size(200, 23);
			this.lbDatenbank.TabIndex = 3;
			this.lbDatenbank.Text = "< datenbank >";
			this.lbDatenbank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 23);
			this.label3.TabIndex = 2;
			this.label3.Text = "Datenbank";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpServer
			// 
			this.grpServer.Controls.Add(this.lbServer);
			this.grpServer.Controls.Add(this.label1);
			this.grpServer.Controls.Add(this.lbDatenbank);
			this.grpServer.Controls.Add(this.label3);
			this.grpServer.Location = new System.Drawing.Point(4, 4);
			this.grpServer.Name = "grpServer";
			this.grpServer.Size = new System.Drawing.Size(308, 76);
			this.grpServer.TabIndex = 0;
			this.grpServer.TabStop = false;
			this.grpServer.Text = "Serverinformationen";
			// 
			// pb_backup
			// 
			this.pb_backup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_backup.Location = new System.Drawing.Point(320, 12);
			this.pb_backup.Name = "pb_backup";
			this.pb_backup.TabIndex = 3;
			this.pb_backup.Text = "&Sichern";
			// 
			// pb_exit
			// 
			this.pb_exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_exit.Location = new System.Drawing.Point(320, 38);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 4;
			this.pb_exit.Text = "&Ende";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbMessage);
			this.groupBox2.Controls.Add(this.tbBackupFile);
			this.groupBox2.Controls.Add(this.lbBackupFile);
			this.groupBox2.Location = new System.Drawing.Point(4, 84);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(394, 194);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sichern...";
			// 
			// tbMessage
			// 
			this.tbMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbMessage.ForeColor = System.Drawing.Color.Red;
			this.tbMessage.Location = new System.Drawing.Point(6, 44);
			this.tbMessage.Multiline = true;
			this.tbMessage.Name = "tbMessage";
			this.tbMessage.ReadOnly = true;
			this.tbMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbMessage.Size = new System.Drawing.Size(384, 144);
			this.tbMessage.TabIndex = 3;
			this.tbMessage.Text = "";
			// 
			// tbBackupFile
			// 
			this.tbBackupFile.Location = new System.Drawing.Point(100, 20);
			this.tbBackupFile.MaxLength = 255;
			this.tbBackupFile.Name = "tbBackupFile";
			this.tbBackupFile.Size = new System.Drawing.Size(292, 20);
			this.tbBackupFile.TabIndex = 1;
			this.tbBackupFile.Text = "";
			// 
			// lbBackupFile
			// 
			this.lbBackupFile.Location = new System.Drawing.Point(6, 18);
			this.lbBackupFile.Name = "lbBackupFile";
			this.lbBackupFile.Size = new System.Drawing.Size(90, 23);
			this.lbBackupFile.TabIndex = 0;
			this.lbBackupFile.Text = "Backupdatei";
			this.lbBackupFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBackup
			// 
			this.lbBackup.Location = new System.Drawing.Point(0, 0);
			this.lbBackup.Name = "lbBackup";
			this.lbBackup.TabIndex = 0;
			// 
			// lbServer
			// 
			this.lbServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbServer.Location = new System.Drawing.Point(102, 20);
			this.lbServer.Name = "lbServer";
			this.lbServer.Size = new System.Drawing.Size(200, 23);
			this.lbServer.TabIndex = 4;
			this.lbServer.Text = "< server >";
			this.lbServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgBackup_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(402, 282);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.pb_backup);
			this.Controls.Add(this.grpServer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgBackup_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Datenbank sichern...";
			this.grpServer.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * A Windows Forms user control that lays out input fields for a SQL Server connection: server,
 * instance, database, user and password text boxes with their labels, plus a connection-test link,
 * a service-manager link and an info box. InitializeComponent only creates and places the
 * controls. Nothing in this class reads the fields, fills the info box or reacts to the links. Of
 * the text boxes, only the server box sets Required, so it alone starts with the yellow
 * RequiredColor background.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.UI.Core;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.SqlAdmin
{
	public class viewSqlConfig_vo : UserControlBaseClass
	{
		private XLabel lbServerName;
		private XLabel lbDatabase;
		protected XLinkLabel linkConnect;
		protected XTextBox tbServerName;
		private XLabel lbInstance;
		protected XTextBox tbInstanceName;
		protected XTextBox tbUserID;
		private XLabel lbUser;
		private XLabel lbPasswort;
		protected XTextBox tbPasswort;
		protected XTextBox tbDatabaseName;
		/// <summary>
		/// tbInfo is read-only, borderless and multiline, and it is anchored on all four sides so
		/// it grows with the control. No code in this class writes to it.
		/// </summary>
		protected XTextBox tbInfo;
		protected XLinkLabel linkDienstManager;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public viewSqlConfig_vo()
		{
			// This call is required by the Windows.Forms Designer.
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
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbServerName = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbDatabase = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbServerName = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbDatabaseName = new BriraFen.Framework.UI.Controls.XTextBox();
			this.linkConnect = new BriraFen.Framework.UI.Controls.XLinkLabel();
			this.lbInstance = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbInstanceName = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbUserID = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbUser = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbPasswort = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbPasswort = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbInfo = new BriraFen.Framework.UI.Controls.XTextBox();
			this.linkDienstManager = new BriraFen.Framework.UI.Controls.XLinkLabel();
			this.SuspendLayout();
			// 
			// lbServerName
			// 
			this.lbServerName.Location = new System.Drawing.Point(14, 10);
			this.lbServerName.Name = "lbServerName";
			this.lbServerName.Size = new System.Drawing.Size(76, 20);
			this.lbServerName.TabIndex = 0;
			this.lbServerName.Text = "Server";
			this.lbServerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDatabase
			// 
			this.lbDatabase.Location = new System.Drawing.Point(14, 58);
			this.lbDatabase.Name = "lbDatabase";
			this.lbDatabase.Size = new System.Drawing.Size(76, 20);
			this.lbDatabase.TabIndex = 4;
			this.lbDatabase.Text = "Datenbank";
			this.lbDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbServerName
			// 
			this.tbServerName.BackColor = System.Drawing.Color.Yellow;
			this.tbServerName.Location = new System.Drawing.Point(94, 10);
			this.tbServerName.Name = "tbServerName";
			this.tbServerName.Required = true;
			this.tbServerName.RequiredColor = System.Drawing.Color.Yellow;
			this.tbServerName.RequiredMessage = "Bitte Namen des Servers eintragen!";
			this.tbServerName.Size = new System.Drawing.Size(210, 20);
			this.tbServerName.TabIndex = 1;
			this.tbServerName.Text = "";
			// 
			// tbDatabaseName
			// 
			this.tbDatabaseName.Location = new System.Drawing.Point(94, 58);
			this.tbDatabaseName.Name = "tbDatabaseName";
			this.tbDatabaseName.RequiredColor = System.Drawing.Color.Yellow;
			this.tbDatabaseName.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbDatabaseName.Size = new System.Drawing.Size(104, 20);
			this.tbDatabaseName.TabIndex = 5;
			this.tbDatabaseName.Text = "";
			// 
			// linkConnect
			// 
			this.linkConnect.Location = new System.Drawing.Point(208, 132);
			this.linkConnect.Name = "linkConnect";
			this.linkConnect.Size = new System.Drawing.Size(96, 20);
			this.linkConnect.TabIndex = 10;
			this.linkConnect.TabStop = true;
			this.linkConnect.Text = "Verbindungstest...";
			this.linkConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbInstance
			// 
			this.lbInstance.Location = new System.Drawing.Point(14, 34);
			this.lbInstance.Name = "lbInstance";
			this.lbInstance.Size = new System.Drawing.Size(76, 20);
			this.lbInstance.TabIndex = 2;
			this.lbInstance.Text = "Instanz";
			this.lbInstance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbInstanceName
			// 
			this.tbInstanceName.Location = new System.Drawing.Point(94, 34);
			this.tbInstanceName.Name = "tbInstanceName";
			this.tbInstanceName.RequiredColor = System.Drawing.Color.Yellow;
			this.tbInstanceName.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbInstanceName.Size = new System.Drawing.Size(210, 20);
			this.tbInstanceName.TabIndex = 3;
			this.tbInstanceName.Text = "";
			// 
			// tbUserID
			// 
			this.tbUserID.Location = new System.Drawing.Point(94, 82);
			this.tbUserID.Name = "tbUserID";
			this.tbUserID.RequiredColor = System.Drawing.Color.Yellow;
			this.tbUserID.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbUserID.Size = new System.Drawing.Size(104, 20);
			this.tbUserID.TabIndex = 7;
			this.tbUserID.Text = "";
			// 
			// lbUser
			// 
			this.lbUser.Location = new System.Drawing.Point(14, 82);
			this.lbUser.Name = "lbUser";
			this.lbUser.Size = new System.Drawing.Size(76, 20);
			this.lbUser.TabIndex = 6;
			this.lbUser.Text = "Benutzer";
			this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPasswort
			// 
			this.lbPasswort.Location = new System.Drawing.Point(14, 106);
			this.lbPasswort.Name = "lbPasswort";
			this.lbPasswort.Size = new System.Drawing.Size(76, 20);
			this.lbPasswort.TabIndex = 8;
			this.lbPasswort.Text = "Passwort";
			this.lbPasswort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPasswort
			// 
			this.tbPasswort.Location = new System.Drawing.Point(94, 106);
			this.tbPasswort.Name = "tbPasswort";
			this.tbPasswort.RequiredColor = System.Drawing.Color.Yellow;
			this.tbPasswort.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbPasswort.Size = new System.Drawing.Size(104, 20);
			this.tbPasswort.TabIndex = 9;
			this.tbPasswort.Text = "";
			// 
			// tbInfo
			// 
			this.tbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbInfo.BackColor = System.Drawing.SystemColors.Control;
			this.tbInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbInfo.ForeColor = System.Drawing.Color.Black;
			this.tbInfo.Location = new System.Drawing.Point(14, 162);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.RequiredColor = System.Drawing.Color.Yellow;
			this.tbInfo.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbInfo.Size = new System.Drawing.Size(388, 154);
			this.tbInfo.TabIndex = 11;
			this.tbInfo.Text = "";
			// 
			// linkDienstManager
			// 
			this.linkDienstManager.Location = new System.Drawing.Point(14, 132);
			this.linkDienstManager.Name = "linkDienstManager";
			this.linkDienstManager.Size = new System.Drawing.Size(186, 20);
			this.linkDienstManager.TabIndex = 12;
			this.linkDienstManager.TabStop = true;
			this.linkDienstManager.Text = "SQL Server-Dienst-Manager";
			this.linkDienstManager.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// viewSqlConfig_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.linkDienstManager,
																		  this.tbInfo,
																		  this.tbPasswort,
																		  this.lbPasswort,
																		  this.tbUserID,
																		  this.lbUser,
																		  this.tbInstanceName,
																		  this.lbInstance,
																		  this.linkConnect,
																		  this.tbDatabaseName,
																		  this.tbServerName,
																		  this.lbDatabase,
																		  this.lbServerName});
			this.Name = "viewSqlConfig_vo";
			this.Size = new System.Drawing.Size(410, 324);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * A Windows Forms user control that lays out labelled input boxes for server, instance, database,
 * user and password, plus an Update button and a read-only multiline info area. The constructor
 * builds this layout through InitializeComponent, and only the server box is marked required.
 * Being protected, the boxes and button are reachable from derived classes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.UI.Core;

namespace BriraFen.Framework.SqlAdmin 
{
	public class viewSqlUpdate_vo : UserControlBaseClass
	{
		/// <summary>
		/// Masks typed characters with '*'.
		/// </summary>
		protected XTextBox tbPasswort;
		private XLabel lbPasswort;
		protected XTextBox tbUserID;
		private XLabel lbUser;
		protected XTextBox tbInstanceName;
		private XLabel lbInstance;
		protected XTextBox tbDatabaseName;
		protected XTextBox tbServerName;
		private XLabel lbDatabase;
		private XLabel lbServerName;
		protected Button pb_update;
		/// <summary>
		/// Anchored to all four sides, so it resizes along with the control.
		/// </summary>
		protected XTextBox tbInfo;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public viewSqlUpdate_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finaliser.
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
			this.tbPasswort = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbPasswort = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbUserID = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbUser = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbInstanceName = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbInstance = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbDatabaseName = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbServerName = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbDatabase = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbServerName = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_update = new System.Windows.Forms.Button();
			this.tbInfo = new BriraFen.Framework.UI.Controls.XTextBox();
			this.SuspendLayout();
			// 
			// tbPasswort
			// 
			this.tbPasswort.Location = new System.Drawing.Point(88, 104);
			this.tbPasswort.Name = "tbPasswort";
			this.tbPasswort.PasswordChar = '*';
			this.tbPasswort.RequiredColor = System.Drawing.Color.Yellow;
			this.tbPasswort.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbPasswort.Size = new System.Drawing.Size(104, 20);
			this.tbPasswort.TabIndex = 19;
			this.tbPasswort.Text = "";
			// 
			// lbPasswort
			// 
			this.lbPasswort.Location = new System.Drawing.Point(8, 104);
			this.lbPasswort.Name = "lbPasswort";
			this.lbPasswort.Size = new System.Drawing.Size(76, 20);
			this.lbPasswort.TabIndex = 18;
			this.lbPasswort.Text = "Passwort";
			this.lbPasswort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbUserID
			// 
			this.tbUserID.Location = new System.Drawing.Point(88, 80);
			this.tbUserID.Name = "tbUserID";
			this.tbUserID.RequiredColor = System.Drawing.Color.Yellow;
			this.tbUserID.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbUserID.Size = new System.Drawing.Size(104, 20);
			this.tbUserID.TabIndex = 17;
			this.tbUserID.Text = "";
			// 
			// lbUser
			// 
			this.lbUser.Location = new System.Drawing.Point(8, 80);
			this.lbUser.Name = "lbUser";
			this.lbUser.Size = new System.Drawing.Size(76, 20);
			this.lbUser.TabIndex = 16;
			this.lbUser.Text = "Benutzer";
			this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbInstanceName
			// 
			this.tbInstanceName.Location = new System.Drawing.Point(88, 32);
			this.tbInstanceName.Name = "tbInstanceName";
			this.tbInstanceName.RequiredColor = System.Drawing.Color.Yellow;
			this.tbInstanceName.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbInstanceName.Size = new System.Drawing.Size(210, 20);
			this.tbInstanceName.TabIndex = 13;
			this.tbInstanceName.Text = "";
			// 
			// lbInstance
			// 
			this.lbInstance.Location = new System.Drawing.Point(8, 32);
			this.lbInstance.Name = "lbInstance";
			this.lbInstance.Size = new System.Drawing.Size(76, 20);
			this.lbInstance.TabIndex = 12;
			this.lbInstance.Text = "Instanz";
			this.lbInstance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDatabaseName
			// 
			this.tbDatabaseName.Location = new System.Drawing.Point(88, 56);
			this.tbDatabaseName.Name = "tbDatabaseName";
			this.tbDatabaseName.RequiredColor = System.Drawing.Color.Yellow;
			this.tbDatabaseName.RequiredMessage = "Bitte Namen der Datenbank eintragen";
			this.tbDatabaseName.Size = new System.Drawing.Size(104, 20);
			this.tbDatabaseName.TabIndex = 15;
			this.tbDatabaseName.Text = "";
			// 
			// tbServerName
			// 
			this.tbServerName.BackColor = System.Drawing.Color.Yellow;
			this.tbServerName.Location = new System.Drawing.Point(88, 8);
			this.tbServerName.Name = "tbServerName";
			this.tbServerName.Required = true;
			this.tbServerName.RequiredColor = System.Drawing.Color.Yellow;
			this.tbServerName.RequiredMessage = "Bitte Namen des Servers eintragen!";
			this.tbServerName.Size = new System.Drawing.Size(210, 20);
			this.tbServerName.TabIndex = 11;
			this.tbServerName.Text = "";
			// 
			// lbDatabase
			// 
			this.lbDatabase.Location = new System.Drawing.Point(8, 56);
			this.lbDatabase.Name = "lbDatabase";
			this.lbDatabase.Size = new System.Drawing.Size(76, 20);
			this.lbDatabase.TabIndex = 14;
			this.lbDatabase.Text = "Datenbank";
			this.lbDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbServerName
			// 
			this.lbServerName.Location = new System.Drawing.Point(8, 8);
			this.lbServerName.Name = "lbServerName";
			this.lbServerName.Size = new System.Drawing.Size(76, 20);
			this.lbServerName.TabIndex = 10;
			this.lbServerName.Text = "Server";
			this.lbServerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_update
			// 
			this.pb_update.Location = new System.Drawing.Point(212, 102);
			this.pb_update.Name = "pb_update";
			this.pb_update.Size = new System.Drawing.Size(82, 23);
			this.pb_update.TabIndex = 20;
			this.pb_update.Text = "&Update";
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
			this.tbInfo.Location = new System.Drawing.Point(8, 136);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.RequiredColor = System.Drawing.Color.Yellow;
			this.tbInfo.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbInfo.Size = new System.Drawing.Size(376, 138);
			this.tbInfo.TabIndex = 21;
			this.tbInfo.Text = "";
			// 
			// viewSqlUpdate_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tbInfo,
																		  this.pb_update,
																		  this.tbPasswort,
																		  this.lbPasswort,
																		  this.tbUserID,
																		  this.lbUser,
																		  this.tbInstanceName,
																		  this.lbInstance,
																		  this.tbDatabaseName,
																		  this.tbServerName,
																		  this.lbDatabase,
																		  this.lbServerName});
			this.Name = "viewSqlUpdate_vo";
			this.Size = new System.Drawing.Size(392, 284);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

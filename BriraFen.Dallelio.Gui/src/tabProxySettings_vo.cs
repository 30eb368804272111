/*
 * Builds the layout of the proxy tab in the designer: labels sit at x=12, inputs at x=98, and the
 * "Proxy benutzen" checkbox sits below them. The input controls are protected so a derived class
 * can read and write them, and the labels stay private.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;

using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// tabProxySettings_vo.
	/// </summary>
	public class tabProxySettings_vo : UserControlBaseClass
	{
		private BriraFen.Framework.UI.Controls.XLabel lbUri;
		/// <summary>
		/// The protected controls are the ones tabProxySettings copies to and from UserSettings.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbUri;
		private BriraFen.Framework.UI.Controls.XLabel lbUser;
		protected BriraFen.Framework.UI.Controls.XTextBox tbUser;
		private BriraFen.Framework.UI.Controls.XLabel Passwort;
		protected BriraFen.Framework.UI.Controls.XTextBox tbPassword;
		protected BriraFen.Framework.UI.Controls.XTextBox tbDomain;
		private BriraFen.Framework.UI.Controls.XLabel lbDomain;
		protected BriraFen.Framework.UI.Controls.XCheckBox chkUseProxy;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region constructors/destructors
		//**************************************************-
		public tabProxySettings_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region dispose
		//**************************************************-
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal; base disposal runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbUri = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbUri = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbUser = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbUser = new BriraFen.Framework.UI.Controls.XTextBox();
			this.Passwort = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbPassword = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbDomain = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbDomain = new BriraFen.Framework.UI.Controls.XLabel();
			this.chkUseProxy = new BriraFen.Framework.UI.Controls.XCheckBox();
			this.SuspendLayout();
			// 
			// lbUri
			// 
			this.lbUri.Location = new System.Drawing.Point(12, 10);
			this.lbUri.Name = "lbUri";
			this.lbUri.Size = new System.Drawing.Size(80, 23);
			this.lbUri.TabIndex = 0;
			this.lbUri.Text = "Proxy URI";
			this.lbUri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbUri
			// 
			this.tbUri.Length = 150;
			this.tbUri.Location = new System.Drawing.Point(98, 12);
			this.tbUri.MaxLength = 150;
			this.tbUri.Name = "tbUri";
			this.tbUri.RequiredColor = System.Drawing.Color.Yellow;
			this.tbUri.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbUri.Size = new System.Drawing.Size(280, 20);
			this.tbUri.TabIndex = 1;
			this.tbUri.Text = "";
			// 
			// lbUser
			// 
			this.lbUser.Location = new System.Drawing.Point(12, 36);
			this.lbUser.Name = "lbUser";
			this.lbUser.Size = new System.Drawing.Size(80, 23);
			this.lbUser.TabIndex = 2;
			this.lbUser.Text = "Benutzer";
			this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbUser
			// 
			this.tbUser.Location = new System.Drawing.Point(98, 36);
			this.tbUser.MaxLength = 150;
			this.tbUser.Name = "tbUser";
			this.tbUser.RequiredColor = System.Drawing.Color.Yellow;
			this.tbUser.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbUser.Size = new System.Drawing.Size(126, 20);
			this.tbUser.TabIndex = 3;
			this.tbUser.Text = "";
			// 
			// Passwort
			// 
			this.Passwort.Location = new System.Drawing.Point(12, 62);
			this.Passwort.Name = "Passwort";
			this.Passwort.Size = new System.Drawing.Size(80, 23);
			this.Passwort.TabIndex = 4;
			this.Passwort.Text = "Passwort";
			this.Passwort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPassword
			// 
			this.tbPassword.Location = new System.Drawing.Point(98, 62);
			this.tbPassword.MaxLength = 150;
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.RequiredColor = System.Drawing.Color.Yellow;
			this.tbPassword.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbPassword.Size = new System.Drawing.Size(126, 20);
			this.tbPassword.TabIndex = 5;
			this.tbPassword.Text = "";
			// 
			// tbDomain
			// 
			this.tbDomain.Length = 150;
			this.tbDomain.Location = new System.Drawing.Point(98, 88);
			this.tbDomain.MaxLength = 150;
			this.tbDomain.Name = "tbDomain";
			this.tbDomain.RequiredColor = System.Drawing.Color.Yellow;
			this.tbDomain.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbDomain.Size = new System.Drawing.Size(280, 20);
			this.tbDomain.TabIndex = 7;
			this.tbDomain.Text = "";
			// 
			// lbDomain
			// 
			this.lbDomain.Location = new System.Drawing.Point(12, 88);
			this.lbDomain.Name = "lbDomain";
			this.lbDomain.Size = new System.Drawing.Size(80, 23);
			this.lbDomain.TabIndex = 6;
			this.lbDomain.Text = "Domain";
			this.lbDomain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkUseProxy
			// 
			this.chkUseProxy.Location = new System.Drawing.Point(100, 116);
			this.chkUseProxy.Name = "chkUseProxy";
			this.chkUseProxy.Size = new System.Drawing.Size(114, 24);
			this.chkUseProxy.TabIndex = 8;
			this.chkUseProxy.Text = "Proxy benutzen";
			// 
			// tabProxySettings_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chkUseProxy,
																		  this.tbDomain,
																		  this.lbDomain,
																		  this.tbPassword,
																		  this.Passwort,
																		  this.tbUser,
																		  this.lbUser,
																		  this.tbUri,
																		  this.lbUri});
			this.Name = "tabProxySettings_vo";
			this.Size = new System.Drawing.Size(388, 214);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Designer base of the info dialog: the logo on the left, the program name and version, a
 * scrolling line of names, the web and mail links, and OK at the bottom right.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Lays out a fixed-size dialog centred on its parent and kept out of the taskbar. No text is
	/// set here for the name, version and marquee labels, and the fields are protected so a
	/// subclass can fill them. OK carries DialogResult.OK and is the AcceptButton, so clicking it
	/// or pressing Enter closes the dialog with OK.
	/// </summary>
	public class DlgInfo_vo : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.PictureBox imgLogo;
		protected System.Windows.Forms.Label lbApp;
		protected System.Windows.Forms.Label lbVersion;
		protected System.Windows.Forms.Label lbMarquee;
		protected System.Windows.Forms.LinkLabel llWeb;
		protected System.Windows.Forms.LinkLabel llMail;
		protected System.Windows.Forms.Button pb_Ok;
		private System.ComponentModel.Container components = null;

		public DlgInfo_vo()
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
		private void InitializeComponent()
		{
			this.imgLogo = new System.Windows.Forms.PictureBox();
			this.lbApp = new System.Windows.Forms.Label();
			this.lbVersion = new System.Windows.Forms.Label();
			this.lbMarquee = new System.Windows.Forms.Label();
			this.llWeb = new System.Windows.Forms.LinkLabel();
			this.llMail = new System.Windows.Forms.LinkLabel();
			this.pb_Ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// imgLogo
			// 
			this.imgLogo.Location = new System.Drawing.Point(8, 8);
			this.imgLogo.Name = "imgLogo";
			this.imgLogo.Size = new System.Drawing.Size(64, 64);
			this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgLogo.TabIndex = 0;
			this.imgLogo.TabStop = false;
			// 
			// lbApp
			// 
			this.lbApp.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lbApp.Location = new System.Drawing.Point(88, 8);
			this.lbApp.Name = "lbApp";
			this.lbApp.Size = new System.Drawing.Size(288, 20);
			this.lbApp.TabIndex = 1;
			// 
			// lbVersion
			// 
			this.lbVersion.Location = new System.Drawing.Point(88, 32);
			this.lbVersion.Name = "lbVersion";
			this.lbVersion.Size = new System.Drawing.Size(288, 16);
			this.lbVersion.TabIndex = 2;
			// 
			// lbMarquee
			// 
			this.lbMarquee.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lbMarquee.Location = new System.Drawing.Point(88, 56);
			this.lbMarquee.Name = "lbMarquee";
			this.lbMarquee.Size = new System.Drawing.Size(288, 16);
			this.lbMarquee.TabIndex = 3;
			// 
			// llWeb
			// 
			this.llWeb.Location = new System.Drawing.Point(88, 88);
			this.llWeb.Name = "llWeb";
			this.llWeb.Size = new System.Drawing.Size(288, 16);
			this.llWeb.TabIndex = 4;
			this.llWeb.Text = "Internet: www.example-software.example";
			// 
			// llMail
			// 
			this.llMail.Location = new System.Drawing.Point(88, 108);
			this.llMail.Name = "llMail";
			this.llMail.Size = new System.Drawing.Size(288, 16);
			this.llMail.TabIndex = 5;
			this.llMail.Text = "Email: office@example-software.example";
			// 
			// pb_Ok
			// 
			this.pb_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.pb_Ok.Location = new System.Drawing.Point(296, 136);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.Size = new System.Drawing.Size(80, 24);
			this.pb_Ok.TabIndex = 6;
			this.pb_Ok.Text = "&OK";
			// 
			// DlgInfo_vo
			// 
			this.AcceptButton = this.pb_Ok;
			this.ClientSize = new System.Drawing.Size(384, 168);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.imgLogo,
																		  this.lbApp,
																		  this.lbVersion,
																		  this.lbMarquee,
																		  this.llWeb,
																		  this.llMail,
																		  this.pb_Ok});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgInfo_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Info";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Builds a fixed-size, white about dialog centred on the screen. It shows the application title in
 * bold, a version line, an image box, a column of contact labels, two link labels and an OK
 * button. The fields a derived form may change at run time are protected: version, marquee, links,
 * OK button, picture and title. The four contact labels are private, so they keep the text set
 * here. No link-click or button handlers are wired in this code.
 */
namespace BriraFen.Wohnbau.Client.Dialogs
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Client.Common.Dialogs;

	public class DlgInfo_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		//********************************************************************
		#region Properties
		//********************************************************************

		#endregion Properties

		//********************************************************************
		#region Members
		//********************************************************************
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Starts with a fixed text and spans almost the full 350-pixel width, centred, directly
		/// under the title.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVersion;
		/// <summary>
		/// No Text is set, so it is empty until filled. At x=85 and 175 wide, its centre lands near
		/// the form's middle: 85 + 87 = 172.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMarquee;
		/// <summary>
		/// The contact labels share x=153 and a 27-pixel pitch (96, 123, 150, 177), which keeps
		/// them level with the picture on the left.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbStrasse;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPlzOrt;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbTel;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFax;
		/// <summary>
		/// No LinkArea is set, so the whole text acts as the link; nothing here reacts to a click.
		/// </summary>
		protected System.Windows.Forms.LinkLabel lnkMail;
		protected System.Windows.Forms.LinkLabel lnkWeb;
		/// <summary>
		/// Placed on the same row as lnkWeb (y=276) at the bottom right.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Ok;
		/// <summary>
		/// No image is assigned here; the BeginInit/EndInit pair in InitializeComponent brackets
		/// its setup.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.XPictureBox picture;
		protected System.Windows.Forms.Label lbApp;
		#endregion Members

		//********************************************************************
		#region Constructor & Destructor
		//********************************************************************
		/// <summary>
		/// default constructor
		/// </summary>
		public DlgInfo_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion Constructor & Destructor

		//********************************************************************
		#region Clean up any resources being used
		//********************************************************************
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The field is explicitly null and is never assigned, so this guard skips the
				// call.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always runs, so the form's own handles are released.
			base.Dispose( disposing );
		}
		#endregion Clean up any resources being used

		//********************************************************************
		#region Windows Form Designer generated code
		//********************************************************************
		private void InitializeComponent()
		{
			this.lbVersion = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMarquee = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbStrasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPlzOrt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbTel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbFax = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lnkMail = new System.Windows.Forms.LinkLabel();
			this.lnkWeb = new System.Windows.Forms.LinkLabel();
			this.pb_Ok = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.picture = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
			this.lbApp = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
			this.SuspendLayout();
			// 
			// lbVersion
			// 
			this.lbVersion.Location = new System.Drawing.Point(10, 36);
			this.lbVersion.Name = "lbVersion";
			this.lbVersion.Size = new System.Drawing.Size(330, 23);
			this.lbVersion.TabIndex = 1;
			this.lbVersion.Text = "Version: ...";
			this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbMarquee
			// 
			this.lbMarquee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbMarquee.Location = new System.Drawing.Point(85, 64);
			this.lbMarquee.Name = "lbMarquee";
			this.lbMarquee.Size = new System.Drawing.Size(175, 16);
			this.lbMarquee.TabIndex = 2;
			this.lbMarquee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbStrasse
			// 
			this.lbStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbStrasse.Location = new System.Drawing.Point(153, 96);
			this.lbStrasse.Name = "lbStrasse";
			this.lbStrasse.Size = new System.Drawing.Size(170, 23);
			this.lbStrasse.TabIndex = 3;
			this.lbStrasse.Text = "Musterstraße 1";
			this.lbStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPlzOrt
			// 
			this.lbPlzOrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbPlzOrt.Location = new System.Drawing.Point(153, 123);
			this.lbPlzOrt.Name = "lbPlzOrt";
			this.lbPlzOrt.Size = new System.Drawing.Size(170, 23);
			this.lbPlzOrt.TabIndex = 5;
			this.lbPlzOrt.Text = "A-1000 Musterstadt";
			this.lbPlzOrt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbTel
			// 
			this.lbTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbTel.Location = new System.Drawing.Point(153, 150);
			this.lbTel.Name = "lbTel";
			this.lbTel.Size = new System.Drawing.Size(170, 23);
			this.lbTel.TabIndex = 6;
			this.lbTel.Text = "Tel.: +43 1 0000000";
			this.lbTel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbFax
			// 
			this.lbFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbFax.Location = new System.Drawing.Point(153, 177);
			this.lbFax.Name = "lbFax";
			this.lbFax.Size = new System.Drawing.Size(170, 23);
			this.lbFax.TabIndex = 7;
			this.lbFax.Text = "Fax: +43 1 0000001";
			this.lbFax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lnkMail
			// 
			this.lnkMail.Location = new System.Drawing.Point(10, 252);
			this.lnkMail.Name = "lnkMail";
			this.lnkMail.Size = new System.Drawing.Size(190, 23);
			this.lnkMail.TabIndex = 8;
			this.lnkMail.TabStop = true;
			this.lnkMail.Text = "E-Mail: office@vendor.example";
			this.lnkMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lnkWeb
			// 
			this.lnkWeb.Location = new System.Drawing.Point(10, 276);
			this.lnkWeb.Name = "lnkWeb";
			this.lnkWeb.Size = new System.Drawing.Size(190, 23);
			this.lnkWeb.TabIndex = 9;
			this.lnkWeb.TabStop = true;
			this.lnkWeb.Text = "Homepage: http://www.vendor.example";
			this.lnkWeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Ok
			// 
			this.pb_Ok.Location = new System.Drawing.Point(265, 276);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.Size = new System.Drawing.Size(75, 23);
			this.pb_Ok.TabIndex = 10;
			this.pb_Ok.Text = "&OK";
			// 
			// picture
			// 
			this.picture.Location = new System.Drawing.Point(25, 92);
			this.picture.Name = "picture";
			this.picture.Size = new System.Drawing.Size(115, 107);
			this.picture.TabIndex = 11;
			this.picture.TabStop = false;
			// 
			// lbApp
			// 
			this.lbApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbApp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbApp.Location = new System.Drawing.Point(10, 10);
			this.lbApp.Name = "lbApp";
			this.lbApp.Size = new System.Drawing.Size(330, 23);
			this.lbApp.TabIndex = 12;
			this.lbApp.Text = "Wohnbaufinanzierung";
			this.lbApp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DlgInfo_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(350, 312);
			this.Controls.Add(this.lbApp);
			this.Controls.Add(this.picture);
			this.Controls.Add(this.pb_Ok);
			this.Controls.Add(this.lnkWeb);
			this.Controls.Add(this.lnkMail);
			this.Controls.Add(this.lbFax);
			this.Controls.Add(this.lbTel);
			this.Controls.Add(this.lbPlzOrt);
			this.Controls.Add(this.lbStrasse);
			this.Controls.Add(this.lbMarquee);
			this.Controls.Add(this.lbVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgInfo_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Info";
			((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code

		//********************************************************************
		#region Event-Handler
		//********************************************************************

		#endregion Event-Handler
	}
}

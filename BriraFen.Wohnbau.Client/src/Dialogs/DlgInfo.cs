/*
 * Shows the application name, version, logo and contact links in an info dialog. The caller sets
 * AppName and Version and then calls OnViewerLoad, which checks them, wires the link, OK and close
 * handlers, loads the logo, starts a half-second timer and fills the labels. Closing the form
 * stops the timer.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Utility;
using System.Timers;
using System.Drawing;
using System.Diagnostics;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgInfo : DlgInfo_vo
	{
		private System.Timers.Timer timer = new System.Timers.Timer();

		private string appName = string.Empty;
		private string version = string.Empty;
		private string text = "Example Vendor Ltd";

		public DlgInfo()
		{
		}

		public string AppName
		{
			get { return this.appName; }
			set { this.appName = value; }
		}

		public string Version
		{
			get { return this.version; }
			set { this.version = value; }
		}

		public bool OnViewerLoad()
		{
			bool bValid = false;
			Image img = null;

			try
			{
				lnkMail.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkMail_LinkClicked);
				lnkWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkWeb_LinkClicked);

				pb_Ok.Click += new EventHandler(pb_Ok_Click);
				this.FormClosed += new FormClosedEventHandler(DlgInfo_FormClosed);

				// Both start as empty strings, so the call throws unless each was set to a
				// non-empty value; this exception is itself caught below and wrapped again.
				if (AppName.Length <= 0 || Version.Length <= 0)
				{
					throw new WohnbauException("Applikationsname und Versionsnummer nicht gesetzt!");
				}

				img = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images",
					"png_infologo");

				picture.Image = img;

				timer.Interval = 500;
				timer.Enabled = true;

				// Each link area is given as a start index and a length, here characters 7 to 27
				// of the label text. The target is stored as LinkData, which the click handler
				// passes to Process.Start.
				lnkMail.Links.Add(7, 21, "MailTo:office@vendor.example");
				lnkWeb.Links.Add(10, 25, "http://www.vendor.example");

				lbApp.Text = this.AppName;
				lbVersion.Text = "Version: " + this.Version;
				// The label ends up with the assembly version from WohnbauExplorer, replacing the
				// text set from Version.
				lbVersion.Text = "Version: " + WohnbauExplorer.WohnbauAssemblyVersionShortWithBuild;
				lbMarquee.Text = this.text;

				bValid = true;
			}
			catch (Exception e)
			{
				throw new WohnbauException(string.Format("Fehler in {0}.OnViewerLoad() -> {1}", GetType().FullName,
					e.ToString()));
			}

			// Failures throw, so a returned value is always true.
			return bValid;
		}

		#region Eventhandlers

		private void lnkMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.lnkMail.Links[this.lnkMail.Links.IndexOf(e.Link)].Visited = true;

			System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
		}

		private void lnkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.lnkWeb.Links[this.lnkWeb.Links.IndexOf(e.Link)].Visited = true;

			System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
		}

		private void pb_Ok_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void DlgInfo_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.FormClosed -= new FormClosedEventHandler(DlgInfo_FormClosed);
			timer.Stop();
		}

		#endregion

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
			this.SuspendLayout();
			// 
			// lnkMail
			// 
			this.lnkMail.Text = "E-Mail: office@vendor.example";
			// 
			// pb_Ok
			// 
			this.pb_Ok.Text = "&OK";
			// 
			// DlgInfo
			// 
			this.ClientSize = new System.Drawing.Size(350, 312);
			this.Name = "DlgInfo";
			((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

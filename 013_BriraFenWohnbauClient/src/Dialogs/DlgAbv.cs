using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Shows the ABV calculator page of Url; OK takes over the calculation done there.
	/// </summary>
	public class DlgAbv : DlgBaseClass
	{
		protected WebBrowser browser;
		protected LinkLabel lnkUrl;
		protected XButton pbOk;
		protected XButton pbAbbruch;

		public DlgAbv()
		{
			InitializeComponent();
			this.Load += new EventHandler(DlgAbv_Load);
		}

		public string Url
		{
			get { return lnkUrl.Text; }
			set { lnkUrl.Text = value; }
		}

		private void DlgAbv_Load(object sender, EventArgs e)
		{
			try
			{
				browser = new WebBrowser();
				browser.Location = new Point(4, 4);
				browser.Size = new Size(this.ClientSize.Width - 8, this.ClientSize.Height - 64);
				browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				this.Controls.Add(browser);
				browser.Navigate(Url);
			}
			catch (Exception)
			{
				// no browser engine here: the page stays reachable through the link
				browser = null;
			}
			lnkUrl.LinkClicked += delegate { System.Diagnostics.Process.Start(Url); };
		}

		private void InitializeComponent()
		{
			this.lnkUrl = new LinkLabel();
			this.pbOk = new XButton();
			this.pbAbbruch = new XButton();
			this.SuspendLayout();
			this.lnkUrl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lnkUrl.Location = new Point(8, 520);
			this.lnkUrl.Size = new Size(600, 18);
			this.lnkUrl.Name = "lnkUrl";
			this.pbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbOk.Location = new Point(620, 544);
			this.pbOk.Size = new Size(80, 24);
			this.pbOk.Text = "&OK";
			this.pbOk.DialogResult = DialogResult.OK;
			this.pbOk.Name = "pbOk";
			this.pbAbbruch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbAbbruch.Location = new Point(706, 544);
			this.pbAbbruch.Size = new Size(80, 24);
			this.pbAbbruch.Text = "&Abbrechen";
			this.pbAbbruch.DialogResult = DialogResult.Cancel;
			this.pbAbbruch.Name = "pbAbbruch";
			this.AcceptButton = this.pbOk;
			this.CancelButton = this.pbAbbruch;
			this.ClientSize = new Size(794, 576);
			this.Controls.AddRange(new Control[] { this.lnkUrl, this.pbOk, this.pbAbbruch });
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgAbv";
			this.Text = "ABV-Berechnung";
			this.ResumeLayout(false);
		}
	}
}

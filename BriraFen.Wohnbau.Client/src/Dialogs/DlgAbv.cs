/*
 * Downloads the page at Url when the form loads, strips its markup and shows the remaining text in
 * a read-only text box that is built at load time and fills the space above the link. The link
 * label shows Url and opens it with the system's default handler on click. OK closes the dialog
 * with OK, and Abbrechen closes it with Cancel. Url must be set before the form is shown, since
 * Load reads it.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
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
			// no browser engine here: the dialog requests the calculator page itself and shows its text
			TextBox tbSeite = new TextBox();
			tbSeite.Multiline = true;
			tbSeite.ReadOnly = true;
			tbSeite.Location = new Point(4, 4);
			tbSeite.Size = new Size(this.ClientSize.Width - 8, this.ClientSize.Height - 64);
			tbSeite.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Controls.Add(tbSeite);
			try
			{
				using (WebClient wc = new WebClient())
				{
					wc.Encoding = Encoding.UTF8;
					wc.Proxy = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.GetProxy();
					// Line-ending tags (br, closing p and closing heading tags) become line breaks
					// before every other tag is dropped, so "a<br>b" shows as two lines.
					string html = Regex.Replace(wc.DownloadString(Url), "<(br|/p|/h\\d)[^>]*>", Environment.NewLine, RegexOptions.IgnoreCase);
					tbSeite.Text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
				}
			}
			catch (WebException ex)
			{
				tbSeite.Text = string.Format("Die Seite {0} ist nicht erreichbar: {1}", Url, ex.Message);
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

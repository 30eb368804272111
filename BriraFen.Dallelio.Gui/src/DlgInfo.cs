/*
 * About dialog driven by viewer lifecycle calls. OnViewerLoad wires the event handlers and loads
 * the logo, OnViewerActivate starts a half-second timer and fills the links and labels, and
 * OnViewerDeActivate or closing the form stops the timer. Each tick shifts a scrolling text label
 * by one character, and the link labels open their LinkData with the shell.
 */
namespace BriraFen.Dallelio.Gui
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Timers;
	using System.Diagnostics;
	using BriraFen.Framework.Utility;

	public class DlgInfo : DlgInfo_vo
	{

		private System.Timers.Timer			timer = new System.Timers.Timer();
		private string						appName = string.Empty;
		private string						version = string.Empty;
		/// <summary>
		/// Start index of the scroll; 35 equals the length of text, so the first tick wraps to 1.
		/// </summary>
		private int							textLen = 35;
		private string						text = "Hans Beispiel - Erika Musterfrau - ";


		public DlgInfo()
		{
		}

		public string AppName
		{
			get{ return this.appName; }
			set{ this.appName = value; }
		}

		public string Version
		{
			get{ return this.version; }
			set{ this.version = value; }
		}

		public bool OnViewerActivate()		
		{ 
			timer.Interval = 500;
			// SynchronizingObject makes Elapsed run on this form's UI thread, so onTimer can set
			// the label text directly.
			timer.SynchronizingObject = this;
			timer.Enabled = true;

			// Each Links.Add marks a character range of the label as a link; its LinkData is what
			// Process.Start receives on click.
			this.llWeb.Links.Add(10,25,"http://www.example-software.example");
			this.llMail.Links.Add(7,21,"MailTo:office@example-software.example"); 

			this.lbApp.Text = AppName;

			this.lbVersion.Text = "Version : " + version;

			return true; 
		}

		private void llMailClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) 
		{ 
			this.llMail.Links[this.llMail.Links.IndexOf(e.Link)].Visited = true; 
			Process.Start(e.Link.LinkData.ToString()); 
		} 

		private void llClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) 
		{ 
			this.llWeb.Links[this.llWeb.Links.IndexOf(e.Link)].Visited = true; 
			Process.Start(e.Link.LinkData.ToString()); 
		} 


		private void onTimer(object sender,ElapsedEventArgs e)
		{
			// Cycles textLen through 1 to 35 and shows text from that index followed by the full
			// text, so each tick moves the start one character left. PadLeft never pads, because
			// its width textLen - 1 is below the text length. At textLen 35, Substring gives ""
			// and only the full text shows.
			textLen++;
			if(textLen > text.Length) textLen = 1;

			this.lbMarquee.Text = text.Substring(textLen) + text.PadLeft(textLen - 1);

		}

		public bool OnViewerLoad()		
		{ 
			Bitmap			bmp = null;

			// The handlers are attached here, not in the constructor, so OnViewerLoad must run
			// before OnViewerActivate starts the timer; a second call would attach every handler
			// twice.
			this.timer.Elapsed += new ElapsedEventHandler(onTimer);
			this.pb_Ok.Click += new EventHandler(onOk);
			this.llWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(llClicked);
			this.llMail.LinkClicked += new LinkLabelLinkClickedEventHandler(llMailClicked);

			bmp = Resourcer.GetBitmap("BriraFen.Dallelio.Resourcen.Images","img_geld");		
			bmp.MakeTransparent();
			this.imgLogo.Image = bmp;
			return true; 
		}

		public bool OnViewerDeActivate()	
		{ 
			timer.Enabled = false;
			return true; 
		}

		private void onOk(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override void OnClosed(EventArgs e)
		{
			timer.Enabled = false;
			base.OnClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			// The timer is disposed only on explicit disposal, after OnClosed has already stopped
			// it.
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}



	}
}

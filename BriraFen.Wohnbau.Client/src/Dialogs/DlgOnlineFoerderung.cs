/*
 * Shows a web form without a browser control. The page is downloaded with WebClient, and regular
 * expressions pull out the form action and its input fields. Named inputs become label/textbox
 * pairs, while hidden and submit inputs are kept aside. The rest of the page text is shown with
 * the form removed. Senden builds a GET query from both lists and navigates again, so each
 * response replaces the text and the fields. Uri must be set before Load, because Load navigates
 * to it.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Zeigt das Formular einer Online-Förderung (Uri) des Förderportals. Ohne Browser-Komponente wird die
	/// Seite selbst geholt: ihr Text und die Eingabefelder ihres Formulars; Speichern sendet das Formular ab.
	/// </summary>
	public class DlgOnlineFoerderung : DlgBaseClass
	{
		private Uri uri;
		/// <summary>
		/// Holds the first form's action, or the page's path when the page has no form. Senden
		/// resolves it against uri.
		/// </summary>
		private string action = "";
		private List<KeyValuePair<string, TextBox>> felder = new List<KeyValuePair<string, TextBox>>();
		/// <summary>
		/// Hidden and submit inputs, sent back unchanged ahead of the edited fields.
		/// </summary>
		private List<KeyValuePair<string, string>> versteckt = new List<KeyValuePair<string, string>>();
		protected TextBox tbSeite;
		protected FlowLayoutPanel pnlFelder;
		protected XButton pbSpeichern;
		protected XButton pbSchliessen;

		public DlgOnlineFoerderung()
		{
			InitializeComponent();
			// Only WebException is caught in Navigate, so a null uri fails here with an uncaught
			// exception.
			this.Load += delegate { Navigate(uri); };
			this.pbSpeichern.Click += delegate { Senden(); };
		}

		public Uri Uri
		{
			get { return uri; }
			set { uri = value; }
		}

		/// <summary>
		/// Holt die Seite und zeigt ihren Text und ihre Formularfelder.
		/// </summary>
		private void Navigate(Uri adresse)
		{
			string html = "";
			try
			{
				using (WebClient wc = new WebClient())
				{
					wc.Encoding = Encoding.UTF8;
					wc.Proxy = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.GetProxy();
					html = wc.DownloadString(adresse);
				}
			}
			catch (WebException ex)
			{
				// The previous page's fields stay visible, but saving is disabled and uri keeps
				// its last reachable page.
				tbSeite.Text = string.Format("Die Seite {0} ist nicht erreichbar: {1}", adresse, ex.Message);
				pbSpeichern.Enabled = false;
				return;
			}
			// uri is updated only on success, so later relative actions resolve against the last
			// page actually loaded.
			uri = adresse;
			// Only the first form with a double-quoted action is used.
			Match form = Regex.Match(html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase);
			action = form.Success ? WebUtility.HtmlDecode(form.Groups[1].Value) : adresse.AbsolutePath;
			felder.Clear();
			versteckt.Clear();
			pnlFelder.Controls.Clear();
			foreach (Match input in Regex.Matches(html, "<input[^>]*>", RegexOptions.IgnoreCase))
			{
				string name = Attribut(input.Value, "name"), wert = Attribut(input.Value, "value"), typ = Attribut(input.Value, "type");
				// Every input on the page is scanned, not only those inside the form. Inputs
				// without a name are skipped, and an input with no type becomes an editable
				// textbox.
				if (name.Length == 0) continue;
				if (typ.Equals("hidden", StringComparison.OrdinalIgnoreCase) || typ.Equals("submit", StringComparison.OrdinalIgnoreCase))
				{
					versteckt.Add(new KeyValuePair<string, string>(name, wert));
					continue;
				}
				Label lb = new Label();
				lb.Text = Attribut(input.Value, "title").Length > 0 ? Attribut(input.Value, "title") : name;
				lb.Size = new Size(180, 20);
				TextBox tb = new TextBox();
				tb.Text = wert;
				tb.Size = new Size(160, 20);
				pnlFelder.Controls.Add(lb);
				pnlFelder.Controls.Add(tb);
				// The flow break after each textbox puts every label/textbox pair on its own row.
				pnlFelder.SetFlowBreak(tb, true);
				felder.Add(new KeyValuePair<string, TextBox>(name, tb));
			}
			// The greedy, single-line match removes everything from the first <form to the last
			// </form>. Line breaks, closing paragraphs and closing headings then become newlines
			// before all other tags are stripped.
			string text = Regex.Replace(Regex.Replace(html, "<form.*</form>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase), "<(br|/p|/h\\d)[^>]*>", Environment.NewLine, RegexOptions.IgnoreCase);
			tbSeite.Text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")).Trim();
			pbSpeichern.Enabled = felder.Count > 0;
		}

		/// <summary>
		/// Sendet das Formular mit den eingegebenen Werten ab und zeigt die Antwortseite.
		/// </summary>
		private void Senden()
		{
			StringBuilder query = new StringBuilder();
			foreach (KeyValuePair<string, string> f in versteckt)
			{
				// A hidden id=7 followed by a field Name = "A B" gives "id=7&Name=A%20B".
				query.AppendFormat("{0}{1}={2}", query.Length > 0 ? "&" : "", Uri.EscapeDataString(f.Key), Uri.EscapeDataString(f.Value));
			}
			foreach (KeyValuePair<string, TextBox> f in felder)
			{
				query.AppendFormat("{0}{1}={2}", query.Length > 0 ? "&" : "", Uri.EscapeDataString(f.Key), Uri.EscapeDataString(f.Value.Text));
			}
			Navigate(new Uri(uri, action + "?" + query.ToString()));
		}

		private static string Attribut(string tag, string name)
		{
			// Matches only a double-quoted attribute preceded by whitespace, so "data-name" is not
			// read as "name". Returns "" when the attribute is absent.
			Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
			return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : "";
		}

		private void InitializeComponent()
		{
			this.tbSeite = new TextBox();
			this.pnlFelder = new FlowLayoutPanel();
			this.pbSpeichern = new XButton();
			this.pbSchliessen = new XButton();
			this.SuspendLayout();
			this.tbSeite.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.tbSeite.Location = new Point(8, 8);
			this.tbSeite.Size = new Size(464, 80);
			this.tbSeite.Multiline = true;
			this.tbSeite.ReadOnly = true;
			this.tbSeite.Name = "tbSeite";
			this.pnlFelder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlFelder.Location = new Point(8, 96);
			this.pnlFelder.Size = new Size(464, 168);
			this.pnlFelder.Name = "pnlFelder";
			this.pbSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbSpeichern.Location = new Point(306, 272);
			this.pbSpeichern.Size = new Size(80, 24);
			this.pbSpeichern.Text = "&Speichern";
			this.pbSpeichern.Name = "pbSpeichern";
			this.pbSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbSchliessen.Location = new Point(392, 272);
			this.pbSchliessen.Size = new Size(80, 24);
			this.pbSchliessen.Text = "S&chließen";
			this.pbSchliessen.DialogResult = DialogResult.OK;
			this.pbSchliessen.Name = "pbSchliessen";
			this.CancelButton = this.pbSchliessen;
			this.ClientSize = new Size(480, 304);
			this.Controls.AddRange(new Control[] { this.tbSeite, this.pnlFelder, this.pbSpeichern, this.pbSchliessen });
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgOnlineFoerderung";
			this.Text = "Online-Förderung";
			this.ResumeLayout(false);
		}
	}
}

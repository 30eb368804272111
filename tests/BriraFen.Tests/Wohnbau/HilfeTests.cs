using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Help;
using Xunit;

namespace BriraFen.Tests.Wohnbau
{
	// F1 help (HTML Help with the file and topic of the help map) and "Tarife aktualisieren" on the
	// Bauspardarlehen page, both in the running main window.
	[Collection("Wohnbau")]
	public class HilfeTests
	{
		private readonly WohnbauProgramm p;

		public HilfeTests(WohnbauProgramm programm)
		{
			p = programm;
		}

		[DllImport("libc", EntryPoint = "dup")] private static extern int Dup(int fd);
		[DllImport("libc", EntryPoint = "dup2")] private static extern int Dup2(int fd, int fd2);
		[DllImport("libc", EntryPoint = "open")] private static extern int Open(string path, int flags, int mode);
		[DllImport("libc", EntryPoint = "close")] private static extern int Close(int fd);

		// What the program's native calls write to standard error while the step runs (hhctrl.ocx names its call there).
		private string Fehlerausgabe(Action step)
		{
			string file = Path.GetTempFileName();
			int saved = Dup(2);
			int fd = Open(file, 0x241, 420);	// O_WRONLY | O_CREAT | O_TRUNC
			Dup2(fd, 2);
			try { p.Run(step); }
			finally
			{
				Dup2(saved, 2);
				Close(fd);
				Close(saved);
			}
			return File.ReadAllText(file);
		}

		private void NeuerKunde()
		{
			p.Anmelden();
			p.Run(delegate { p.Explorer.Adam.CurrentKunde = null; p.Explorer.OnNew(); });
		}

		// F1 on a field of a screen: the help map's context of that field (its screen's type name and the field's name)
		// names the help file and topic that HTML Help is asked for.
		[Fact]
		public void F1ZeigtDasThemaDerHilfezuordnung()
		{
			// HTML Help (hhctrl.ocx, stubs/hhctrl) is loaded from the folder of the assembly that calls it (xunit runs a shadow copy)
			string hhctrl = Path.Combine(Path.GetDirectoryName(typeof(ctlBaseClass).Assembly.Location), "hhctrl.ocx");
			if (!File.Exists(hhctrl)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hhctrl.ocx"), hhctrl);
			NeuerKunde();
			const string id = "BriraFen.Wohnbau.Client.Viewers.ViewKunde.tbStrasse";
			HelpManager.Instance.AddContext(id, 2, 4711);
			try
			{
				string aufruf = Fehlerausgabe(delegate
				{
					Control inhalt = WohnbauProgramm.Finde<Panel>(p.Explorer, "content");
					TextBox strasse = WohnbauProgramm.Finde<TextBox>(inhalt, "tbStrasse");
					strasse.Select();
					// the F1 key as the field receives it (WM_KEYDOWN)
					Message taste = Message.Create(strasse.Handle, 0x100, (IntPtr)Keys.F1, IntPtr.Zero);
					strasse.PreProcessMessage(ref taste);
				});
				Assert.Contains("foerder.chm, Thema 4711", aufruf);
			}
			finally
			{
				HelpManager.Instance.HelpContextCollection.Remove(id);
				p.Run(delegate { p.Explorer.Adam.CurrentKunde = null; });
			}
		}

		// Serves the file at /tarife/BausparTarife.xml of a free loopback port until disposed.
		private sealed class Tarifserver : IDisposable
		{
			private readonly HttpListener listener = new HttpListener();
			public readonly string Url;

			public Tarifserver(string xml)
			{
				System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
				l.Start();
				int port = ((IPEndPoint)l.LocalEndpoint).Port;
				l.Stop();
				Url = "http://127.0.0.1:" + port + "/tarife/BausparTarife.xml";
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
				listener.Start();
				byte[] data = Encoding.UTF8.GetBytes(xml);
				new Thread(delegate()
				{
					try
					{
						while (true)
						{
							HttpListenerContext c = listener.GetContext();
							c.Response.StatusCode = c.Request.Url.AbsolutePath == "/tarife/BausparTarife.xml" ? 200 : 404;
							if (c.Response.StatusCode == 200) c.Response.OutputStream.Write(data, 0, data.Length);
							c.Response.Close();
						}
					}
					catch (Exception) { }
				}) { IsBackground = true }.Start();
			}

			public void Dispose()
			{
				listener.Close();
			}
		}

		// "Tarife aktualisieren" reads the newer tariffs from TarifeUrl (the maintenance client's export with a new
		// tariff) into the Mandant's Bausparkassen and shows the file's date; a second click finds nothing newer.
		[Fact]
		public void TarifeAktualisierenLiestNeuereTarife()
		{
			string xml = TarifUpdateTests.Tarifdatei(p, '2');
			// the program's setting TarifeUrl (appSettings of the process's configuration, which Mono reads on each access)
			// points at the server of this test
			object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			KeyValueConfigurationCollection settings = ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system, null)).AppSettings.Settings;
			using (Tarifserver server = new Tarifserver(xml))
			{
				settings.Add("TarifeUrl", server.Url);
				Assert.Equal(server.Url, AppSettings.TarifeUrl);
				try
				{
					NeuerKunde();
					Control view = p.Run(delegate
					{
						TreeView tv = WohnbauProgramm.Finde<TreeView>(p.Explorer, "tv");
						tv.SelectedNode = Suche(tv.Nodes, "BriraFen.Wohnbau.Client.Viewers.ViewBauspardarlehen");
						return (Control)WohnbauProgramm.Finde<BriraFen.Wohnbau.Client.Panes.PaneLeft>(p.Explorer, "paneLeft").CurrentViewer;
					});
					Assert.Equal("ViewBauspardarlehen", view.GetType().Name);
					LinkLabel link = p.Run(() => WohnbauProgramm.Finde<LinkLabel>(view, "lnkUpdate"));
					Assert.Equal("Bausparkassentarife\r\nerfolgreich aktualisiert!", Klicke(link));
					Assert.Equal("Darlehen 20 Jahre", p.Scalar("SELECT [Name] FROM [dbo].[TarifVorlage] WHERE [Id] = 'C3000022-0000-4000-8000-000000000001'"));
					Assert.Equal(2, p.Scalar("SELECT COUNT(*) FROM [dbo].[TarifKondition] WHERE [IdTarifVorlage] = 'C3000022-0000-4000-8000-000000000001'"));
					Assert.True(p.Run(() => WohnbauProgramm.Finde<Label>(view, "lbInfo").Text.Contains(new DateTime(2099, 1, 1).ToShortDateString())));
					Assert.Equal("Keine neue Version verfügbar!", Klicke(link));
				}
				finally
				{
					settings.Remove("TarifeUrl");
					p.Run(delegate { p.Explorer.Adam.CurrentKunde = null; });
				}
			}
		}

		private static TreeNode Suche(TreeNodeCollection nodes, string viewer)
		{
			foreach (TreeNode n in nodes)
			{
				ViewerInfo vi = n.Tag as ViewerInfo;
				if (vi != null && vi.Viewer == viewer) return n;
				TreeNode found = Suche(n.Nodes, viewer);
				if (found != null) return found;
			}
			return null;
		}

		// Clicks the link and answers the message box it shows: its text.
		private string Klicke(LinkLabel link)
		{
			string text = null;
			p.Run(delegate
			{
				using (p.Antworte("MessageBoxForm", delegate(Form f)
				{
					FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					text = (string)field.GetValue(f);
					f.DialogResult = DialogResult.OK;
				}))
				{
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
				}
			});
			return text;
		}
	}
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Gui;
using BriraFen.Dallelio.Loader;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Tests.Datenbank;
using Xunit;

namespace BriraFen.Tests.Dallelio
{
	// More of the Dallelio program's jobs, through its screens and dialogs as the user works them: documents,
	// restore of a backup, the error report by mail and the upgrade of an old install folder.
	public class DokumentRestoreFehlerberichtUndUpgradeTests
	{
		private static readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		static DokumentRestoreFehlerberichtUndUpgradeTests()
		{
			// log, per-user and machine-wide settings as DallelioTests (and the explorer at its start) set them up
			RuntimeHelpers.RunClassConstructor(typeof(DallelioTests).TypeHandle);
			Directory.CreateDirectory(Folder);
			// the resource assembly of the program folder, as DallelioExplorer.OnViewerLoad registers it
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			Assembly resourcen = Assembly.LoadFrom(Path.Combine(root, "bin", "BriraFen.Dallelio.Resourcen.dll"));
			foreach (string name in new[] { "Images", "Menu", "System", "Database" })
				Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen." + name, resourcen);
		}

		private static string ConnectionString(string database)
		{
			return "server=" + Environment.GetEnvironmentVariable("BRIRAFEN_SQLSERVER") + ";database=" + database + ";uid=sa;pwd=x";
		}

		// a factory on a new database, as DallelioExplorer.InitializeFactory sets it up
		private static DallelioFactory NewFactory(out string database)
		{
			database = "Dallelio" + Guid.NewGuid().ToString("N").Substring(0, 8);
			DallelioFactory factory = new DallelioFactory(ConnectionString(database));
			factory.SqlUpdateScript = UpdateDb.SqlScript;
			factory.ConcurrencyMode = ConcurrencyMode.Off;
			factory.AddAssembly("BriraFen.Dallelio.BusinessObjects.dll");
			factory.AddAssembly("BriraFen.Framework.dll");
			Assert.True(factory.CheckConnection());
			return factory;
		}

		private static T Feld<T>(object owner, string name)
		{
			for (Type t = owner.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null) return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		// Answers the next modal window of the given type name once it is shown.
		private static Timer Antworte(string typeName, Action<Form> answer)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name == typeName && f.Visible)
					{
						timer.Stop();
						answer(f);
						return;
					}
				}
			};
			timer.Start();
			return timer;
		}

		// Answers the next file dialog (Mono's own, a form of the FileDialog) with the file and the filter entry given.
		private static Timer AntworteDatei(string file, int filterIndex)
		{
			return Antworte("DialogForm", delegate(Form f)
			{
				FileDialog dialog = Feld<FileDialog>(f, "owner");
				if (filterIndex > 0) Feld<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
				Feld<ComboBox>(dialog, "fileNameComboBox").Text = file;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
			});
		}

		private static void Klick(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		[SqlServerFact]
		public void Dokument_OfANewKunde_IsAddedListedAndOpened()
		{
			// On the customer's tab "Dokumente" a picture is loaded through DlgDokument (its file dialog, filter
			// "Bitmap"), saved with the new customer, listed, and saved to a file again to be opened ("Datei speichern
			// unter..."), unchanged
			string database;
			DallelioFactory factory = NewFactory(out database);
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Berger";
			string bild = Path.Combine(Folder, "plan.bmp");
			using (Bitmap bitmap = new Bitmap(4, 3))
			{
				bitmap.SetPixel(1, 1, Color.FromArgb(250, 130, 7));
				bitmap.Save(bild, ImageFormat.Bmp);
			}
			using (Form form = new Form())
			{
				tabDokumente tab = new tabDokumente();
				form.Controls.Add(tab);
				tab.EditObject = kunde;
				Assert.True(tab.OnViewerLoad());
				form.Show();
				Assert.True(tab.OnViewerActivate());
				ctlDokumente dokumente = Feld<ctlDokumente>(tab, "ctlDokumente");
				ListView lv = Feld<ListView>(dokumente, "lv");

				using (Antworte("DlgDokument", delegate(Form dlg)
				{
					Feld<TextBox>(dlg, "tbBezeichnung").Text = "Grundriss";
					Feld<TextBox>(dlg, "tbKurzbeschreibung").Text = "Plan" + Environment.NewLine + "Erdgeschoss";
					using (AntworteDatei(bild, 5)) Klick(Feld<LinkLabel>(dlg, "lbDateiladen"));
					Feld<Button>(dlg, "pb_OK").PerformClick();
				}))
				{
					tab.OnNew();
				}

				Assert.False(kunde.IsNew);
				Assert.Equal("Berger", factory.OpenKunde(kunde.ObjectID).Nachname);
				Assert.Equal(1, lv.Items.Count);
				Assert.Equal("Grundriss", lv.Items[0].Text);
				Assert.Equal("Plan Erdgeschoss", lv.Items[0].SubItems[1].Text);
				Assert.Equal("bmp", ((Dokument)lv.Items[0].Tag).DocTyp.Bezeichnung);

				string kopie = Path.Combine(Folder, "kopie.bmp");
				lv.Items[0].Selected = true;
				try
				{
					using (AntworteDatei(kopie, 0)) tab.OnOpen();
				}
				catch (System.ComponentModel.Win32Exception)
				{
					// the saved file is then opened with its program: Mono 6.8 opens no document that way ("Access denied")
				}
				Assert.Equal(File.ReadAllBytes(bild), File.ReadAllBytes(kopie));
			}
		}

		[SqlServerFact]
		public void Dokument_FileLoadedThenCancelled_KeepsItsType()
		{
			// A listed picture is opened with "Bearbeiten" (the list's context menu), a file is loaded with the filter
			// "pdf", and the dialog is left with Abbruch: the document keeps its type
			string database;
			DallelioFactory factory = NewFactory(out database);
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Huber";
			string bild = Path.Combine(Folder, "ansicht.bmp");
			string pdf = Path.Combine(Folder, "ansicht.pdf");
			using (Bitmap bitmap = new Bitmap(2, 2)) bitmap.Save(bild, ImageFormat.Bmp);
			File.WriteAllText(pdf, "%PDF-1.4");
			using (Form form = new Form())
			{
				tabDokumente tab = new tabDokumente();
				form.Controls.Add(tab);
				tab.EditObject = kunde;
				Assert.True(tab.OnViewerLoad());
				form.Show();
				Assert.True(tab.OnViewerActivate());
				ListView lv = Feld<ListView>(Feld<ctlDokumente>(tab, "ctlDokumente"), "lv");
				using (Antworte("DlgDokument", delegate(Form dlg)
				{
					using (AntworteDatei(bild, 5)) Klick(Feld<LinkLabel>(dlg, "lbDateiladen"));
					Feld<Button>(dlg, "pb_OK").PerformClick();
				}))
				{
					tab.OnNew();
				}
				Dokument dokument = (Dokument)lv.Items[0].Tag;
				lv.Items[0].Selected = true;
				using (Antworte("DlgDokument", delegate(Form dlg)
				{
					using (AntworteDatei(pdf, 1)) Klick(Feld<LinkLabel>(dlg, "lbDateiladen"));
					Feld<Button>(dlg, "pb_Abbruch").PerformClick();
				}))
				{
					typeof(ContextMenu).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lv.ContextMenu, new object[] { EventArgs.Empty });
					Assert.True(lv.ContextMenu.MenuItems[3].Enabled);
					lv.ContextMenu.MenuItems[3].PerformClick();
				}
				Assert.Equal("bmp", dokument.DocTyp.Bezeichnung);
			}
		}

		[SqlServerFact]
		public void Restore_ThroughItsDialog_BringsBackTheBackup()
		{
			// "Datenbank sichern" writes the backup, "Datenbank wiederherstellen" reads the chosen file's contents
			// and restores it over the changed database (OnBackup / OnRestore hand them the connection string)
			string database;
			DallelioFactory factory = NewFactory(out database);
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Vorher";
			kunde.Save();
			string file = Path.Combine(Folder, database + ".dat");

			using (DlgBackup backup = new DlgBackup())
			{
				backup.Connectionstring = factory.ConnectionString;
				backup.Show();
				Feld<TextBox>(backup, "tbBackupFile").Text = file;
				Feld<Button>(backup, "pb_backup").PerformClick();
				Assert.Equal("Datenbank erfolgreich gesichert!", Feld<TextBox>(backup, "tbMessage").Text);
			}
			factory.ExecuteNonQuery("DELETE FROM tdKunde");

			using (DlgRestore restore = new DlgRestore())
			{
				restore.Connectionstring = factory.ConnectionString;
				restore.Show();
				using (AntworteDatei(file, 0)) Feld<Button>(restore, "pb_open").PerformClick();
				Assert.Equal(file, Feld<TextBox>(restore, "tbBackupSet").Text);
				Assert.NotEqual("", Feld<TextBox>(restore, "tbDb_PName").Text);
				Feld<Button>(restore, "pb_restore").PerformClick();
				Assert.Equal("Datenbank erfolgreich wiederhergestellt!", Feld<TextBox>(restore, "tbMessage").Text);
			}
			Assert.Equal("Vorher", factory.OpenKunde(kunde.ObjectID).Nachname);
		}

		// The error report goes to port 25 of SmtpServer (System.Web.Mail has no port setting of its own): the test needs
		// a free port 25 that this user may open.
		public sealed class MailPortFactAttribute : FactAttribute
		{
			public MailPortFactAttribute()
			{
				try
				{
					TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
					listener.Start();
					listener.Stop();
				}
				catch (SocketException)
				{
					Skip = "port 25 of 127.0.0.1 cannot be opened by this user (the mail stand-in listens there)";
				}
			}
		}

		// In a domain with the program's configuration (Dallelio.exe.config): "Fehler melden" in DlgError.
		private static void FehlerMelden()
		{
			AppDomain d = AppDomain.CurrentDomain;
			XLog.FileName = (string)d.GetData("log");
			XLog.WriteLine("Fehler beim Speichern des Kontos");
			new AppSettings(Path.Combine(Path.GetDirectoryName(XLog.FileName), "Dallelio.Settings.xml"));
			AppSettings.Connectionstring = "server=db;database=Dallelio;uid=sa;pwd=geheim;";
			DlgError dlg = new DlgError();
			dlg.Title = "Dallelio";
			dlg.EMail = "kunde@example.org";
			Feld<TextBox>(dlg, "tbBeschreibung").Text = "Das Konto lässt sich nicht speichern.";
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Feld<LinkLabel>(dlg, "lnkReportError"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
			d.SetData("meldung", Feld<Label>(dlg, "lbError").Text);
		}

		[MailPortFact]
		public void Fehlerbericht_IsMailedWithTheLog()
		{
			// The report with the description and the log goes by mail to the SmtpServer of the program's config
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			string mails = Path.Combine(Folder, "mails");
			System.Diagnostics.Process server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("dotnet",
				"\"" + Path.Combine(root, "bin", "stubs", "MailServer", "MailServer.dll") + "\" 25 \"" + mails + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
			AppDomain program = null;
			try
			{
				for (int i = 0; i < 100; i++)
				{
					try { using (new TcpClient("127.0.0.1", 25)) break; }
					catch (SocketException) { System.Threading.Thread.Sleep(100); }
				}
				AppDomainSetup setup = new AppDomainSetup();
				setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
				setup.ConfigurationFile = Path.Combine(root, "bin", "Dallelio.exe.config");
				program = AppDomain.CreateDomain("Dallelio", null, setup);
				program.SetData("log", Path.Combine(Folder, "Dallelio.debug.xml"));
				program.DoCallBack(FehlerMelden);
				Assert.Equal("Fehlerbericht erfolgreich gesendet", program.GetData("meldung"));
			}
			finally
			{
				if (program != null) AppDomain.Unload(program);
				server.Kill();
				server.WaitForExit();
			}
			string mail = File.ReadAllText(Directory.GetFiles(mails, "*.eml")[0]);
			Assert.Contains("X-Envelope-To: <support@vendor.example>", mail);
			Assert.Contains("Das Konto lässt sich nicht speichern.", mail);
			Assert.Contains("Dallelio.debug.xml", mail);
			// the connection string without its password
			Assert.Contains("Connectionstring: server=db;database=Dallelio;uid=sa;pwd=***;", mail);
			Assert.DoesNotContain("geheim", mail);
		}

		[Fact]
		public void Upgrade_MovesTheOldInstallationIntoBackup()
		{
			// The new program in <old install>\app moves the old files aside at its start and keeps its settings
			// and letter template (Splash.Upgrade with the program folder)
			string alt = Path.Combine(Folder, "Dallelio");
			string app = Path.Combine(alt, "app");
			foreach (string dir in new[] { "Config", "Dokumente", "backup", "database", "Hilfe", "app/Config", "app/Dokumente" })
				Directory.CreateDirectory(Path.Combine(alt, dir));
			File.WriteAllText(Path.Combine(alt, "Config", "Dallelio.Settings.xml"), "alt");
			File.WriteAllText(Path.Combine(alt, "Dokumente", "Vorlage.rtf"), "{\\rtf1 alt}");
			File.WriteAllText(Path.Combine(alt, "app", "Config", "Dallelio.Settings.xml"), "neu");
			File.WriteAllText(Path.Combine(alt, "dallelio.exe"), "");
			File.WriteAllText(Path.Combine(alt, "BriraFen.Framework.dll"), "");
			File.WriteAllText(Path.Combine(alt, "Hilfe", "dallelio.chm"), "");
			File.WriteAllText(Path.Combine(alt, "database", "Dallelio.mdf"), "");

			new UpgradeFS(app).Move();

			Assert.Equal("alt", File.ReadAllText(Path.Combine(app, "Config", "Dallelio.Settings.xml")));
			Assert.Equal("{\\rtf1 alt}", File.ReadAllText(Path.Combine(app, "Dokumente", "Vorlage.rtf")));
			Assert.True(File.Exists(Path.Combine(alt, "backup", "BriraFen.Framework.dll")));
			Assert.True(File.Exists(Path.Combine(alt, "backup", "hilfe", "dallelio.chm")));
			Assert.True(File.Exists(Path.Combine(alt, "backup", "config", "Dallelio.Settings.xml")));
			Assert.True(File.Exists(Path.Combine(alt, "backup", "dokumente", "Vorlage.rtf")));
			Assert.True(File.Exists(Path.Combine(alt, "dallelio.exe")));
			Assert.True(File.Exists(Path.Combine(alt, "database", "Dallelio.mdf")));
			Assert.False(Directory.Exists(Path.Combine(alt, "Config")));
		}
	}
}

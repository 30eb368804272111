using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Gui;
using BriraFen.Dallelio.Gui.RS;
using BriraFen.Dallelio.Updater;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using BriraFen.License;
using BriraFen.Management.Msde;
using BriraFen.Tests.Datenbank;
using Xunit;

namespace BriraFen.Tests.Dallelio
{
	// The Dallelio program's jobs through its own classes: the factory on a new database of the SQL Server
	// stand-in (created and brought up to date by the factory on first use), the trial library, the menus.
	public class DallelioTests
	{
		private static readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		// the program folder bin/ (the tests run from their own folder)
		private static readonly string Programm = ProgramFolder();

		private static string ProgramFolder()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			return Path.Combine(root, "bin");
		}

		static DallelioTests()
		{
			// the native trial library is loaded from beside the assembly that calls it, as in the program folder
			File.Copy(Path.Combine(Programm, "registerit.dll"), Path.Combine(Path.GetDirectoryName(typeof(RegisterIT).Assembly.Location), "registerit.dll"), true);
			// as the explorer sets them up at start: log, per-user and machine-wide settings
			Directory.CreateDirectory(Folder);
			XLog.FileName = Path.Combine(Folder, "Dallelio.debug.xml");
			new UserSettings(Path.Combine(Folder, "User.Settings.xml"));
			new AppSettings(Path.Combine(Folder, "Dallelio.Settings.xml"));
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

		// staff member and bank contact that an account needs (DlgMitarbeiter / DlgAnsprech)
		private static Konto NewKonto(DallelioFactory factory, Kunde kunde, string waehrung, string nummer)
		{
			Betreuer betreuer = (Betreuer)factory.NewObject("Betreuer");
			betreuer.Vorname = "Berta";
			betreuer.Nachname = "Beraterin";
			betreuer.Save();
			Bank bank = (Bank)factory.NewObject("Bank");
			bank.Firma1 = "Testbank";
			bank.Save();
			AnsprechPartner partner = (AnsprechPartner)factory.NewObject("AnsprechPartner");
			partner.BankID = bank.ObjectID;
			partner.Nachname = "Huber";
			partner.Save();

			Konto konto = kunde.Konten.NewObject();
			kunde.Konten.Add(konto);
			konto.Betreuer = betreuer;
			konto.BetreuerID = betreuer.ObjectID;
			konto.AnsprechPartner = partner;
			konto.AnsprechID = partner.ObjectID;
			konto.KtoNr = nummer;
			konto.WaehrungID = waehrung;
			konto.Datum = new DateTime(2024, 1, 15);
			konto.DatumRO = konto.Datum;
			konto.FWBetrag = 100000m;
			return konto;
		}

		[Fact]
		public void Menus_EveryCommandHasAHandler()
		{
			// The menus and the toolbar of the resource assembly name methods that sendCommand can reach
			Assembly resourcen = Assembly.LoadFrom(Path.Combine(Programm, "BriraFen.Dallelio.Resourcen.dll"));
			Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.System", resourcen);
			Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.Menu", resourcen);
			Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.Images", resourcen);
			// the explorer, its viewers, their tab pages and the objects they edit
			ArrayList types = new ArrayList(typeof(DallelioExplorer).Assembly.GetTypes());
			types.AddRange(typeof(Kunde).Assembly.GetTypes());
			Type[] handlers = (Type[])types.ToArray(typeof(Type));

			ArrayList methods = new ArrayList();
			// the main window the other Dallelio tests share: a second one would take over DallelioExplorer.Instance
			DallelioExplorer explorer = WizardTests.Start();
			foreach (XMenuItem item in explorer.GetMenu("MainMenu")) Collect(item, methods);
			foreach (XMenuItem item in explorer.GetMenu("TreeviewMain")) Collect(item, methods);
			System.Xml.XmlDocument toolbar = new System.Xml.XmlDocument();
			toolbar.LoadXml(Resourcer.GetStringFromBinary("BriraFen.Dallelio.Resourcen.System", "Toolbar"));
			foreach (System.Xml.XmlElement button in toolbar.SelectNodes("//toolbar[@name='main_toolbar']/buttons/button"))
				if (button.GetAttribute("method") != "") methods.Add(button.GetAttribute("method"));

			Assert.Contains("OnKurseZinsen", methods.ToArray());
			foreach (string method in methods)
				Assert.True(Array.Exists(handlers, t => t.GetMethod(method, Type.EmptyTypes) != null), method);
			Assert.NotNull(Resourcer.GetBitmap("BriraFen.Dallelio.Resourcen.Images", "main_toolbar"));
		}

		private static void Collect(XMenuItem item, ArrayList methods)
		{
			if (item.MethodName != "") methods.Add(item.MethodName);
			foreach (XMenuItem sub in item.MenuItems) Collect(sub, methods);
		}

		[Fact]
		public void Trial_RunsThirtyDaysAndRefusesEveryKey()
		{
			// The trial bookkeeping of the registration library (stays in force, no key is accepted)
			string old = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
			try
			{
				RegisterIT registerIT = new RegisterIT("BriraFen", "Testprodukt");
				Assert.False(RegisterIT.AppIsSetup(registerIT.Vendor, registerIT.Product));
				RegisterIT.AppSetup(registerIT.Vendor, registerIT.Product, 30);
				Assert.Equal(30, RegisterIT.AppDaysLeft(registerIT.Vendor, registerIT.Product));
				Assert.False(RegisterIT.AppIsExpired(registerIT.Vendor, registerIT.Product));

				RegisterIT.SharewareReg(registerIT.Vendor, registerIT.Product, registerIT.RegNo, "ABCD-1234-EFGH");
				Assert.False(RegisterIT.AppIsRegistered(registerIT.Vendor, registerIT.Product));

				RegisterIT.SaveEncrypted(registerIT.Vendor, registerIT.Product, "SerialNO", "ABCD-1234");
				Assert.Equal("ABCD-1234", RegisterIT.GetEncrypted(registerIT.Vendor, registerIT.Product, "SerialNO"));

				// a trial without days left has expired: the explorer then does not run
				RegisterIT.AppRemove(registerIT.Vendor, registerIT.Product);
				RegisterIT.AppSetup(registerIT.Vendor, registerIT.Product, 0);
				Assert.True(RegisterIT.AppIsExpired(registerIT.Vendor, registerIT.Product));
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", old);
			}
		}

		[SqlServerFact]
		public void Kunde_WithAccountsAndRollover_IsSavedReopenedAndDeleted()
		{
			// Connect (database created and updated), new customer with a CHF and a Euro account, rollover
			string database;
			DallelioFactory factory = NewFactory(out database);
			// the seed script is read in the locale's encoding (README: de_AT.UTF-8), so its umlauts arrive
			Assert.Equal("Österreich", factory.ExecuteScalar("SELECT [NATION] FROM [tkNation] WHERE [PK] = 'AUT'").ToString().Trim());
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Gruber";
			kunde.KundNr = "2001";
			Konto chf = NewKonto(factory, kunde, "CHF", "FW-1");
			Konto euro = NewKonto(factory, kunde, "EUR", "EU-1");
			// A flat-rate Tilgungsträger and a contact of the customer
			TTraeger tt = kunde.Tilgungstraeger.NewObject();
			kunde.Tilgungstraeger.Add(tt);
			tt.Bezeichnung = "Lebensversicherung Nr. 7";
			tt.Betrag = 25000m;
			Kontakt kontakt = kunde.Kontakte.NewObject();
			kunde.Kontakte.Add(kontakt);
			kontakt.KontaktArtId = new Guid("9161E1DB-58E3-470C-B4F1-E3A4539009BB");
			kontakt.KontaktTypId = new Guid("BD8E8A80-E948-4FC9-8AA8-14CA904EE305");
			kontakt.Beschreibung = "Rollover besprochen";
			kontakt.KundeId = kunde.ObjectID;
			kontakt.KontoId = chf.ObjectID;
			Assert.True(kunde.Save());

			Kunde wieder = factory.OpenKunde(kunde.ObjectID);
			Assert.Equal("Gruber", wieder.Nachname);
			Assert.Equal(2, wieder.Konten.Count);
			Konto konto = (Konto)wieder.Konten[0];
			Assert.Equal("FW-1", konto.KtoNr);
			Assert.Equal("CHF", konto.WaehrungID);
			Assert.Equal(100000m, konto.FWBetrag);
			Assert.Equal("Beraterin", konto.Betreuer.Nachname);
			Assert.Equal("Huber", konto.AnsprechPartner.Nachname);
			Assert.Equal(1.6043m, konto.GetKurs(konto.Datum).GetKurs("CHF"));
			Assert.Equal(25000m, wieder.Konten.TilgungstraegerBetrag);
			Assert.Equal("Brief", wieder.Kontakte[0].KontaktArt);

			konto.RollOvers.MakeNextRollOver();
			wieder.Save();
			Assert.Equal(1, ((Konto)factory.OpenKunde(kunde.ObjectID).Konten[0]).RollOvers.Count);

			DataSet gefunden = factory.GetKundenList("Nachname", "gru");
			Assert.Equal(1, gefunden.Tables[0].Rows.Count);

			wieder.Delete();
			wieder.Save();
			Assert.Equal(0, factory.CountKundenResultSet("Nachname", ""));
			Assert.Equal(0, (int)factory.ExecuteScalar("SELECT COUNT(*) FROM tdKonto"));
			Assert.Equal(0, (int)factory.ExecuteScalar("SELECT COUNT(*) FROM tdRollover"));
		}

		[SqlServerFact]
		public void Kontakt_WithoutAccount_KeepsTheAccountChosenLater()
		{
			// A contact kept without an account gets one later (DlgEditKontakt sets KontoId), saved with the customer
			string database;
			DallelioFactory factory = NewFactory(out database);
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Lechner";
			Konto konto = NewKonto(factory, kunde, "CHF", "FW-2");
			Kontakt kontakt = kunde.Kontakte.NewObject();
			kunde.Kontakte.Add(kontakt);
			kontakt.KontaktArtId = new Guid("9161E1DB-58E3-470C-B4F1-E3A4539009BB");
			kontakt.KontaktTypId = new Guid("BD8E8A80-E948-4FC9-8AA8-14CA904EE305");
			kontakt.Beschreibung = "Anruf";
			kontakt.KundeId = kunde.ObjectID;
			Assert.True(kunde.Save());

			Kunde wieder = factory.OpenKunde(kunde.ObjectID);
			Kontakt gespeichert = wieder.Kontakte[0];
			Assert.Null(gespeichert.KontoId);
			gespeichert.KontoId = konto.ObjectID;
			wieder.Save();
			Assert.Equal(konto.ObjectID, factory.OpenKunde(kunde.ObjectID).Kontakte[0].KontoId);
		}

		[SqlServerFact]
		public void Save_OfAnOutdatedCopy_IsRefusedWhenConcurrencyIsOptimistic()
		{
			string database;
			DallelioFactory factory = NewFactory(out database);
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Maier";
			kunde.Save();

			DallelioFactory other = new DallelioFactory(ConnectionString(database));
			other.SqlUpdateScript = UpdateDb.SqlScript;
			Kunde copy = other.OpenKunde(kunde.ObjectID);
			kunde.Nachname = "Mayer";
			kunde.Save();

			bool reported = false;
			other.ConcurrencyMode = ConcurrencyMode.Optimistic;
			other.SqlConcurrencyError += delegate { reported = true; };
			copy.Nachname = "Meier";
			Assert.ThrowsAny<Exception>(() => copy.Save());
			Assert.True(reported);
			Assert.Equal("Mayer", factory.OpenKunde(kunde.ObjectID).Nachname);
		}

		[SqlServerFact]
		public void UpdateScript_RunsOnlyTheVersionsTheDatabaseLacks()
		{
			string database;
			DallelioFactory factory = NewFactory(out database);
			Assert.Equal("2.0.0.5", factory.DatabaseVersion);

			int steps = 0;
			DallelioFactory again = new DallelioFactory(ConnectionString(database));
			again.SqlUpdateContinued += delegate { steps++; };
			again.SqlUpdateScript = UpdateDb.SqlScript
				.Replace("</versions>", "<version number=\"2.0.0.6\"><script>CREATE TABLE [tdNeu] ([PK] int NULL)</script></version></versions>");
			Assert.True(again.CheckConnection());
			Assert.Equal(1, steps);
			Assert.Equal("2.0.0.6", again.DatabaseVersion);

			// a newer database than the program asks for an update of the program
			bool needed = false;
			again.GuiUpdateNeeded += delegate { needed = true; };
			again.ClientVersion = "2.0.0.5";
			Assert.True(needed);
		}

		[SqlServerFact]
		public void QuickInfo_ListsTheAccountsDueForRollover()
		{
			// An active account whose interest period ends in the window, with today's rate and interest; after the
			// rollover due two months ago it is due at the next rollover that the rollover stored (DatumRO)
			string database;
			DallelioFactory factory = NewFactory(out database);
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Huber";
			Konto konto = NewKonto(factory, kunde, "JPY", "FW-7");
			konto.DatumRO = DateTime.Today.AddMonths(-2);
			konto.ZinsArtID = 3;
			konto.RollOvers.MakeNextRollOver();
			kunde.Save();
			Assert.Equal(DateTime.Today.AddMonths(-2).AddMonths(3), konto.DatumRO);

			DataTable due = factory.GetQuickRollover(DateTime.Today, DateTime.Today.AddMonths(2), DateTime.Today).Tables[0];
			Assert.Equal(1, due.Rows.Count);
			Assert.Equal("FW-7", due.Rows[0]["Konto_Kontonummer"]);
			Assert.Equal(konto.DatumRO, (DateTime)due.Rows[0]["Datum_Grenze_Oben"]);
			Assert.Equal(102.75m - konto.KSpanne, (decimal)due.Rows[0]["Kurs_Aktuell"]);

			Assert.Equal(0, factory.GetQuickRollover(DateTime.Today.AddMonths(2), DateTime.Today.AddMonths(4), DateTime.Today).Tables[0].Rows.Count);
		}

		[Fact]
		public void Zinssatz_IsRoundedCommerciallyToAnEighth()
		{
			// the rate rounding of the account editors and the accounts (rounding 1/8, "kfm. runden"): a rate halfway
			// between two eighths is rounded up
			Assert.Equal(2.375m, Zinsen.Zinssatz_gerundet(2.3125m, 2, "K"));
		}

		[SqlServerFact]
		public void LiveUpdate_StoresTheRatesOfTheRateService()
		{
			// The rates the rate service answers are written with Kurs_LiveUpdate / Zins_LiveUpdate
			string database;
			DallelioFactory factory = NewFactory(out database);
			int port = new Random().Next(20000, 30000);
			System.Diagnostics.Process service = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("dotnet",
				"\"" + Path.Combine(Programm, "stubs", "KurseZinsenService", "KurseZinsenService.dll") + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
			try
			{
				System.Threading.Thread.Sleep(3000);
				ServiceFacade facade = new ServiceFacade();
				facade.Url = "http://127.0.0.1:" + port + "/services/servicefacade.asmx";
				DataSet request = new DataSet("Request");
				DataTable parameter = request.Tables.Add("Parameter");
				parameter.Columns.Add("Service", typeof(string));
				parameter.Columns.Add("Kurs_Start", typeof(DateTime));
				parameter.Columns.Add("Kurs_Ende", typeof(DateTime));
				parameter.Columns.Add("Zins_Start", typeof(DateTime));
				parameter.Columns.Add("Zins_Ende", typeof(DateTime));
				parameter.Columns.Add("LiveUpdateVersion", typeof(int));
				parameter.Rows.Add(new object[] { "KurseZinsenRequest", new DateTime(2026, 1, 1), new DateTime(2026, 1, 10), new DateTime(2026, 1, 1), new DateTime(2026, 1, 10), 0 });
				DataSet answer = facade.Execute(request);

				foreach (DataRow row in answer.Tables["tdKurs"].Rows) factory.KursLiveUpdate(row);
				foreach (DataRow row in answer.Tables["tdZins"].Rows) factory.ZinsLiveUpdate(row);
				Assert.True(answer.Tables["tdKurs"].Rows.Count > 0);
			}
			finally
			{
				service.Kill();
				service.WaitForExit();
			}
			Assert.Equal(new DateTime(2026, 1, 9), factory.Kurse.Max_Date);
			Assert.Equal(0.9312m, factory.Kurse.GetKurs(new DateTime(2026, 1, 5)).GetKurs("CHF"));
		}

		[SqlServerFact]
		public void Backup_AndRestore_BringBackTheData()
		{
			// DlgBackup / DlgRestore through MsdeManager
			string database;
			DallelioFactory factory = NewFactory(out database);
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Vorher";
			kunde.Save();
			string file = Path.Combine(Folder, database + ".dat");

			MsdeManager manager = new MsdeManager();
			manager.Connect(ConnectionString(database));
			manager.BackupDatabase(database, file);
			manager.DisConnect();

			factory.ExecuteNonQuery("DELETE FROM tdKunde");
			Assert.Equal(0, factory.CountKundenResultSet("Nachname", ""));

			manager.Connect(ConnectionString(database));
			FileListInfo info = manager.RestoreFileList(file);
			manager.RestoreDatabase(database, file, info.Db_LName, info.Db_PName, info.Log_LName, info.Log_PName);
			manager.DisConnect();

			Assert.Equal("Vorher", factory.OpenKunde(kunde.ObjectID).Nachname);
		}

		[Fact]
		public void Update_IsFoundInTheManifestAndDownloaded()
		{
			// The updater reads the manifest at UpdateUrl and unpacks a newer package beside the program
			string location = Path.Combine(Folder, "update");
			Directory.CreateDirectory(location);
			string content = Path.Combine(Folder, "content");
			Directory.CreateDirectory(content);
			File.WriteAllText(Path.Combine(content, "neu.txt"), "neu");
			System.IO.Compression.ZipFile.CreateFromDirectory(content, Path.Combine(location, "package.zip"));
			File.WriteAllText(Path.Combine(location, "manifest.xml"), "<manifest version=\"99.0.0.0\" url=\"package.zip\"/>");

			AppUpdater updater = new AppUpdater();
			updater.UpdateUrl = new Uri(Path.Combine(location, "manifest.xml")).AbsoluteUri;
			Assert.True(updater.CheckForUpdates());

			UpdateCompleteEventArgs result = null;
			updater.OnUpdateComplete += delegate(object sender, UpdateCompleteEventArgs e) { result = e; };
			updater.Poller.Start();
			for (int i = 0; i < 200 && result == null; i++)
			{
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
			Assert.True(result.UpdateSucceeded, result.ErrorMessage);
			string unpacked = Path.Combine(System.Windows.Forms.Application.StartupPath, "99.0.0.0");
			Assert.Equal("neu", File.ReadAllText(Path.Combine(unpacked, "neu.txt")));
			Directory.Delete(unpacked, true);

			// the same version as the program is no update
			File.WriteAllText(Path.Combine(location, "manifest.xml"), "<manifest version=\"0.0.0.0\" url=\"package.zip\"/>");
			Assert.False(updater.CheckForUpdates());
		}
	}
}

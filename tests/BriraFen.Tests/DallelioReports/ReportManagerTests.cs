using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Dallelio.Reports.Gui;
using BriraFen.Dallelio.Reports.Interface;
using BriraFen.Framework.Persistence;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace BriraFen.Tests.DallelioReports
{
	// The report tree of the Dallelio report manager and its outputs: CSV export, mail merge into RTF letters,
	// the Crystal report behind each preview.
	public class ReportManagerTests
	{
		private static string Dokumente
		{
			// The merge test reads Vorlage.rtf and the per-report letter template from this
			// folder.
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dokumente"); }
		}

		/// <summary>
		/// Start is internal and can be called more than once; after the first call this flag makes
		/// it return at once.
		/// </summary>
		private static bool started = false;

		static ReportManagerTests()
		{
			Start();
		}

		// as the explorer sets them up at start: log, per-user and machine-wide settings
		internal static void Start()
		{
			if (started) return;
			started = true;
			// A fresh random folder keeps the log and settings files of one run apart from those
			// of earlier runs.
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			BriraFen.Framework.Utility.XLog.FileName = Path.Combine(folder, "Dallelio.debug.xml");
			new UserSettings(Path.Combine(folder, "User.Settings.xml"));
			// The settings file is written before AppSettings reads it. Its UserSettings item Ort
			// = Wien is what makes the merged letter contain "Wien, am <today>".
			File.WriteAllText(Path.Combine(folder, "Dallelio.Settings.xml"), "<sections><section name=\"UserSettings\"><item key=\"Ort\" value=\"Wien\"/></section></sections>");
			new AppSettings(Path.Combine(folder, "Dallelio.Settings.xml"));
			// the resource assembly of the program folder, as DallelioExplorer.OnViewerLoad registers it
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			// The loop above walks up from the base directory to the first folder that holds
			// "stubs"; the resource assembly is loaded from that folder's bin.
			Assembly resourcen = Assembly.LoadFrom(Path.Combine(root, "bin", "BriraFen.Dallelio.Resourcen.dll"));
			// All four resource names are registered against the same assembly, each with the
			// assembly's name as its prefix.
			foreach (string name in new[] { "Images", "Menu", "System", "Database" })
				BriraFen.Framework.Utility.Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen." + name, resourcen);
		}

		/// <summary>
		/// The account ID decides which nodes load. Guid.Empty gives a tree without
		/// Kontoinformation, and a new Guid gives one with it.
		/// </summary>
		private static RootNode Tree(Guid kontoID)
		{
			RootNode root = new RootNode();
			root.KontoID = kontoID;
			root.Load();
			return root;
		}

		/// <summary>
		/// Depth-first search: each child is tested, then its subtree is searched before the next
		/// sibling. The first node whose Text matches is returned, or null if none does.
		/// </summary>
		private static ReportNode Find(ReportNode parent, string text)
		{
			for (int i = 0; i < parent.Count; i++)
			{
				ReportNode node = (ReportNode)parent[i];
				if (node.Text == text) return node;
				node = Find(node, text);
				if (node != null) return node;
			}
			return null;
		}

		[Fact]
		public void Kundenliste_ExportsTheCustomersAsCsv()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The separator and the number format of the CSV depend on the culture, so de-AT is
			// fixed for the expected lines.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
			try
			{
				ReportNode node = Find(Tree(Guid.Empty), "Kundenliste");
				DataSet ds = new DataSet();
				DataTable t = ds.Tables.Add("Kunden");
				foreach (ExportColumn c in node.ExportColumns)
					t.Columns.Add(c.Name, typeof(string));
				DataRow r = t.NewRow();
				// Columns that are not set would be DBNull; empty strings make them export as
				// empty fields.
				foreach (DataColumn c in t.Columns) r[c] = "";
				r["Kunde_Kundennummer"] = "1001";
				// The semicolon and the trailing space show the export's cleaning: the line must
				// read "Maier, Hans", as X2String does at the end of this file.
				r["Kunde_Name"] = "Maier; Hans ";
				r["Kunde_Ort"] = "Wien";
				t.Rows.Add(r);

				// StringSplitOptions.None keeps the empty entry after the last newline, so one
				// data row gives 3 lines.
				string[] lines = node.Export2Csv(ds, node.ExportColumns, 0).ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

				Assert.Equal("Kunde_Kundennummer;Kunde_Name;Kunde_Firma;Kunde_Strasse;Kunde_Nachname;Kunde_Anrede;Kunde_BAnrede;Kunde_Plz;Kunde_Ort;Kunde_Nation;Kunde_Telefon1;Kunde_Telefon2;Kunde_Telefon3;Kunde_EMail;Kunde_Fax", lines[0]);
				// With 15 columns there are 14 semicolons; the values sit in columns 1, 2 and 9.
				Assert.Equal("1001;Maier, Hans;;;;;;;Wien;;;;;;", lines[1]);
				Assert.Equal(3, lines.Length);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void Kurswarnliste_MergesOneFilledLetterPerAccount()
		{
			string letters = Path.GetTempFileName();
			try
			{
				ReportKurswarnung report = (ReportKurswarnung)Find(Tree(Guid.Empty), "Kurswarnliste");
				report.Basis = "E";
				report.DataSource = Accounts();
				// The header and footer are loaded before the letter template, which is named by
				// the report's Description plus ".rtf".
				report.MailMerge.LoadHeaderFooter(Path.Combine(Dokumente, "Vorlage.rtf"));
				report.MailMerge.Vorlage = Path.Combine(Dokumente, report.Description + ".rtf");

				Assert.True(report.Merge());
				// The letters are saved and read back through a RichTextBox, so the assertions see
				// plain text and not RTF codes.
				report.MailMerge.Save(letters);

				RichTextBox rtf = new RichTextBox();
				rtf.LoadFile(letters);
				string text = rtf.Text;
				Assert.Contains("Kurswarnung für Ihr Konto: 4711", text);
				Assert.Contains("Kurswarnung für Ihr Konto: 4712", text);
				Assert.Contains("Sehr geehrter Herr Maier!", text);
				Assert.Contains("Sehr geehrte Frau Huber!", text);
				Assert.Contains("Wien, am " + DateTime.Today.ToShortDateString(), text);
				// The string concatenation formats 1.5m in the current culture, the same way the
				// letter is expected to format Kurs_Eroeffnung of account 4711.
				Assert.Contains("Basiskurs: " + 1.5m, text);
				// A brace left in the text would point to a template field the merge did not fill.
				Assert.DoesNotContain("{", text);
			}
			finally
			{
				File.Delete(letters);
			}
		}

		// Two accounts as Liste_Kurswarn_Basis_Eroeffnung returns them, with the columns the letter reads.
		private static DataSet Accounts()
		{
			// The values of each Rows.Add call follow the column order below: 14 strings, then 2
			// dates, then 7 decimals.
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("Konten");
			foreach (string c in new string[] { "Bank_Firma", "Bank_Blz", "Betreuer_Anrede", "Betreuer_Name", "Betreuer_Telefon1", "Betreuer_EMail",
				"Kunde_BAnrede", "Kunde_Firma", "Kunde_Name", "Kunde_Strasse", "Kunde_Plz", "Kunde_Ort", "Konto_Kontonummer", "Konto_Waehrung" })
				t.Columns.Add(c, typeof(string));
			foreach (string c in new string[] { "Datum_Grenze_Oben", "Konto_Datum" })
				t.Columns.Add(c, typeof(DateTime));
			foreach (string c in new string[] { "Konto_FWSaldo", "Konto_ESaldo", "Kurs_Aktuell", "Kurs_Eroeffnung", "DIFF_Kurs_Eroeffnung_Aktuell", "Kurs_Letzter_Rollover", "DIFF_Kurs_Letzter_Rollover_Aktuell" })
				t.Columns.Add(c, typeof(decimal));
			// In decimal order Konto_FWSaldo is 100000, Konto_ESaldo 65000, Kurs_Aktuell 1.6,
			// Kurs_Eroeffnung 1.5 and so on. That 1.5 is the Basiskurs the letter test expects.
			t.Rows.Add("Bank", "12000", "Herr", "Berater", "01 234", "b@bank.example", "Sehr geehrter Herr Maier", "", "Hans Maier", "Gasse 1", "1010", "Wien", "4711", "CHF",
				new DateTime(2026, 3, 31), new DateTime(2024, 3, 31), 100000m, 65000m, 1.6m, 1.5m, 6.7m, 1.55m, 3.2m);
			t.Rows.Add("Bank", "12000", "Herr", "Berater", "01 234", "b@bank.example", "Sehr geehrte Frau Huber!", "", "Eva Huber", "Weg 2", "8010", "Graz", "4712", "JPY",
				new DateTime(2026, 6, 30), new DateTime(2025, 6, 30), 9000000m, 60000m, 160m, 150m, 6.6m, 155m, 3.2m);
			return ds;
		}

		[Fact]
		public void EveryPreviewOpensItsCrystalReport()
		{
			int previews = 0;
			// A non-empty account ID gives the full tree, including Kontoinformation.
			foreach (ReportNode node in Reports(Tree(Guid.NewGuid())))
			{
				IReport report = node as IReport;
				if (report == null || !report.CanPreview) continue;
				// The Crystal report class is looked up by the report's Name in the viewer
				// assembly. CreateInstance returns null for an unknown type, and the next
				// assertion then fails.
				object rpt = typeof(ReportViewer).Assembly.CreateInstance("BriraFen.Dallelio.Reports." + report.Name);
				Assert.IsAssignableFrom<ReportDocument>(rpt);
				previews++;
			}
			// Of the 10 IReport nodes counted in the test below, exactly 7 can preview.
			Assert.Equal(7, previews);
		}

		/// <summary>
		/// Flattens the tree in pre-order; the list holds every descendant of parent but not parent
		/// itself.
		/// </summary>
		private static System.Collections.Generic.List<ReportNode> Reports(ReportNode parent)
		{
			System.Collections.Generic.List<ReportNode> list = new System.Collections.Generic.List<ReportNode>();
			for (int i = 0; i < parent.Count; i++)
			{
				list.Add((ReportNode)parent[i]);
				list.AddRange(Reports((ReportNode)parent[i]));
			}
			return list;
		}

		[Fact]
		public void KontoinformationIsOfferedOnlyForASelectedAccount()
		{
			Assert.Null(Find(Tree(Guid.Empty), "Kontoinformation"));
			Assert.NotNull(Find(Tree(Guid.NewGuid()), "Kontoinformation"));
			Assert.Equal(10, Reports(Tree(Guid.NewGuid())).FindAll(n => n is IReport).Count);
		}

		[Fact]
		public void RateAndInterestChoicesNameTheListsOfTheirSource()
		{
			ReportKurse kurse = (ReportKurse)Find(Tree(Guid.Empty), "Kursinformation");
			ReportZinsen zinsen = (ReportZinsen)Find(Tree(Guid.Empty), "Zinsinformation");
			Check(kurse.Report_Choice, kurse.Report_Default, typeof(Kurse));
			Check(zinsen.Report_Choice, zinsen.Report_Default, typeof(Zinsen));
		}

		/// <summary>
		/// Each choice's Value must name a method of the source type that takes two DateTime
		/// parameters.
		/// </summary>
		private static void Check(System.Collections.ArrayList choice, string standard, Type source)
		{
			Assert.Equal(3, choice.Count);
			Assert.Contains(standard, choice.ToArray().Select(o => (string)((BriraFen.Framework.Utility.ListItem)o).Value));
			foreach (BriraFen.Framework.Utility.ListItem item in choice)
				Assert.NotNull(source.GetMethod((string)item.Value, new Type[] { typeof(DateTime), typeof(DateTime) }));
		}

		// The customer list of the Kundeninformation viewer on a new database (accounts opened on the day of its seed
		// rates): the Euro balance of a customer with two CHF accounts is twice that of a customer with one.
		[Fact]
		public void Kundeninformation_ListsTheEuroBalanceOfAllAccounts()
		{
			using (StandIn server = new StandIn("SqlServer"))
			{
				DallelioFactory factory = new DallelioFactory("Data Source=127.0.0.1," + server.Port + ";Initial Catalog=Dallelio;User ID=sa;Password=x;Pooling=false");
				factory.SqlUpdateScript = UpdateDb.SqlScript;
				factory.ConcurrencyMode = ConcurrencyMode.Off;
				factory.AddAssembly("BriraFen.Dallelio.BusinessObjects.dll");
				factory.AddAssembly("BriraFen.Framework.dll");
				Assert.True(factory.CheckConnection());
				Betreuer betreuer = (Betreuer)factory.NewObject("Betreuer");
				betreuer.Nachname = "Beraterin";
				betreuer.Save();
				Bank bank = (Bank)factory.NewObject("Bank");
				bank.Firma1 = "Testbank";
				bank.Save();
				AnsprechPartner partner = (AnsprechPartner)factory.NewObject("AnsprechPartner");
				partner.BankID = bank.ObjectID;
				partner.Nachname = "Huber";
				partner.Save();
				Kunde eins = factory.NewKunde();
				eins.Nachname = "Eins";
				Kunde zwei = factory.NewKunde();
				zwei.Nachname = "Zwei";
				// Zwei is listed twice, so Zwei gets two accounts and Eins gets one, all of them
				// for 100000 CHF on the same date.
				foreach (Kunde kunde in new Kunde[] { eins, zwei, zwei })
				{
					Konto konto = kunde.Konten.NewObject();
					kunde.Konten.Add(konto);
					konto.Betreuer = betreuer;
					konto.BetreuerID = betreuer.ObjectID;
					konto.AnsprechPartner = partner;
					konto.AnsprechID = partner.ObjectID;
					// The account number is built after Add, so the accounts are Eins1, Zwei1 and
					// Zwei2.
					konto.KtoNr = kunde.Nachname + kunde.Konten.Count;
					konto.WaehrungID = "CHF";
					konto.Datum = new DateTime(2000, 1, 3);
					konto.DatumRO = konto.Datum;
					konto.FWBetrag = 100000m;
				}
				// With &&, zwei is saved only if eins saved.
				Assert.True(eins.Save() && zwei.Save());

				RootNode root = new RootNode();
				// This tree gets the factory instead of an account ID.
				root.Factory = factory;
				root.Load();
				KundenInformationViewer viewer = new KundenInformationViewer();
				viewer.EditObject = Find(root, "Kundeninformation");
				// The viewer needs its EditObject before load and activate; OnRefresh then fills
				// DataSource.
				Assert.True(viewer.OnViewerLoad() && viewer.OnViewerActivate());
				viewer.OnRefresh(viewer, EventArgs.Empty);

				// Sorting by surname puts Eins in rows[0] and Zwei in rows[1].
				DataRow[] rows = viewer.DataSource.Select("", "Kunde_Nachname");
				Assert.Equal(2, rows.Length);
				Assert.True((decimal)rows[0]["Euro_Saldo"] > 0);
				Assert.Equal(2 * (decimal)rows[0]["Euro_Saldo"], (decimal)rows[1]["Euro_Saldo"]);
			}
		}

		[Fact]
		public void CsvValuesAreWrittenByTheirType()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
			try
			{
				// A decimal with an empty format gets two decimals and grouping. An explicit
				// format is applied to a decimal, while the int 1234567 stays unformatted. A
				// DateTime loses its time, and a string is trimmed with its semicolons turned into
				// commas.
				Assert.Equal("1.234,57", RootNode.X2String(1234.567m, string.Empty));
				Assert.Equal("1,23457", RootNode.X2String(1.234567m, "{0:N5}"));
				Assert.Equal("1234567", RootNode.X2String(1234567, "{0:N2}"));
				Assert.Equal(new DateTime(2026, 3, 31).ToShortDateString(), RootNode.X2String(new DateTime(2026, 3, 31, 10, 0, 0), string.Empty));
				Assert.Equal("a, b", RootNode.X2String(" a; b ", string.Empty));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}

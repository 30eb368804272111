/*
 * BeratungFixture fills a fresh Wohnbau database on a StandIn SQL Server. It adds a Mandant, an
 * admin user, Wien, default format and header/footer templates and a budget template. It then logs
 * in and builds one Beratung whose figures the report tests look for: costs 240000, a loan of
 * 180000 over 300 months at 3 percent, a budget item of 350, income of 3200 and a grant of 15000.
 * ReportTests shares that single fixture across all its tests, builds each report as
 * DlgReportManager does and searches the saved RTF for those figures. Tests that change the
 * Beratung restore it in finally, since the others read the same object.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using BriraFen.Tests.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.GUI.Utility;
using BriraFen.Wohnbau.Report.Gesamtausdruck;
using BriraFen.Wohnbau.Report.Kreditreferat;
using Xunit;

namespace BriraFen.Tests.Reports
{
	// A Beratung with costs, an annuity loan and a subsidy, kept on the SQL Server stand-in and opened again.
	public sealed class BeratungFixture : IDisposable
	{
		private static readonly Guid Wien = new Guid("11111111-1111-1111-1111-111111111111");
		/// <summary>
		/// The header and footer carry the [BERATER] and [DATUM] macros, one more way the advisor's
		/// name can reach the printed output.
		/// </summary>
		private const string HeaderFooter = "{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}{\\header \\pard\\qr\\f0\\fs16 [BERATER]\\par}{\\footer \\pard\\qc\\f0\\fs16 [DATUM]\\par}\\pard\\par}";
		private readonly StandIn server;
		public readonly Adam Adam;

		public BeratungFixture()
		{
			server = new StandIn("SqlServer");
			string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
			string connection = master + ";Initial Catalog=Wohnbau";
			AdamTests.Execute(master, "CREATE DATABASE Wohnbau");
			AdamTests.Execute(connection, AdamTests.Schema());
			// The user row is the login used below, and its name "Berater Muster" is what the
			// tests expect in place of [BERATER].
			AdamTests.Execute(connection, "INSERT INTO [dbo].[Mandant]([Id],[Name],[InstitutDaten]) VALUES ('" + Mandant.Default + "','Bank','');" +
				"INSERT INTO [dbo].[Benutzer]([Id],[IdMandant],[Name],[LoginName],[Passwort],[Rollen],[InstitutDaten]) VALUES ('" + Guid.NewGuid() + "','" + Mandant.Default + "','Berater Muster','Admin','" + Benutzer.DefaultAdminPasswort + "','4','');" +
				"INSERT INTO [dbo].[Bundesland]([Id],[Bezeichnung]) VALUES ('" + Wien + "','Wien');" +
				"INSERT INTO [dbo].[Formatvorlage]([Id],[IdMandant],[Bezeichnung],[Content],[Intern],[Ordinal]) VALUES ('" + FormatvorlagenManager.DefaultId + "','" + Mandant.Default + "','Standard','',1,0);" +
				"");
			using (SqlConnection c = new SqlConnection(connection))
			{
				c.Open();
				// These two rows go in with parameters because their content holds quotes and
				// backslashes. The budget XML's single quotes would break the SQL string literals
				// used in the batch above.
				SqlCommand cmd = new SqlCommand("INSERT INTO [dbo].[HeaderFooterTemplate]([Id],[IdMandant],[Bezeichnung],[Content],[Intern],[Ordinal]) VALUES (@id,@mandant,'Standard',@content,1,0)", c);
				cmd.Parameters.AddWithValue("@id", HeaderFooterManager.DefaultId);
				cmd.Parameters.AddWithValue("@mandant", Mandant.Default);
				cmd.Parameters.AddWithValue("@content", HeaderFooter);
				cmd.ExecuteNonQuery();
				cmd = new SqlCommand("INSERT INTO [dbo].[HaushaltbudgetTemplate]([Id],[IdMandant],[Content]) VALUES (@id,@mandant,@content)", c);
				cmd.Parameters.AddWithValue("@id", Guid.NewGuid());
				cmd.Parameters.AddWithValue("@mandant", Mandant.Default);
				cmd.Parameters.AddWithValue("@content", Budget());
				cmd.ExecuteNonQuery();
			}

			Adam = new Adam();
			Adam.ConnectionString = connection;
			Benutzer user = Adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort);
			Kunde kunde = user.Mandant.CreateKunde();
			kunde.Name1 = "Musterkunde";
			kunde.Kommunikation = "<Kontakte/>";
			Vorhaben vorhaben = kunde.CreateVorhaben(Wien);
			vorhaben.Bezeichnung = "Einfamilienhaus";
			Beratung beratung = vorhaben.CreateBeratung(user);
			beratung.Bezeichnung = "Erstberatung";
			beratung.Einkommen.Betrag = 3200m;
			KostenItemAbsolut rohbau = beratung.Projektkosten.Baukosten.List.CreateAbsolut();
			rohbau.Bezeichnung = "Rohbau";
			rohbau.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
			rohbau.Betrag = 240000m;
			KreditAnnuitaet kredit = beratung.CreateKreditAnnuitaet();
			kredit.Auszahlung = 180000m;
			kredit.Monate = 300;
			kredit.Zinssatz = 3m;
			// Rate takes the calculated annuity. Later tests read it back from Kredite[0] rather
			// than repeating the number.
			kredit.Rate = kredit.RateKalkulatorisch;
			// Kategorien[0] is the category that Budget names Wohnen. The details test expects it
			// listed after the Baukosten details.
			Haushaltbudget.Kategorie wohnen = beratung.Haushaltbudget.Kategorien[0];
			Haushaltbudget.Kategorie.Item miete = wohnen.Items.Create(Haushaltbudget.Typ.GetTyp(Haushaltbudget.Typ.ID_Absolut));
			miete.Bezeichnung = "Betriebskosten";
			miete.Wert1 = 350m;
			wohnen.Add(miete);
			SonstigeDZ zuschuss = beratung.SonstigeDZ.Create(false);
			zuschuss.Bezeichnung = "Landeszuschuss";
			zuschuss.Betrag = 15000m;
			beratung.CreateKreditreferat();
			Adam.Commit();
			Adam.CurrentBeratung = beratung;
			// the loan contract (Kodex) printed with the Gesamtausdruck: a makro and the place of the loan's figures
			Kodex kodex = beratung.ObjectFactory.CreateObject(typeof(Kodex)) as Kodex;
			kodex.Content = "{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\pard\\f0\\fs20 Kreditvertrag mit [BERATER]\\par [Kredit]\\par}";
			kredit.LinkKodex(kodex);
			// the resource assembly of the program folder, registered as WohnbauExplorer does (its System set holds the macro lists)
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			// The loop above stops at the first ancestor of the base directory that has a "stubs"
			// folder. The resource DLL comes from that folder's bin and is registered under the
			// name of its System set.
			Resourcer.AddAssembly("BriraFen.Wohnbau.Resourcen.System", Assembly.LoadFrom(Path.Combine(root, "bin", "BriraFen.Wohnbau.Resourcen.dll")));
		}

		// the budget template of the Mandant: ten categories
		private static string Budget()
		{
			// There are ten categories keyed 0 to 9: key 0 is "Wohnen", and the rest are
			// "Kategorie 1" to "Kategorie 9". All have value 0 and no items.
			string xml = "<haushaltsbudget><kategorien>";
			for (int i = 0; i < 10; i++)
			{
				xml += "<kategorie key='" + i + "' bezeichnung='" + (i == 0 ? "Wohnen" : "Kategorie " + i) + "' wert='0'><items/></kategorie>";
			}
			return xml + "</kategorien></haushaltsbudget>";
		}

		public void Dispose()
		{
			// Only the server is disposed here.
			server.Dispose();
		}
	}

	// DlgReportManager's reports, built for the fixture's Beratung the way the dialog joins them and saved as RTF.
	public class ReportTests : IClassFixture<BeratungFixture>
	{
		private readonly Adam adam;

		public ReportTests(BeratungFixture fixture)
		{
			adam = fixture.Adam;
		}

		/// <summary>
		/// The document goes to a random temp .rtf file, which is read back as text and deleted.
		/// Assertions therefore search raw RTF, with amounts in the form Format.Betrag gives them.
		/// </summary>
		private static string Save(ReportDocument doc)
		{
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rtf");
			doc.Save(file, TXTextControl.StreamType.RichTextFormat);
			string rtf = File.ReadAllText(file);
			File.Delete(file);
			return rtf;
		}

		// as DlgReportManager's export: the dialog hands Adam to the report, which is rendered and saved
		private string Export(ReportAbstract report)
		{
			// Adam and CurrentReport are handed to the dialog before rendering. ResetFussnote
			// restarts the footnote counter before each render, and the details test checks that
			// counter.
			using (DlgReportManager dlg = new DlgReportManager())
			{
				dlg.Adam = adam;
				dlg.CurrentReport = report;
				report.ResetFussnote();
				report.Render();
				return Save(report.Doc);
			}
		}

		[Fact]
		public void GesamtausdruckHoldsCostsLoanAndSubsidyAndSurvivesThePreviewReload()
		{
			ReportGesamtausdruck report = new ReportGesamtausdruck(adam);
			string rtf = Export(report);
			Assert.Contains(Format.Betrag(240000m, 2), rtf);
			Assert.Contains(Format.Betrag(180000m, 2), rtf);
			Assert.Contains("Landeszuschuss", rtf);
			Assert.Contains("Berater Muster", rtf);

			// the preview reloads the document from its own RTF
			string saved;
			// The preview's round trip: the document is saved to a string, emptied, and loaded
			// from that string. The amount and at least one table must survive.
			report.Doc.Save(out saved, TXTextControl.StringStreamType.RichTextFormat);
			report.Doc.Text = "";
			report.Doc.Select(0, 0);
			report.Doc.Load(saved, TXTextControl.StringStreamType.RichTextFormat);
			Assert.Contains(Format.Betrag(240000m, 2), report.Doc.Text);
			Assert.True(report.Doc.Tables.Count > 0);
		}

		[Fact]
		public void GesamtausdruckPrintsTheLoanContractWithItsMacrosAndFigures()
		{
			string rtf = Export(new ReportGesamtausdruck(adam));
			KreditAnnuitaet kredit = (KreditAnnuitaet)adam.CurrentBeratung.Kredite[0];
			Assert.Contains("Kreditvertrag mit Berater Muster", rtf);
			Assert.DoesNotContain("[Kredit]", rtf);
			// Gesamtkreditbetrag must come after the contract text, and the loan's rate after
			// Gesamtkreditbetrag. With [Kredit] gone, this shows the loan's figures stand where
			// the macro was.
			int table = rtf.IndexOf("Gesamtkreditbetrag");
			Assert.True(table > rtf.IndexOf("Kreditvertrag mit"));
			Assert.True(rtf.IndexOf(Format.Betrag(kredit.Rate, 2), table) > table);
		}

		[Fact]
		public void GesamtausdruckDetailsListTheItemsUnderNumberedFootnotes()
		{
			ReportGesamtausdruck report = new ReportGesamtausdruck(adam);
			report.ProjektkostenDetail = true;
			report.HhBudgetDetail = true;
			string rtf = Export(report);
			Assert.Contains("Rohbau", rtf);
			Assert.Contains("Betriebskosten", rtf);
			Assert.True(rtf.IndexOf("Baukosten detailliert") < rtf.IndexOf("Wohnen detailliert"));
			Assert.Contains(" 1)", rtf);
			Assert.Contains(" 2)", rtf);
			// Two footnotes, 1) and 2), were printed, and the counter then holds the next number,
			// 3.
			Assert.Equal(3, report.Fussnote);
		}

		[Fact]
		public void DialogOffersTheReportsOfTheBeratungAndLoadsTheirViewers()
		{
			// The same ancestor search as in the fixture. Here the DLL is registered under the
			// Images name, and Preferences use a fresh temp file before the dialog is shown.
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			Resourcer.AddAssembly("BriraFen.Wohnbau.Resourcen.Images", Assembly.LoadFrom(Path.Combine(root, "bin", "BriraFen.Wohnbau.Resourcen.dll")));
			Adam.Preferences = new Preferences(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml"));
			using (DlgReportManager dlg = new DlgReportManager())
			{
				dlg.Adam = adam;
				dlg.Show();
				// tv is a private field declared on DlgReportManager_vo. Private fields of a base
				// class are not found through the derived runtime type, so the lookup uses the
				// declaring type.
				TreeView tv = (TreeView)typeof(DlgReportManager_vo).GetField("tv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
				Assert.Equal(new[] { "Beratung", "Finanzierungsplan (intern)", "Haushaltsbudget", "Ratenübersicht", "Kreditreferat" },
					tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
				foreach (TreeNode node in tv.Nodes[0].Nodes)
				{
					// Selecting each node must make its ObjectViewerPair's report the dialog's
					// current report and its viewer type the type of VM.Current.
					tv.SelectedNode = node;
					Assert.Same(((ObjectViewerPair)node.Tag).Report, dlg.CurrentReport);
					Assert.Equal(((ObjectViewerPair)node.Tag).Viewer, dlg.VM.Current.GetType());
				}

				// Vorschau of the selected report: the window that opens is closed again and its title kept
				string shown = null;
				// The timer ticks while pb_Preview_Click is still running, which happens when the
				// preview window runs a message loop of its own. Every 200 ms it records the title
				// of each visible form other than dlg and closes that form, so the handler can
				// return.
				Timer closer = new Timer { Interval = 200 };
				closer.Tick += delegate
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
					{
						if (f != dlg && f.Visible) { shown = f.Text; f.Close(); }
					}
				};
				closer.Start();
				typeof(DlgReportManager).GetMethod("pb_Preview_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { dlg, EventArgs.Empty });
				closer.Stop();
				Assert.Equal("Seitenansicht - Besicherungstableau", shown);
			}
		}

		[Fact]
		public void FinanzierungsplanInternHoldsCostsAndLoan()
		{
			string rtf = Export(new ReportIntern(adam));
			Assert.Contains("bankintern", rtf);
			Assert.Contains(Format.Betrag(240000m, 2), rtf);
			Assert.Contains(Format.Betrag(180000m, 2), rtf);
		}

		[Fact]
		public void HaushaltsbudgetHoldsIncomeAndExpenses()
		{
			string rtf = Export(new ReportHaushaltbudget(adam));
			Assert.Contains(Format.Betrag(3200m, 2), rtf);
			Assert.Contains(Format.Betrag(350m, 2), rtf);
		}

		[Fact]
		public void RatenuebersichtFillsEveryRowOfTheTemplate()
		{
			string rtf = Export(new ReportRatenUebersicht(adam));
			// The rate comes from the loan the fixture calculated. The output must also contain
			// the current year and must not contain Q11 or J40.
			decimal rate = ((KreditAnnuitaet)adam.CurrentBeratung.Kredite[0]).Rate;
			Assert.Contains(Format.Betrag(rate, 2), rtf);
			Assert.Contains(DateTime.Today.Year.ToString(), rtf);
			Assert.DoesNotContain("Q11", rtf);
			Assert.DoesNotContain("J40", rtf);
		}

		[Fact]
		public void KreditreferatHoldsCustomerIncomeAndSubsidy()
		{
			string rtf = Export(new ReportKreditreferat(adam));
			Assert.Contains("Musterkunde", rtf);
			Assert.Contains(Format.Betrag(3200m, 2), rtf);
			Assert.Contains("Landeszuschuss", rtf);
		}

		[Fact]
		public void PrintedTextsShowTheMacroValuesAndTheBeratungKeepsTheMacros()
		{
			const string text = "{\\rtf1\\ansi{\\fonttbl{\\f0 Arial;}}\\pard\\f0\\fs20 Ihr Berater [BERATER]\\par}";
			Beratung beratung = adam.CurrentBeratung;
			Kredit kredit = beratung.Kredite[0];
			// The four texts are saved first and set back in finally, because the other tests in
			// the class share the same Beratung.
			string vorspann = beratung.Vorspann, nachspann = beratung.Nachspann, stellungnahme = beratung.Kreditreferat.Stellungsnahme, info = kredit.Info;
			beratung.Vorspann = beratung.Nachspann = beratung.Kreditreferat.Stellungsnahme = kredit.Info = text;
			try
			{
				ReportGesamtausdruck report = new ReportGesamtausdruck(adam);
				report.Vorspann = true;
				report.Nachspann = true;
				report.KreditInfo = true;
				string rtf = Export(report);
				// Vorspann, Kreditinformation and Nachspann
				Assert.Equal(3, rtf.Split(new[] { "Ihr Berater Berater Muster" }, StringSplitOptions.None).Length - 1);
				Assert.Contains("Ihr Berater Berater Muster", Export(new ReportKreditreferat(adam)));
				// The macros are replaced only in the output: afterwards the Beratung's three
				// texts still hold [BERATER].
				Assert.Equal(new[] { text, text, text }, new[] { beratung.Vorspann, beratung.Nachspann, beratung.Kreditreferat.Stellungsnahme });
			}
			finally
			{
				beratung.Vorspann = vorspann;
				beratung.Nachspann = nachspann;
				beratung.Kreditreferat.Stellungsnahme = stellungnahme;
				kredit.Info = info;
			}
		}
	}
}

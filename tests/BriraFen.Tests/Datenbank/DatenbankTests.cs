using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Resources;
using BriraFen.Wohnbau.Datenbank.Core;
using BriraFen.Wohnbau.Datenbank.Neu;
using DbUpdater = BriraFen.Wohnbau.Datenbank.Update.DbUpdater;
using Xunit;

namespace BriraFen.Tests.Datenbank
{
	// Runs only where the SQL Server stand-in is given (BRIRAFEN_SQLSERVER=127.0.0.1,<port>, as .ci/test sets it).
	public sealed class SqlServerFactAttribute : FactAttribute
	{
		public SqlServerFactAttribute()
		{
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("BRIRAFEN_SQLSERVER")))
				Skip = "BRIRAFEN_SQLSERVER ist nicht gesetzt";
		}
	}

	public class DatenbankTests
	{
		private static string Server
		{
			get { return "server=" + Environment.GetEnvironmentVariable("BRIRAFEN_SQLSERVER") + ";uid=sa;pwd=x;Pooling=false"; }
		}

		// Creates a new Wohnbau database as the example does: WohnbauEngine with the default Mandant.
		internal static string CreateDatabase()
		{
			string database = "Wohnbau" + Guid.NewGuid().ToString("N").Substring(0, 8);
			List<Exception> errors = new List<Exception>();
			DbCreator.RessourcenAssembly = typeof(WohnbauEngine).Assembly;
			WohnbauEngine engine = new WohnbauEngine(Server, database, WohnbauEngine.DefaultMandant);
			engine.Error += delegate(object sender, StepErrorEventArgs e) { errors.Add(e.Exception); };
			Assert.True(engine.Connect());
			engine.Execute();
			engine.Commit();
			Assert.Empty(errors);
			return Server + ";database=" + database;
		}

		private static object Scalar(string connection, string sql)
		{
			using (SqlConnection c = new SqlConnection(connection))
			{
				c.Open();
				return new SqlCommand(sql, c).ExecuteScalar();
			}
		}

		// The new database holds the structure, the global data and the data of the default Mandant,
		// and its version is the one the client's update scripts reach, so the first login needs no update.
		[SqlServerFact]
		public void NewDatabaseHoldsTenantDataAndTheCurrentVersion()
		{
			string connection = CreateDatabase();

			Assert.Equal(new DbUpdater(connection).MaxScriptNumber, (int)Scalar(connection, "SELECT [Database] FROM [dbo].[VersionControl]"));
			Assert.Equal("Admin", Scalar(connection, "SELECT [LoginName] FROM [dbo].[Benutzer] WHERE [Id] = '0E249061-1908-4813-8D48-6029B6538533' AND [IdMandant] = 'B2430B41-26DA-4C2A-95D8-0D0F56A9C333'"));
			Assert.Equal("Standard", Scalar(connection, "SELECT [Name] FROM [dbo].[Mandant] WHERE [Id] = 'b2430b41-26da-4c2a-95d8-0d0f56a9c333'"));
			Assert.Equal(9, (int)Scalar(connection, "SELECT COUNT(*) FROM [dbo].[Bundesland]"));
			Assert.Equal(0, (int)Scalar(connection, "SELECT [Ordinal] FROM [dbo].[HeaderFooterTemplate]"));
			Assert.Equal(2, (int)Scalar(connection, "SELECT COUNT(*) FROM [dbo].[TarifKondition]"));
			Assert.Equal(1.5m, (decimal)Scalar(connection, "SELECT [Prozent] FROM [dbo].[SpesenDefaultProzent]"));
		}

		// An older database (version 6, before the rate schedules) is brought up by the update: update 7 loads the
		// loan and fee assistants, script 23 creates the rate schedules and its updater (BriraFen.Wohnbau.ConvertTarife) converts the
		// loans that have a tariff; the version becomes the newest.
		[SqlServerFact]
		public void UpdateBringsAnOlderDatabaseUp()
		{
			string connection = CreateDatabase();
			Guid darlehen = Guid.NewGuid();
			Scalar(connection, "DROP TABLE [dbo].[Ratenverlauf]");
			Scalar(connection, "UPDATE [dbo].[VersionControl] SET [Database] = 6");
			Scalar(connection, "INSERT INTO [dbo].[Bauspardarlehen] ([Id], [Name], [Darlehen], [IdTarifVorlage]) VALUES ('" + darlehen + "', 'Darlehen 20 Jahre', 40000, 'C3000002-0000-4000-8000-000000000001')");

			new DbUpdater(connection).StartUpdate();

			Assert.Equal(23, (int)Scalar(connection, "SELECT [Database] FROM [dbo].[VersionControl]"));
			Assert.Equal(3, (int)Scalar(connection, "SELECT COUNT(*) FROM [dbo].[KreditAssistent]"));
			Assert.Equal(1, (int)Scalar(connection, "SELECT COUNT(*) FROM [dbo].[KreditAssistentEndfaellig]"));
			Assert.Equal(7, (int)Scalar(connection, "SELECT [Version] FROM [dbo].[BaukostenAssistentWbf]"));
			Assert.Equal(2, (int)Scalar(connection, "SELECT COUNT(*) FROM [dbo].[Ratenverlauf] WHERE [IdBauspardarlehen] = '" + darlehen + "'"));
			Assert.Equal("Bausparkasse Standard", Scalar(connection, "SELECT [Bausparkasse] FROM [dbo].[Bauspardarlehen] WHERE [Id] = '" + darlehen + "'"));
		}

		// Deleting a base row takes its subtype and child rows with it (the client deletes only the base row).
		[SqlServerFact]
		public void DeletingABaseRowDeletesItsSubtypeRows()
		{
			string connection = CreateDatabase();
			Guid kredit = Guid.NewGuid();
			Scalar(connection, "INSERT INTO [dbo].[Kredit] ([Id], [Bezeichnung]) VALUES ('" + kredit + "', 'Kredit')");
			Scalar(connection, "INSERT INTO [dbo].[KreditEndfaellig] ([Id], [Verzinsung], [Kommission], [Waehrung], [Kurs]) VALUES ('" + kredit + "', 3, 0.125, 'EUR', 1)");
			Scalar(connection, "INSERT INTO [dbo].[Spesen] ([Id], [IdKredit], [Bezeichnung]) VALUES ('" + Guid.NewGuid() + "', '" + kredit + "', 'Spesen')");

			Scalar(connection, "DELETE FROM [dbo].[Kredit] WHERE [Id] = '" + kredit + "'");

			Assert.Equal(0, (int)Scalar(connection, "SELECT COUNT(*) FROM [dbo].[KreditEndfaellig]"));
			Assert.Equal(0, (int)Scalar(connection, "SELECT COUNT(*) FROM [dbo].[Spesen]"));
		}

		// A step of the creation that records its name, or fails
		private sealed class Schritt : Step
		{
			private readonly List<string> lauf;
			private readonly bool fehler;

			public Schritt(string name, List<string> lauf, bool fehler) : base(name)
			{
				this.lauf = lauf;
				this.fehler = fehler;
			}

			public override event ScriptEventHandler BeforeScriptRun;

			public override void Run()
			{
				if (fehler) throw new InvalidOperationException(Name + " schlug fehl");
				lauf.Add(Name);
			}
		}

		private sealed class Datenbankversion : DatabaseVersion
		{
			public Datenbankversion(params Step[] steps) : base(null)
			{
				foreach (Step step in steps) Add(step);
			}

			public override int Id
			{
				get { return 1; }
			}
		}

		// A failing step ends the creation where an Error handler is attached (as CreateDatabase attaches one): the
		// handler is told, and neither the later steps of its version nor the later versions run.
		[Fact]
		public void AFailingStepEndsTheCreation()
		{
			List<string> lauf = new List<string>();
			DbCreator creator = new DbCreator(Server, "Wohnbau", WohnbauEngine.DefaultMandant);
			creator.Error += delegate(object sender, StepErrorEventArgs e) { lauf.Add(e.Exception.Message); };
			creator.Add(new Datenbankversion(new Schritt("CreateDb", lauf, true), new Schritt("StructureDb", lauf, false)));
			creator.Add(new Datenbankversion(new Schritt("MandantDb", lauf, false)));

			creator.Execute();

			Assert.Equal(new[] { "CreateDb schlug fehl" }, lauf);
		}

		[Fact]
		public void ScriptParserSplitsOnGoLinesUpToTheEndMarker()
		{
			ScriptParser parser = new ScriptParser("CREATE TABLE A (x int)\r\n  GO  \r\nINSERT A VALUES (1)\r\nINSERT A VALUES (2)\r\nGO\r\nSELECT 1\r\n--ENDE\r\nDROP TABLE A\r\nGO\r\n");
			parser.Parse();

			List<string> batches = new List<string>();
			foreach (Script s in parser) batches.Add(s.Text.Trim());
			Assert.Equal(new[] { "CREATE TABLE A (x int)", "INSERT A VALUES (1)\r\nINSERT A VALUES (2)".Replace("\r\n", Environment.NewLine), "SELECT 1" }, batches);
		}

		// Every creation script of BriraFen.Wohnbau.Datenbank.Neu must parse (each ends with the mandatory --ENDE line) and every data set must be present.
		[Fact]
		public void CreationResourcesHoldEveryScriptAndDataSet()
		{
			Hashtable global = Read("BriraFen.Wohnbau.Datenbank.Neu.Global.resources");
			Hashtable mandant = Read("BriraFen.Wohnbau.Datenbank.Neu.Mandant.resources");
			foreach (string key in new[] { "CreateDb", "StructureDb", "ProceduresDb", "DataDb" })
				new ScriptParser((string)global[key]).Parse();
			new ScriptParser((string)mandant["MandantDb"]).Parse();
			foreach (string key in new[] { "HeaderFooter", "Formatvorlage" })
				new Guid(((string[])mandant[key])[0]);
			Assert.Equal(2, ((string[])mandant["Baukostenassistent"]).Length);
			foreach (string key in new[] { "Baukostenaufteilung", "Sanierungskosten", "SonstigeKosten", "Spesen", "Haushaltsbudget", "Textbaustein", "Vorhabenliste", "Kodex", "BausparTarife" })
				new System.Xml.XmlDocument().LoadXml((string)mandant[key]);
		}

		private static Hashtable Read(string name)
		{
			Hashtable values = new Hashtable();
			using (ResourceReader reader = new ResourceReader(typeof(WohnbauEngine).Assembly.GetManifestResourceStream(name)))
			{
				IDictionaryEnumerator e = reader.GetEnumerator();
				while (e.MoveNext()) values[e.Key] = e.Value;
			}
			return values;
		}
	}
}

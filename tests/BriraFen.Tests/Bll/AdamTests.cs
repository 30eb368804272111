/*
 * Builds a Wohnbau database on a StandIn("SqlServer") server and drives the business layer against
 * it. Execute runs a script part by part, and Schema loads the table script. Each database test
 * creates the database through the master connection, applies the schema, seeds a Mandant and an
 * admin Benutzer, and logs in through Adam. The loan test then creates objects under the logged-in
 * Mandant, commits them, and reads them back through a second Adam, so the asserts check stored
 * rows. The other tests check the servers.xml round trip of ConnectionInfo and the XML export of a
 * Bausparkasse.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// Log in and keep a customer with project, consultation, income and loans of each kind, and loan templates
	// through the business layer on the SQL Server stand-in.
	public class AdamTests
	{
		private static readonly Guid Wien = new Guid("11111111-1111-1111-1111-111111111111");

		/// <summary>
		/// Splits the script at every ';', so no statement may contain ';' itself, not even inside
		/// a string literal. A part that is blank, or whose trimmed text starts with "--", is
		/// skipped as a whole, even if SQL follows the comment line.
		/// </summary>
		internal static void Execute(string connection, string sql)
		{
			using (SqlConnection c = new SqlConnection(connection))
			{
				c.Open();
				foreach (string statement in sql.Split(';'))
				{
					if (statement.Trim().Length > 0 && !statement.Trim().StartsWith("--")) new SqlCommand(statement, c).ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Walks up from the base directory until it finds a directory that holds "stubs". If no
		/// ancestor has one, GetDirectoryName yields null at the root and Path.Combine throws.
		/// </summary>
		internal static string Schema()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			string[] lines = File.ReadAllLines(Path.Combine(root, "tests", "BriraFen.Tests", "Bll", "Wohnbau.sql"));
			return string.Join("\n", lines, 1, lines.Length - 1);
		}

		[Fact]
		public void KundeWithVorhabenBeratungAndLoansIsCommittedAndReadBack()
		{
			using (StandIn server = new StandIn("SqlServer"))
			{
				// With pooling off, each Execute call opens and closes its own physical
				// connection.
				string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
				string connection = master + ";Initial Catalog=Wohnbau";
				// Runs on the master connection, because opening a connection whose Initial
				// Catalog does not exist yet fails.
				Execute(master, "CREATE DATABASE Wohnbau");
				Execute(connection, Schema());
				// Writes DefaultAdminPasswort straight into Passwort. Login is then called with
				// that same stored form, and Rollen '4' is the role that makes the user
				// IsSysAdmin.
				Execute(connection, "INSERT INTO [dbo].[Mandant]([Id],[Name],[InstitutDaten]) VALUES ('" + Mandant.Default + "','Bank','');" +
					"INSERT INTO [dbo].[Benutzer]([Id],[IdMandant],[Name],[LoginName],[Passwort],[Rollen],[InstitutDaten]) VALUES ('" + Guid.NewGuid() + "','" + Mandant.Default + "','Administrator','Admin','" + Benutzer.DefaultAdminPasswort + "','4','');" +
					"INSERT INTO [dbo].[Bundesland]([Id],[Bezeichnung]) VALUES ('" + Wien + "','Wien')");

				Adam adam = new Adam();
				adam.ConnectionString = connection;
				// A password whose stored form differs from the row makes Login return null
				// instead of throwing.
				Assert.Null(adam.Login(Mandant.Default, "Admin", Benutzer.Encrypt("falsch")));
				Benutzer user = adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort);
				Assert.True(user.IsSysAdmin);

				Kunde kunde = user.Mandant.CreateKunde();
				kunde.Name1 = "Muster";
				kunde.Kommunikation = "<Kontakte/>";
				Vorhaben vorhaben = kunde.CreateVorhaben(Wien);
				vorhaben.Bezeichnung = "Haus";
				Beratung beratung = vorhaben.CreateBeratung(user);
				beratung.Bezeichnung = "Erstberatung";
				beratung.Einkommen.Betrag = 2500m;
				KreditAnnuitaet annuitaet = beratung.CreateKreditAnnuitaet();
				annuitaet.Auszahlung = 100000m;
				annuitaet.Monate = 120;
				annuitaet.Zinssatz = 3m;
				annuitaet.Rate = annuitaet.RateKalkulatorisch;
				KreditEndfaellig endfaellig = beratung.Kredite.Create(typeof(KreditEndfaellig)) as KreditEndfaellig;
				endfaellig.Auszahlung = 50000m;
				endfaellig.Waehrung = "EUR";
				endfaellig.TTRendite = 4m;
				KreditKapitalraten kapitalraten = beratung.Kredite.Create(typeof(KreditKapitalraten)) as KreditKapitalraten;
				kapitalraten.Auszahlung = 12000m;
				kapitalraten.Waehrung = "EUR";
				KreditAssistentEndfaellig vorlageEndfaellig = user.Mandant.CreateKreditAssistentEndfaellig();
				vorlageEndfaellig.Bezeichnung = "Endfällig 10 Jahre";
				vorlageEndfaellig.TTRendite = 4m;
				KreditAssistentKapitalraten vorlageKapitalraten = user.Mandant.CreateKreditAssistentKapitalraten();
				vorlageKapitalraten.Bezeichnung = "Kapitalraten";
				// One Commit stores the customer, project, consultation, income, all three loans
				// and both templates.
				adam.Commit();

				// A fresh Adam has no objects in memory, so everything asserted below comes from
				// the database.
				Adam neu = new Adam();
				neu.ConnectionString = connection;
				Kunde gelesen = neu.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort).Mandant.OpenKunde((Guid)kunde.Id);
				Beratung b = gelesen.Vorhaben[0].Beratungen[0];

				Assert.Equal("Haus", gelesen.Vorhaben[0].Bezeichnung);
				Assert.Equal("Wien", gelesen.Vorhaben[0].Bundesland.Bezeichnung);
				Assert.Equal("Erstberatung", b.Bezeichnung);
				// The income was set through Betrag and is read back as the monthly amount.
				Assert.Equal(2500m, b.Einkommen.Monatlich);
				// The loans come back in creation order: annuity, endfällig, Kapitalraten. The
				// casts at indices 0 to 2 rely on that order.
				Assert.Equal(3, b.Kredite.Count);
				Assert.Equal(annuitaet.Rate, ((KreditAnnuitaet)b.Kredite[0]).Rate);
				Assert.Equal(4m, ((KreditEndfaellig)b.Kredite[1]).TTRendite);
				Assert.Equal(12000m, ((KreditKapitalraten)b.Kredite[2]).Auszahlung);
				// the cumulated time line of all loans starts with at least the annuity and gives the chart of the financing overview
				BriraFen.Wohnbau.Bll.Charting.KumulierteZeitlinie chart = new BriraFen.Wohnbau.Bll.Charting.KumulierteZeitlinie();
				chart.Zeitlinien = b.ZeitlinienForChart;
				Assert.True(chart.Anfangsbelastung >= annuitaet.Rate);
				Assert.NotNull(chart.AsImage);
				Assert.Equal(4m, ((KreditAssistentEndfaellig)gelesen.Mandant.GetKreditAssistentenEndfaellig()[0]).TTRendite);
				Assert.Equal("Kapitalraten", gelesen.Mandant.GetKreditAssistentenKapitalraten()[0].Bezeichnung);
			}
		}

		// The login dialog keeps the server and its connection in servers.xml (ConnectionInfo.Write); the next start
		// reads the connection back, also when its password holds an ampersand.
		[Fact]
		public void ServerFileKeepsAConnectionWhosePasswordHoldsAnAmpersand()
		{
			// The '&' must survive the XML of servers.xml unescaped on the way back.
			string connection = "Data Source=127.0.0.1,14330;User ID=sa;Password=Haus&Hof;Initial Catalog=Wohnbau";
			try
			{
				new ConnectionInfo().Write("127.0.0.1,14330", connection);
				// The indexer looks the connection up by the same server key that Write stored it
				// under.
				Assert.Equal(connection, new ConnectionInfo()["127.0.0.1,14330"]);
			}
			finally
			{
				// Write puts the file into the base directory; finally removes it even when the
				// assert fails, so later runs start without it.
				File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionInfo.File_Name));
			}
		}

		// The tariff file of a Mandant whose Bausparkasse has no tariffs yet ("Tarifdatei erstellen...") holds the
		// Bausparkasse and empty tariff and condition tables.
		[Fact]
		public void BausparkasseWithoutTariffsIsExported()
		{
			using (StandIn server = new StandIn("SqlServer"))
			{
				string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
				string connection = master + ";Initial Catalog=Wohnbau";
				Execute(master, "CREATE DATABASE Wohnbau");
				Execute(connection, Schema());
				// Seeds a Bausparkasse but no TarifVorlage or TarifKondition rows.
				Execute(connection, "INSERT INTO [dbo].[Mandant]([Id],[Name],[InstitutDaten]) VALUES ('" + Mandant.Default + "','Bank','');" +
					"INSERT INTO [dbo].[Benutzer]([Id],[IdMandant],[Name],[LoginName],[Passwort],[Rollen],[InstitutDaten]) VALUES ('" + Guid.NewGuid() + "','" + Mandant.Default + "','Administrator','Admin','" + Benutzer.DefaultAdminPasswort + "','4','');" +
					"INSERT INTO [dbo].[Bausparkasse]([Id],[IdMandant],[Name],[Kuerzel],[Ordinal]) VALUES ('" + Guid.NewGuid() + "','" + Mandant.Default + "','Bausparkasse A','A',0)");
				Adam adam = new Adam();
				adam.ConnectionString = connection;
				string file = Path.GetTempFileName();

				Bausparkasse.WriteToXml(adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort).Mandant, file);

				System.Data.DataSet ds = new System.Data.DataSet();
				// ReadXml gives a Tarifvorlage table with zero rows only if the file defines that
				// table even though it has no rows; otherwise Tables["Tarifvorlage"] would be
				// null.
				ds.ReadXml(file);
				File.Delete(file);
				Assert.Equal("Bausparkasse A", ds.Tables["Bausparkasse"].Rows[0]["Name"]);
				Assert.Equal(0, ds.Tables["Tarifvorlage"].Rows.Count);
			}
		}
	}
}

using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using BriraFen.Tests.Datenbank;
using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Wohnbau
{
	// W4: "BriraFen.Wohnbau.exe /tarifupdate /file=... /c=..." reads a newer tariff file into the database without a window
	// and writes the result to the event log.
	public class TarifUpdateTests
	{
		[SqlServerFact]
		public void NewerTariffFileIsReadIntoTheDatabase()
		{
			// a new database, never logged in: the Mandant's settings (Registry, LastTarifUpdate) come with it
			string connection = DatenbankTests.CreateDatabase();
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "tarife.xml");
			File.WriteAllText(file, File.ReadAllText(Path.Combine(root, "017_BriraFenWohnbauDatenbankNeu", "Resourcen", "Mandant", "BausparTarife.xml"))
				.Replace("<xs:element name=\"Daten\" msdata:IsDataSet=\"true\">", "<xs:element name=\"Daten\" msdata:IsDataSet=\"true\" xmlns:msprop=\"urn:schemas-microsoft-com:xml-msprop\" msprop:Datum=\"2099-01-01\">")
				.Replace("<Name>Bausparkasse Standard</Name>", "<Name>Bausparkasse Neu</Name>"));

			ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" /tarifupdate \"/file={1}\" \"/c={2}\"",
				Path.Combine(root, "bin", "BriraFen.Wohnbau.exe"), file.Replace('/', '\\'), connection));
			start.UseShellExecute = false;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(folder, "eventlog");
			using (Process p = Process.Start(start)) { Assert.True(p.WaitForExit(120000)); }

			using (SqlConnection c = new SqlConnection(connection))
			{
				c.Open();
				Assert.Equal("Bausparkasse Neu", new SqlCommand("SELECT [Name] FROM [dbo].[Bausparkasse] WHERE [Id] = 'C3000001-0000-4000-8000-000000000001'", c).ExecuteScalar());
			}
			Assert.Contains("Tarife wurden erfolgreich aktualisiert!", File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "eventlog"), "*.log", SearchOption.AllDirectories)[0]));
		}
	}
}

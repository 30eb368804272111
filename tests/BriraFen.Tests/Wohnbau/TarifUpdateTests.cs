using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using BriraFen.Tests.Datenbank;
using BriraFen.Wohnbau.Bll;
using Xunit;

namespace BriraFen.Tests.Wohnbau
{
	// "BriraFen.Wohnbau.exe /tarifupdate /file=... /c=..." reads a newer tariff file into the database without a window
	// and writes the result to the event log.
	[Collection("Wohnbau")]
	public class TarifUpdateTests
	{
		private readonly WohnbauProgramm p;

		public TarifUpdateTests(WohnbauProgramm programm)
		{
			p = programm;
		}

		// The tariff file as the maintenance client exports it (Bausparkasse.WriteToXml: tariffs and conditions nested
		// in their Bausparkasse) from the program's database, dated 2099-01-01 (the export writes the date in the culture of
		// the test's UI thread); the seeded tariff and its two conditions get new Ids (c30000<n>2-..., c30000<n>3-...).
		internal static string Tarifdatei(WohnbauProgramm p, char n)
		{
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			p.Anmelden();
			p.Run(delegate { Bausparkasse.WriteToXml(p.Explorer.Adam.Mandant, file); });
			return Regex.Replace(File.ReadAllText(file), "Datum=\"[^\"]*\"", "Datum=\"2099-01-01\"").Replace("c3000002-", "c30000" + n + "2-").Replace("c3000003-", "c30000" + n + "3-");
		}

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
			File.WriteAllText(file, Tarifdatei(p, '4'));

			ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" /tarifupdate \"/file={1}\" \"/c={2}\"",
				Path.Combine(root, "bin", "BriraFen.Wohnbau.exe"), file.Replace('/', '\\'), connection));
			start.UseShellExecute = false;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(folder, "eventlog");
			using (Process p = Process.Start(start)) { Assert.True(p.WaitForExit(120000)); }

			using (SqlConnection c = new SqlConnection(connection))
			{
				c.Open();
				Assert.Equal("Darlehen 20 Jahre", new SqlCommand("SELECT [Name] FROM [dbo].[TarifVorlage] WHERE [Id] = 'C3000042-0000-4000-8000-000000000001'", c).ExecuteScalar());
				Assert.Equal(2, new SqlCommand("SELECT COUNT(*) FROM [dbo].[TarifKondition] WHERE [IdTarifVorlage] = 'C3000042-0000-4000-8000-000000000001'", c).ExecuteScalar());
			}
			Assert.Contains("Tarife wurden erfolgreich aktualisiert!", File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "eventlog"), "*.log", SearchOption.AllDirectories)[0]));
		}
	}
}

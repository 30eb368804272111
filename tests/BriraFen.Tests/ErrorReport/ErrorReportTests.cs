using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace BriraFen.Tests.ErrorReport
{
	// The error report goes from ER.WF's Provider to the issue service (here its stand-in).
	public class ErrorReportTests
	{
		private static object NewProvider(string url, string logfile)
		{
			Type type = typeof(BriraFen.ER.WF.Loader).Assembly.GetType("BriraFen.ER.WF.Bll.Provider");
			// The second argument, true, lets Activator use a non-public constructor.
			object provider = Activator.CreateInstance(type, true);
			type.GetProperty("Url", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, url, null);
			type.GetProperty("Product", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, 2, null);
			type.GetProperty("File", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, logfile, null);
			return provider;
		}

		private static string Provide(object provider, string email, string note, string error)
		{
			return (string)provider.GetType().GetMethod("Provide", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, new object[] { email, note, error });
		}

		[Fact]
		public void ReportWithLogIsStoredByTheServiceAndTheLogIsReset()
		{
			using (StandIn service = new StandIn("IssueProvider"))
			{
				string log = Path.GetTempFileName();
				File.WriteAllText(log, "log line 1\nlog line 2");

				string answer = Provide(NewProvider(service.Url, log), "user@example.org", "beim Speichern", "NullReferenceException");

				Assert.Contains("gespeichert", answer);
				Assert.False(File.Exists(log));
				string stored = File.ReadAllText(Directory.GetFiles(service.Folder)[0]);
				Assert.Contains("log line 2", stored);
				Assert.Contains("user@example.org", stored);
			}
		}

		[Fact]
		public void UnreachableServiceIsReportedAsText()
		{
			// Nothing is expected to answer on port 1 and the log file does not exist. Provide
			// must still return a text, since a thrown exception would fail the test.
			string answer = Provide(NewProvider("http://127.0.0.1:1/", "missing.log"), "", "", "Fehler");
			Assert.Contains("Bericht konnte nicht gesendet werden.", answer);
		}
	}
}

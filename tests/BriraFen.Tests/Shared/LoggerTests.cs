/*
 * The test writes a log4net config into a random temp folder: one FileAppender, root level INFO,
 * and a "level logger message" layout. It initializes Logger from that file and logs three
 * entries. Info appears under the root logger, and Error under the logger named by its first
 * argument, together with the exception's message. Debug, below INFO, is not written.
 */
using System;
using System.IO;
using BriraFen.Logging;
using Xunit;

namespace BriraFen.Tests.Shared
{
	// Logger (BriraFen.Logging) writes through log4net to the file that its configuration names, above the configured level only.
	public class LoggerTests
	{
		[Fact]
		public void LoggerWritesThroughLog4netToTheConfiguredFile()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string log = Path.Combine(folder, "wohnbau.log");
			string config = Path.Combine(folder, "Logging.config");
			File.WriteAllText(config,
				"<log4net><appender name='File' type='log4net.Appender.FileAppender'>" +
				"<file value='" + log + "'/><appendToFile value='true'/>" +
				"<lockingModel type='log4net.Appender.FileAppender+MinimalLock'/>" +
				"<layout type='log4net.Layout.PatternLayout'><conversionPattern value='%level %logger %message%newline'/></layout>" +
				"</appender><root><level value='INFO'/><appender-ref ref='File'/></root></log4net>");

			Logger.Initialize(config);
			Logger.Instance.Info("Wohnbau Applikation gestartet");
			Logger.Instance.Debug("nicht geschrieben");
			Logger.Instance.Error("AbvPro", "Abruf fehlgeschlagen", new InvalidOperationException("kein Netz"));

			// MinimalLock opens the file only for each write, so the test can read it while the
			// appender is still configured.
			string text = File.ReadAllText(log);
			Assert.Contains("INFO root Wohnbau Applikation gestartet", text);
			Assert.Contains("ERROR AbvPro Abruf fehlgeschlagen", text);
			Assert.Contains("kein Netz", text);
			Assert.DoesNotContain("nicht geschrieben", text);
		}
	}
}

using System;
using System.IO;
using System.Runtime.ExceptionServices;
using BriraFen.Wohnbau.Utility;
using Xunit;

namespace BriraFen.Tests.Shared
{
	// XLog (BriraFen.Wohnbau.Utility): the debug log Wohnbau.debug.xml that the client writes its errors to and the error report sends.
	public class XLogTests
	{
		[Fact]
		public void ErrorsAreWrittenToTheLogFileUnderTodaysSection()
		{
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".debug.xml");
			XLog.FileName = file;
			XLog.Clear();
			XLog.WriteLine("FoerderFacade", new InvalidOperationException("Dienst nicht erreichbar"));

			string text = File.ReadAllText(file);
			Assert.Contains("Beschreibung: FoerderFacade", text);
			Assert.Contains("Dienst nicht erreichbar", text);
			Assert.True(new XmlIni(file).IsSection("Einträge vom: " + DateTime.Now.Year + "." + DateTime.Now.Month + "." + DateTime.Now.Day));
		}

		// A settings file that another process holds just when it is opened keeps its settings: the error leaves the
		// constructor and nothing is written over the file (the log's XmlIni and the Framework's one of the Dallelio settings).
		[Fact]
		public void ASettingsFileHeldForAMomentKeepsItsSettings()
		{
			foreach (Func<string, object> open in new Func<string, object>[] { f => new XmlIni(f), f => new BriraFen.Framework.Utility.XmlIni(f) })
			{
				string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".Settings.xml");
				File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections><section name=\"Proxy\"><item key=\"Use\" value=\"true\" /></section></sections>");
				FileStream held = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
				// the other process lets the file go right after the read has failed
				EventHandler<FirstChanceExceptionEventArgs> release = delegate(object sender, FirstChanceExceptionEventArgs e) { if (e.Exception is IOException) held.Dispose(); };
				AppDomain.CurrentDomain.FirstChanceException += release;
				try { open(file); }
				catch (Exception) { }
				finally
				{
					AppDomain.CurrentDomain.FirstChanceException -= release;
					held.Dispose();
				}
				Assert.Equal("true", new BriraFen.Framework.Utility.XmlIni(file).GetString("Proxy", "Use"));
			}
		}
	}
}

using System;
using System.IO;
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
	}
}

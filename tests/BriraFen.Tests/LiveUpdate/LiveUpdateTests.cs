using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Tests.Wohnbau;
using BriraFen.Wohnbau;
using Kjs.AppLife.Update.Controller;
using Xunit;

namespace BriraFen.Tests.LiveUpdate
{
	// The main window's LiveUpdate checks the update location, downloads the newer version and applies it to the program folder.
	[Collection("Wohnbau")]
	public class LiveUpdateTests
	{
		private readonly WohnbauProgramm p;

		public LiveUpdateTests(WohnbauProgramm p)
		{
			this.p = p;
		}

		/// <summary>
		/// A random folder name keeps repeated runs apart. The zip is made from a second temp
		/// folder that holds only the named file, with the text "neu". ZipFile is reached by
		/// reflection through its assembly-qualified name.
		/// </summary>
		private static string Location(string version, string datei)
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "update.xml"), "<Update Version=\"" + version + "\" File=\"package.zip\"/>");
			string inhalt = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(inhalt);
			File.WriteAllText(Path.Combine(inhalt, datei), "neu");
			Type.GetType("System.IO.Compression.ZipFile, System.IO.Compression.FileSystem, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
				.GetMethod("CreateFromDirectory", new[] { typeof(string), typeof(string) }).Invoke(null, new object[] { inhalt, Path.Combine(folder, "package.zip") });
			return folder;
		}

		private bool LiveUpdate(string location)
		{
			return p.Run(delegate
			{
				// UpdateController is a non-public instance property of MainForm, so it is read
				// from p.Explorer by reflection.
				UpdateController c = (UpdateController)typeof(MainForm).GetProperty("UpdateController", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.Explorer, null);
				c.UpdateLocation = location;
				// "Version ... wurde geladen", then "LiveUpdate wurde erfolgreich abgeschlossen!" (or "Keine Updates verfügbar.")
				p.Antworte("MessageBoxForm", delegate(Form f) { f.DialogResult = DialogResult.OK; p.AntworteMessageBox(DialogResult.OK); });
				return p.Explorer.LiveUpdateManually();
			});
		}

		[Fact]
		public void NewerVersionIsDownloadedAndUnpackedIntoTheProgramFolder()
		{
			string datei = "liveupdate-" + Guid.NewGuid().ToString("N") + ".txt";
			// When GetEntryAssembly gives null under a test host, the folder of UpdateController's
			// assembly is used instead. The finally block removes the unpacked file even when an
			// assertion fails.
			string ziel = Path.Combine(Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? typeof(UpdateController).Assembly).Location), datei);
			try
			{
				Assert.True(LiveUpdate(Location("99.0.0.0", datei)));
				Assert.Equal("neu", File.ReadAllText(ziel));
			}
			finally
			{
				File.Delete(ziel);
			}
		}

		[Fact]
		public void SameVersionIsNoUpdateAndAMissingLocationFails()
		{
			string datei = "liveupdate-" + Guid.NewGuid().ToString("N") + ".txt";
			Assert.True(LiveUpdate(Location("0.0.0.0", datei)));
			Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? typeof(UpdateController).Assembly).Location), datei)));
			Assert.False(p.Run(delegate
			{
				((UpdateController)typeof(MainForm).GetProperty("UpdateController", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.Explorer, null)).UpdateLocation = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				return p.Explorer.LiveUpdateManually();
			}));
		}
	}
}

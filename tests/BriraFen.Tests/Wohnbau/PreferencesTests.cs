/*
 * Writes one setting twice to a fresh Preferences file, then checks that a new instance on the
 * same path reads the last value and that the last change event carried both values.
 */
using System.IO;
using BriraFen.Wohnbau.Utility;
using Xunit;

namespace BriraFen.Tests.Wohnbau
{
	// The per-user settings of Wohnbau (Preferences.xml) and the change event that the screens listen to.
	public class PreferencesTests
	{
		[Fact]
		public void WrittenSettingIsReadBackAndReportsOldAndNewValue()
		{
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
			Preferences prefs = new Preferences(file);
			PreferencePropertyChangedEventArgs seen = null;
			prefs.PropertyChanged += delegate(object sender, PreferencePropertyChangedEventArgs e) { seen = e; };

			prefs.WriteString("View", "ListViewStyle", "Details");
			// The second write replaces an existing value, so the last event seen reports Details
			// as old and List as new.
			prefs.WriteString("View", "ListViewStyle", "List");

			Assert.Equal("List", new Preferences(file).GetString("View", "ListViewStyle"));
			Assert.Equal("Details", seen.OldValue);
			Assert.Equal("List", seen.NewValue);
			File.Delete(file);
		}
	}
}

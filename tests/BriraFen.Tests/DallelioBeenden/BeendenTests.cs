using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui;
using BriraFen.Tests.Dallelio;
using BriraFen.Tests.Datenbank;
using Xunit;

namespace BriraFen.Tests.DallelioBeenden
{
	// The end of the Dallelio program. Its main window is one per process and the Dallelio tests share it, so
	// the test that ends it runs in a process of its own (a part of its own, see .ci/test).
	public class BeendenTests
	{
		[SqlServerFact]
		public void Beenden_AsksOnceAndEndsTheProgramsLoop()
		{
			// with a customer open and "vor dem Beenden fragen" on, "Nein" to the close button keeps the main window
			// open, "Ja" to "Beenden" ends the program's loop (Application.Run of the window, as DallelioExplorer.Start runs it)
			DallelioExplorer fenster = WizardTests.Start();
			WizardTests.OpenKonto(fenster);
			UserSettings.AskBeforeClose = true;
			int fragen = 0;
			Timer antwort = new Timer();
			antwort.Interval = 100;
			antwort.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						// "Nein" to saving the customer (OnCheckKunde asks first)
						if (f.Text == "Änderungen speichern?") { f.DialogResult = DialogResult.No; return; }
						// "Nein" to the close button, "Ja" to "Beenden" (and to a repeated question, up to a last "Nein")
						f.DialogResult = ++fragen == 1 || fragen > 4 ? DialogResult.No : DialogResult.Yes;
						return;
					}
			};
			Timer klick = new Timer();
			klick.Tick += delegate { klick.Stop(); WizardTests.Menu(fenster, "OnExit"); };
			using (antwort)
			{
				antwort.Start();
				fenster.Close();
				Assert.True(fenster.Visible);
				klick.Start();
				Application.Run(fenster);
			}
			Assert.True(fenster.IsDisposed);
			Assert.Equal(2, fragen);
		}
	}
}

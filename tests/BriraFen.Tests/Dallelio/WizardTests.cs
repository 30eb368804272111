using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Gui;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;
using BriraFen.License;
using BriraFen.Tests.Datenbank;
using Xunit;

namespace BriraFen.Tests.Dallelio
{
	// The rollover wizard and the switch wizard as a user runs them: the main window of the program on a
	// new database of the SQL Server stand-in, the customer opened in the tree, the account selected, the wizard
	// started from the menu, its pages answered, then "Speichern".
	public class WizardTests : IClassFixture<WizardTests.Hauptfenster>
	{
		// the main window ends with the tests of this class, as the program ends
		public sealed class Hauptfenster : IDisposable
		{
			public void Dispose()
			{
				if (explorer != null) explorer.Dispose();
			}
		}

		private static readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		private static string ProgramFolder()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			return Path.Combine(root, "bin");
		}

		static WizardTests()
		{
			// the trial library beside the assembly that calls it, the resource assembly in the program folder (a library
			// that the process has loaded already is not written over)
			string programm = ProgramFolder();
			// DallelioTests writes the library over in its static constructor: that runs first, before the library is loaded
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DallelioTests).TypeHandle);
			string registerit = Path.Combine(Path.GetDirectoryName(typeof(RegisterIT).Assembly.Location), "registerit.dll");
			if (!File.Exists(registerit)) File.Copy(Path.Combine(programm, "registerit.dll"), registerit);
			string resourcen = Path.Combine(Application.StartupPath, "BriraFen.Dallelio.Resourcen.dll");
			if (File.Exists(resourcen)) File.Delete(resourcen);
			File.Copy(Path.Combine(programm, "BriraFen.Dallelio.Resourcen.dll"), resourcen);
			Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Config"));
			Directory.CreateDirectory(Folder);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
		}

		// the main window of the process (loaded once, as the program does), on a new database
		private static DallelioExplorer explorer;

		// the main window connected to a new database (created and brought up to date by the program), with rates
		internal static DallelioExplorer Start()
		{
			if (explorer != null) return explorer;
			explorer = new DallelioExplorer();
			Assert.True(explorer.OnViewerLoad());
			((Form)explorer).Show();
			explorer.Factory.ConnectionString = "server=" + Environment.GetEnvironmentVariable("BRIRAFEN_SQLSERVER")
				+ ";database=Dallelio" + Guid.NewGuid().ToString("N").Substring(0, 8) + ";uid=sa;pwd=x";
			Assert.True(explorer.Factory.CheckConnection());
			// exchange and interest rates as the rate service delivers them, one row a quarter
			DataTable kurse = new DataTable("tdKurs");
			foreach (string c in new string[] { "datum", "sfr", "jpy", "usd", "czk", "gbp", "cad", "sek" }) kurse.Columns.Add(c, c == "datum" ? typeof(DateTime) : typeof(decimal));
			DataTable zinsen = new DataTable("tdZins");
			zinsen.Columns.Add("datum", typeof(DateTime));
			foreach (string w in new string[] { "chf", "jpy", "usd", "eur", "czk", "gbp", "cad", "sek" })
				foreach (int p in new int[] { 1, 3, 6, 9, 12 }) zinsen.Columns.Add(w + "_" + p, typeof(decimal));
			for (int q = 0; q < 5; q++)
			{
				DateTime datum = new DateTime(2026, 1, 2).AddMonths(3 * q);
				DataRow kurs = kurse.Rows.Add(datum, 0.93m + q / 100m, 184m - q, 1.17m, 24.3m, 0.87m, 1.61m, 10.8m);
				explorer.Factory.KursLiveUpdate(kurs);
				DataRow zins = zinsen.NewRow();
				zins["datum"] = datum;
				for (int i = 1; i < zinsen.Columns.Count; i++) zins[i] = 0.5m + i / 100m;
				zinsen.Rows.Add(zins);
				explorer.Factory.ZinsLiveUpdate(zins);
			}
			return explorer;
		}

		// a customer with a JPY account (staff member and bank contact as DlgMitarbeiter / DlgAnsprech give them),
		// opened in the tree, the account selected
		internal static Konto OpenKonto(DallelioExplorer explorer)
		{
			DallelioFactory factory = explorer.Factory;
			Betreuer betreuer = (Betreuer)factory.NewObject("Betreuer");
			betreuer.Nachname = "Beraterin";
			betreuer.Save();
			Bank bank = (Bank)factory.NewObject("Bank");
			bank.Firma1 = "Testbank";
			bank.Save();
			AnsprechPartner partner = (AnsprechPartner)factory.NewObject("AnsprechPartner");
			partner.BankID = bank.ObjectID;
			partner.Nachname = "Huber";
			partner.Save();
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Wizard";
			Konto konto = kunde.Konten.NewObject();
			kunde.Konten.Add(konto);
			konto.Betreuer = betreuer;
			konto.BetreuerID = betreuer.ObjectID;
			konto.AnsprechPartner = partner;
			konto.AnsprechID = partner.ObjectID;
			konto.KtoNr = "FW-1";
			konto.WaehrungID = "JPY";
			konto.ZinsArtID = 3;
			konto.Laufzeit = 60;
			konto.Datum = new DateTime(2026, 1, 15);
			konto.DatumRO = new DateTime(2026, 4, 15);
			konto.EKurs = konto.GetKursAsValue(konto.Datum, "JPY", konto.KSpanne);
			konto.FWBetrag = 10000000m;
			Assert.True(kunde.Save());

			// as DlgSearch hands the chosen customer to the explorer
			typeof(DallelioExplorer).GetMethod("buildTree", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(explorer, new object[] { new ListItem("Kunde", kunde.ObjectID) });
			TreeView tree = (TreeView)explorer.Controls.Find("treeView", true)[0];
			tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
			Konto geoeffnet = (Konto)tree.SelectedNode.Tag;
			Assert.Equal("FW-1", geoeffnet.KtoNr);
			return geoeffnet;
		}

		// the menu command of the running program, as a click on it
		internal static void Menu(DallelioExplorer explorer, string method)
		{
			XMenuItem item = Find(explorer.Menu.MenuItems, method);
			Assert.True(item != null, method);
			item.PerformClick();
		}

		private static XMenuItem Find(Menu.MenuItemCollection items, string method)
		{
			foreach (MenuItem m in items)
			{
				XMenuItem x = m as XMenuItem;
				if (x != null && x.MethodName == method) return x;
				XMenuItem found = Find(m.MenuItems, method);
				if (found != null) return found;
			}
			return null;
		}

		// answers the next modal window of the given type once it is shown, as a user would; a message box that
		// the program shows meanwhile is closed and counted as an error
		private static Timer Answer(string typeName, Action<Form> answer, ArrayList errors)
		{
			Timer timer = new Timer();
			timer.Interval = 200;
			bool answered = false;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Visible) continue;
					if (f.GetType().Name == "MessageBoxForm")
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						errors.Add("Meldung: " + (text != null ? text.GetValue(f) : f.Text));
						f.Close();
						return;
					}
					if (answered || f.GetType().Name != typeName) continue;
					answered = true;
					try { answer(f); }
					catch (Exception e) { errors.Add(e); f.Close(); }
					return;
				}
			};
			timer.Start();
			return timer;
		}

		private static T Control<T>(Control root, string name) where T : Control
		{
			Control[] found = root.Controls.Find(name, true);
			Assert.True(found.Length > 0, name);
			return (T)found[0];
		}

		[SqlServerFact]
		public void RolloverWizard_WritesOneRolloverPerInterestPeriod()
		{
			// The wizard's second page asks for the last rollover; one rollover per 3-month period is made
			DallelioExplorer explorer = Start();
			Konto konto = OpenKonto(explorer);
			ArrayList errors = new ArrayList();
			using (Answer("WizardRollOver", delegate(Form f)
			{
				Control<Button>(f, "pb_next").PerformClick();
				Control<DateTimePicker>(f, "dtLastRO").Value = new DateTime(2026, 10, 20);
				Control<Button>(f, "pb_finnish").PerformClick();
			}, errors))
			{
				Menu(explorer, "OnRolloverWizard");
				Assert.Equal(3, konto.RollOvers.Count);
				Assert.Equal(new DateTime(2026, 4, 15), ((RollOver)konto.RollOvers[0]).Datum);
				Assert.Equal(new DateTime(2026, 10, 15), konto.RollOvers.LastRollOver.Datum);
				Assert.Equal(new DateTime(2027, 1, 15), konto.RollOvers.LastRollOver.DatumRO);
				// the account's rollover tab lists them
				Control<TabControl>(explorer, "tcKonto").SelectedIndex = 1;
				Assert.Equal(3, Control<ListView>(explorer, "lvRollOver").Items.Count);

				Menu(explorer, "OnSave");
				Assert.False(konto.Kunde.IsChangedDeeply);
				Menu(explorer, "OnClose");
			}
			Assert.Empty(errors);
			Assert.Equal(3, (int)explorer.Factory.ExecuteScalar("SELECT COUNT(*) FROM tdRollover WHERE FK_Konto='" + konto.ObjectID + "'"));
		}

		[SqlServerFact]
		public void RolloverWizard_EndsAPeriodOnTheLastDayOfALeapFebruary()
		{
			// Rollovers on the 30th of a month; the period that ends in February 2028 ends on the 29th
			DallelioExplorer explorer = Start();
			// the wizard offers dates up to the last rate: rates of December 2027
			DataTable kurse = new DataTable("tdKurs");
			foreach (string c in new string[] { "datum", "sfr", "jpy", "usd", "czk", "gbp", "cad", "sek" }) kurse.Columns.Add(c, c == "datum" ? typeof(DateTime) : typeof(decimal));
			explorer.Factory.KursLiveUpdate(kurse.Rows.Add(new DateTime(2027, 12, 1), 0.95m, 180m, 1.17m, 24.3m, 0.87m, 1.61m, 10.8m));
			DataTable zinsen = new DataTable("tdZins");
			zinsen.Columns.Add("datum", typeof(DateTime));
			foreach (string w in new string[] { "chf", "jpy", "usd", "eur", "czk", "gbp", "cad", "sek" })
				foreach (int p in new int[] { 1, 3, 6, 9, 12 }) zinsen.Columns.Add(w + "_" + p, typeof(decimal));
			DataRow zins = zinsen.NewRow();
			zins["datum"] = new DateTime(2027, 12, 1);
			for (int i = 1; i < zinsen.Columns.Count; i++) zins[i] = 0.6m;
			zinsen.Rows.Add(zins);
			explorer.Factory.ZinsLiveUpdate(zins);

			Konto konto = OpenKonto(explorer);
			konto.DatumRO = new DateTime(2027, 5, 30);
			ArrayList errors = new ArrayList();
			using (Answer("WizardRollOver", delegate(Form f)
			{
				Control<Button>(f, "pb_next").PerformClick();
				Control<DateTimePicker>(f, "dtLastRO").Value = new DateTime(2027, 12, 1);
				Control<Button>(f, "pb_finnish").PerformClick();
			}, errors))
			{
				Menu(explorer, "OnRolloverWizard");
				Assert.Equal(3, konto.RollOvers.Count);
				Assert.Equal(new DateTime(2027, 11, 30), konto.RollOvers.LastRollOver.Datum);
				Assert.Equal(new DateTime(2028, 2, 29), konto.RollOvers.LastRollOver.DatumRO);
				Menu(explorer, "OnSave");
				Menu(explorer, "OnClose");
			}
			Assert.Empty(errors);
		}

		[SqlServerFact]
		public void SwitchWizard_SplitsTheAccountIntoANewOne()
		{
			// Half of the Euro balance moves into a new CHF account, the old account is paid down by it
			DallelioExplorer explorer = Start();
			Konto konto = OpenKonto(explorer);
			decimal saldo = konto.ESaldo;
			ArrayList errors = new ArrayList();
			using (Answer("WizardSwitch", delegate(Form f)
			{
				Control<Button>(f, "pb_next").PerformClick();
				Control<BriraFen.Framework.UI.Controls.XNumericTextBox>(f, "tbCurrency1").Value = Math.Round(saldo / 2, 2);
				Control<TextBox>(f, "tbKtoNr1").Text = "CHF-1";
				Control<Button>(f, "pb_finnish").PerformClick();
			}, errors))
			{
				Menu(explorer, "OnSwitchWizard");
				Assert.Equal(2, konto.Kunde.Konten.Count);
				Konto neu = (Konto)konto.Kunde.Konten[1];
				Assert.Equal("CHF", neu.WaehrungID);
				Assert.Equal(konto.ObjectID, neu.History);
				Assert.InRange(neu.ESaldo, saldo / 2 - 0.05m, saldo / 2 + 0.05m);
				// the old account is paid down by the amount switched, the tree shows the new account
				Assert.Equal(1, konto.RollOvers.Count);
				Assert.Equal(2, Control<TreeView>(explorer, "treeView").Nodes[0].Nodes[0].Nodes.Count);

				Menu(explorer, "OnSave");
				// saved rollovers of the old account stay unchanged after the new account is stored
				Assert.False(konto.Kunde.IsChangedDeeply);
				Menu(explorer, "OnClose");
			}
			Assert.Empty(errors);
			Assert.Equal(konto.ObjectID, (Guid)explorer.Factory.ExecuteScalar("SELECT History FROM tdKonto WHERE KtoNr='CHF-1'"));
		}

		[SqlServerFact]
		public void CloseAndPrint_RefusedForAMissingAccountNumber_KeepTheCustomerWhoseNumberIsSavedOnPrinting()
		{
			// "Schließen" and "Drucken" with the account number left empty are refused by the account page; the number
			// typed then is saved when "Drucken" runs again (the report manager is closed as it opens)
			DallelioExplorer explorer = Start();
			Konto konto = OpenKonto(explorer);
			string nummer = "FW-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			ArrayList errors = new ArrayList();
			TextBox ktoNr = Control<TextBox>(explorer, "tbKtoNr");
			using (Answer("none", delegate(Form f) { }, errors))
			{
				ktoNr.Text = "";
				Menu(explorer, "OnClose");
				Menu(explorer, "OnPrint");
			}
			Assert.Equal(2, errors.Count);
			Assert.Contains("Keine Kontonummer eingetragen", (string)errors[0]);
			errors.Clear();
			using (Answer("DlgReportManager", delegate(Form f) { f.Close(); }, errors))
			{
				ktoNr.Text = nummer;
				Menu(explorer, "OnPrint");
				Assert.Equal(1, (int)explorer.Factory.ExecuteScalar("SELECT COUNT(*) FROM tdKonto WHERE KtoNr='" + nummer + "'"));
				Menu(explorer, "OnClose");
			}
			Assert.Empty(errors);
		}
	}
}

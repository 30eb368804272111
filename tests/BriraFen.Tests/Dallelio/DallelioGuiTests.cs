using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Gui;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Tests.Datenbank;
using Xunit;

namespace BriraFen.Tests.Dallelio
{
	// The Dallelio dialogs that the main window's menu opens, worked as the user works them: search and open a customer,
	// staff, banks and bank contacts, options, the Tilgungsträger list, info.
	public class DallelioGuiTests
	{
		static DallelioGuiTests()
		{
			// log, settings and the resource assembly as the other Dallelio tests set them up
			RuntimeHelpers.RunClassConstructor(typeof(DokumentRestoreFehlerberichtUndUpgradeTests).TypeHandle);
		}

		// a factory on a new database, as DallelioExplorer.InitializeFactory sets it up
		private static DallelioFactory NewFactory()
		{
			DallelioFactory factory = new DallelioFactory("server=" + Environment.GetEnvironmentVariable("BRIRAFEN_SQLSERVER")
				+ ";database=Dallelio" + Guid.NewGuid().ToString("N").Substring(0, 8) + ";uid=sa;pwd=x");
			factory.SqlUpdateScript = UpdateDb.SqlScript;
			factory.ConcurrencyMode = ConcurrencyMode.Off;
			factory.AddAssembly("BriraFen.Dallelio.BusinessObjects.dll");
			factory.AddAssembly("BriraFen.Framework.dll");
			Assert.True(factory.CheckConnection());
			return factory;
		}

		private static T Feld<T>(object owner, string name)
		{
			for (Type t = owner.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null) return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		// a message box that the program showed meanwhile (closed as the user would)
		private static string meldung;

		// answers the next modal window of the given type once it is shown
		private static Timer Antworte(string typeName, Action<Form> answer)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Visible) continue;
					if (f.GetType().Name == "MessageBoxForm") { meldung = f.Text; f.Close(); return; }
					if (f.GetType().Name != typeName) continue;
					timer.Stop();
					answer(f);
					return;
				}
			};
			timer.Start();
			return timer;
		}

		// answers the next file dialog (Mono's own, a form of the FileDialog) with the file given
		private static Timer AntworteDatei(string file)
		{
			return Antworte("DialogForm", delegate(Form f)
			{
				FileDialog dialog = Feld<FileDialog>(f, "owner");
				Feld<ComboBox>(dialog, "fileNameComboBox").Text = file;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
			});
		}

		private static void Klick(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		// a context menu command, as the user picks it
		private static void Kontextmenue(Control control, string text)
		{
			foreach (MenuItem item in control.ContextMenu.MenuItems)
				if (item.Text == text) { item.PerformClick(); return; }
			throw new ArgumentException(text);
		}

		[SqlServerFact]
		public void Suche_FindsTheCustomerByNameAndOpensIt()
		{
			// "Öffnen" searches customers by the start of their name; the one chosen is opened (the explorer builds its tree)
			DallelioFactory factory = NewFactory();
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Suchmann";
			Assert.True(kunde.Save());
			Kunde anderer = factory.NewKunde();
			anderer.Nachname = "Anders";
			Assert.True(anderer.Save());

			using (DlgSearch dlg = new DlgSearch())
			{
				dlg.EditObject = factory;
				Assert.True(dlg.OnViewerLoad() && dlg.OnViewerActivate());
				using (Antworte("DlgSearch", delegate(Form f)
				{
					Control tab = f.Controls.Find("tbSearchValue", true)[0].Parent;
					Feld<ComboBox>(tab, "cbSearchOption").SelectedValue = "Nachname";
					Feld<TextBox>(tab, "tbSearchValue").Text = "such";
					Klick(Feld<Button>(tab, "pb_Search"));
					Assert.Equal(1, Feld<ListView>(tab, "lvResult").Items.Count);
					Klick(dlg.OkButton);
				}))
					Assert.Equal(DialogResult.OK, dlg.ShowDialog());
				Assert.Equal(kunde.ObjectID, (Guid)dlg.ListItem.Value);
				Assert.Equal("Suchmann", factory.OpenKunde((Guid)dlg.ListItem.Value).Nachname);
			}
		}

		[SqlServerFact]
		public void Mitarbeiter_AreAddedAndDeletedInTheStaffList()
		{
			// "Mitarbeiter": Neu opens the staff member's dialog, OK stores it in tdBetreuer; Löschen removes it
			DallelioFactory factory = NewFactory();
			using (DlgMitarbeiter dlg = new DlgMitarbeiter())
			{
				dlg.DallelioFactory = factory;
				dlg.DlgCloseOnDoubleClick = false;
				Assert.True(dlg.OnViewerLoad() && dlg.OnViewerActivate());
				dlg.Show();
				ListView lv = Feld<ListView>(dlg, "lvMitarbeiter");
				using (Antworte("DlgEditMitarbeiter", delegate(Form f)
				{
					Feld<TextBox>(f, "tbVorname").Text = "Maria";
					Feld<TextBox>(f, "tbNachname").Text = "Beraterin";
					Klick(Feld<Button>(f, "pb_Ok"));
				}))
					Kontextmenue(lv, "&Neu");
				Assert.Equal(1, lv.Items.Count);
				Assert.Equal("Beraterin", (string)factory.ExecuteScalar("SELECT Nachname FROM tdBetreuer WHERE Vorname='Maria'"));
				lv.Items[0].Selected = true;
				Kontextmenue(lv, "&Löschen");
				Assert.Equal(0, lv.Items.Count);
				Assert.Equal(0, (int)factory.ExecuteScalar("SELECT COUNT(*) FROM tdBetreuer"));
			}
		}

		[SqlServerFact]
		public void Banken_HoldTheirContacts()
		{
			// "Kreditinstitute": a new bank in the tree, a new contact of that bank in the list
			DallelioFactory factory = NewFactory();
			using (DlgAnsprech dlg = new DlgAnsprech())
			{
				dlg.DallelioFactory = factory;
				dlg.DlgCloseOnDoubleClick = false;
				dlg.InitialID = Guid.Empty;
				Assert.True(dlg.OnViewerLoad() && dlg.OnViewerActivate());
				dlg.Show();
				TreeView tv = Feld<TreeView>(dlg, "tv");
				ListView lv = Feld<ListView>(dlg, "lv");
				tv.Focus();
				using (Antworte("DlgEditBanken", delegate(Form f)
				{
					Feld<TextBox>(f, "tbFirma1").Text = "Testbank";
					Feld<TextBox>(f, "tbBlz").Text = "12345";
					Klick(Feld<Button>(f, "pb_Ok"));
				}))
					Kontextmenue(tv, "&Neu");
				Assert.Equal(1, tv.Nodes[0].Nodes.Count);
				tv.SelectedNode = tv.Nodes[0].Nodes[0];
				lv.Focus();
				using (Antworte("DlgEditAnsprechpartner", delegate(Form f)
				{
					Feld<TextBox>(f, "tbVorname").Text = "Franz";
					Feld<TextBox>(f, "tbNachname").Text = "Huber";
					Klick(Feld<Button>(f, "pb_Ok"));
				}))
					Kontextmenue(lv, "&Neu");
				Assert.Equal(1, lv.Items.Count);
				Guid bank = (Guid)factory.ExecuteScalar("SELECT PK FROM tdBank WHERE Firma1='Testbank' AND BLZ='12345'");
				Assert.Equal(bank, (Guid)factory.ExecuteScalar("SELECT FK_Bank FROM tdAnsprechpartner WHERE Nachname='Huber'"));
			}
		}

		[SqlServerFact]
		public void Ansprechpartner_WithoutLastName_IsNotSaved()
		{
			// A new bank contact whose last name is left at "<undefiniert>" gets the required field's message, not saved
			DallelioFactory factory = NewFactory();
			Bank bank = (Bank)factory.NewObject("Bank");
			bank.Firma1 = "Testbank";
			Assert.True(bank.Save());
			using (DlgAnsprech dlg = new DlgAnsprech())
			{
				dlg.DallelioFactory = factory;
				dlg.InitialID = Guid.Empty;
				Assert.True(dlg.OnViewerLoad() && dlg.OnViewerActivate());
				dlg.Show();
				TreeView tv = Feld<TreeView>(dlg, "tv");
				ListView lv = Feld<ListView>(dlg, "lv");
				tv.SelectedNode = tv.Nodes[0].Nodes[0];
				lv.Focus();
				meldung = null;
				using (Antworte("-", delegate(Form f) { }))
				using (Antworte("DlgEditAnsprechpartner", delegate(Form f)
				{
					Feld<TextBox>(f, "tbVorname").Text = "Franz";
					Klick(Feld<Button>(f, "pb_Ok"));
					Klick(Feld<Button>(f, "pb_Exit"));
				}))
					Kontextmenue(lv, "&Neu");
				string hinweis = meldung;
				meldung = null;
				Assert.Equal("Hinweis", hinweis);
				Assert.Equal(0, (int)factory.ExecuteScalar("SELECT COUNT(*) FROM tdAnsprechpartner"));
			}
		}

		[SqlServerFact]
		public void Kontakt_KeepsItsStaffMemberWhenConfirmed()
		{
			// OK in a contact's dialog (as tabKontakte opens it) keeps the staff member the contact has
			DallelioFactory factory = NewFactory();
			foreach (string vorname in new string[] { "Anna", "Berta" })
			{
				Betreuer betreuer = (Betreuer)factory.NewObject("Betreuer");
				betreuer.Vorname = vorname;
				betreuer.Nachname = "Beraterin";
				Assert.True(betreuer.Save());
			}
			System.Data.DataTable mitarbeiter = factory.GetMitarbeiterList().Tables[0];
			Guid letzte = (Guid)mitarbeiter.Rows[mitarbeiter.Rows.Count - 1]["PK"];
			Kunde kunde = factory.NewKunde();
			Konto konto = kunde.Konten.NewObject();
			kunde.Konten.Add(konto);
			konto.KtoNr = "FW-1";
			Kontakt kontakt = kunde.Kontakte.NewObject();
			kontakt.KontaktArtId = new Guid("9161E1DB-58E3-470C-B4F1-E3A4539009BB");
			kontakt.KontaktTypId = new Guid("BD8E8A80-E948-4FC9-8AA8-14CA904EE305");
			kontakt.BetreuerId = letzte;
			using (DlgEditKontakt dlg = new DlgEditKontakt(factory))
			{
				dlg.EditObject = kontakt;
				dlg.Kunde = kunde;
				dlg.OnViewerLoad();
				dlg.OnViewerActivate();
				using (Antworte("DlgEditKontakt", delegate(Form f) { Klick(Feld<Button>(f, "pb_OK")); }))
					Assert.Equal(DialogResult.OK, dlg.ShowDialog());
			}
			Assert.Equal(letzte, kontakt.BetreuerId);
		}

		[SqlServerFact]
		public void Tilgungstraegerliste_FiltersAndExportsCsv()
		{
			// "Tilgungsträger": the filter "Bezeichnung enthält" narrows the list; "Datei speichern unter..." writes
			// the rows shown as CSV (and then opens it, which Mono cannot: see README)
			DallelioFactory factory = NewFactory();
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Sparer";
			foreach (string bezeichnung in new string[] { "Lebenspolizze Nord", "Fondssparplan" })
			{
				// as the customer's tab "Tilgungsträger" adds them
				TTraeger tt = kunde.Tilgungstraeger.NewObject();
				tt.TTraegerID = 1;
				tt.Bezeichnung = bezeichnung;
				tt.Betrag = 5000m;
				tt.Stichtag = new DateTime(2030, 6, 30);
				kunde.Tilgungstraeger.Add(tt);
			}
			Assert.True(kunde.Save());
			string csv = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
			using (DlgTTListe dlg = new DlgTTListe())
			{
				dlg.Liste = new Tilgungstraegerliste(factory);
				dlg.Show();
				ListView lv = Feld<ListView>(dlg, "lv");
				Control suche = Feld<Control>(dlg, "searchBar");
				Feld<ComboBox>(suche, "cboOperator").SelectedIndex = 2;
				suche.Controls.Find("tbText", true)[0].Text = "polizze";
				Klick(Feld<Button>(suche, "pb_Search"));
				Assert.Equal(1, lv.Items.Count);
				lv.Items[0].Selected = true;
				using (AntworteDatei(csv))
					try { Kontextmenue(lv, "Datei speichern unter..."); }
					catch (System.ComponentModel.Win32Exception) { }
			}
			Assert.Null(meldung);
			string text = File.ReadAllText(csv, System.Text.Encoding.Default);
			Assert.Contains("Lebenspolizze Nord", text);
			Assert.DoesNotContain("Fondssparplan", text);
		}

		[SqlServerFact]
		public void Tilgungstraegerliste_CsvKeepsABezeichnungWithASemicolonInItsColumn()
		{
			// A Bezeichnung with the separator ";" stays one field of the exported row (quoted); the other fields
			// are written as before
			DallelioFactory factory = NewFactory();
			Kunde kunde = factory.NewKunde();
			kunde.Nachname = "Sparer";
			TTraeger tt = kunde.Tilgungstraeger.NewObject();
			tt.TTraegerID = 1;
			tt.Bezeichnung = "Polizze; Nord";
			tt.Betrag = 5000m;
			tt.Stichtag = new DateTime(2030, 6, 30);
			kunde.Tilgungstraeger.Add(tt);
			Assert.True(kunde.Save());
			string csv = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
			using (DlgTTListe dlg = new DlgTTListe())
			{
				dlg.Liste = new Tilgungstraegerliste(factory);
				dlg.Show();
				ListView lv = Feld<ListView>(dlg, "lv");
				Control suche = Feld<Control>(dlg, "searchBar");
				Feld<ComboBox>(suche, "cboOperator").SelectedIndex = 2;
				suche.Controls.Find("tbText", true)[0].Text = "Nord";
				Klick(Feld<Button>(suche, "pb_Search"));
				lv.Items[0].Selected = true;
				using (AntworteDatei(csv))
					try { Kontextmenue(lv, "Datei speichern unter..."); }
					catch (System.ComponentModel.Win32Exception) { }
			}
			Assert.Null(meldung);
			string zeile = File.ReadAllLines(csv, System.Text.Encoding.Default)[1];
			Assert.Contains(";\"Polizze; Nord\";", zeile);
			Assert.DoesNotContain("\"Sparer", zeile);
		}

		[SqlServerFact]
		public void Optionen_AreKeptInTheSettingsAndTheCurrencyTable()
		{
			// "Optionen" of the main window: the account defaults and the proxy go to the settings files, the
			// exchange-rate margins to tkWaehrung
			DallelioExplorer explorer = WizardTests.Start();
			using (Antworte("DlgOptionen", delegate(Form f)
			{
				((BriraFen.Framework.UI.Controls.XNumericTextBox)f.Controls.Find("tbDKomm", true)[0]).Value = 0.25m;
				((BriraFen.Framework.UI.Controls.XNumericTextBox)f.Controls.Find("tbJPY", true)[0]).Value = 0.4m;
				f.Controls.Find("tbUri", true)[0].Text = "http://127.0.0.1:3128";
				Klick(Feld<Button>(f, "pb_ok"));
			}))
				explorer.OnOptions();
			Assert.Null(meldung);
			Assert.Equal(0.25m, AppSettings.Devisenkommission);
			Assert.Equal("http://127.0.0.1:3128", UserSettings.ProxyUri);
			// read back from tkWaehrung, as the accounts take their margin
			Assert.Equal(0.4m, BriraFen.Dallelio.BusinessObjects.Initializers.DieKursspannen.GetKSpanne("JPY"));
		}

		// the main window's menu command, as a click on it
		private static void Menue(Menu menu, string method)
		{
			foreach (MenuItem item in menu.MenuItems)
			{
				BriraFen.Framework.XTended.XMenuItem x = item as BriraFen.Framework.XTended.XMenuItem;
				if (x != null && x.MethodName == method) { x.PerformClick(); return; }
				if (item.MenuItems.Count > 0 && Array.Exists(Flach(item), m => m.MethodName == method)) { Menue(item, method); return; }
			}
			throw new ArgumentException(method);
		}

		private static BriraFen.Framework.XTended.XMenuItem[] Flach(Menu menu)
		{
			System.Collections.ArrayList all = new System.Collections.ArrayList();
			foreach (MenuItem item in menu.MenuItems)
			{
				if (item is BriraFen.Framework.XTended.XMenuItem) all.Add(item);
				all.AddRange(Flach(item));
			}
			return (BriraFen.Framework.XTended.XMenuItem[])all.ToArray(typeof(BriraFen.Framework.XTended.XMenuItem));
		}

		[SqlServerFact]
		public void Info_ShowsProgramAndVersion()
		{
			// "Hilfe" > "Info" shows the program's name and version
			DallelioExplorer explorer = WizardTests.Start();
			string version = null;
			using (Antworte("DlgInfo", delegate(Form f)
			{
				version = Feld<Label>(f, "lbVersion").Text;
				Klick(Feld<Button>(f, "pb_Ok"));
			}))
				Menue(explorer.Menu, "OnInfo");
			Assert.Equal("Version : " + Application.ProductVersion, version);
		}

		[SqlServerFact]
		public void Ansicht_IsKeptInTheUserSettings()
		{
			// "Ansicht": toolbar style, list view mode and the tree pane are kept per user
			DallelioExplorer explorer = WizardTests.Start();
			ToolBar toolBar = Feld<ToolBar>(explorer, "toolBar");
			ToolBarAppearance vorher = toolBar.Appearance;
			string toc = UserSettings.Toc;
			Menue(explorer.Menu, "OnToggleToolbarStyle");
			Menue(explorer.Menu, "OnDetailsView");
			Menue(explorer.Menu, "OnToggleToc");
			Assert.NotEqual(vorher, toolBar.Appearance);
			Assert.Equal(toolBar.Appearance.ToString(), UserSettings.ToolbarAppearance);
			Assert.Equal("OnDetailsView", UserSettings.ListView);
			Assert.NotEqual(toc, UserSettings.Toc);
			Menue(explorer.Menu, "OnToggleToc");
			Menue(explorer.Menu, "OnToggleToolbarStyle");
		}
	}
}

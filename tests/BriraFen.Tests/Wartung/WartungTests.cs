/*
 * These xUnit tests drive the Wohnbau maintenance client through its Windows Forms screens and
 * check the saved result in the database, in the Registry or through a fresh login. Each test
 * opens a WartungExplorer with Oeffne and picks an area with Zeige. It then triggers a dialog
 * inside p.Run while a handler registered with p.Antworte for that form's name fills the dialog in
 * and confirms it. Results are read back with p.Scalar or through a new Adam from NeueSitzung,
 * which afterwards points the Registry back at the program's own session. Private controls and
 * protected event methods are reached by reflection through Feld, Klicke and Popup. Test rows get
 * names with a six-character Guid fragment, and the queries filter on those names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Tests.Wohnbau;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Wartung.Client.Viewers;
using Xunit;

namespace BriraFen.Tests.Wartung
{
	// The maintenance client, opened from the running Wohnbau program with the logged-in Adam
	// as its Optionen command does (new WartungExplorer(adam), OnViewerLoad, show); each area is opened by selecting
	// its node in the tree, the dialogs are answered as a user would.
	[Collection("Wohnbau")]
	public class WartungTests
	{
		/// <summary>
		/// The shared program fixture of the "Wohnbau" collection; every UI action and every
		/// database query in these tests goes through it.
		/// </summary>
		private readonly WohnbauProgramm p;

		public WartungTests(WohnbauProgramm programm)
		{
			p = programm;
			// xUnit builds a new instance for each test, so Anmelden runs before every test.
			p.Anmelden();
		}

		private WartungExplorer Oeffne()
		{
			// The window is built inside p.Run, and the delegate's return value is handed back to
			// the caller. Show gets p.Explorer as its owner.
			return p.Run(delegate
			{
				WartungExplorer ex = new WartungExplorer(p.Explorer.Adam);
				ex.OnViewerLoad();
				ex.Show(p.Explorer);
				return ex;
			});
		}

		private void Schliesse(WartungExplorer ex)
		{
			p.Run(delegate { ex.Close(); });
		}

		// Selects the area in the tree as a click does; a message box (an area that fails) fails the test.
		private T Zeige<T>(WartungExplorer ex, string bereich) where T : class
		{
			// Each message box raised while the area is selected is recorded and closed with OK,
			// so the selection call can return; the list is checked only after the handler's using
			// block ends.
			List<string> meldungen = new List<string>();
			T viewer = null;
			using (p.Antworte("MessageBoxForm", delegate(Form f) { meldungen.Add(Meldung(f)); f.DialogResult = DialogResult.OK; }))
			{
				viewer = p.Run(delegate
				{
					TreeView tv = WohnbauProgramm.Finde<TreeView>(ex, "tvWartung");
					// If no node has this text, Suche returns null and the tree's selection is
					// cleared instead.
					tv.SelectedNode = Suche(tv.Nodes, bereich);
					// The "as T" cast gives null when the area's viewer is of another type, so
					// Assert.NotNull catches both a missing area and a wrong viewer.
					return ex.CurrentViewer as T;
				});
			}
			Assert.Empty(meldungen);
			Assert.NotNull(viewer);
			return viewer;
		}

		// caption and text of a message box (Mono keeps the text in msgbox_text)
		private static string Meldung(Form f)
		{
			FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			// If the field is absent, only the caption is returned. For example, caption "Fehler"
			// and text "Der Materialanteil kann höchstens 100% betragen." give the string the
			// material-share test expects.
			return f.Text + (fi == null ? string.Empty : ": " + fi.GetValue(f));
		}

		private static TreeNode Suche(TreeNodeCollection nodes, string text)
		{
			// Depth-first, parent before children; with duplicate texts the first node in that
			// order wins.
			foreach (TreeNode n in nodes)
			{
				if (n.Text == text) return n;
				TreeNode found = Suche(n.Nodes, text);
				if (found != null) return found;
			}
			return null;
		}

		private static void Klicke(LinkLabel link)
		{
			// Calls the protected OnLinkClicked with the label's first link, so the label needs at
			// least one link.
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		// raises the context menu's Popup, as a right-click on its list does
		internal static void Popup(ContextMenu menu)
		{
			typeof(ContextMenu).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { EventArgs.Empty });
		}

		private static T Feld<T>(object o, string name)
		{
			// Base types are walked one at a time because reflection on a derived type does not
			// return the private fields declared in its base classes. The cast to T throws if the
			// field holds another type.
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (fi != null) return (T)fi.GetValue(o);
			}
			// Thrown only when no type in the chain declares the field.
			throw new MissingFieldException(o.GetType().Name, name);
		}

		private Adam NeueSitzung()
		{
			// Logs in as Admin with Benutzer.DefaultAdminPasswort as stored. The new session reads
			// from the database, not from the objects of the open screens.
			Adam adam = new Adam();
			adam.ConnectionString = p.Connection;
			Assert.NotNull(adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort));
			// The login just rebound the Registry to this new Adam, so it is pointed back before
			// the session is used.
			ZurueckZumProgramm();
			return adam;
		}

		// The number format the program sets at its start (Splash.Main): comma decimals, dot grouping. A delegate run
		// on the UI thread gets the thread's culture back afterwards, so each step that types numbers sets it.
		private static void Oesterreich()
		{
			CultureInfo at = new CultureInfo("de-AT");
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = nf.PercentDecimalSeparator = ",";
			nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = nf.PercentGroupSeparator = ".";
			at.NumberFormat = nf;
			// Both the formatting culture and the UI culture of the calling thread are set.
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = at;
		}

		// Every new Adam points the Registry at itself; the program's settings stay with the program's session.
		private void ZurueckZumProgramm()
		{
			// Adam is a non-public instance property of Registry, so it is set through reflection.
			typeof(Registry).GetProperty("Adam", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Registry.Instance, p.Explorer.Adam, null);
		}

		// Optionen opens the maintenance window; every area of its tree opens its screen without an error.
		[Fact]
		public void OptionenOpensEveryAreaOfTheTree()
		{
			List<string> bereiche = new List<string>();
			List<string> meldungen = new List<string>();
			string aktuell = null;
			// Each message is prefixed with the text of the node selected at that time, so a
			// failure names the area that raised it.
			using (p.Antworte("MessageBoxForm", delegate(Form f) { meldungen.Add(aktuell + ": " + Meldung(f)); f.DialogResult = DialogResult.OK; }))
			using (p.Antworte("WartungExplorer", delegate(Form f)
			{
				TreeView tv = WohnbauProgramm.Finde<TreeView>(f, "tvWartung");
				List<TreeNode> nodes = new List<TreeNode>();
				// The whole tree is collected first, parents before children, and only then are
				// nodes selected one after another.
				Sammle(tv.Nodes, nodes);
				foreach (TreeNode n in nodes)
				{
					aktuell = n.Text;
					tv.SelectedNode = n;
					// An area counts as opened only when the viewer now shown has exactly the full
					// type name that the node's Viewer holds.
					if (((WartungExplorer)f).CurrentViewer != null && ((WartungExplorer)f).CurrentViewer.GetType().FullName == ((BriraFen.Wohnbau.Wartung.Client.Helpers.WartungTreeNode)n).Viewer)
						bereiche.Add(n.Text);
				}
				// The window is closed from inside its own handler, before either using block
				// ends.
				f.Close();
			}))
			{
				p.Run(delegate { p.Explorer.OnOptions(); });
			}
			Assert.Empty(meldungen);
			Assert.Contains("Benutzerverwaltung", bereiche);
			Assert.Contains("Bausparkassen und Tarife", bereiche);
			Assert.Contains("Textbausteine", bereiche);
			// The failure message lists every area that matched.
			Assert.True(bereiche.Count >= 20, string.Join(", ", bereiche));
		}

		private static void Sammle(TreeNodeCollection nodes, List<TreeNode> list)
		{
			foreach (TreeNode n in nodes)
			{
				list.Add(n);
				Sammle(n.Nodes, list);
			}
		}

		// A user is created in DlgBenutzer, given a new password in DlgSetPassword, logs in with it, and is deleted.
		[Fact]
		public void UserIsCreatedGivenAPasswordLogsInAndIsDeleted()
		{
			WartungExplorer ex = Oeffne();
			ViewBenutzerList view = Zeige<ViewBenutzerList>(ex, "Benutzerverwaltung");
			// "m" and six hex digits of a new Guid, for example "m3fa9c1".
			string login = "m" + Guid.NewGuid().ToString("N").Substring(0, 6);

			using (p.Antworte("DlgBenutzer", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbName").Text = "Max Muster";
				WohnbauProgramm.Finde<TextBox>(f, "tbLoginName").Text = login;
				WohnbauProgramm.Finde<TextBox>(f, "tbKennwort").Text = "erst";
				WohnbauProgramm.Finde<TextBox>(f, "tbKennwort2").Text = "erst";
				WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			// The value of login is bound to @p0.
			Assert.Equal("Max Muster", p.Scalar("SELECT [Name] FROM [dbo].[Benutzer] WHERE [LoginName] = @p0", login));

			ctlSearchUser suche = Feld<ctlSearchUser>(view, "ctlSearchUser");
			p.Run(delegate
			{
				// Only the new user's item stays selected; OnPasswortReset and the later OnDelete
				// run with this selection in place.
				foreach (ListViewItem lvi in suche.Lv.Items)
					lvi.Selected = ((Benutzer)lvi.Tag).LoginName == login;
			});
			using (p.Antworte("DlgSetPassword", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbKennwort").Text = "geheim";
				WohnbauProgramm.Finde<TextBox>(f, "tbKennwort2").Text = "geheim";
				WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
			}))
			{
				p.Run(delegate { view.OnPasswortReset(); });
			}

			// A separate login checks the stored password. The first password "erst" must fail
			// after the reset, and "geheim" must succeed. Both are passed through
			// Benutzer.Encrypt.
			Adam anmeldung = new Adam();
			anmeldung.ConnectionString = p.Connection;
			Assert.Null(anmeldung.Login(Mandant.Default, login, Benutzer.Encrypt("erst")));
			Benutzer user = anmeldung.Login(Mandant.Default, login, Benutzer.Encrypt("geheim"));
			Assert.NotNull(user);
			Assert.False(user.IsAdmin);
			// The login above rebound the Registry, so it is pointed back before the view is used
			// again.
			ZurueckZumProgramm();

			// No handler is registered here, so OnDelete runs without a confirmation being
			// answered.
			p.Run(delegate { view.OnDelete(); });
			Assert.Equal(0, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Benutzer] WHERE [LoginName] = @p0", login));
			Schliesse(ex);
		}

		// A tariff with a condition is entered for a Bausparkasse, exported to a tariff file through "Tarifdatei
		// erstellen...", deleted and imported again.
		[Fact]
		public void TariffWithConditionIsEnteredExportedAndImportedAgain()
		{
			WartungExplorer ex = Oeffne();
			ViewBausparkassen view = Zeige<ViewBausparkassen>(ex, "Bausparkassen und Tarife");
			TarifVorlagenControl tarife = WohnbauProgramm.Finde<TarifVorlagenControl>(view, "tarife");
			TarifKonditionenControl konditionen = WohnbauProgramm.Finde<TarifKonditionenControl>(view, "konditionen");
			string name = "Tarif " + Guid.NewGuid().ToString("N").Substring(0, 6);

			using (p.Antworte("DlgTarifVorlage", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = name;
				// The tariff gets a loan of 50000 over 144; its condition below gets factor 0.0065
				// and term 120.
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbDarlehen").Value = 50000m;
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbLaufzeit").Value = 144m;
				WohnbauProgramm.Finde<Button>(f, "pbOK").PerformClick();
			}))
			{
				p.Run(delegate { tarife.OnNew(); });
			}
			using (p.Antworte("DlgTarifKondition", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbFaktor").Value = 0.0065m;
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbLaufzeit").Value = 120m;
				WohnbauProgramm.Finde<Button>(f, "pbOK").PerformClick();
			}))
			{
				// The condition is looked up under the Id of the tariff just created, so it has to
				// land on that tariff.
				p.Run(delegate { konditionen.OnNew(); });
			}
			object id = p.Scalar("SELECT [Id] FROM [dbo].[TarifVorlage] WHERE [Name] = @p0", name);
			Assert.NotNull(id);
			Assert.Equal(120, (int)p.Scalar("SELECT [Laufzeit] FROM [dbo].[TarifKondition] WHERE [IdTarifVorlage] = @p0", id));

			// A unique file in the temp folder, so runs do not share an export file.
			string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tarife");
			// "Tarifdatei erstellen..." (shown with TarifWartung=1) is clicked in its middle, as the mouse does
			LinkLabel link = p.Run(delegate { LinkLabel l = WohnbauProgramm.Finde<LinkLabel>(view, "lnkWriteTarife"); l.Visible = true; return l; });
			using (p.Antworte("DialogForm", delegate(Form d)
			{
				// The file dialog's form keeps the FileDialog in its private "owner" field. The
				// path is typed into the dialog's name box, and open/save is clicked.
				FileDialog fd = Feld<FileDialog>(d, "owner");
				Feld<ComboBox>(fd, "fileNameComboBox").Text = datei;
				Feld<Button>(fd, "openSaveButton").PerformClick();
			}))
			{
				p.Run(delegate
				{
					// Both events carry the label's centre point, e.g. (60, 8) for a 120 × 16
					// label.
					MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, link.Width / 2, link.Height / 2, 0);
					typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { m });
					typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { m });
				});
			}
			// The delete confirmation is answered with Yes.
			using (p.AntworteMessageBox(DialogResult.Yes))
			{
				p.Run(delegate { tarife.OnDelete(); });
			}
			Assert.Equal(0, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[TarifVorlage] WHERE [Name] = @p0", name));

			// ReadFromXml must report one tariff read from the file, using a fresh session's
			// Mandant.
			Assert.Equal(1, Bausparkasse.ReadFromXml(NeueSitzung().Mandant, datei));
			Assert.Equal(1, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[TarifVorlage] WHERE [Name] = @p0", name));
			// The condition is found again under the old tariff Id, so the import has to bring
			// that Id back.
			Assert.Equal(0.0065m, (decimal)p.Scalar("SELECT [Faktor] FROM [dbo].[TarifKondition] WHERE [IdTarifVorlage] = @p0", id));
			File.Delete(datei);
			Schliesse(ex);
		}

		// A default fee for a loan type is entered in DlgSpesen through the list's context menu "Absolut..." and is
		// what new loans of that type get; with a fee in the list the menu offers "Alle löschen".
		[Fact]
		public void DefaultFeeIsSavedForTheLoanType()
		{
			WartungExplorer ex = Oeffne();
			ViewSpesen view = Zeige<ViewSpesen>(ex, "Spesen");
			// The list's context menu is expected to be an XContextMenu; the cast throws
			// otherwise.
			XContextMenu menu = p.Run(delegate { return (XContextMenu)Feld<ListView>(view, "lv").ContextMenu; });
			// Enabled is read after Popup, the state a right-click would show.
			Assert.True(p.Run(delegate { Popup(menu); return menu.GetMenuItemByMethod("OnAbsolut").Enabled; }));
			using (p.Antworte("DlgSpesen", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Grundbuchseintragung";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = 120m;
				WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate { menu.GetMenuItemByMethod("OnAbsolut").PerformClick(); });
			}
			// Once a fee is in the list, "Alle löschen" has to be enabled.
			Assert.True(p.Run(delegate { Popup(menu); return menu.GetMenuItemByMethod("OnDeleteAll").Enabled; }));
			// The fee is looked up for the first loan type of KreditTyp.List.
			Kredit.KreditTyp typ = (Kredit.KreditTyp)Kredit.KreditTyp.List[0];
			bool gefunden = false;
			foreach (SpesenDefault sd in NeueSitzung().Mandant.SpesenDefaultEinmalig(typ))
				gefunden |= sd.Bezeichnung == "Grundbuchseintragung" && ((SpesenDefaultAbsolut)sd).Betrag == 120m;
			Assert.True(gefunden);
			Schliesse(ex);
		}

		// A renovation-cost item is entered in DlgSkAssistent.
		[Fact]
		public void RenovationCostItemIsSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewSanierungskostenassistent view = Zeige<ViewSanierungskostenassistent>(ex, "Sanierungskostenassistent");
			using (p.Antworte("DlgSkAssistent", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Fenstertausch";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = 8000m;
				WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			Adam sitzung = NeueSitzung();
			// The items are read on the UI thread with the program's number format set.
			bool gefunden = p.Run(delegate
			{
				Oesterreich();
				bool b = false;
				// The typed foreach casts each item to KostenItemAbsolut, so an item of another
				// kind would throw.
				foreach (KostenItemAbsolut item in sitzung.Mandant.Sanierungskostenassistent.KostenItems)
					b |= item.Bezeichnung == "Fenstertausch" && item.Betrag == 8000m;
				return b;
			});
			Assert.True(gefunden);
			Schliesse(ex);
		}

		// A Nachspann text block is added, named and written; it is what the editors' text-block dialog lists for its
		// type: a right-click in the next block's editor (its menu's Popup) offers Textbausteine..., which inserts it.
		// That block, renamed, shows its new name in the list when the first one is selected.
		[Fact]
		public void TextBlockIsSavedForItsType()
		{
			WartungExplorer ex = Oeffne();
			ViewTextbausteine view = Zeige<ViewTextbausteine>(ex, "Textbausteine");
			ctlTextbaustein ctl = WohnbauProgramm.Finde<ctlTextbaustein>(view, "ctlTextbaustein");
			// The editor is read from the control's private field on the UI thread and is reused
			// for the insert below.
			ctlEditor editor = p.Run(delegate { return Feld<ctlEditor>(ctl, "editor"); });
			p.Run(delegate
			{
				// The later lookup under TextbausteinTyp.Id_Nachspann expects the entry at index 1
				// to be that type.
				WohnbauProgramm.Finde<ComboBox>(ctl, "cboTyp").SelectedIndex = 1;
				Klicke(Feld<LinkLabel>(ctl, "lnkNeu"));
				WohnbauProgramm.Finde<TextBox>(ctl, "tbBezeichnung").Text = "Schluss Wohnbau";
				editor.TextControl.Text = "Mit besten Empfehlungen";
				// The second click comes after the name and text are set; from then on the editor
				// holds the next block.
				Klicke(Feld<LinkLabel>(ctl, "lnkNeu"));
			});
			using (p.Antworte("DlgTextbaustein", delegate(Form f)
			{
				ListViewItem gewaehlt = null;
				// If "Schluss Wohnbau" is not listed, gewaehlt stays null and the next line
				// throws.
				foreach (ListViewItem i in Feld<ListView>(f, "lv").Items) if (i.Text == "Schluss Wohnbau") gewaehlt = i;
				gewaehlt.Selected = true;
				Feld<Button>(f, "pb_Ok").PerformClick();
			}))
			{
				p.Run(delegate
				{
					Popup(editor.Menu);
					XMenuItem item = editor.Menu.GetMenuItemByMethod("OnOpenTextbaustein");
					// The menu item has to be enabled once the Popup has run.
					Assert.True(item.Enabled);
					item.PerformClick();
				});
			}
			// The inserted block's text has to appear in the next block's editor.
			Assert.Contains("Mit besten Empfehlungen", p.Run(delegate { return editor.TextControl.Text; }));
			List<string> namen = p.Run(delegate
			{
				// The new name is typed while the second block is current, and then the first
				// block is selected; the list is read after both steps.
				WohnbauProgramm.Finde<TextBox>(ctl, "tbBezeichnung").Text = "Schluss Bausparen";
				foreach (ListViewItem i in Feld<ListView>(ctl, "lv").Items) if (i.Text == "Schluss Wohnbau") i.Selected = true;
				List<string> texte = new List<string>();
				foreach (ListViewItem i in Feld<ListView>(ctl, "lv").Items) texte.Add(i.Text);
				return texte;
			});
			Assert.Contains("Schluss Bausparen", namen);
			// The view leaves Textbausteine through Zeige, so any message box raised on leaving
			// fails the test.
			Zeige<ViewFirst>(ex, "Dokumente");

			bool gefunden = false;
			foreach (Textbaustein tb in NeueSitzung().Mandant.GetTextbausteine(TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Nachspann)))
				gefunden |= tb.Bezeichnung == "Schluss Wohnbau";
			Assert.True(gefunden);
			Schliesse(ex);
		}

		// A project name is added to the pick list that the Vorhaben screen offers.
		[Fact]
		public void ProjectNameIsAddedToThePickList()
		{
			WartungExplorer ex = Oeffne();
			ViewVorhabenListe view = Zeige<ViewVorhabenListe>(ex, "Vorhabenliste");
			ctlVorhabenliste ctl = WohnbauProgramm.Finde<ctlVorhabenliste>(view, "ctlVorhabenliste");
			p.Run(delegate
			{
				// The name is typed and added with pbHinzufuegen, then checked through a fresh
				// session.
				WohnbauProgramm.Finde<TextBox>(ctl, "tbBezeichnung").Text = "Dachausbau";
				WohnbauProgramm.Finde<Button>(ctl, "pbHinzufuegen").PerformClick();
			});
			bool gefunden = false;
			foreach (Vorhabenliste vl in NeueSitzung().Mandant.VorhabenListe)
				gefunden |= vl.Bezeichnung == "Dachausbau";
			Assert.True(gefunden);
			Schliesse(ex);
		}

		// A Kodex template loaded from an RTF file, with a group and a text block of the group, is entered and saved.
		[Fact]
		public void KodexTemplateWithGroupAndTextBlockIsSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewKodexVorlagen view = Zeige<ViewKodexVorlagen>(ex, "Kodex-Vorlagen");
			string name = "Kodex " + Guid.NewGuid().ToString("N").Substring(0, 6);
			// All three lists are fetched in one UI call: templates, groups and text blocks.
			ListView[] listen = p.Run(delegate { return new ListView[] { Feld<ListView>(view, "lvVorlagen"), Feld<ListView>(view, "lvGruppen"), Feld<ListView>(view, "lvTextbausteine") }; });
			string datei = Path.Combine(Path.GetTempPath(), name + ".rtf");
			// A minimal RTF document holding the text that is later searched for in Content.
			File.WriteAllText(datei, @"{\rtf1\ansi Darlehensvertrag Linz\par}");

			using (p.Antworte("DlgKodexVorlage", delegate(Form f)
			{
				Feld<TextBox>(f, "tbKodex").Text = name;
				// The file dialog opened by lnkLoadDocument is answered while DlgKodexVorlage is
				// still open, so this handler is nested inside the other one.
				using (p.Antworte("DialogForm", delegate(Form d)
				{
					FileDialog fd = Feld<FileDialog>(d, "owner");
					Feld<ComboBox>(fd, "fileNameComboBox").Text = datei;
					Feld<Button>(fd, "openSaveButton").PerformClick();
				}))
				{
					Klicke(Feld<LinkLabel>(f, "lnkLoadDocument"));
				}
				Feld<Button>(f, "pb_ok").PerformClick();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			// The file is removed once the template dialog has been confirmed.
			File.Delete(datei);
			using (p.Antworte("DlgKodexGroup", delegate(Form f)
			{
				Feld<TextBox>(f, "tbName").Text = "Sicherheiten";
				Feld<TextBox>(f, "tbKuerzel").Text = "SI";
				Feld<Button>(f, "pb_ok").PerformClick();
			}))
			{
				// The first entry of the group list's context menu opens DlgKodexGroup.
				p.Run(delegate { listen[1].ContextMenu.MenuItems[0].PerformClick(); });
			}
			using (p.Antworte("DlgKodexTextbaustein", delegate(Form f)
			{
				Feld<TextBox>(f, "tbName").Text = "Hypothek";
				Feld<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate
				{
					// The first group is selected before the text-block menu is used; the check
					// below finds the text block under that group's Id.
					listen[1].Items[0].Selected = true;
					listen[2].ContextMenu.MenuItems[0].PerformClick();
				});
			}

			object id = p.Scalar("SELECT [Id] FROM [dbo].[KodexVorlage] WHERE [Name] = @p0", name);
			Assert.NotNull(id);
			Assert.Contains("Darlehensvertrag Linz", (string)p.Scalar("SELECT [Content] FROM [dbo].[KodexVorlage] WHERE [Id] = @p0", id));
			// The group is found by its template Id and by the short code "SI" typed above.
			object gruppe = p.Scalar("SELECT [Id] FROM [dbo].[KodexGroupVorlage] WHERE [IdVorlage] = @p0 AND [Kuerzel] = 'SI'", id);
			Assert.NotNull(gruppe);
			Assert.Equal("Hypothek", p.Scalar("SELECT [Name] FROM [dbo].[KodexTextbausteinVorlage] WHERE [IdGruppe] = @p0", gruppe));
			Schliesse(ex);
		}

		// A consumer-credit-information template is entered in DlgVkiVorlage.
		[Fact]
		public void VkiTemplateIsSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewVkiVorlagen view = Zeige<ViewVkiVorlagen>(ex, "Verbraucherkreditinformation");
			string name = "VKI " + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (p.Antworte("DlgVkiVorlage", delegate(Form f)
			{
				Feld<TextBox>(f, "tbVkiTitel").Text = name;
				Feld<Button>(f, "pb_ok").PerformClick();
			}))
			{
				// The title typed in the dialog is checked as the Name column of VkiVorlage.
				p.Run(delegate { view.OnNew(); });
			}
			Assert.Equal(1, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[VkiVorlage] WHERE [Name] = @p0", name));
			Schliesse(ex);
		}

		// A building-cost split is created in DlgBaukostenaufteilung.
		[Fact]
		public void BuildingCostSplitIsCreated()
		{
			WartungExplorer ex = Oeffne();
			ViewBaukostenaufteilung view = Zeige<ViewBaukostenaufteilung>(ex, "Baukostenaufteilung");
			ctlBaukostenaufteilung ctl = WohnbauProgramm.Finde<ctlBaukostenaufteilung>(view, "ctlBaukostenaufteilung");
			using (p.Antworte("DlgBaukostenaufteilung", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Eigenleistung Rohbau";
				WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				// The new split is started through the control's lnkNeu link, not through a view
				// method.
				p.Run(delegate { Klicke(Feld<LinkLabel>(ctl, "lnkNeu")); });
			}
			// Exactly one row has to carry this name.
			Assert.Equal(1, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[BaukostenAufteilung] WHERE [Bezeichnung] = @p0", "Eigenleistung Rohbau"));
			Schliesse(ex);
		}

		// A material share over 100% of a new cost centre is refused and set to 100%, so its labour share is not negative.
		[Fact]
		public void MaterialShareOverAHundredPercentIsRefused()
		{
			WartungExplorer ex = Oeffne();
			ViewBaukostenaufteilung view = Zeige<ViewBaukostenaufteilung>(ex, "Baukostenaufteilung");
			ctlBaukostenaufteilung ctl = WohnbauProgramm.Finde<ctlBaukostenaufteilung>(view, "ctlBaukostenaufteilung");
			string name = "Aufteilung " + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (p.Antworte("DlgBaukostenaufteilung", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = name;
				WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate { Klicke(Feld<LinkLabel>(ctl, "lnkNeu")); });
			}
			List<string> meldungen = new List<string>();
			using (p.Antworte("DlgBaukostenStelle", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Dach";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbGa").Value = 20m;
				// Material share 150 against the 100% limit; Ga is 20.
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbMa").Value = 150m;
				// This handler is registered only around the first OK click. It records the
				// caption and text of each message and closes it.
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldungen.Add(Meldung(m)); m.DialogResult = DialogResult.OK; }))
				{
					WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
				}
				// confirmed again with the value set, while the dialog is still open
				if (f.DialogResult == DialogResult.None) WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate { ctl.OnNew(); });
			}
			// Exactly one message is raised, with this caption and text.
			Assert.Equal(new string[] { "Fehler: Der Materialanteil kann höchstens 100% betragen." }, meldungen.ToArray());
			Baukostenstelle dach = null;
			foreach (Baukostenaufteilung bka in NeueSitzung().Mandant.Baukostenaufteilungen)
				if (bka.Bezeichnung == name) dach = (Baukostenstelle)Assert.Single(bka.Kostenstellen);
			Assert.NotNull(dach);
			// The 150 typed in must come back as 100, and the labour share as 0.
			Assert.Equal(100m, dach.Materialanteil);
			Assert.Equal(0m, dach.Lohnanteil);
			Schliesse(ex);
		}

		// A cost assistant is created for the selected cost type in DlgAssistent; an item entered through its list's
		// context menu "Absolut..." is saved with it, and "Alle löschen" of that menu removes it again.
		[Fact]
		public void CostAssistantIsCreatedForTheCostType()
		{
			WartungExplorer ex = Oeffne();
			// For this area the viewer itself is the control, so Zeige is asked for
			// ctlAssistenten.
			ctlAssistenten ctl = Zeige<ctlAssistenten>(ex, "Kostenassistenten");
			using (p.Antworte("DlgAssistent", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Kauf Wohnung";
				WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate { Klicke(Feld<LinkLabel>(ctl, "lnkNeu")); });
			}
			// The new assistant is expected under the first cost type of KostenTyp.List, whose Tag
			// is bound to @p1.
			Assert.Equal(1, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[KostenItemAssistent] WHERE [Bezeichnung] = @p0 AND [IdKostenTyp] = @p1", "Kauf Wohnung", ((KostenTyp)KostenTyp.List[0]).Tag));
			XContextMenu menu = p.Run(delegate { return (XContextMenu)Feld<ListView>(ctl, "lvItems").ContextMenu; });
			using (p.Antworte("DlgKostenItemDefault", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Notar";
				WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate { Popup(menu); menu.GetMenuItemByMethod("OnAbsolut").PerformClick(); });
			}
			// The same query is used before and after deleting, so the counts compare the same
			// rows.
			string sql = "SELECT COUNT(*) FROM [dbo].[KostenItemAssistent] WHERE [Bezeichnung] = @p0 AND [Content] LIKE @p1";
			Assert.Equal(1, (int)p.Scalar(sql, "Kauf Wohnung", "%Notar%"));
			Assert.True(p.Run(delegate { Popup(menu); return menu.GetMenuItemByMethod("OnDeleteAll").Enabled; }));
			// The item is deleted through the menu entry whose enabled state was checked above.
			p.Run(delegate { menu.GetMenuItemByMethod("OnDeleteAll").PerformClick(); });
			Assert.Equal(0, (int)p.Scalar(sql, "Kauf Wohnung", "%Notar%"));
			Schliesse(ex);
		}

		// The maximum document size is saved in the Registry.
		[Fact]
		public void SystemSettingsAreSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewSystemSettings view = Zeige<ViewSystemSettings>(ex, "Systemeinstellungen");
			p.Run(delegate
			{
				Oesterreich();
				// The number is typed with the program's number format in place, then saved with
				// pb_save.
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbmaxDokSize").Value = 777m;
				WohnbauProgramm.Finde<Button>(view, "pb_save").PerformClick();
			});
			// The value is checked in memory first, and then in the stored Registry XML through a
			// LIKE pattern on its Size value.
			Assert.Equal(777m, Registry.Instance.Dokumente.Size);
			Assert.Equal(1, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Registry] WHERE [Content] LIKE @p0", "%\"Size\" value=\"777\"%"));
			Schliesse(ex);
		}

		// Two different passwords are refused: DlgSetPassword stays open and the stored password is unchanged.
		[Fact]
		public void MismatchedPasswordsAreRefused()
		{
			// The program's logged-in admin is used; the dialog is built directly rather than
			// through a view.
			Benutzer admin = p.Explorer.Adam.User;
			string vorher = admin.Passwort;
			List<string> meldungen = new List<string>();
			BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgSetPassword dlg = null;
			using (p.Antworte("MessageBoxForm", delegate(Form f) { meldungen.Add(f.Text); f.DialogResult = DialogResult.OK; }))
			using (p.Antworte("DlgSetPassword", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbKennwort").Text = "eins";
				WohnbauProgramm.Finde<TextBox>(f, "tbKennwort2").Text = "zwei";
				WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
				// The dialog stays open after the mismatch, so the handler closes it itself and
				// ShowDialog can return.
				f.Close();
			}))
			{
				p.Run(delegate
				{
					dlg = new BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgSetPassword();
					dlg.Benutzer = admin;
					dlg.ShowDialog();
				});
			}
			// Only captions are recorded here: exactly one message box titled "Fehler".
			Assert.Equal(new string[] { "Fehler" }, meldungen.ToArray());
			// The result is read after the dialog has closed; it must not be OK.
			Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
			// The admin's password has to equal the value read before the dialog opened.
			Assert.Equal(vorher, admin.Passwort);
		}
	}
}

/*
 * Drives the maintenance client (WartungExplorer) over the running Wohnbau program. Each test
 * opens a window with Oeffne, selects an area with Zeige, and fills the viewer's fields or answers
 * its dialogs through handlers given to p.Antworte. It then checks the result either with SQL
 * through p.Scalar or through a second session from NeueSitzung, which reads the saved objects
 * anew. Every window opened is kept in offen, so Dispose can close what a failing test left open.
 * Oesterreich sets the comma decimal separator on the thread that enters or reads amounts, so
 * saved values appear as "3,25" or "1,9".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriraFen.Tests.Wohnbau;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Viewers;
using Xunit;

namespace BriraFen.Tests.Wartung
{
	// The maintenance client, opened from the running Wohnbau program as
	// WartungTests does; each area is opened by selecting its node in the tree, the dialogs are answered as a user would.
	[Collection("Wohnbau")]
	public class WartungKreditUndBaukostenTests : IDisposable
	{
		/// <summary>
		/// The program shared by the "Wohnbau" collection; its session and main window carry over
		/// from test to test.
		/// </summary>
		private readonly WohnbauProgramm p;
		/// <summary>
		/// Every window Oeffne opened for this test; Dispose closes those not yet disposed.
		/// </summary>
		private readonly List<WartungExplorer> offen = new List<WartungExplorer>();

		/// <summary>
		/// xUnit builds a new instance for each test, so Anmelden runs before every test.
		/// </summary>
		public WartungKreditUndBaukostenTests(WohnbauProgramm programm)
		{
			p = programm;
			p.Anmelden();
		}

		private WartungExplorer Oeffne()
		{
			// The window is built with the main window's session, loaded with OnViewerLoad before
			// it is shown, and shown with the main window as owner; p.Run hands back the window
			// the delegate returns.
			WartungExplorer ex = p.Run(delegate
			{
				WartungExplorer w = new WartungExplorer(p.Explorer.Adam);
				w.OnViewerLoad();
				w.Show(p.Explorer);
				return w;
			});
			// Recorded before any assertion can fail, so Dispose still finds the window.
			offen.Add(ex);
			return ex;
		}

		// A test that fails leaves no maintenance window open for the next one (the Optionen test answers the window by its type).
		public void Dispose()
		{
			// A window Schliesse already closed is disposed by Close, so it is skipped here.
			foreach (WartungExplorer ex in offen)
				if (!ex.IsDisposed) p.Run(delegate { ex.Close(); });
		}

		private void Schliesse(WartungExplorer ex)
		{
			p.Run(delegate { ex.Close(); });
		}

		// Selects the area in the tree as a click does; a message box (an area that fails) fails the test.
		private T Zeige<T>(WartungExplorer ex, string bereich) where T : class
		{
			// Texts of any message boxes shown while the area loads; each box is closed with OK so
			// the selection can finish.
			List<string> meldungen = new List<string>();
			T viewer = null;
			using (p.Antworte("MessageBoxForm", delegate(Form f) { meldungen.Add(Meldung(f)); f.DialogResult = DialogResult.OK; }))
			{
				viewer = p.Run(delegate
				{
					TreeView tv = WohnbauProgramm.Finde<TreeView>(ex, "tvWartung");
					// Setting SelectedNode is what makes the explorer show the area; if Suche
					// finds no node, null is set.
					tv.SelectedNode = Suche(tv.Nodes, bereich);
					// The cast with "as" gives null when the shown viewer is of another type,
					// which the NotNull assertion below then reports.
					return ex.CurrentViewer as T;
				});
			}
			Assert.Empty(meldungen);
			Assert.NotNull(viewer);
			return viewer;
		}

		private static string Meldung(Form f)
		{
			// The text of the message box is read from its non-public msgbox_text field; a form
			// without it gives its title only, e.g. "Information: 3 Beratung(en) transferiert!" or
			// just "Information".
			FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return f.Text + (fi == null ? string.Empty : ": " + fi.GetValue(f));
		}

		/// <summary>
		/// Depth-first search in tree order: a node is checked before its children, and the first
		/// node with the text wins; null when none matches.
		/// </summary>
		private static TreeNode Suche(TreeNodeCollection nodes, string text)
		{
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
			// Raises LinkClicked through the protected OnLinkClicked with the link's first link,
			// as a mouse click does; a LinkLabel without links would fail at Links[0].
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		private static void Verlasse(Control c)
		{
			// Raises Leave without a real focus change, so the control's leave handling runs as if
			// the user tabbed away.
			typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// GetField on a derived type does not return private fields declared in base classes, so
		/// the walk climbs BaseType until a type declares the field; it throws
		/// MissingFieldException when none does.
		/// </summary>
		private static T Feld<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (fi != null) return (T)fi.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		private Adam NeueSitzung()
		{
			// A separate session logged in as Admin reads the database again instead of the
			// objects the program holds in memory.
			Adam adam = new Adam();
			adam.ConnectionString = p.Connection;
			Assert.NotNull(adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort));
			// Registry.Instance's non-public Adam is set back to the program's own session after
			// this login, so the running program keeps working with its session.
			typeof(Registry).GetProperty("Adam", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Registry.Instance, p.Explorer.Adam, null);
			return adam;
		}

		// The number format the program sets at its start (Splash.Main), see WartungTests.
		private static void Oesterreich()
		{
			CultureInfo at = new CultureInfo("de-AT");
			// A new NumberFormatInfo keeps its other settings at their defaults; only the decimal
			// comma and the group point are set for numbers, currency and percent, e.g. 3.25m
			// reads and writes as "3,25".
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = nf.PercentDecimalSeparator = ",";
			nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = nf.PercentGroupSeparator = ".";
			at.NumberFormat = nf;
			// The culture only affects the calling thread, which is why every delegate and dialog
			// handler that touches amounts calls this again.
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = at;
		}

		// Searches the user list of a ctlSelectUser for the login name and selects it.
		private static void WaehleBenutzer(ctlSelectUser ctl, string login)
		{
			// Searches by login name; the match is then selected by comparing the list's second
			// column exactly, and every other row is deselected.
			WohnbauProgramm.Finde<ComboBox>(ctl, "cboKriterium").SelectedValue = "loginname";
			WohnbauProgramm.Finde<TextBox>(ctl, "tbWert").Text = login;
			WohnbauProgramm.Finde<Button>(ctl, "pb_suche").PerformClick();
			ListView lv = WohnbauProgramm.Finde<ListView>(ctl, "lvBenutzer");
			foreach (ListViewItem lvi in lv.Items)
				lvi.Selected = lvi.SubItems[1].Text == login;
		}

		// All Beratungen of the administrator move to a new user in DlgTransferBeratungen, and back again.
		[Fact]
		public void BeratungenMoveFromOneUserToAnother()
		{
			// a customer with a Beratung of the administrator, entered in the main window
			p.Run(delegate { p.Explorer.Adam.CurrentKunde = null; p.Explorer.OnNew(); });
			// The customer number and name are typed into the main window's content panel, then
			// saved, which gives the administrator a Beratung to move.
			p.Run(delegate
			{
				Control inhalt = WohnbauProgramm.Finde<Panel>(p.Explorer, "content");
				WohnbauProgramm.Finde<TextBox>(inhalt, "tbKundennummer").Text = "M3";
				WohnbauProgramm.Finde<TextBox>(inhalt, "tbName1").Text = "Transfer";
				p.Explorer.OnSave();
			});
			// closed again, as the Optionen command does before it opens the maintenance client
			using (p.AntworteMessageBox(DialogResult.No))
			{
				// Any message box that OnClose shows is answered No.
				p.Run(delegate { p.Explorer.OnClose(); });
			}
			Guid admin = (Guid)p.Explorer.Adam.User.Id;
			// The administrator's Beratungen counted before the move; the message and the counts
			// after each move must show this same number.
			int anzahl = (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Beratung] WHERE [IdBenutzer] = @p0", admin);
			Assert.True(anzahl > 0);

			// A login of "t" and six hex digits, so each run creates a user that does not collide
			// with one from an earlier run.
			string login = "t" + Guid.NewGuid().ToString("N").Substring(0, 6);
			Adam sitzung = NeueSitzung();
			Benutzer ziel = sitzung.Mandant.CreateBenutzer();
			ziel.Name = "Tina Transfer";
			ziel.LoginName = login;
			ziel.Passwort = Benutzer.Encrypt("tt");
			// Committed before the maintenance client opens, so its user search finds the new
			// user.
			sitzung.Commit();

			WartungExplorer ex = Oeffne();
			ViewBenutzerList view = Zeige<ViewBenutzerList>(ex, "Benutzerverwaltung");
			List<string> meldungen = new List<string>();
			// Clicking the link opens DlgTransferBeratungen; the handler picks source and target,
			// clicks pb_change while message boxes are recorded, then pbEnde to close the dialog.
			Action<string, string> transferiere = delegate(string von, string nach)
			{
				using (p.Antworte("DlgTransferBeratungen", delegate(Form f)
				{
					WaehleBenutzer(WohnbauProgramm.Finde<ctlSelectUser>(f, "ctlSelectUserSource"), von);
					WaehleBenutzer(WohnbauProgramm.Finde<ctlSelectUser>(f, "ctlSelectUserTarget"), nach);
					using (p.Antworte("MessageBoxForm", delegate(Form m) { meldungen.Add(Meldung(m)); m.DialogResult = DialogResult.OK; }))
					{
						WohnbauProgramm.Finde<Button>(f, "pb_change").PerformClick();
					}
					WohnbauProgramm.Finde<Button>(f, "pbEnde").PerformClick();
				}))
				{
					p.Run(delegate { Klicke(Feld<LinkLabel>(view, "lnkBeratungenTransferieren")); });
				}
			};

			// With, say, 4 Beratungen, exactly one message "Information: 4 Beratung(en)
			// transferiert!" is expected, the administrator keeps 0 and the new user has 4.
			transferiere("Admin", login);
			Assert.Equal(new string[] { "Information: " + anzahl + " Beratung(en) transferiert!" }, meldungen.ToArray());
			Assert.Equal(0, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Beratung] WHERE [IdBenutzer] = @p0", admin));
			Assert.Equal(anzahl, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Beratung] WHERE [IdBenutzer] = @p0", ziel.Id));

			meldungen.Clear();
			// Moving back must report the same number and restore the administrator's count.
			transferiere(login, "Admin");
			Assert.Equal(new string[] { "Information: " + anzahl + " Beratung(en) transferiert!" }, meldungen.ToArray());
			Assert.Equal(anzahl, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Beratung] WHERE [IdBenutzer] = @p0", admin));
			Schliesse(ex);
		}

		// The annuity loan's term, the bridge financing rate and a currency's margin are saved in the Registry
		// and shown again.
		[Fact]
		public void LoanDefaultsBridgeRateAndCurrencyMarginAreSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewKrediteSonstiges view = Zeige<ViewKrediteSonstiges>(ex, "Kredite und Währungen");
			ComboBox typen = WohnbauProgramm.Finde<ComboBox>(view, "cboKreditTyp");
			Func<string, object> waehle = delegate(string text)
			{
				foreach (object o in typen.Items)
					if (((Kredit.KreditTyp)o).Text == text) { typen.SelectedItem = o; return o; }
				throw new ArgumentException(text);
			};
			p.Run(delegate
			{
				Oesterreich();
				// The term is typed while the first loan type is shown, before the type changes,
				// so it belongs to that type.
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbLaufzeit").Value = 300m;
				waehle("Zwischenfinanzierung");
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbZinssatz").Value = 3.25m;
				waehle("Währungen");
				ComboBox waehrungen = WohnbauProgramm.Finde<ComboBox>(view, "cboWaehrung");
				waehrungen.SelectedValue = "CHF";
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbZinsmarge").Value = 1.9m;
				// One commit saves the values entered for all three loan types.
				WohnbauProgramm.Finde<Button>(view, "pb_commit").PerformClick();
			});

			// Each Registry row is fetched by its fixed Id and its Content is checked as text; the
			// comma in "3,25" and "1,9" shows the values were written with the culture set above.
			string laufzeit = (string)p.Scalar("SELECT [Content] FROM [dbo].[Registry] WHERE [Id] = @p0", new Guid("686AB8AB-09B8-4F8A-BECA-47D3CABA3920"));
			Assert.Contains("\"Laufzeit\" value=\"300\"", laufzeit);
			string zf = (string)p.Scalar("SELECT [Content] FROM [dbo].[Registry] WHERE [Id] = @p0", new Guid("E97B00B8-71E8-4883-9233-45D7FDA7146F"));
			Assert.Contains("\"Zinssatz\" value=\"3,25", zf);
			string ws = (string)p.Scalar("SELECT [Content] FROM [dbo].[Registry] WHERE [Id] = @p0", new Guid("1b9981b0-8df2-11dd-ad8b-0800200c9a66"));
			Assert.Contains("<section name=\"Zinsmarge\">", ws);
			Assert.Contains("\"CHF\" value=\"1,9", ws);

			// shown again when the area's loan type is chosen again
			decimal wieder = p.Run(delegate
			{
				Oesterreich();
				// Choosing the annuity type again reloads its saved term into the field.
				waehle(Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Annuitaeten).Text);
				return WohnbauProgramm.Finde<XNumericTextBox>(view, "tbLaufzeit").Value;
			});
			Assert.Equal(300m, wieder);
			Schliesse(ex);
		}

		// An annuity loan assistant template with a one-time fee and an info text is entered in
		// DlgKreditAssistentAnnuitaet; the loan wizard's start page lists the Mandant's templates of the type.
		[Fact]
		public void LoanAssistantTemplateWithFeeAndInfoIsSaved()
		{
			WartungExplorer ex = Oeffne();
			ctlKreditAssistenten ctl = Zeige<ctlKreditAssistenten>(ex, "Kreditassistenten");
			// A random suffix keeps the template's name unique among templates left by earlier
			// runs.
			string name = "Annuität " + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (p.Antworte("DlgKreditAssistentAnnuitaet", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = name;
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbMonate").Value = 240m;
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbZinssatz").Value = 2.5m;
				using (p.Antworte("DlgSpesen", delegate(Form d)
				{
					Oesterreich();
					WohnbauProgramm.Finde<TextBox>(d, "tbBezeichnung").Text = "Bearbeitungsgebühr";
					WohnbauProgramm.Finde<XNumericTextBox>(d, "tbBetrag").Value = 150m;
					WohnbauProgramm.Finde<Button>(d, "pbOk").PerformClick();
				}))
				{
					// OnAbsolut opens DlgSpesen, which the nested handler fills with a fee of 150
					// and confirms.
					WohnbauProgramm.Finde<ctlSpesenAssistent>(f, "ctlSpesenAssistent1").OnAbsolut();
				}
				WohnbauProgramm.Finde<ctlEditor>(f, "ctlEditor").TextControl.Text = "Fixzins auf 5 Jahre";
				WohnbauProgramm.Finde<Button>(f, "pbOK").PerformClick();
			}))
			{
				// OnNew opens DlgKreditAssistentAnnuitaet, which the handler above fills and
				// confirms with pbOK.
				p.Run(delegate { ctl.OnNew(); });
			}
			Assert.Contains(name, p.Run(delegate
			{
				List<string> namen = new List<string>();
				foreach (ListViewItem lvi in WohnbauProgramm.Finde<ListView>(ctl, "lv").Items) namen.Add(lvi.Text);
				return namen;
			}));

			KreditAssistentAnnuitaet vorlage = null;
			// The second session reads the Mandant's annuity templates from the database, so the
			// checks below see what was saved.
			foreach (KreditAssistent ka in NeueSitzung().Mandant.GetKreditAssistentenAnnuitaet())
				if (ka.Bezeichnung == name) vorlage = (KreditAssistentAnnuitaet)ka;
			Assert.NotNull(vorlage);
			Assert.Equal(240, vorlage.Monate);
			Assert.Contains("Fixzins auf 5 Jahre", vorlage.Info);
			// Exactly one one-time fee must exist, and it must be an absolute fee.
			SpesenAssistentAbsolut gebuehr = Assert.IsType<SpesenAssistentAbsolut>(Assert.Single(vorlage.SpesenEinmalig));
			Assert.Equal("Bearbeitungsgebühr", gebuehr.Bezeichnung);
			Assert.Equal(150m, gebuehr.Betrag);
			Schliesse(ex);
		}

		// A new template that is cancelled after a fee was entered for it leaves nothing behind: the next save
		// (of the maintenance client or of the program, which share the session) goes through.
		[Fact]
		public void CancelledLoanAssistantTemplateLeavesNoFee()
		{
			WartungExplorer ex = Oeffne();
			ctlKreditAssistenten ctl = Zeige<ctlKreditAssistenten>(ex, "Kreditassistenten");
			using (p.Antworte("DlgKreditAssistentAnnuitaet", delegate(Form f)
			{
				using (p.Antworte("DlgSpesen", delegate(Form d)
				{
					Oesterreich();
					WohnbauProgramm.Finde<TextBox>(d, "tbBezeichnung").Text = "Verworfene Gebühr";
					WohnbauProgramm.Finde<XNumericTextBox>(d, "tbBetrag").Value = 10m;
					WohnbauProgramm.Finde<Button>(d, "pbOk").PerformClick();
				}))
				{
					WohnbauProgramm.Finde<ctlSpesenAssistent>(f, "ctlSpesenAssistent1").OnAbsolut();
				}
				// The dialog is cancelled after the fee was added to the new template.
				WohnbauProgramm.Finde<Button>(f, "pbAbbrechen").PerformClick();
			}))
			{
				p.Run(delegate { ctl.OnNew(); });
			}
			// Committing the program's shared session must go through; an exception here would
			// fail the test.
			p.Run(delegate { p.Explorer.Adam.Commit(); });
			Assert.Equal(0, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[SpesenAssistent] WHERE [Bezeichnung] = @p0", "Verworfene Gebühr"));
			Schliesse(ex);
		}

		// Enters the values of every building part of every unit in DlgBkaAusstattung (sehr gut, gut, einfach).
		private void Ausstattungen(DlgBkAssistent dlg, decimal einfach)
		{
			// Each tab page carries its ListView in Tag.
			TabControl tc = WohnbauProgramm.Finde<TabControl>(dlg, "tc");
			foreach (TabPage tp in tc.TabPages)
			{
				tc.SelectedTab = tp;
				ListView lv = (ListView)tp.Tag;
				for (int i = 0; i < lv.Items.Count; i++)
				{
					// Each item is selected before OnEdit, so the dialog edits that building part.
					lv.Items[i].Selected = true;
					using (p.Antworte("DlgBkaAusstattung", delegate(Form a)
					{
						Oesterreich();
						WohnbauProgramm.Finde<XNumericTextBox>(a, "tbSehrGut").Value = 2400m;
						WohnbauProgramm.Finde<XNumericTextBox>(a, "tbGut").Value = 2000m;
						WohnbauProgramm.Finde<XNumericTextBox>(a, "tbEinfach").Value = einfach;
						WohnbauProgramm.Finde<Button>(a, "pb_OK").PerformClick();
					}))
					{
						// Every DlgBkaAusstattung opened by OnEdit is answered with 2400, 2000 and
						// the given "einfach" value.
						dlg.OnEdit();
					}
				}
			}
		}

		// A building-cost assistant is entered in DlgBkAssistent, every building part's values through
		// DlgBkaAusstattung; it is saved with its values and listed for the Baukosten screen's assistant.
		[Fact]
		public void BuildingCostAssistantIsSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewBkAssistent view = Zeige<ViewBkAssistent>(ex, "Baukostenassistent");
			string name = "Einfamilienhaus " + Guid.NewGuid().ToString("N").Substring(0, 6);
			List<string> meldungen = new List<string>();
			using (p.Antworte("MessageBoxForm", delegate(Form m) { meldungen.Add(Meldung(m)); m.DialogResult = DialogResult.OK; }))
			using (p.Antworte("DlgBkAssistent", delegate(Form f)
			{
				Oesterreich();
				DlgBkAssistent dlg = (DlgBkAssistent)f;
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = name;
				Ausstattungen(dlg, 1600m);
				// each garage's amount is typed and left (the box keeps it when the focus leaves)
				XNumericTextBox garage = WohnbauProgramm.Finde<XNumericTextBox>(f, "tbEinzelgarage");
				// Both garage types share the single amount box: the type is chosen first, the
				// amount typed, then left so the box keeps it before the next type is chosen.
				WohnbauProgramm.Finde<ComboBox>(f, "cboGarage").SelectedIndex = 0;
				garage.Value = 15000m;
				Verlasse(garage);
				WohnbauProgramm.Finde<ComboBox>(f, "cboGarage").SelectedIndex = 1;
				garage.Value = 25000m;
				Verlasse(garage);
				WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			// No message box means the dialog accepted the assistant.
			Assert.Empty(meldungen);
			// listed again when the area is opened again
			Zeige<ViewFirst>(ex, "Assistenten");
			Zeige<ViewBkAssistent>(ex, "Baukostenassistent");
			Assert.Contains(name, p.Run(delegate
			{
				List<string> namen = new List<string>();
				foreach (ListViewItem lvi in WohnbauProgramm.Finde<ListView>(view, "lv").Items) namen.Add(lvi.Text);
				return namen;
			}));

			Baukostenassistent bka = null;
			foreach (Baukostenassistent b in NeueSitzung().Mandant.Baukostenassistenten)
				if (b.Bezeichnung == name) bka = b;
			Assert.NotNull(bka);
			p.Run(delegate
			{
				Oesterreich();
				Assert.Equal(2000m, bka.GetAusstattung(Baukostenassistent.IdWGFlaeche, Baukostenassistent.Gut));
				Assert.Equal(1600m, bka.GetAusstattung(Baukostenassistent.IdKellerKubatur, Baukostenassistent.Einfach));
				// The second garage type's Tag is turned into a Guid; its amount must be the 25000
				// entered second.
				Assert.Equal(25000m, bka.GetGarage(new Guid(((TextValuePair)bka.Garagen[1]).Tag.ToString())));
			});
			Schliesse(ex);
		}

		// A building part without a value for one fitting ("einfach" 0) is refused: DlgBkAssistent names it and stays open.
		[Fact]
		public void BuildingCostAssistantWithoutAValueIsRefused()
		{
			WartungExplorer ex = Oeffne();
			ViewBkAssistent view = Zeige<ViewBkAssistent>(ex, "Baukostenassistent");
			string name = "Ohne Wert " + Guid.NewGuid().ToString("N").Substring(0, 6);
			List<string> meldungen = new List<string>();
			// Set inside the handler: true when the dialog had not accepted after pb_OK.
			bool offen = false;
			using (p.Antworte("MessageBoxForm", delegate(Form m) { meldungen.Add(Meldung(m)); m.DialogResult = DialogResult.OK; }))
			using (p.Antworte("DlgBkAssistent", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = name;
				Ausstattungen((DlgBkAssistent)f, 0m);
				WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
				// DialogResult stays None when pb_OK refuses the input; Close then ends the dialog
				// so OnNew can return.
				offen = f.DialogResult == DialogResult.None;
				f.Close();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			Assert.True(offen);
			// With "einfach" 0 for every part, the first part named is the Wohnfläche of the unit
			// Fläche.
			Assert.Equal("Ungültige Eingabe: Ausstattung Einfach für Gebäudeteil Wohnfläche der Einheit Fläche darf nicht 0 sein!", meldungen[0]);
			Assert.Equal(0, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Baukostenassistent] WHERE [Bezeichnung] = @p0", name));
			Schliesse(ex);
		}

		// A garage type without an amount is refused as well: DlgBkAssistent names it, stays open and saves nothing.
		[Fact]
		public void BuildingCostAssistantWithoutAGarageAmountIsRefused()
		{
			WartungExplorer ex = Oeffne();
			ViewBkAssistent view = Zeige<ViewBkAssistent>(ex, "Baukostenassistent");
			string name = "Ohne Garage " + Guid.NewGuid().ToString("N").Substring(0, 6);
			List<string> meldungen = new List<string>();
			bool offen = false;
			// Text of the second garage type, which gets no amount; the expected message is built
			// from it.
			string ohneBetrag = null;
			using (p.Antworte("MessageBoxForm", delegate(Form m) { meldungen.Add(Meldung(m)); m.DialogResult = DialogResult.OK; }))
			using (p.Antworte("DlgBkAssistent", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = name;
				Ausstattungen((DlgBkAssistent)f, 1600m);
				// only the first garage type is given its amount
				XNumericTextBox garage = WohnbauProgramm.Finde<XNumericTextBox>(f, "tbEinzelgarage");
				ComboBox garagen = WohnbauProgramm.Finde<ComboBox>(f, "cboGarage");
				garagen.SelectedIndex = 0;
				garage.Value = 15000m;
				Verlasse(garage);
				ohneBetrag = ((TextValuePair)garagen.Items[1]).Text;
				WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
				offen = f.DialogResult == DialogResult.None;
				f.Close();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			Assert.True(offen);
			// The expected text keeps two spaces after the colon.
			Assert.Equal("Ungültige Eingabe:  Für " + ohneBetrag + " wurde kein gültiger Betrag eingegeben!", meldungen[0]);
			Assert.Equal(0, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Baukostenassistent] WHERE [Bezeichnung] = @p0", name));
			Schliesse(ex);
		}

		// The WBF building-cost assistant's two choices and garage amounts are saved; the Baukosten screen's
		// WBF assistant reads them from the Mandant.
		[Fact]
		public void WbfBuildingCostAssistantIsSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewBaukostenassistentWbf view = Zeige<ViewBaukostenassistentWbf>(ex, "Baukostenassistent WBF");
			// Entered directly in the view and saved with pbSave, without a dialog.
			p.Run(delegate
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(view, "tbBezeichnung").Text = "Förderbare Baukosten";
				WohnbauProgramm.Finde<TextBox>(view, "tbAuswahl1").Text = "Eigenheim";
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbBetrag1").Value = 1500m;
				WohnbauProgramm.Finde<TextBox>(view, "tbAuswahl2").Text = "Reihenhaus";
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbBetrag2").Value = 1300m;
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbGarage").Value = 9000m;
				WohnbauProgramm.Finde<XNumericTextBox>(view, "tbTiefgarage").Value = 18000m;
				WohnbauProgramm.Finde<Button>(view, "pbSave").PerformClick();
			});
			Adam sitzung = NeueSitzung();
			// GetBaukostenassistentWbf is read by a fresh session, with the culture set on the
			// thread that reads the amounts.
			BaukostenassistentWbf wbf = p.Run(delegate { Oesterreich(); return sitzung.Mandant.GetBaukostenassistentWbf(); });
			Assert.Equal("Eigenheim", wbf.Auswahl1);
			Assert.Equal(1300m, wbf.Betrag2);
			Assert.Equal(18000m, wbf.BetragTiefgarage);
			// shown again when the area is opened again
			Zeige<ViewFirst>(ex, "Assistenten");
			// Reopening the area must show the saved second choice again.
			Zeige<ViewBaukostenassistentWbf>(ex, "Baukostenassistent WBF");
			Assert.Equal("Reihenhaus", p.Run(delegate { return WohnbauProgramm.Finde<TextBox>(view, "tbAuswahl2").Text; }));
			Schliesse(ex);
		}
	}
}

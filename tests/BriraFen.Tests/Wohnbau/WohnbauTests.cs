using System;
using System.Windows.Forms;
using System.Xml;
using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Panes;
using BriraFen.Wohnbau.Client.Viewers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using Xunit;

namespace BriraFen.Tests.Wohnbau
{
	// Jobs of the Wohnbau program, each run through the running main window as a user runs it.
	[Collection("Wohnbau")]
	public class WohnbauTests
	{
		private readonly WohnbauProgramm p;

		public WohnbauTests(WohnbauProgramm programm)
		{
			p = programm;
		}

		private PaneLeft Baum
		{
			get { return WohnbauProgramm.Finde<PaneLeft>(p.Explorer, "paneLeft"); }
		}

		private Control Inhalt
		{
			get { return WohnbauProgramm.Finde<Panel>(p.Explorer, "content"); }
		}

		// Opens the node of the tree that holds the object, as a click on it does.
		private void Oeffne(object editObject)
		{
			p.Run(delegate
			{
				TreeView tv = WohnbauProgramm.Finde<TreeView>(Baum, "tv");
				tv.SelectedNode = Suche(tv.Nodes, editObject);
			});
		}

		private static TreeNode Suche(TreeNodeCollection nodes, object editObject)
		{
			foreach (TreeNode n in nodes)
			{
				if (((ViewerInfo)n.Tag).EditObject == editObject) return n;
				TreeNode found = Suche(n.Nodes, editObject);
				if (found != null) return found;
			}
			return null;
		}

		// a new customer through the toolbar's Neu, with its first Vorhaben and Beratung, named and saved
		private Kunde NeuerKunde(string kdnr)
		{
			p.Anmelden();
			p.Run(delegate { p.Explorer.Adam.CurrentKunde = null; p.Explorer.OnNew(); });
			Kunde kunde = p.Explorer.Adam.CurrentKunde;
			p.Run(delegate
			{
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbKundennummer").Text = kdnr;
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbName1").Text = "Muster";
				p.Explorer.OnSave();
			});
			return kunde;
		}

		private static void PruefeMethoden(XmlNode menu, Type handler)
		{
			foreach (XmlElement item in menu.SelectNodes(".//*[@methodname!='']"))
			{
				Assert.True(handler.GetMethod(item.GetAttribute("methodname")) != null, handler.Name + " hat keine Methode " + item.GetAttribute("methodname"));
			}
		}

		// The main window shows the menu and the toolbar of the resource assembly, and every item names a command
		// that its window, the tree or the screen that asks for the menu carries.
		[Fact]
		public void HauptfensterZeigtMenueUndSymbolleisteDerRessourcenMitIhrenBefehlen()
		{
			p.Run(delegate
			{
				Assert.Equal(4, p.Explorer.Menu.MenuItems.Count);
				int befehle = 0;
				foreach (MenuItem top in p.Explorer.Menu.MenuItems)
				{
					foreach (XMenuItem item in top.MenuItems)
					{
						if (item.MethodName.Length == 0) continue;
						befehle++;
						Assert.True(Prober.IsMethod(p.Explorer, item.MethodName), item.MethodName);
					}
				}
				Assert.True(befehle > 20);
				XToolBar bar = WohnbauProgramm.Finde<XToolBar>(p.Explorer, "toolBar");
				Assert.True(bar.Buttons.Count > 5);
				foreach (XToolBarButton b in bar.Buttons)
				{
					if (b.Style != ToolBarButtonStyle.Separator) Assert.True(Prober.IsMethod(p.Explorer, b.MethodName), b.MethodName);
				}
			});
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Resourcer.GetStringFromBinary("BriraFen.Wohnbau.Resourcen.System", "MainMenu"));
			PruefeMethoden(doc.SelectSingleNode("//Menu[@name='contextTreeView']"), typeof(PaneLeft));
			PruefeMethoden(doc.SelectSingleNode("//Menu[@name='contextListViewVorhaben']"), typeof(ViewVorhaben));
			PruefeMethoden(doc.SelectSingleNode("//Menu[@name='contextListView']"), typeof(ViewSzenarien));
			PruefeMethoden(doc.SelectSingleNode("//Menu[@name='contextListViewCompact']"), typeof(ctlEinkommen));
			PruefeMethoden(doc.SelectSingleNode("//Menu[@name='Editor']"), typeof(ctlEditor));
		}

		// Logging in through the session root connects the window (user in the status bar, the menu item turns
		// to Logout); Login again logs out.
		[Fact]
		public void AnmeldenUndAbmelden()
		{
			p.Anmelden();
			p.Run(delegate
			{
				Assert.True(p.Explorer.Adam.IsConnected);
				Assert.Equal("Administrator", p.Explorer.Adam.User.Name);
				Assert.Equal("&Logout", ((WohnbauMenu)p.Explorer.Menu).GetMenuItemByMethod("OnLogin").Text);
				using (p.AntworteMessageBox(DialogResult.No)) p.Explorer.OnLogin();	// asks whether to save an open customer
				Assert.False(p.Explorer.Adam.IsConnected);
				Assert.Equal("&Login", ((WohnbauMenu)p.Explorer.Menu).GetMenuItemByMethod("OnLogin").Text);
			});
			p.Anmelden();
		}

		// Neu makes a customer with its first Vorhaben and Beratung in the tree; Speichern keeps all three.
		[Fact]
		public void NeuerKundeMitVorhabenUndBeratung()
		{
			NeuerKunde("W7");
			p.Run(delegate
			{
				TreeNode kunde = WohnbauProgramm.Finde<TreeView>(Baum, "tv").Nodes[0];
				Assert.IsType<TreeNodeKunde>(kunde);
				Assert.IsType<TreeNodeVorhaben>(kunde.Nodes[0]);
				Assert.IsType<TreeNodeBeratung>(kunde.Nodes[0].Nodes[0]);
			});
			Assert.Equal("Muster", p.Scalar("SELECT Name1 FROM Kunde WHERE Kdnr=@p0", "W7"));
			Assert.Equal(1, Convert.ToInt32(p.Scalar("SELECT COUNT(*) FROM Vorhaben v, Kunde k WHERE v.IdKunde=k.Id AND k.Kdnr=@p0", "W7")));
			Assert.Equal(1, Convert.ToInt32(p.Scalar("SELECT COUNT(*) FROM Beratung b, Vorhaben v, Kunde k WHERE b.IdVorhaben=v.Id AND v.IdKunde=k.Id AND k.Kdnr=@p0", "W7")));
		}

		// The customer's screen keeps name, address and a contact point.
		[Fact]
		public void KundeUndKontaktBearbeiten()
		{
			Kunde kunde = NeuerKunde("W8");
			Oeffne(kunde);
			p.Run(delegate
			{
				Assert.IsType<ViewKunde>(Baum.CurrentViewer);
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbName2").Text = "Maria";
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbStrasse").Text = "Ringstraße 4";
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbKontakt").Text = "0664 1234";
				p.Explorer.OnSave();
			});
			Assert.Equal("Maria", p.Scalar("SELECT Name2 FROM Kunde WHERE Kdnr=@p0", "W8"));
			Assert.Equal("Ringstraße 4", p.Scalar("SELECT Strasse FROM Kunde WHERE Kdnr=@p0", "W8"));
			Assert.Contains("0664 1234", (string)p.Scalar("SELECT Kommunikation FROM Kunde WHERE Kdnr=@p0", "W8"));
		}

		// The project screen keeps its name and takes over the customer's address.
		[Fact]
		public void VorhabenMitAdresseDesKunden()
		{
			Kunde kunde = NeuerKunde("W9");
			p.Run(delegate
			{
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbStrasse").Text = "Hauptplatz 1";
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbPlz").Text = "8010";
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbOrt").Text = "Graz";
			});
			Oeffne(kunde.Vorhaben[0]);
			p.Run(delegate
			{
				Assert.IsType<ViewVorhaben>(Baum.CurrentViewer);
				WohnbauProgramm.Finde<ComboBox>(Inhalt, "cboBezeichnung").Text = "Reihenhaus";
				WohnbauProgramm.Finde<Button>(Inhalt, "pb_adresse").PerformClick();
				p.Explorer.OnSave();
			});
			Assert.Equal("Reihenhaus", p.Scalar("SELECT v.Bezeichnung FROM Vorhaben v, Kunde k WHERE v.IdKunde=k.Id AND k.Kdnr=@p0", "W9"));
			Assert.Equal("Graz", p.Scalar("SELECT v.Ort FROM Vorhaben v, Kunde k WHERE v.IdKunde=k.Id AND k.Kdnr=@p0", "W9"));
		}

		// The consultation's screen keeps its name and the text of the Vorspann.
		[Fact]
		public void BeratungMitVorspann()
		{
			Kunde kunde = NeuerKunde("W10");
			Oeffne(kunde.Vorhaben[0].Beratungen[0]);
			p.Run(delegate
			{
				Assert.IsType<ViewBeratung>(Baum.CurrentViewer);
				WohnbauProgramm.Finde<TextBox>(WohnbauProgramm.Finde<Control>(Inhalt, "ctlBeratung"), "tbBezeichnung").Text = "Erstgespräch";
				ctlEditor editor = WohnbauProgramm.Finde<ctlEditor>(WohnbauProgramm.Finde<Control>(Inhalt, "ctlVorspann"), "ctlEditor");
				editor.TextControl.Text = "Sehr geehrte Familie Muster";
				p.Explorer.OnSave();
			});
			string where = " FROM Beratung b, Vorhaben v, Kunde k WHERE b.IdVorhaben=v.Id AND v.IdKunde=k.Id AND k.Kdnr=@p0";
			Assert.Equal("Erstgespräch", p.Scalar("SELECT b.Bezeichnung" + where, "W10"));
			Assert.Contains("Sehr geehrte Familie Muster", (string)p.Scalar("SELECT b.Vorspann" + where, "W10"));
		}

		// Beratung duplizieren (tree) copies the consultation under the name given in the dialog and opens it.
		[Fact]
		public void BeratungDuplizieren()
		{
			Kunde kunde = NeuerKunde("W11");
			Oeffne(kunde.Vorhaben[0].Beratungen[0]);
			p.Run(delegate
			{
				p.Antworte("DlgDuplicateBeratung", delegate(Form f)
				{
					WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Variante B";
					WohnbauProgramm.Finde<Button>(f, "pb_Ok").PerformClick();
				});
				Baum.OnClone();
				Assert.Equal("Variante B", p.Explorer.Adam.CurrentBeratung.Bezeichnung);
				p.Explorer.OnSave();
			});
			string where = " FROM Beratung b, Vorhaben v, Kunde k WHERE b.IdVorhaben=v.Id AND v.IdKunde=k.Id AND k.Kdnr=@p0";
			Assert.Equal(2, Convert.ToInt32(p.Scalar("SELECT COUNT(*)" + where, "W11")));
			Assert.Equal(1, Convert.ToInt32(p.Scalar("SELECT COUNT(*)" + where + " AND b.Bezeichnung=@p1", "W11", "Variante B")));
		}

		// Berater ändern (list of the project's consultations) gives the consultation to the user chosen in the dialog.
		[Fact]
		public void BeraterAendern()
		{
			Guid berta = Guid.NewGuid();
			p.Scalar("INSERT INTO Benutzer (Id, IdMandant, Name, LoginName, Passwort, Rollen, InstitutDaten) VALUES (@p0, @p1, @p2, @p3, @p4, '1', '')",
				berta, Mandant.Default, "Berta " + berta.ToString("N").Substring(0, 6), "berta" + berta.ToString("N").Substring(0, 6), Benutzer.DefaultAdminPasswort);
			Kunde kunde = NeuerKunde("W12");
			Oeffne(kunde.Vorhaben[0]);
			p.Run(delegate
			{
				ListView lv = WohnbauProgramm.Finde<ListView>(Inhalt, "lvBeratungen");
				lv.Items[0].Selected = true;
				p.Antworte("DlgChangeUser", delegate(Form f)
				{
					WohnbauProgramm.Finde<Button>(f, "pb_suchen").PerformClick();
					ListView benutzer = WohnbauProgramm.Finde<ListView>(f, "lv");
					foreach (ListViewItem item in benutzer.Items) item.Selected = item.Text.StartsWith("Berta " + berta.ToString("N").Substring(0, 6));
					WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
				});
				((ViewVorhaben)Baum.CurrentViewer).OnChangeBerater();
				p.Explorer.OnSave();
			});
			Assert.Equal(berta.ToString().ToUpper(), p.Scalar("SELECT b.IdBenutzer FROM Beratung b, Vorhaben v, Kunde k WHERE b.IdVorhaben=v.Id AND v.IdKunde=k.Id AND k.Kdnr=@p0", "W12").ToString().ToUpper());
		}

		// After logging out and in again, Öffnen finds the customer by its number and opens it in the tree.
		[Fact]
		public void KundeNachNeuanmeldungSuchenUndOeffnen()
		{
			NeuerKunde("W6-" + Guid.NewGuid().ToString("N").Substring(0, 6));
			string kdnr = null;
			p.Run(delegate
			{
				kdnr = p.Explorer.Adam.CurrentKunde.Kdnr;
				using (p.AntworteMessageBox(DialogResult.No)) p.Explorer.OnLogin();
				Assert.False(p.Explorer.Adam.IsConnected);
			});
			p.Anmelden();
			p.Run(delegate
			{
				p.Antworte("DlgSearch", delegate(Form f)
				{
					WohnbauProgramm.Finde<TextBox>(f, "tbSearch").Text = kdnr;
					WohnbauProgramm.Finde<Button>(f, "pb_search").PerformClick();
					WohnbauProgramm.Finde<ListView>(f, "lv").Items[0].Selected = true;
					WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
				});
				p.Explorer.OnOpen();
				Assert.Equal(kdnr, p.Explorer.Adam.CurrentKunde.Kdnr);
				TreeNode top = WohnbauProgramm.Finde<TreeView>(Baum, "tv").Nodes[0];
				Assert.Same(p.Explorer.Adam.CurrentKunde, ((ViewerInfo)top.Tag).EditObject);
			});
		}

		// Löschen on a Beratung's node takes it out of the tree and, saved, the database; Schließen asks and saves the
		// change; Löschen on the customer's node removes the customer with its projects and consultations.
		[Fact]
		public void SchliessenSpeichertUndLoeschenEntferntDenKunden()
		{
			Kunde kunde = NeuerKunde("W13");
			Beratung beratung = kunde.Vorhaben[0].Beratungen[0];
			Oeffne(beratung);
			p.Run(delegate { Baum.OnDelete(); p.Explorer.OnSave(); });
			Assert.Null(p.Run(delegate { return Suche(WohnbauProgramm.Finde<TreeView>(Baum, "tv").Nodes, beratung); }));
			Assert.Equal(0, Convert.ToInt32(p.Scalar("SELECT COUNT(*) FROM Beratung WHERE Id=@p0", beratung.Id)));
			p.Run(delegate
			{
				WohnbauProgramm.Finde<TextBox>(Inhalt, "tbName1").Text = "Geändert";
				using (p.AntworteMessageBox(DialogResult.Yes)) p.Explorer.OnClose();
				Assert.Null(p.Explorer.Adam.CurrentKunde);
			});
			Assert.Equal("Geändert", p.Scalar("SELECT Name1 FROM Kunde WHERE Kdnr=@p0", "W13"));

			p.Run(delegate
			{
				Baum.EditObject = p.Explorer.Adam.Mandant.OpenKunde((Guid)kunde.Id);
				Baum.BuildTree();
				using (p.AntworteMessageBox(DialogResult.Yes)) Baum.OnDelete();
			});
			Assert.Equal(0, Convert.ToInt32(p.Scalar("SELECT COUNT(*) FROM Kunde WHERE Kdnr=@p0", "W13")));
			Assert.Equal(0, Convert.ToInt32(p.Scalar("SELECT COUNT(*) FROM Vorhaben WHERE IdKunde=@p0", kunde.Id)));
		}

		// Only one consultation of a project is active: making one active makes the others passive when its screen is
		// left; a consultation without a name is kept as "Keine Bezeichnung".
		[Fact]
		public void NurEineAktiveBeratungJeVorhabenUndNameWirdErgaenzt()
		{
			Kunde kunde = NeuerKunde("R1");
			Vorhaben vorhaben = kunde.Vorhaben[0];
			Beratung erste = vorhaben.Beratungen[0];
			p.Run(delegate { erste.Status = 1; });
			Oeffne(vorhaben);
			p.Run(delegate { ((ViewVorhaben)Baum.CurrentViewer).OnNew(); });	// Neue Beratung of the project's list
			Beratung zweite = vorhaben.Beratungen[1];
			Oeffne(zweite);
			p.Run(delegate
			{
				Control ctl = WohnbauProgramm.Finde<Control>(Inhalt, "ctlBeratung");
				WohnbauProgramm.Finde<ComboBox>(ctl, "cboStatus").SelectedIndex = 1;
				WohnbauProgramm.Finde<TextBox>(ctl, "tbBezeichnung").Text = "";
				p.Explorer.OnSave();
			});
			Assert.Equal(0, erste.Status);
			Assert.Equal(1, zweite.Status);
			Assert.Equal("Keine Bezeichnung", p.Scalar("SELECT Bezeichnung FROM Beratung WHERE Id=@p0", zweite.Id));
			Assert.Equal(0, Convert.ToInt32(p.Scalar("SELECT Status FROM Beratung WHERE Id=@p0", erste.Id)));
		}

		// A consultation made or deleted in the project's list appears in and leaves the tree.
		[Fact]
		public void BeratungAusDerListeDesVorhabensImBaum()
		{
			Kunde kunde = NeuerKunde("R2");
			Vorhaben vorhaben = kunde.Vorhaben[0];
			Oeffne(vorhaben);
			p.Run(delegate
			{
				ViewVorhaben view = (ViewVorhaben)Baum.CurrentViewer;
				view.OnNew();
				TreeView tv = WohnbauProgramm.Finde<TreeView>(Baum, "tv");
				Assert.NotNull(Suche(tv.Nodes, vorhaben.Beratungen[1]));
				Oeffne(vorhaben);
			});
			p.Run(delegate
			{
				ViewVorhaben view = (ViewVorhaben)Baum.CurrentViewer;
				Beratung weg = vorhaben.Beratungen[1];
				ListView lv = WohnbauProgramm.Finde<ListView>(Inhalt, "lvBeratungen");
				foreach (ListViewItem item in lv.Items) item.Selected = item.Tag == weg;
				view.OnDelete();
				Assert.Null(Suche(WohnbauProgramm.Finde<TreeView>(Baum, "tv").Nodes, weg));
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(p.Scalar("SELECT COUNT(*) FROM Beratung WHERE IdVorhaben=@p0", vorhaben.Id)));
		}

		// "Neues Vorhaben" in the tree's menu adds the project under the customer also when the tree is scrolled down.
		[Fact]
		public void NeuesVorhabenImGescrolltenBaum()
		{
			Kunde kunde = NeuerKunde("R3");
			p.Run(delegate
			{
				TreeView tv = WohnbauProgramm.Finde<TreeView>(Baum, "tv");
				int hoehe = p.Explorer.Height;
				p.Explorer.Height = 250;
				tv.SelectedNode = tv.Nodes[0];
				TreeNode letzter = tv.Nodes[0];
				while (letzter.LastNode != null) letzter = letzter.LastNode;
				letzter.EnsureVisible();
				Assert.NotSame(tv.Nodes[0], tv.TopNode);
				BriraFen.Tests.Wartung.WartungTests.Popup(tv.ContextMenu);
				foreach (XMenuItem item in tv.ContextMenu.MenuItems)
					if (item.MethodName == "OnNewVorhaben" && item.Enabled) item.PerformClick();
				p.Explorer.Height = hoehe;
				Assert.Equal(2, tv.Nodes[0].Nodes.Count);
			});
			Assert.Equal(2, kunde.Vorhaben.Count);
		}
	}
}

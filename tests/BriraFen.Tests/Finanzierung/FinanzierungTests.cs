using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Panes;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Tests.Wohnbau;
using Xunit;

namespace BriraFen.Tests.Finanzierung
{
	// The finance screens under a Beratung of the running Wohnbau program, each opened
	// from the tree and worked through its menu commands and dialogs as a user does.
	[Collection("Wohnbau")]
	public class FinanzierungTests
	{
		private readonly WohnbauProgramm p;

		public FinanzierungTests(WohnbauProgramm programm)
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

		// a new customer with its first Vorhaben and Beratung, saved; the Beratung is the current one
		private Beratung NeueBeratung(string kdnr)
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
			return kunde.Vorhaben[0].Beratungen[0];
		}

		// Opens the node of the Beratung whose screen is the given viewer (a click on it) and answers the screen.
		private Control Oeffne(object beratung, string viewer)
		{
			return p.Run(delegate
			{
				TreeView tv = WohnbauProgramm.Finde<TreeView>(Baum, "tv");
				TreeNode node = Suche(tv.Nodes, beratung, "BriraFen.Wohnbau.Client.Viewers." + viewer);
				Assert.NotNull(node);
				tv.SelectedNode = node;
				Assert.Equal(viewer, Baum.CurrentViewer.GetType().Name);
				return (Control)Baum.CurrentViewer;
			});
		}

		private static TreeNode Suche(TreeNodeCollection nodes, object editObject, string viewer)
		{
			foreach (TreeNode n in nodes)
			{
				ViewerInfo vi = n.Tag as ViewerInfo;
				if (vi != null && vi.EditObject == editObject && vi.Viewer == viewer) return n;
				TreeNode found = Suche(n.Nodes, editObject, viewer);
				if (found != null) return found;
			}
			return null;
		}

		private static T FindeTyp<T>(Control root) where T : Control
		{
			foreach (Control c in root.Controls)
			{
				if (c is T) return (T)c;
				T found = FindeTyp<T>(c);
				if (found != null) return found;
			}
			return null;
		}

		private static void Klick(Form f, string button)
		{
			WohnbauProgramm.Finde<Button>(f, button).PerformClick();
		}

		private object Wert(string sql, Beratung b)
		{
			return p.Scalar(sql, (Guid)b.Id);
		}

		// An income entered through the Einkommen screen's Neu is kept in the Beratung and shown in its list.
		[Fact]
		public void EinkommenEingeben()
		{
			Beratung b = NeueBeratung("F14");
			Control view = Oeffne(b, "ViewEinkommen");
			using (p.Antworte("DlgEinkommenItem", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Gehalt";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = 2500m;
				Klick(f, "pb_Ok");
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlEinkommen"), "OnNew", null); });
			}
			p.Run(delegate
			{
				Assert.Equal(1, WohnbauProgramm.Finde<ListView>(view, "lv").Items.Count);
				p.Explorer.OnSave();
			});
			Assert.Contains("Gehalt", (string)Wert("SELECT Einkommen FROM Beratung WHERE Id=@p0", b));
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b, "ViewEinkommen");
			p.Run(delegate { Assert.Equal("Gehalt", WohnbauProgramm.Finde<ListView>(view, "lv").Items[0].Text); });
		}
			// Renovation costs entered as a lump sum and taken over from the Sanierungskostenassistent; the Projektkosten
		// screen totals them and the costs are saved.
		[Fact]
		public void SanierungskostenPauschalUndAssistent()
		{
			Beratung b = NeueBeratung("F16");
			Control view = Oeffne(b, "ViewProjektkosten");
			Control ctl = p.Run(delegate { return FindeTyp<BriraFen.Wohnbau.Client.Controls.ctlSanierungskosten>(view); });
			using (p.Antworte("DlgPauschal", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Fenster";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbNeuherstellungswert").Value = 12000m;
				Klick(f, "pbOk");
			}))
			{
				p.Run(delegate { Prober.Send(ctl, "OnPauschal", null); });
			}
			int angebot = 0;
			using (p.Antworte("DlgSanierungskostenassistent", delegate(Form f)
			{
				ListView lv = WohnbauProgramm.Finde<ListView>(f, "lvKostenItems");
				angebot = lv.Items.Count;
				if (angebot > 0) lv.Items[0].Checked = true;
				Klick(f, "pbOk");
			}))
			{
				p.Run(delegate { Prober.Send(ctl, "OnWizard", null); });
			}
			p.Run(delegate
			{
				Assert.Equal(angebot > 0 ? 2 : 1, b.Projektkosten.Sanierungskosten.List.Count);
				Assert.True(b.Projektkosten.Sanierungskosten.Value >= 12000m);
				p.Explorer.OnSave();
			});
			Assert.Equal(angebot > 0 ? 2 : 1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM KostenItem a, KostenItemAbsolut b WHERE a.Id=b.Id AND a.IdBeratung=@p0", b)));
			decimal summe = b.Projektkosten.Sanierungskosten.Value;
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b, "ViewProjektkosten");
			p.Run(delegate
			{
				Assert.Equal(angebot > 0 ? 2 : 1, WohnbauProgramm.Finde<ListView>(view, "lvSanierungskosten").Items.Count);
				Assert.Equal(summe, b.Projektkosten.Sanierungskosten.Value);
			});
		}

		// A Kreditreferat with a Sicherheit (Liegenschaft at its Belehnwert) and a Vorlast; the sums are shown and saved.
		[Fact]
		public void KreditreferatMitSicherheitUndVorlast()
		{
			Beratung b = NeueBeratung("F27");
			Oeffne(b, "ViewBeratung");
			p.Run(delegate { Baum.OnNewKreditreferat(); });
			Control view = p.Run(delegate { return (Control)Baum.CurrentViewer; });
			Assert.Equal("ViewKreditreferat", view.GetType().Name);
			Control ctl = p.Run(delegate { return WohnbauProgramm.Finde<Control>(view, "ctlKreditreferat"); });
			using (p.Antworte("DlgSicherheit", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Haus";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbVerkehrswert").Text = "200000";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbProzBW").Text = "60";
				Klick(f, "pb_Ok");
			}))
			{
				p.Run(delegate { Prober.Send(ctl, "OnNewLiegenschaft", null); });
			}
			using (p.Antworte("DlgVorlast", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Altkredit";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = 20000m;
				Klick(f, "pb_Ok");
			}))
			{
				p.Run(delegate { Prober.Send(ctl, "OnNew", null); });
			}
			p.Run(delegate
			{
				Kreditreferat k = b.Kreditreferat;
				Assert.Single(k.Items.Sicherheiten);
				Assert.True(k.Items.SummeSicherheiten > 0m);
				Assert.Equal(Format.Betrag(k.Items.SummeSicherheiten, 2), WohnbauProgramm.Finde<Label>(ctl, "lbSumSicherheiten").Text);
				Assert.Equal(Format.Betrag(20000m, 2), WohnbauProgramm.Finde<Label>(ctl, "lbSumVorlasten").Text);
				p.Explorer.OnSave();
			});

			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Kreditreferat WHERE IdBeratung=@p0", b)));
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b.Kreditreferat, "ViewKreditreferat");
			p.Run(delegate
			{
				ctl = WohnbauProgramm.Finde<Control>(view, "ctlKreditreferat");
				Assert.Single(b.Kreditreferat.Items.Sicherheiten);
				Assert.Equal(Format.Betrag(20000m, 2), WohnbauProgramm.Finde<Label>(ctl, "lbSumVorlasten").Text);
			});
		}

		// The financing overview of a Beratung with an income draws its chart and shows the income.
		[Fact]
		public void FinanzierungsuebersichtMitDiagramm()
		{
			Beratung b = NeueBeratung("F25");
			p.Run(delegate
			{
				b.Einkommen.CreateKostenstelle("Gehalt", 3000m, EinkommenTyp.List[0] as EinkommenTyp, EinkommenPeriode.List[0] as EinkommenPeriode);
			});
			Control view = Oeffne(b, "ViewSummaryFinanzierung");
			p.Run(delegate
			{
				Assert.NotNull(WohnbauProgramm.Finde<PictureBox>(view, "pictureBox").Image);
				Assert.NotEqual(string.Empty, WohnbauProgramm.Finde<Label>(view, "lbEinkommen").Text);
			});
		}

		// Neu on the Szenarien screen adds a scenario of the Beratung (with a loan) to the tree, its items are entered
		// through DlgSzenario and it is saved; reopened, the items keep their amounts and categories, and the scenario's
		// Zeitlinie adds the income and takes off the expenses and the loan charge.
		[Fact]
		public void SzenarioHinzufuegen()
		{
			Beratung b = NeueBeratung("F26");
			decimal rate = 0;
			p.Run(delegate
			{
				KreditAnnuitaet k = (KreditAnnuitaet)b.Kredite.Create(typeof(KreditAnnuitaet));
				k.Auszahlung = 100000m; k.Monate = 120; k.Zinssatz = 3m; rate = k.Rate = k.RateKalkulatorisch;
			});
			Control view = Oeffne(b, "ViewSzenarien");
			p.Run(delegate { Prober.Send(view, "OnNew", null); });
			string[] namen = { "Gehalt", "Kinderbetreuung", "Zinsanstieg" };
			decimal[] betraege = { 300m, 250m, 120m };
			Szenario.Item.Kategorie[] kategorien = { Szenario.Item.Kategorie.Einkommen, Szenario.Item.Kategorie.Ausgaben, Szenario.Item.Kategorie.Finanzierungsbelastung };
			// the amount box reads its text in the program's number format
			System.Globalization.CultureInfo.DefaultThreadCurrentCulture = FoerderungUndBauspardarlehenTests.Oesterreich();
			try
			{
				for (int i = 0; i < 3; i++)
					using (p.Antworte("DlgSzenario", delegate(Form f)
					{
						WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = namen[i];
						WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = betraege[i];
						WohnbauProgramm.Finde<CheckBox>(f, "chkBaW").Checked = true;
						WohnbauProgramm.Finde<ComboBox>(f, "cboKategorie").SelectedValue = kategorien[i];
						Klick(f, "pb_Ok");
					}))
					{
						p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>((Control)Baum.CurrentViewer, "ctlSzenario"), "OnNew", null); });
					}
			}
			finally { System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null; }
			p.Run(delegate
			{
				Assert.Equal(1, b.Szenarien.Count);
				Assert.Equal("ViewSzenario", Baum.CurrentViewer.GetType().Name);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Szenario WHERE IdBeratung=@p0", b)));
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b, "ViewSzenarien");
			p.Run(delegate
			{
				Assert.Single(WohnbauProgramm.Finde<ListView>(view, "lv").Items);
				// Open in the list shows the scenario while the Szenarien node above it is collapsed
				WohnbauProgramm.Finde<TreeView>(Baum, "tv").SelectedNode.Collapse();
				WohnbauProgramm.Finde<ListView>(view, "lv").Items[0].Selected = true;
				Prober.Send(view, "OnOpen", null);
				Assert.Equal("ViewSzenario", Baum.CurrentViewer.GetType().Name);
			});
			foreach (Szenario s in b.Szenarien) view = Oeffne(s, "ViewSzenario");
			string erster = null;
			p.Run(delegate
			{
				ListView lv = WohnbauProgramm.Finde<ListView>(view, "lv");
				for (int i = 0; i < 3; i++) Assert.Equal(Format.Betrag(betraege[i], 2), lv.Items[i].SubItems[1].Text);
				for (int i = 0; i < 3; i++) Assert.Equal(kategorien[i], ((Szenario.Item)lv.Items[i].Tag).ItemKategorie);
				using (p.Antworte("DlgZeitlinie", delegate(Form z) { erster = WohnbauProgramm.Finde<ListView>(z, "lvTimeline").Items[0].SubItems[1].Text; Klick(z, "pb_Ende"); }))
					FoerderungUndBauspardarlehenTests.Klicke(WohnbauProgramm.Finde<Control>(view, "lbZeitlinie"));
			});
			// the first month: the income item less the expense, the loan charge item and the loan's rate
			Assert.Equal(Format.Betrag(betraege[0] - betraege[1] - betraege[2] - rate, 2), erster);
		}
	}
}

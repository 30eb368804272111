using System;
using System.Globalization;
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
	// The offline subsidy page and a Bauspardarlehen from a tariff, opened from the tree of the running
	// Wohnbau program, worked through their dialogs, saved and shown again after logging out and in.
	[Collection("Wohnbau")]
	public class FoerderungUndBauspardarlehenTests : IDisposable
	{
		private readonly WohnbauProgramm p;

		public FoerderungUndBauspardarlehenTests(WohnbauProgramm programm)
		{
			p = programm;
			// the program sets its number format at its start for every step of the UI thread (Splash.Main)
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = Oesterreich();
		}

		public void Dispose()
		{
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = null;
		}

		private PaneLeft Baum
		{
			get { return WohnbauProgramm.Finde<PaneLeft>(p.Explorer, "paneLeft"); }
		}

		private Control Inhalt
		{
			get { return WohnbauProgramm.Finde<Panel>(p.Explorer, "content"); }
		}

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

		// Logs out and in again and opens the customer of the Beratung through Öffnen, as after a restart of the program;
		// answers the Beratung as it is read from the database.
		internal static Beratung Neustart(WohnbauProgramm p, Beratung b)
		{
			string kdnr = b.Vorhaben.Kunde.Kdnr;
			Guid id = (Guid)b.Id;
			p.Run(delegate
			{
				using (p.AntworteMessageBox(DialogResult.No)) p.Explorer.OnLogin();
				Assert.False(p.Explorer.Adam.IsConnected);
			});
			p.Anmelden();
			return p.Run(delegate
			{
				// the search keeps its dates in the per-user preferences in the culture of the run that wrote them (the
				// program's own, or that of a test part run without it): its defaults in the culture of this run
				string suche = typeof(BriraFen.Wohnbau.Client.Controls.ctlSearch).ToString();
				Adam.Preferences.WriteString(suche, "DateBegin", DateTime.Today.AddMonths(-3).ToShortDateString());
				Adam.Preferences.WriteString(suche, "DateEnd", DateTime.Today.AddMonths(3).ToShortDateString());
				p.Antworte("DlgSearch", delegate(Form f)
				{
					WohnbauProgramm.Finde<TextBox>(f, "tbSearch").Text = kdnr;
					WohnbauProgramm.Finde<Button>(f, "pb_search").PerformClick();
					foreach (ListViewItem item in WohnbauProgramm.Finde<ListView>(f, "lv").Items)
						foreach (ListViewItem.ListViewSubItem text in item.SubItems) if (text.Text == kdnr) item.Selected = true;
					WohnbauProgramm.Finde<Button>(f, "pb_OK").PerformClick();
				});
				p.Explorer.OnOpen();
				foreach (Vorhaben v in p.Explorer.Adam.CurrentKunde.Vorhaben)
					foreach (Beratung x in v.Beratungen)
						if ((Guid)x.Id == id) return x;
				return null;
			});
		}

		private Control Oeffne(Beratung beratung, string viewer)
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

		private static void Klick(Control c, string button)
		{
			WohnbauProgramm.Finde<Button>(c, button).PerformClick();
		}

		private object Wert(string sql, Beratung b)
		{
			return p.Scalar(sql, (Guid)b.Id);
		}

		internal static CultureInfo Oesterreich()
		{
			CultureInfo at = new CultureInfo("de-AT");
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = nf.PercentDecimalSeparator = ",";
			nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = nf.PercentGroupSeparator = ".";
			at.NumberFormat = nf;
			return at;
		}

		private static void Tippe(XNumericTextBox tb, decimal wert)
		{
			tb.Value = wert;
			typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tb, new object[] { EventArgs.Empty });
		}

		// a click on a link or label
		internal static void Klicke(Control c)
		{
			typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		// The offline subsidy page of a consultation that is not in the online mode (one of an older database):
		// household data for the Stichtag of its Bundesland, the template "Errichtung Eigenheim" added and computed with
		// its time line; the Foerderung is saved and shown again after a new login.
		[Fact]
		public void FoerderungOfflineBerechnen()
		{
			Beratung b = NeueBeratung("F18");
			p.Scalar("UPDATE Beratung SET FoerderModus='0' WHERE Id=@p0", (Guid)b.Id);
			b = Neustart(p, b);
			Control view = Oeffne(b, "ViewFoerderungen");
			p.Run(delegate
			{
				ComboBox stichtag = WohnbauProgramm.Finde<ComboBox>(view, "cboStichtag");
				Assert.True(stichtag.Enabled);
				Assert.Same(b.Vorhaben.Bundesland, ((FoerderStichtag)stichtag.SelectedItem).Bundesland);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(view, "tbPersonen"), 4m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(view, "tbKinder"), 2m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(view, "tbNutzflaeche"), 120m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(view, "tbEinkommen"), 40000m);
				WohnbauProgramm.Finde<TabControl>(view, "tc").SelectedIndex = 1;
				ListView lv = WohnbauProgramm.Finde<ListView>(view, "lv");
				Assert.Equal("Errichtung Eigenheim", lv.Items[0].Text);
				lv.Items[0].Selected = true;
			});
			int zeitlinie = 0;
			using (p.Antworte("DlgFoerderVorlage", delegate(Form f)
			{
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbFoerdersatzManuell"), 500m);
				using (p.Antworte("DlgZeitlinie", delegate(Form z) { zeitlinie = WohnbauProgramm.Finde<ListView>(z, "lvTimeline").Items.Count; Klick(z, "pb_Ende"); }))
					Klicke(WohnbauProgramm.Finde<Control>(f, "lbZeitlinie"));
				Klick(f, "pb_OK");
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlFoerderungen"), "OnAdd", null); });
			}
			decimal darlehen = 0m;
			p.Run(delegate
			{
				Assert.True(zeitlinie > 0);
				Assert.Single(b.Foerderungen);
				darlehen = b.SummeDarlehenFoerderungen;
				Assert.True(darlehen > 0m);
				Assert.True(b.RatenFoerderungen[0].Betrag > 0m);
				Assert.False(WohnbauProgramm.Finde<ComboBox>(view, "cboStichtag").Enabled);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Foerderung WHERE IdBeratung=@p0", b)));

			b = Neustart(p, b);
			view = Oeffne(b, "ViewFoerderungen");
			p.Run(delegate
			{
				Assert.Equal(4m, WohnbauProgramm.Finde<XNumericTextBox>(view, "tbPersonen").Value);
				Assert.Equal(2, WohnbauProgramm.Finde<ListView>(view, "lv").Items[0].ImageIndex);	// checked
				Assert.Equal(darlehen, b.SummeDarlehenFoerderungen);
			});
		}

		// A Bauspardarlehen of the Mandant's Bausparkasse and tariff entered through Neu; its rates follow the tariff's
		// conditions, are saved and shown again (read only) after a new login.
		[Fact]
		public void BauspardarlehenNachTarif()
		{
			Beratung b = NeueBeratung("F20");
			Control view = Oeffne(b, "ViewBauspardarlehen");
			using (p.Antworte("DlgBauspardarlehen", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Bausparer";
				Assert.NotEqual(string.Empty, WohnbauProgramm.Finde<ComboBox>(f, "cboTarif").Text);
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbDarlehen").Value = 50000m;
				Assert.True(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbAnfangsrate").Value > 100m);
				Klick(f, "pbOk");
			}))
			{
				p.Run(delegate { Prober.Send(view, "OnNew", null); });
			}
			int raten = 0;
			decimal anfangsrate = 0m;
			p.Run(delegate
			{
				Assert.Single(WohnbauProgramm.Finde<ListView>(view, "lv").Items);
				foreach (Bausparkasse.TarifVorlage.Bauspardarlehen x in b.Bausparer) { raten = x.Raten.Count; anfangsrate = x.Anfangsrate; }
				Assert.True(raten > 0);
				p.Explorer.OnSave();
			});
			Assert.Equal(raten, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Ratenverlauf r, Bauspardarlehen d WHERE r.IdBauspardarlehen=d.Id AND d.IdBeratung=@p0", b)));

			b = Neustart(p, b);
			view = Oeffne(b, "ViewBauspardarlehen");
			string daten = null;
			int gezeigt = 0;
			using (p.Antworte("DlgBauspardarlehenRo", delegate(Form f)
			{
				daten = WohnbauProgramm.Finde<Label>(f, "lbDaten").Text;
				gezeigt = WohnbauProgramm.Finde<ListView>(f, "lvRaten").Items.Count;
				Klick(f, "pbSchliessen");
			}))
			{
				p.Run(delegate { WohnbauProgramm.Finde<ListView>(view, "lv").Items[0].Selected = true; Prober.Send(view, "OnOpen", null); });
			}
			Assert.Contains("Bausparer", daten);
			Assert.Contains(Format.Betrag(anfangsrate, 2), daten);
			Assert.Equal(raten, gezeigt);
		}
	}
}

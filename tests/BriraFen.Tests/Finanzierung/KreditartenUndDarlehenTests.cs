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
	// Endfällig and Kapitalraten loans, the VKI of a loan (the Kodex button is hidden in this version) and the
	// movements of another loan: entered through the screens of the running Wohnbau program, saved, and shown again
	// after a new login.
	[Collection("Wohnbau")]
	public class KreditartenUndDarlehenTests : IDisposable
	{
		private readonly WohnbauProgramm p;

		public KreditartenUndDarlehenTests(WohnbauProgramm programm)
		{
			p = programm;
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

		// The program closed and started again: a new login reads the customer from the database, and its tree is built.
		private Beratung NeuGeladen(Beratung b)
		{
			Guid kunde = (Guid)b.Vorhaben.Kunde.Id;
			Guid id = (Guid)b.Id;
			p.Run(delegate
			{
				using (p.AntworteMessageBox(DialogResult.No)) p.Explorer.OnClose();
				p.Explorer.Adam.Logout();
			});
			p.Anmelden();
			return p.Run(delegate
			{
				Baum.EditObject = p.Explorer.Adam.Mandant.OpenKunde(kunde);
				Baum.BuildTree();
				return p.Explorer.Adam.Mandant.OpenBeratung(id);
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

		private object Wert(string sql, Beratung b)
		{
			return p.Scalar(sql, (Guid)b.Id);
		}

		private static CultureInfo Oesterreich()
		{
			CultureInfo at = new CultureInfo("de-AT");
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = nf.PercentDecimalSeparator = ",";
			nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = nf.PercentGroupSeparator = ".";
			at.NumberFormat = nf;
			return at;
		}

		// An endfällig loan and a Kapitalraten loan, each chosen in DlgKredit's kind box, with a one-off fee; the
		// kind's own figure (interest instalment of the endfällig loan, quarterly repayment of the Kapitalraten loan) and
		// an effective rate that holds the fee are computed, saved in the kind's table and shown again after a new login.
		[Theory]
		[InlineData(1, "KreditEndfaellig", "tbZinsenrate")]
		[InlineData(2, "KreditKapitalraten", "cboRueckzahlung")]
		public void KreditArtMitSpesen(int art, string tabelle, string eigenesFeld)
		{
			Beratung b = NeueBeratung("F21" + art);
			Control view = Oeffne(b, "ViewKredite");
			string meldung = null, eigenerWert = null;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				WohnbauProgramm.Finde<ComboBox>(f, "cboKreditTyp").SelectedIndex = art;
				Control data = WohnbauProgramm.Finde<Control>(f, "data");
				WohnbauProgramm.Finde<TextBox>(data, "tbBezeichnung").Text = "Kredit " + art;
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbAuszahlung"), 100000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbZinsbasis"), 3m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbMonate"), 120m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbSpesenEinmaligProzent"), 2m);
				if (art == 1) Klick(data, "pb_zinsenrate");
				else WohnbauProgramm.Finde<ComboBox>(data, "cboRueckzahlung").SelectedIndex = 1;
				Klick(data, "pb_effektivzins");
				eigenerWert = WohnbauProgramm.Finde<Control>(data, eigenesFeld).Text;
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
					Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) { meldung += "|" + WohnbauProgramm.Finde<TextBox>(f, "tbValidation").Text; f.DialogResult = DialogResult.Cancel; }
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnNew", null); });
			}
			decimal effektiv = 0m;
			p.Run(delegate
			{
				Assert.Null(meldung);
				Kredit k = null;
				foreach (Kredit x in b.Kredite) k = x;
				Assert.Equal(tabelle, k.GetType().Name);
				// 3 % nominal; the 2 % fee paid back over ten years adds about a quarter of a percent
				effektiv = k.Effektivzins;
				Assert.InRange(effektiv, 3.25m, 3.8m);
				Assert.Equal(120, k.GetZeitlinie().TimeLine.Count);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Kredit k, " + tabelle + " e WHERE k.Id=e.Id AND k.IdBeratung=@p0", b)));

			b = NeuGeladen(b);
			view = Oeffne(b, "ViewKredite");
			string typ = null, bezeichnung = null, wieder = null;
			decimal eff = 0m;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				typ = WohnbauProgramm.Finde<ComboBox>(f, "cboKreditTyp").SelectedIndex.ToString();
				Control data = WohnbauProgramm.Finde<Control>(f, "data");
				bezeichnung = WohnbauProgramm.Finde<TextBox>(data, "tbBezeichnung").Text;
				eff = WohnbauProgramm.Finde<XNumericTextBox>(data, "tbEffektivzins").Value;
				wieder = WohnbauProgramm.Finde<Control>(data, eigenesFeld).Text;
				// OK on the loan opened again updates its line in the list
				Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) { meldung = WohnbauProgramm.Finde<TextBox>(f, "tbValidation").Text; f.DialogResult = DialogResult.Cancel; }
			}))
			{
				p.Run(delegate
				{
					ListView lv = WohnbauProgramm.Finde<ListView>(view, "lv");
					Assert.Equal(1, lv.Items.Count);
					lv.Items[0].Selected = true;
					Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnOpen", null);
				});
			}
			Assert.Null(meldung);
			Assert.Equal(1, p.Run(delegate { return WohnbauProgramm.Finde<ListView>(view, "lv").Items.Count; }));
			Assert.Equal(art.ToString(), typ);
			Assert.Equal("Kredit " + art, bezeichnung);
			Assert.Equal(effektiv, eff);
			Assert.Equal(eigenerWert, wieder);
		}

		// A consumer-credit information (VKI) from the Mandant's template for annuity loans attached to a loan through
		// DlgKredit's button, its form filled in; saved as a Vki row linked to the loan, and its entries shown again after
		// a new login.
		[Fact]
		public void VerbraucherkreditinformationEinesKredites()
		{
			Beratung b = NeueBeratung("F23");
			// the template as the maintenance client saves it (DlgVkiVorlage, form lines in DlgVkiFormular)
			p.Run(delegate
			{
				VerbraucherkreditInformation.Vorlage v = p.Explorer.Adam.VkiFacade.GetVorlagen().Create(p.Explorer.Adam.Mandant);
				v.Name = "VKI Annuität";
				v.Typ = VerbraucherkreditInformation.VorlageTyp.KuerzelAnnuitaet;
				v.Content = @"{\rtf1 Kreditbetrag [K00], effektiver Jahreszins [K01]\par}";
				VerbraucherkreditInformation.XmlParser formular = new VerbraucherkreditInformation.XmlParser("");
				formular.WriteString("formular", "000", "Verwendungszweck;Text;1|Wohnraum");
				v.Formular.Content = formular.InnerXml;
				p.Explorer.Adam.Commit();
			});
			Control view = Oeffne(b, "ViewKredite");
			string meldung = null;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				Control data = WohnbauProgramm.Finde<Control>(f, "data");
				WohnbauProgramm.Finde<TextBox>(data, "tbBezeichnung").Text = "Wohnkredit";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbAuszahlung"), 100000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbZinssatz1"), 3m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbLaufzeit"), 120m);
				Klick(data, "pbRate1");
				Klick(data, "pbEffektivzins");
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
				{
					using (p.Antworte("DlgVkiSelect", delegate(Form d) { Klick(d, "pbOk"); }))
					using (p.Antworte("DlgVerbraucherkreditinformation", delegate(Form d)
					{
						WohnbauProgramm.Finde<TextBox>(d, "tbSingleLine").Text = "Kauf einer Wohnung";
						Klick(d, "pbOk");
					}))
						Klick(f, "pb_vki");
					Klick(f, "pbOK");
				}
				if (f.DialogResult != DialogResult.OK) { meldung += "|" + WohnbauProgramm.Finde<TextBox>(f, "tbValidation").Text; f.DialogResult = DialogResult.Cancel; }
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnNew", null); });
			}
			p.Run(delegate
			{
				Assert.Null(meldung);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Kredit k, Kredit_hat_Vki h, Vki v WHERE k.IdBeratung=@p0 AND h.IdKredit=k.Id AND v.Id=h.IdVki", b)));

			b = NeuGeladen(b);
			view = Oeffne(b, "ViewKredite");
			string zweck = null;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				using (p.Antworte("DlgVerbraucherkreditinformation", delegate(Form d)
				{
					zweck = WohnbauProgramm.Finde<TextBox>(d, "tbSingleLine").Text;
					Klick(d, "pbAbbrechen");
				}))
					Klick(f, "pb_vki");
				f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate
				{
					WohnbauProgramm.Finde<ListView>(view, "lv").Items[0].Selected = true;
					Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnOpen", null);
				});
			}
			Assert.Equal("Kauf einer Wohnung", zweck);
		}

		// Another loan (Darlehen of the Sonstiges screen) whose rate changes at a date: the movement entered in
		// DlgBewegung from the loan's Raten page, saved with the loan, and listed again after a new login.
		[Fact]
		public void SonstigesDarlehenMitBewegung()
		{
			Beratung b = NeueBeratung("F24B");
			Control view = Oeffne(b, "ViewZuschuesse");
			string meldung = null;
			DateTime datum = new DateTime(2030, 1, 1);
			using (p.Antworte("DlgDarlehen", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Arbeitgeberdarlehen";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag"), 20000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbLaufzeit"), 120m);
				using (p.Antworte("DlgBewegung", delegate(Form d)
				{
					WohnbauProgramm.Finde<DateTimePicker>(d, "dtDate").Value = datum;
					Tippe(WohnbauProgramm.Finde<XNumericTextBox>(d, "tbBetrag"), 150m);
					Klick(d, "pbOk");
				}))
					Prober.Send(WohnbauProgramm.Finde<Control>(f, "ctlZuschuesseKondition"), "OnNew", null);
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
					Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(view, "OnDarlehen", null); });
			}
			p.Run(delegate
			{
				Assert.Null(meldung);
				Assert.Equal(1, WohnbauProgramm.Finde<ListView>(view, "lvZuschuesse").Items.Count);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM SonstigeDZ s, BewegungDZ m WHERE m.IdSonstigeDZ=s.Id AND s.IdBeratung=@p0", b)));

			b = NeuGeladen(b);
			view = Oeffne(b, "ViewZuschuesse");
			string[] bewegung = null;
			using (p.Antworte("DlgDarlehen", delegate(Form f)
			{
				ListView lv = WohnbauProgramm.Finde<ListView>(f, "lvKondition");
				if (lv.Items.Count == 1) bewegung = new string[] { lv.Items[0].Text, lv.Items[0].SubItems[1].Text, lv.Items[0].SubItems[3].Text };
				Klick(f, "pbAbbrechen");
			}))
			{
				p.Run(delegate
				{
					WohnbauProgramm.Finde<ListView>(view, "lvZuschuesse").Items[0].Selected = true;
					Prober.Send(view, "OnEdit", null);
				});
			}
			Assert.NotNull(bewegung);
			Assert.Equal("Absolut", bewegung[1]);
			Assert.Equal(Format.Betrag(150m, 2), bewegung[2]);
		}

		// A movement whose type is switched to "Prozent" and back to "Absolut" in DlgBewegung takes an amount of
		// more than three digits again.
		[Fact]
		public void BewegungNachProzentWiederAbsolut()
		{
			Beratung b = NeueBeratung("F24E");
			Control view = Oeffne(b, "ViewZuschuesse");
			string betrag = null;
			using (p.Antworte("DlgDarlehen", delegate(Form f)
			{
				using (p.Antworte("DlgBewegung", delegate(Form d)
				{
					ComboBox typ = WohnbauProgramm.Finde<ComboBox>(d, "cboTyp");
					typ.SelectedIndex = 1;
					typ.SelectedIndex = 0;
					Tippe(WohnbauProgramm.Finde<XNumericTextBox>(d, "tbBetrag"), 1500m);
					Klick(d, "pbOk");
				}))
					Prober.Send(WohnbauProgramm.Finde<Control>(f, "ctlZuschuesseKondition"), "OnNew", null);
				ListView lv = WohnbauProgramm.Finde<ListView>(f, "lvKondition");
				if (lv.Items.Count == 1) betrag = lv.Items[0].SubItems[3].Text;
				f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(view, "OnDarlehen", null); });
			}
			Assert.Equal(Format.Betrag(1500m, 2), betrag);
		}

		// A loan with grant (Darlehen mit Zuschuss) entered in DlgDarlehen: its time line ("Zeitlinie") holds the
		// grant for the grant's term of 12 months, and the loan is saved.
		[Fact]
		public void SonstigesDarlehenMitZuschussZeitlinie()
		{
			Beratung b = NeueBeratung("F24C");
			Control view = Oeffne(b, "ViewZuschuesse");
			string meldung = null;
			string[] monate = null;
			using (p.Antworte("DlgDarlehen", delegate(Form f)
			{
				WohnbauProgramm.Finde<ComboBox>(f, "cboDarlehen").SelectedValue = SonstigeDZTyp.ID_DarlehenZuschuss;
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Arbeitgeberdarlehen";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag"), 20000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbLaufzeit"), 120m);
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnungZuschuss").Text = "Zinsenzuschuss";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetragZuschuss"), 100m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbLaufzeitZuschuss"), 12m);
				using (p.Antworte("DlgZeitlinie", delegate(Form z)
				{
					ListView lv = WohnbauProgramm.Finde<ListView>(z, "lvTimeline");
					if (lv.Items.Count > 12) monate = new string[] { lv.Items[0].SubItems[1].Text, lv.Items[11].SubItems[1].Text, lv.Items[12].SubItems[1].Text };
					Klick(z, "pb_Ende");
				}))
					FoerderungUndBauspardarlehenTests.Klicke(WohnbauProgramm.Finde<Control>(f, "lbZeitlinie"));
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
					Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(view, "OnDarlehen", null); });
			}
			p.Run(delegate
			{
				Assert.Null(meldung);
				p.Explorer.OnSave();
			});
			Assert.NotNull(monate);
			// months 1 to 12 hold the grant, the 13th no longer
			Assert.Equal(Format.Betrag(100m, 2), monate[0]);
			Assert.Equal(Format.Betrag(100m, 2), monate[1]);
			Assert.Equal(Format.Betrag(0m, 2), monate[2]);

			// the grant is stored as its own record: after a new login the loan is listed once, with its grant
			b = NeuGeladen(b);
			view = Oeffne(b, "ViewZuschuesse");
			p.Run(delegate
			{
				ListView lv = WohnbauProgramm.Finde<ListView>(view, "lvZuschuesse");
				Assert.Single(lv.Items);
				Assert.Equal("Zinsenzuschuss", ((SonstigeDZ)lv.Items[0].Tag).Sdz.Bezeichnung);
			});
		}

		// A loan first given a grant (its page written back by a change of tab) and then set back to a plain loan is
		// saved without a grant.
		[Fact]
		public void SonstigesDarlehenOhneZuschussNachTypwechsel()
		{
			Beratung b = NeueBeratung("F24D");
			Control view = Oeffne(b, "ViewZuschuesse");
			string meldung = null;
			using (p.Antworte("DlgDarlehen", delegate(Form f)
			{
				ComboBox typ = WohnbauProgramm.Finde<ComboBox>(f, "cboDarlehen");
				typ.SelectedValue = SonstigeDZTyp.ID_DarlehenZuschuss;
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnungZuschuss").Text = "Zinsenzuschuss";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetragZuschuss"), 100m);
				WohnbauProgramm.Finde<TabControl>(f, "tc").SelectedIndex = 1;
				typ.SelectedValue = SonstigeDZTyp.ID_Darlehen;
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Arbeitgeberdarlehen";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag"), 20000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbLaufzeit"), 120m);
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
					Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(view, "OnDarlehen", null); });
			}
			p.Run(delegate
			{
				Assert.Null(meldung);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM SonstigeDZ WHERE IdBeratung=@p0", b)));
		}

		private static void Tippe(XNumericTextBox tb, decimal wert)
		{
			tb.Value = wert;
			typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tb, new object[] { EventArgs.Empty });
		}

		private static string Texte(Control c)
		{
			string s = c.Text;
			foreach (Control x in c.Controls) s += "/" + Texte(x);
			return s;
		}

		private static void Klick(Control c, string button)
		{
			WohnbauProgramm.Finde<Button>(c, button).PerformClick();
		}
	}
}

using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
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
	// The finance screens under a Beratung, opened from the tree of the running
	// Wohnbau program and worked through their commands and dialogs as a user does.
	[Collection("Wohnbau")]
	public class FinanzierungEingabeTests : IDisposable
	{
		private readonly WohnbauProgramm p;

		public FinanzierungEingabeTests(WohnbauProgramm programm)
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

		// The number format the program sets at its start: comma decimals, dot grouping.
		private static CultureInfo Oesterreich()
		{
			CultureInfo at = new CultureInfo("de-AT");
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = nf.PercentDecimalSeparator = ",";
			nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = nf.PercentGroupSeparator = ".";
			at.NumberFormat = nf;
			return at;
		}

		// An expense entered in the detail dialog of a budget category; the budget screen and the budget overview
		// show the sum, and the budget is saved.
		[Fact]
		public void HaushaltsbudgetAusgaben()
		{
			Beratung b = NeueBeratung("F15");
			Control view = Oeffne(b, "ViewHaushaltsbudget");
			using (p.Antworte("DlgAusgaben", delegate(Form f)
			{
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = 450m;
				Klick(f, "pb_OK");
			}))
			{
				p.Run(delegate { Klick2(WohnbauProgramm.Finde<Control>(view, "haushaltbudgetItem1"), "pbDetail"); });
			}
			p.Run(delegate
			{
				Assert.Equal(450m, b.BeratungStatus.Ausgaben);
				Assert.Equal(450m, WohnbauProgramm.Finde<XNumericTextBox>(view, "tbAusgaben").Value);
			});
			Control summary = Oeffne(b, "ViewSummaryHaushaltsbudget");
			p.Run(delegate
			{
				Assert.Equal(Format.Betrag(450m, 2), WohnbauProgramm.Finde<Label>(summary, "lbAusgaben").Text);
				Assert.NotNull(WohnbauProgramm.Finde<PictureBox>(summary, "pictureBox").Image);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Haushaltbudget WHERE IdBeratung=@p0", b)));
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b, "ViewHaushaltsbudget");
			p.Run(delegate { Assert.Equal(450m, WohnbauProgramm.Finde<XNumericTextBox>(view, "tbAusgaben").Value); });
		}

		// Own work (Eigenleistung) and own funds (Barmittel) with a bridge financing until they are paid out, each
		// added through Neu of its screen, shown in its list and saved.
		[Fact]
		public void EigenmittelMitZwischenfinanzierungUndEigenleistung()
		{
			Beratung b = NeueBeratung("F17");
			Control view = Oeffne(b, "ViewEigenleistungen");
			using (p.Antworte("DlgEigenleistung", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Malerarbeiten";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbGesamtanteil").Value = 5m;
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbMaterialanteil").Value = 40m;
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbEigenleistung").Value = 50m;
				Klick(f, "pb_OK");
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlEigenleistung"), "OnNew", null); });
			}
			p.Run(delegate
			{
				Assert.Equal(1, WohnbauProgramm.Finde<ListView>(view, "lvEigenleistung").Items.Count);
			});
			view = Oeffne(b, "ViewBarmittel");
			using (p.Antworte("DlgBarmittel", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Sparbuch";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = 30000m;
				WohnbauProgramm.Finde<CheckBox>(f, "cbxZwischenfinanzierung").Checked = true;
				WohnbauProgramm.Finde<DateTimePicker>(f, "dtInanspruchnahme").Value = DateTime.Today;
				WohnbauProgramm.Finde<DateTimePicker>(f, "dtFaelligkeit").Value = DateTime.Today.AddMonths(6);
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbZinssatz").Value = 4m;
				Klick(f, "pbOk");
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlBarmittel"), "OnNew", null); });
			}
			p.Run(delegate
			{
				Assert.Equal(1, WohnbauProgramm.Finde<ListView>(view, "lvBarmittel").Items.Count);
				Barmittel bm = (Barmittel)b.Barmittel.List[0];
				Assert.Equal(30000m, bm.Betrag);
				Assert.NotNull(bm.Zwischenfinanzierung);
				Assert.Equal(4m, bm.Zwischenfinanzierung.Zinssatz);
				p.Explorer.OnSave();
			});
			Assert.Equal(30000m, Convert.ToDecimal(Wert("SELECT Betrag FROM Barmittel WHERE IdBeratung=@p0", b)));
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Zwischenfinanzierung z, Barmittel m WHERE z.IdContext=m.Id AND m.IdBeratung=@p0", b)));
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Eigenleistung WHERE IdBeratung=@p0", b)));
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b, "ViewBarmittel");
			p.Run(delegate
			{
				Assert.Single(WohnbauProgramm.Finde<ListView>(view, "lvBarmittel").Items);
				Assert.Equal(4m, ((Barmittel)b.Barmittel.List[0]).Zwischenfinanzierung.Zinssatz);
			});
			view = Oeffne(b, "ViewEigenleistungen");
			p.Run(delegate { Assert.Single(WohnbauProgramm.Finde<ListView>(view, "lvEigenleistung").Items); });
		}

		// An annuity loan with a one-off fee entered through Neu of the Kredite screen (DlgKredit); its rate and an
		// effective rate above the nominal rate are computed, the loan is listed and saved.
		[Fact]
		public void AnnuitaetenkreditMitSpesen()
		{
			Beratung b = NeueBeratung("F21");
			Control view = Oeffne(b, "ViewKredite");
			string meldung = null;
			decimal rate = 0m;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				Control data = WohnbauProgramm.Finde<Control>(f, "data");
				WohnbauProgramm.Finde<CheckBox>(data, "chkAutoCalc").Checked = true;
				WohnbauProgramm.Finde<TextBox>(data, "tbBezeichnung").Text = "Wohnkredit";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbAuszahlung"), 200000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbZinssatz1"), 3m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbLaufzeit"), 240m);
				WohnbauProgramm.Finde<XNumericTextBox>(data, "tbSpesenEinmaligProzent").Value = 2m;
				Klick2(data, "pbRate1");
				Klick2(data, "pbEffektivzins");
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
				Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) { meldung += "|" + WohnbauProgramm.Finde<TextBox>(f, "tbValidation").Text; f.DialogResult = DialogResult.Cancel; }
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnNew", null); });
			}
			p.Run(delegate
			{
				Assert.Null(meldung);
				Assert.Equal(1, WohnbauProgramm.Finde<ListView>(view, "lv").Items.Count);
				KreditAnnuitaet k = null;
				foreach (Kredit x in b.Kredite) k = (KreditAnnuitaet)x;
				Assert.Equal("Wohnkredit", k.Bezeichnung);
				Assert.True(k.Rate > 0m, "Rate " + k.Rate);
				rate = k.Rate;
				Assert.True(k.Effektivzins > 3m, "Effektivzins " + k.Effektivzins);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Kredit WHERE IdBeratung=@p0", b)));
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b, "ViewKredite");
			p.Run(delegate
			{
				Assert.Single(WohnbauProgramm.Finde<ListView>(view, "lv").Items);
				foreach (Kredit x in b.Kredite) Assert.Equal(rate, ((KreditAnnuitaet)x).Rate);
			});
		}

		// An annuity loan saved with "automatisch rechnen" on opens again with it on (Öffnen of the Kredite screen).
		[Fact]
		public void AnnuitaetenkreditAutomatischRechnenBleibt()
		{
			Beratung b = NeueBeratung("F21A");
			Control view = Oeffne(b, "ViewKredite");
			bool? wieder = null;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				Control data = WohnbauProgramm.Finde<Control>(f, "data");
				WohnbauProgramm.Finde<CheckBox>(data, "chkAutoCalc").Checked = true;
				WohnbauProgramm.Finde<TextBox>(data, "tbBezeichnung").Text = "Wohnkredit";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbAuszahlung"), 100000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbZinssatz1"), 3m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbLaufzeit"), 120m);
				using (p.AntworteMessageBox(DialogResult.OK))
					Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnNew", null); });
			}
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				wieder = WohnbauProgramm.Finde<CheckBox>(WohnbauProgramm.Finde<Control>(f, "data"), "chkAutoCalc").Checked;
				f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate
				{
					WohnbauProgramm.Finde<ListView>(view, "lv").Items[0].Selected = true;
					Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnOpen", null);
				});
			}
			Assert.True(wieder);
		}

		// Laden of the rates dialog (the Zinsen link of DlgKredit) for a Sunday finds the rates of the Friday before; for a
		// day before the first rates of the service (stubs/KurseZinsenService: from 2 January 2026) it says that none
		// can be loaded, and Übernehmen stays disabled.
		[Fact]
		public void KurseZinsenVorDenErstenKursen()
		{
			Beratung b = NeueBeratung("F21Z");
			Control view = Oeffne(b, "ViewKredite");
			string gefunden = null, info = null;
			bool uebernehmen = true;
			// System.Web.Services puts a configuration system of its own in place when its first client is made (without
			// ServiceFacadeUrl that fails); the program's settings (appSettings) are then kept in memory
			try { new BriraFen.Wohnbau.Bll.VelmeLia.ServiceFacade(); } catch (ArgumentNullException) { }
			IAsyncResult laden;
			using (StandIn dienst = new StandIn("KurseZinsenService"))
			{
				string root = AppDomain.CurrentDomain.BaseDirectory;
				while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
				Directory.CreateDirectory(dienst.Folder);
				foreach (string csv in new[] { "kurse.csv", "zinsen.csv" })
					File.Copy(Path.Combine(root, "bin", "stubs", "KurseZinsenService", csv), Path.Combine(dienst.Folder, csv));
				ConfigurationManager.AppSettings.Set("ServiceFacadeUrl", dienst.Url + "services/servicefacade.asmx");
				using (p.Antworte("DlgKredit", delegate(Form f)
				{
					using (p.Antworte("DlgKurseZinsen", delegate(Form d)
					{
						DateTimePicker datum = WohnbauProgramm.Finde<DateTimePicker>(d, "dtPicker");
						datum.Value = new DateTime(2026, 3, 8);
						Klick(d, "pbLaden");
						gefunden = WohnbauProgramm.Finde<Label>(d, "lbInformation").Text;
						datum.Value = new DateTime(2025, 12, 10);
						Klick(d, "pbLaden");
						info = WohnbauProgramm.Finde<Label>(d, "lbInformation").Text;
						uebernehmen = WohnbauProgramm.Finde<Button>(d, "pbUebernehmen").Enabled;
						Klick(d, "pbAbbruch");
					}))
						typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(WohnbauProgramm.Finde<LinkLabel>(f, "lbZinsen"), new object[] { EventArgs.Empty });
					f.DialogResult = DialogResult.Cancel;
				}))
				{
					laden = p.Explorer.BeginInvoke((MethodInvoker)delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnNew", null); });
					// a Laden that does not end holds the UI thread until the service is gone
					Assert.True(laden.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)), "Laden endet nicht");
				}
				ConfigurationManager.AppSettings.Remove("ServiceFacadeUrl");
			}
			laden.AsyncWaitHandle.WaitOne();
			// a Sunday: the rates of the Friday before
			Assert.StartsWith("Datenermittlung zum " + new DateTime(2026, 3, 6).ToShortDateString(), gefunden);
			Assert.StartsWith("Kurse und Zinsen können nicht geladen werden!", info);
			Assert.False(uebernehmen);
		}

		// A new one-off fee of a loan whose dialog (DlgSpesen) is closed without OK is taken out of the loan again;
		// the fees list of DlgKredit stays empty.
		[Fact]
		public void NeueSpesenAbgebrochen()
		{
			Beratung b = NeueBeratung("F21C");
			Control view = Oeffne(b, "ViewKredite");
			int spesen = -1, zeilen = -1;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				Control spesenControl = WohnbauProgramm.Finde<Control>(f, "kreditSpesenControl");
				using (p.Antworte("DlgSpesen", delegate(Form d) { d.DialogResult = DialogResult.Cancel; }))
					Prober.Send(spesenControl, "OnNew", null);
				spesen = ((BriraFen.Wohnbau.Client.Dialogs.DlgKredit)f).Kredit.SpesenEinmalig.Count;
				zeilen = WohnbauProgramm.Finde<ListView>(spesenControl, "lv").Items.Count;
				f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnNew", null); });
			}
			Assert.Equal(0, spesen);
			Assert.Equal(0, zeilen);
		}

		// A percentage typed into the fee dialog of a fee and left with Ende (no OK) does not change the fee.
		[Fact]
		public void SpesenProzentOhneOkBleibt()
		{
			Beratung b = NeueBeratung("F21D");
			Control view = Oeffne(b, "ViewKredite");
			decimal prozent = 0m;
			using (p.Antworte("DlgKredit", delegate(Form f)
			{
				Control data = WohnbauProgramm.Finde<Control>(f, "data");
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(data, "tbAuszahlung"), 100000m);
				Control spesenControl = WohnbauProgramm.Finde<Control>(f, "kreditSpesenControl");
				using (p.Antworte("DlgSpesen", delegate(Form d)
				{
					WohnbauProgramm.Finde<TextBox>(d, "tbBezeichnung").Text = "Bearbeitung";
					Tippe(WohnbauProgramm.Finde<XNumericTextBox>(d, "tbProzent"), 2m);
					Klick(d, "pb_OK");
				}))
					Prober.Send(spesenControl, "OnNew", null);
				// the fee is chosen in the list of the Spesen tab
				WohnbauProgramm.Finde<TabControl>(data, "tc").SelectedTab = WohnbauProgramm.Finde<TabPage>(data, "tabSpesen");
				WohnbauProgramm.Finde<ListView>(spesenControl, "lv").Items[0].Selected = true;
				using (p.Antworte("DlgSpesen", delegate(Form d)
				{
					Tippe(WohnbauProgramm.Finde<XNumericTextBox>(d, "tbProzent"), 5m);
					Klick(d, "pb_exit");
				}))
					Prober.Send(spesenControl, "OnOpen", null);
				prozent = ((SpesenProzent)((BriraFen.Wohnbau.Client.Dialogs.DlgKredit)f).Kredit.SpesenEinmalig[0]).Prozent;
				f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnNew", null); });
			}
			Assert.Equal(2m, prozent);
		}

		// The loan wizard (Assistent of the Kredite screen) creates an annuity loan from the Mandant's template and
		// opens it in DlgKredit, where its rate and effective rate are computed; the loan is listed and saved.
		[Fact]
		public void KreditassistentErstelltKredit()
		{
			Beratung b = NeueBeratung("F22");
			Control view = Oeffne(b, "ViewKredite");
			string meldung = null;
			using (p.Antworte("DlgKreditAssistent", delegate(Form f)
			{
				ListView vorlagen = WohnbauProgramm.Finde<ListView>(f, "lv");
				Assert.NotEmpty(vorlagen.Items);
				vorlagen.Items[0].Selected = true;
				Klick(f, "pbForward");
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Assistentkredit";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbAuszahlungsbetrag"), 150000m);
				// Fertigstellen opens the new loan in DlgKredit, computed, for a last look
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
				using (p.Antworte("DlgKredit", delegate(Form k)
				{
					Control data = WohnbauProgramm.Finde<Control>(k, "data");
					Klick2(data, "pbRate1");
					Klick2(data, "pbEffektivzins");
					Klick(k, "pbOK");
					if (k.DialogResult != DialogResult.OK) { meldung = WohnbauProgramm.Finde<TextBox>(k, "tbValidation").Text; k.DialogResult = DialogResult.Cancel; }
				}))
					Klick(f, "pbForward");
				if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(WohnbauProgramm.Finde<Control>(view, "ctlKredite"), "OnAssistent", null); });
			}
			p.Run(delegate
			{
				Assert.Null(meldung);
				Kredit k = null;
				foreach (Kredit x in b.Kredite) k = x;
				Assert.IsType<KreditAnnuitaet>(k);
				Assert.Equal("Assistentkredit", k.Bezeichnung);
				Assert.Equal(150000m, k.Auszahlung);
				Assert.Equal(1, WohnbauProgramm.Finde<ListView>(view, "lv").Items.Count);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM Kredit WHERE IdBeratung=@p0", b)));
		}

		// A grant paid over a term, entered through Neu of the Sonstiges screen (DlgZuschuss), is listed and saved.
		[Fact]
		public void ZuschussEingeben()
		{
			Beratung b = NeueBeratung("F24");
			Control view = Oeffne(b, "ViewZuschuesse");
			string meldung = null;
			using (p.Antworte("DlgZuschuss", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Landeszuschuss";
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag"), 10000m);
				Tippe(WohnbauProgramm.Finde<XNumericTextBox>(f, "tbLaufzeit"), 120m);
				using (p.Antworte("MessageBoxForm", delegate(Form m) { meldung = Texte(m); m.DialogResult = DialogResult.OK; }))
					Klick(f, "pbOK");
				if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
			}))
			{
				p.Run(delegate { Prober.Send(view, "OnNew", null); });
			}
			p.Run(delegate
			{
				Assert.Null(meldung);
				Assert.Equal(1, WohnbauProgramm.Finde<ListView>(view, "lvZuschuesse").Items.Count);
				p.Explorer.OnSave();
			});
			Assert.Equal(1, Convert.ToInt32(Wert("SELECT COUNT(*) FROM SonstigeDZ WHERE IdBeratung=@p0", b)));
			b = FoerderungUndBauspardarlehenTests.Neustart(p, b);
			view = Oeffne(b, "ViewZuschuesse");
			p.Run(delegate { Assert.Single(WohnbauProgramm.Finde<ListView>(view, "lvZuschuesse").Items); });
		}

		// a number typed into a box and the box left, as the Tab key does
		private static void Tippe(XNumericTextBox tb, decimal wert)
		{
			tb.Value = wert;
			typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tb, new object[] { EventArgs.Empty });
		}

		// the texts of a window and its controls (a message box's message)
		private static string Texte(Control c)
		{
			string s = c.Text;
			foreach (Control x in c.Controls) s += "/" + Texte(x);
			return s;
		}

		private static void Klick2(Control c, string button)
		{
			WohnbauProgramm.Finde<Button>(c, button).PerformClick();
		}
	}
}

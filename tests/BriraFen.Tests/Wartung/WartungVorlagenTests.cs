using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriraFen.Tests.Wohnbau;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Wartung.Client.Viewers;
using Xunit;

namespace BriraFen.Tests.Wartung
{
	// The maintenance client, opened from the running Wohnbau program as its
	// Optionen command does; what is saved is read back by a new session, as the Wohnbau screens that use it read it.
	[Collection("Wohnbau")]
	public class WartungVorlagenTests
	{
		private readonly WohnbauProgramm p;

		public WartungVorlagenTests(WohnbauProgramm programm)
		{
			p = programm;
			p.Anmelden();
		}

		private WartungExplorer Oeffne()
		{
			return p.Run(delegate
			{
				WartungExplorer ex = new WartungExplorer(p.Explorer.Adam);
				ex.OnViewerLoad();
				ex.Show(p.Explorer);
				return ex;
			});
		}

		// Closing leaves the area, whose screen may save on leaving: in the program's number format too.
		private void Schliesse(WartungExplorer ex)
		{
			p.Run(delegate { Oesterreich(); ex.Close(); });
		}

		// Selects the area in the tree as a click does, with the program's number format (the screens read and write
		// amounts with it); a message box (an area that fails) fails the test.
		private T Zeige<T>(WartungExplorer ex, string bereich) where T : class
		{
			List<string> meldungen = new List<string>();
			T viewer = null;
			using (p.Antworte("MessageBoxForm", delegate(Form f) { meldungen.Add(f.Text + ": " + Feld<object>(f, "msgbox_text")); f.DialogResult = DialogResult.OK; }))
			{
				viewer = p.Run(delegate
				{
					Oesterreich();
					TreeView tv = WohnbauProgramm.Finde<TreeView>(ex, "tvWartung");
					tv.SelectedNode = Suche(tv.Nodes, bereich);
					return ex.CurrentViewer as T;
				});
			}
			Assert.Empty(meldungen);
			Assert.NotNull(viewer);
			return viewer;
		}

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

		private static T Feld<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (fi != null) return (T)fi.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		private static void Klicke(LinkLabel link)
		{
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		// A new session of the Mandant, as the Wohnbau screens read the saved templates; the Registry stays with the program.
		private Mandant NeueSitzung()
		{
			Adam adam = new Adam();
			adam.ConnectionString = p.Connection;
			Assert.NotNull(adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort));
			typeof(Registry).GetProperty("Adam", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Registry.Instance, p.Explorer.Adam, null);
			return adam.Mandant;
		}

		// The number format the program sets at its start (Splash.Main).
		private static void Oesterreich()
		{
			CultureInfo at = new CultureInfo("de-AT");
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = nf.PercentDecimalSeparator = ",";
			nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = nf.PercentGroupSeparator = ".";
			at.NumberFormat = nf;
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = at;
		}

		// The template of a new database lists its ten categories; benchmarks added to a category through the
		// list's context menu (Absolut, and Prozent listed with its percentage) are what the budget assistant of a
		// consultation (DlgAusgaben) offers.
		[Fact]
		public void HouseholdBudgetBenchmarkIsSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewHhbAssistent view = Zeige<ViewHhbAssistent>(ex, "Haushaltsbudget");
			ctlHhbAssistent ctl = WohnbauProgramm.Finde<ctlHhbAssistent>(view, "ctlHhbAssistent");
			ComboBox kategorien = Feld<ComboBox>(ctl, "cboKategorie");
			ListView lv = Feld<ListView>(ctl, "lv");
			p.Run(delegate
			{
				Assert.Equal(10, kategorien.Items.Count);
				Assert.Equal("Wohnen", ((Haushaltbudget.Kategorie)kategorien.SelectedItem).Bezeichnung);
				kategorien.SelectedIndex = 2;
				Assert.Equal("Lebensmittel", ((Haushaltbudget.Kategorie)kategorien.SelectedItem).Bezeichnung);
			});
			using (p.Antworte("DlgHaushaltsbudgetAbsolut", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Einkauf";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbBetrag").Value = 175m;
				WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate { lv.ContextMenu.MenuItems[0].PerformClick(); });
			}
			using (p.Antworte("DlgHaushaltsbudgetProzent", delegate(Form f)
			{
				Oesterreich();
				WohnbauProgramm.Finde<TextBox>(f, "tbBezeichnung").Text = "Bio";
				WohnbauProgramm.Finde<XNumericTextBox>(f, "tbProzent").Value = 7.5m;
				WohnbauProgramm.Finde<Button>(f, "pbOk").PerformClick();
			}))
			{
				p.Run(delegate { Oesterreich(); lv.ContextMenu.MenuItems[1].PerformClick(); });
			}
			Assert.Equal("7,50", p.Run(delegate { return lv.Items[1].SubItems[2].Text; }));
			Mandant m = NeueSitzung();
			List<string> werte = new List<string>();
			p.Run(delegate
			{
				Oesterreich();
				foreach (Haushaltbudget.Kategorie.Item item in m.HaushaltsbudgetTemplate.Kategorien[2].Items) werte.Add(item.Bezeichnung + " " + (item.Wert1 + item.Wert2).ToString("0.##", CultureInfo.InvariantCulture));
			});
			Assert.Equal(new string[] { "Einkauf 175", "Bio 7.5" }, werte.ToArray());
			Schliesse(ex);
		}

		// A header/footer template is made from an RTF file chosen in the file dialog; the report screens list it.
		[Fact]
		public void HeaderFooterTemplateIsImportedFromAnRtfFile()
		{
			WartungExplorer ex = Oeffne();
			ViewHeaderFooter view = Zeige<ViewHeaderFooter>(ex, "Kopf- und Fußzeilen");
			string name = "Briefkopf " + Guid.NewGuid().ToString("N").Substring(0, 6);
			string datei = Path.Combine(Path.GetTempPath(), name + ".rtf");
			File.WriteAllText(datei, @"{\rtf1\ansi Filiale Linz\par}");
			using (p.Antworte("DlgHeaderFooter", delegate(Form f)
			{
				using (p.Antworte("DialogForm", delegate(Form d)
				{
					FileDialog fd = Feld<FileDialog>(d, "owner");
					Feld<ComboBox>(fd, "fileNameComboBox").Text = datei;
					Feld<Button>(fd, "openSaveButton").PerformClick();
				}))
				{
					Klicke(WohnbauProgramm.Finde<LinkLabel>(f, "lnkFile"));
				}
				WohnbauProgramm.Finde<Button>(f, "pb_ok").PerformClick();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			File.Delete(datei);
			List<HeaderFooterTemplate> liste = new List<HeaderFooterTemplate>();
			foreach (HeaderFooterTemplate hf in NeueSitzung().HeaderFooterTemplates)
				if (hf.Bezeichnung == name) liste.Add(hf);
			HeaderFooterTemplate gefunden = Assert.Single(liste);
			Assert.Contains("Filiale Linz", gefunden.Content);
			Schliesse(ex);
		}

		// A new format template with a centred first style; the report screens list it with that style.
		[Fact]
		public void FormatTemplateIsSavedWithItsStyle()
		{
			WartungExplorer ex = Oeffne();
			ViewFormatvorlagen view = Zeige<ViewFormatvorlagen>(ex, "Formatvorlagen");
			string name = "Format " + Guid.NewGuid().ToString("N").Substring(0, 6);
			string stil = null;
			using (p.Antworte("DlgFormatvorlage", delegate(Form f)
			{
				WohnbauProgramm.Finde<TextBox>(f, "tbName").Text = name;
				ListView lv = WohnbauProgramm.Finde<ListView>(f, "lvStyles");
				stil = ((TemplateStyle)lv.Items[0].Tag).Name;
				lv.Items[0].Focused = true;
				lv.Items[0].Selected = true;
				WohnbauProgramm.Finde<ComboBox>(f, "cboAlignment").SelectedIndex = 2;
				WohnbauProgramm.Finde<Button>(f, "pb_ok").PerformClick();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			List<Formatvorlage> liste = new List<Formatvorlage>();
			foreach (Formatvorlage fv in NeueSitzung().Formatvorlagen)
				if (fv.Bezeichnung == name) liste.Add(fv);
			Formatvorlage gefunden = Assert.Single(liste);
			Assert.Equal(stil, gefunden.Styles[0].Name);
			Assert.Equal(HorizontalAlignment.Center, gefunden.Styles[0].Alignment);
			Schliesse(ex);
		}

		// A colour chosen for a style stays when its font is chosen next and the font dialog is confirmed as it opens.
		[Fact]
		public void FormatStyleKeepsItsColourWhenItsFontIsChosen()
		{
			WartungExplorer ex = Oeffne();
			ViewFormatvorlagen view = Zeige<ViewFormatvorlagen>(ex, "Formatvorlagen");
			string name = "Farbe " + Guid.NewGuid().ToString("N").Substring(0, 6);
			System.Drawing.Color farbe = System.Drawing.Color.FromArgb(255, 10, 20, 30);
			using (p.Antworte("DlgFormatvorlage", delegate(Form f)
			{
				BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgFormatvorlage dlg = (BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgFormatvorlage)f;
				WohnbauProgramm.Finde<TextBox>(f, "tbName").Text = name;
				ListView lv = WohnbauProgramm.Finde<ListView>(f, "lvStyles");
				lv.Items[0].Focused = true;
				lv.Items[0].Selected = true;
				using (p.Antworte("DialogForm", delegate(Form d)
				{
					ColorDialog cd = Feld<ColorDialog>(d, "owner");
					Feld<Panel>(cd, "selectedColorPanel").BackColor = farbe;
					Feld<Button>(cd, "okButton").PerformClick();
				}))
				{
					dlg.OnColorSelect();
				}
				using (p.Antworte("DialogForm", delegate(Form d) { Feld<Button>(Feld<FontDialog>(d, "owner"), "okButton").PerformClick(); }))
				{
					dlg.OnFontSelect();
				}
				WohnbauProgramm.Finde<Button>(f, "pb_ok").PerformClick();
			}))
			{
				p.Run(delegate { view.OnNew(); });
			}
			List<Formatvorlage> liste = new List<Formatvorlage>();
			foreach (Formatvorlage fv in NeueSitzung().Formatvorlagen)
				if (fv.Bezeichnung == name) liste.Add(fv);
			Assert.Equal(farbe.ToArgb(), Assert.Single(liste).Styles[0].ColorArgb);
			Schliesse(ex);
		}

		// The standard header/footer and format templates of a new database, which the reports open by default, are
		// refused when deleted.
		[Fact]
		public void StandardTemplatesAreNotDeleted()
		{
			WartungExplorer ex = Oeffne();
			ViewHeaderFooter hf = Zeige<ViewHeaderFooter>(ex, "Kopf- und Fußzeilen");
			using (p.AntworteMessageBox(DialogResult.OK))
			{
				p.Run(delegate { Waehle(Feld<ListView>(hf, "lv"), "Standard"); hf.OnDelete(); });
			}
			ViewFormatvorlagen fv = Zeige<ViewFormatvorlagen>(ex, "Formatvorlagen");
			using (p.AntworteMessageBox(DialogResult.OK))
			{
				p.Run(delegate { Waehle(Feld<ListView>(fv, "lv"), "Standard"); fv.OnDelete(); });
			}
			Assert.Equal(1, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[HeaderFooterTemplate] WHERE [Id] = @p0", HeaderFooterManager.DefaultId));
			Assert.Equal(1, (int)p.Scalar("SELECT COUNT(*) FROM [dbo].[Formatvorlage] WHERE [Id] = @p0", FormatvorlagenManager.DefaultId));
			Schliesse(ex);
		}

		private static void Waehle(ListView lv, string text)
		{
			foreach (ListViewItem lvi in lv.Items)
			{
				if (lvi.Text != text) continue;
				lvi.Focused = true;
				lvi.Selected = true;
			}
		}

		// The subsidy defaults of the first Bundesland's newest Stichtag are entered in its screen (BriraFen.Wohnbau.Foerderungen) and saved;
		// they show again when the area is opened anew and are what a new session's Stichtag holds.
		[Fact]
		public void SubsidyDefaultsOfAStichtagAreSaved()
		{
			WartungExplorer ex = Oeffne();
			ViewFoerderungDefault view = Zeige<ViewFoerderungDefault>(ex, "Förderungen");
			FoerderStichtag stichtag = null;
			p.Run(delegate
			{
				Oesterreich();
				WohnbauProgramm.Finde<ComboBox>(view, "cboBundesland").SelectedIndex = 0;
				stichtag = (FoerderStichtag)WohnbauProgramm.Finde<ComboBox>(view, "cboStichtag").SelectedItem;
				Panel panel = WohnbauProgramm.Finde<Panel>(view, "panelFoerderdaten");
				WohnbauProgramm.Finde<XNumericTextBox>(panel, "tbProzent").Value = 3.25m;
				WohnbauProgramm.Finde<Button>(view, "pb_save").PerformClick();
				ex.Refresh();
			});
			Schliesse(ex);

			ex = Oeffne();
			view = Zeige<ViewFoerderungDefault>(ex, "Förderungen");
			p.Run(delegate
			{
				Oesterreich();
				Assert.Equal(3.25m, WohnbauProgramm.Finde<XNumericTextBox>(WohnbauProgramm.Finde<Panel>(view, "panelFoerderdaten"), "tbProzent").Value);
			});
			Schliesse(ex);

			decimal gespeichert = 0m;
			foreach (Bundesland land in NeueSitzung().Bundeslaender)
			{
				if (!land.Id.Equals(stichtag.Bundesland.Id)) continue;
				foreach (FoerderStichtag st in land.FoerderStichtage)
					if (st.Bezeichnung == stichtag.Bezeichnung) gespeichert = p.Run(delegate { Oesterreich(); return st.Template.GetDecimal("Hypothekar", "Zinssatz", 0m); });
			}
			Assert.Equal(3.25m, gespeichert);
		}
	}
}

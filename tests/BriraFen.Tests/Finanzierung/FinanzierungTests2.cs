using System;
using System.Globalization;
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
	// Jobs W15, W17, W20-W22 and W24: the finance screens under a Beratung, opened from the tree of the running
	// Wohnbau program and worked through their commands and dialogs as a user does.
	[Collection("Wohnbau")]
	public class FinanzierungTests2 : IDisposable
	{
		private readonly WohnbauProgramm p;

		public FinanzierungTests2(WohnbauProgramm programm)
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

		// W15: an expense entered in the detail dialog of a budget category; the budget screen and the budget overview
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
		}

		private static void Klick2(Control c, string button)
		{
			WohnbauProgramm.Finde<Button>(c, button).PerformClick();
		}
	}
}

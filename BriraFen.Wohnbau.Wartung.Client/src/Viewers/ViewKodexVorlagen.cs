/*
 * Maintains three levels of Kodex data in three stacked lists: templates, the groups of the
 * selected template and the text blocks of the selected group. Selecting a row in one list refills
 * the lists below it. The template collection is reloaded on every activation. Each list has its
 * own context menu instance, so a menu click is routed to a list by comparing context menus. New,
 * edit and delete change the in-memory collections and then call Adam.Commit, after which the
 * lists are rebuilt from those collections and the touched entry is reselected where one is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Helpers;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	/// Kodex-Vorlagen: die Vorlagen (DlgKodexVorlage), die Gruppen der gewählten Vorlage (DlgKodexGroup) und die
	/// Textbausteine der gewählten Gruppe (DlgKodexTextbaustein); jede Liste mit Neu, Bearbeiten, Löschen im Kontextmenü.
	/// </summary>
	public class ViewKodexVorlagen : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase, IViewerWartung, IXMenuContext
	{
		#region Members
		/// <summary>
		/// Set in OnViewerActivate; FillVorlagen and the template branches of Neu and Loeschen read
		/// and change this collection.
		/// </summary>
		private Kodex.Vorlage.Collection vorlagen = null;
		protected WartungListView lvVorlagen;
		protected WartungListView lvGruppen;
		protected WartungListView lvTextbausteine;
		#endregion

		#region Konstruktoren
		public ViewKodexVorlagen()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Properties
		public object EditObject
		{
			get { return null; }
			set { }
		}

		public IViewer Context
		{
			get { return this; }
		}

		private Kodex.Vorlage CurrentVorlage
		{
			// Each Current property returns null when no row is selected or the row's Tag has
			// another type; every action below checks these before touching a collection.
			get { return this.lvVorlagen.SelectedItem == null ? null : this.lvVorlagen.SelectedItem.Tag as Kodex.Vorlage; }
		}

		private Kodex.GroupVorlage CurrentGruppe
		{
			get { return this.lvGruppen.SelectedItem == null ? null : this.lvGruppen.SelectedItem.Tag as Kodex.GroupVorlage; }
		}

		private Kodex.TextbausteinVorlage CurrentTextbaustein
		{
			get { return this.lvTextbausteine.SelectedItem == null ? null : this.lvTextbausteine.SelectedItem.Tag as Kodex.TextbausteinVorlage; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			// Each list gets a separate XContextMenu built from the same menu definition;
			// OnMenuItemClick relies on these being distinct objects to tell which list was
			// right-clicked.
			foreach (WartungListView lv in new WartungListView[] { this.lvVorlagen, this.lvGruppen, this.lvTextbausteine })
			{
				lv.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("contextListViewCompact", this));
				lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
				lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
			}
			// Only the two upper lists cascade: a new template selection rebuilds the groups, and
			// a new group selection rebuilds the text blocks.
			this.lvVorlagen.SelectedIndexChanged += new EventHandler(this.lvVorlagen_SelectedIndexChanged);
			this.lvGruppen.SelectedIndexChanged += new EventHandler(this.lvGruppen_SelectedIndexChanged);
			return true;
		}

		public bool OnViewerActivate()
		{
			// The collection is fetched again on every activation, and the lists start with
			// nothing selected.
			this.vorlagen = this.Adam.KodexFacade.GetVorlagen();
			this.FillVorlagen(null);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Adds one row tagged with its entity and selects it when tag is the same object as select
		/// (reference comparison); selecting a row can raise SelectedIndexChanged, which refills
		/// the dependent list.
		/// </summary>
		private static ListViewItem Add(WartungListView lv, object tag, object select, params string[] texts)
		{
			ListViewItem lvi = new ListViewItem(texts);
			lvi.Tag = tag;
			lvi.ImageIndex = 0;
			lv.Items.Add(lvi);
			if (tag == select) lvi.Selected = true;
			return lvi;
		}

		private void FillVorlagen(Kodex.Vorlage select)
		{
			this.lvVorlagen.Items.Clear();
			foreach (Kodex.Vorlage v in this.vorlagen)
			{
				Add(this.lvVorlagen, v, select, v.Name, v.Typ == null ? string.Empty : v.Typ.Text);
			}
			// Runs after the loop so it sees any template that Add selected; with no selection the
			// group and text-block lists are simply emptied.
			this.FillGruppen(null);
		}

		private void FillGruppen(Kodex.GroupVorlage select)
		{
			this.lvGruppen.Items.Clear();
			if (this.CurrentVorlage != null)
			{
				foreach (Kodex.GroupVorlage g in this.CurrentVorlage.Groups)
				{
					Add(this.lvGruppen, g, select, g.Name, g.Kuerzel);
				}
			}
			this.FillTextbausteine(null);
		}

		private void FillTextbausteine(Kodex.TextbausteinVorlage select)
		{
			this.lvTextbausteine.Items.Clear();
			if (this.CurrentGruppe != null)
			{
				foreach (Kodex.TextbausteinVorlage t in this.CurrentGruppe.Textbausteine)
				{
					Add(this.lvTextbausteine, t, select, t.Name, t.Standard ? "Standard" : string.Empty);
				}
			}
		}

		private bool Zeige(Form dlg)
		{
			return dlg.ShowDialog(this) == DialogResult.OK;
		}

		private bool EditVorlage(Kodex.Vorlage v)
		{
			DlgKodexVorlage dlg = new DlgKodexVorlage();
			dlg.Vorlage = v;
			return this.Zeige(dlg);
		}

		private bool EditGruppe(Kodex.GroupVorlage g)
		{
			DlgKodexGroup dlg = new DlgKodexGroup();
			dlg.Group = g;
			return this.Zeige(dlg);
		}

		private bool EditTextbaustein(Kodex.TextbausteinVorlage t)
		{
			DlgKodexTextbaustein dlg = new DlgKodexTextbaustein();
			dlg.Textbaustein = t;
			return this.Zeige(dlg);
		}

		/// <summary>
		/// Neu in der Liste, deren Kontextmenü geöffnet wurde: nach OK gespeichert, sonst wieder verworfen.
		/// </summary>
		private void Neu(Control liste)
		{
			if (liste == this.lvVorlagen)
			{
				// A new template starts with the first entry of KreditTyp.List and is added to the
				// collection before the dialog opens; on OK the collection is sorted so the new
				// template appears in order and is reselected, on cancel it is removed again and
				// nothing is committed.
				Kodex.Vorlage v = this.vorlagen.Create((Kredit.KreditTyp)Kredit.KreditTyp.List[0], this.Adam.Mandant);
				if (this.EditVorlage(v)) { this.Adam.Commit(); this.vorlagen.Sort(); this.FillVorlagen(v); }
				else this.vorlagen.Remove(v);
			}
			else if (liste == this.lvGruppen && this.CurrentVorlage != null)
			{
				// Same create, edit, then commit-or-remove pattern one level down; only reachable
				// while a template is selected, as with text blocks and a selected group below.
				Kodex.GroupVorlage g = this.CurrentVorlage.Groups.Create(this.CurrentVorlage);
				if (this.EditGruppe(g)) { this.Adam.Commit(); this.FillGruppen(g); }
				else this.CurrentVorlage.Groups.Remove(g);
			}
			else if (liste == this.lvTextbausteine && this.CurrentGruppe != null)
			{
				Kodex.TextbausteinVorlage t = this.CurrentGruppe.Textbausteine.Create(this.CurrentGruppe);
				if (this.EditTextbaustein(t)) { this.Adam.Commit(); this.FillTextbausteine(t); }
				else this.CurrentGruppe.Textbausteine.Remove(t);
			}
		}

		private void Bearbeiten(Control liste)
		{
			if (liste == this.lvVorlagen && this.CurrentVorlage != null)
			{
				Kodex.Vorlage v = this.CurrentVorlage;
				// Refilling with v keeps the template selected, but its groups are rebuilt with no
				// group selected.
				if (this.EditVorlage(v)) { this.Adam.Commit(); this.FillVorlagen(v); }
			}
			else if (liste == this.lvGruppen && this.CurrentGruppe != null)
			{
				Kodex.GroupVorlage g = this.CurrentGruppe;
				if (this.EditGruppe(g)) { this.Adam.Commit(); this.FillGruppen(g); }
			}
			else if (liste == this.lvTextbausteine && this.CurrentTextbaustein != null)
			{
				Kodex.TextbausteinVorlage t = this.CurrentTextbaustein;
				if (this.EditTextbaustein(t)) { this.Adam.Commit(); this.FillTextbausteine(t); }
			}
		}

		private void Loeschen(Control liste, bool alle)
		{
			if (MessageBox.Show(this, alle ? "Alle Einträge der Liste löschen?" : "Eintrag löschen?", "Kodex", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			if (liste == this.lvVorlagen)
			{
				// Runs at most once when alle is false, removing only the selected template; with
				// alle it runs until the collection is empty, taking the selected template first
				// and then the first remaining entry.
				while (this.CurrentVorlage != null || (alle && this.vorlagen.Count > 0))
				{
					this.vorlagen.Remove(this.CurrentVorlage != null ? this.CurrentVorlage : this.vorlagen[0]);
					// The rows are not rebuilt until FillVorlagen, so the selection is cleared to
					// make the next pass fall back to vorlagen[0] instead of the entry just
					// removed.
					this.lvVorlagen.SelectedItems.Clear();
					if (!alle) break;
				}
				// Commit and refill run even when no template was removed.
				this.Adam.Commit();
				this.FillVorlagen(null);
			}
			else if (liste == this.lvGruppen && this.CurrentVorlage != null)
			{
				Kodex.GroupVorlage.Collection groups = this.CurrentVorlage.Groups;
				// RemoveAt(0) is repeated until the collection is empty rather than enumerating
				// the collection while removing from it; the text-block branch does the same.
				if (alle) { while (groups.Count > 0) groups.RemoveAt(0); }
				else if (this.CurrentGruppe != null) groups.Remove(this.CurrentGruppe);
				this.Adam.Commit();
				this.FillGruppen(null);
			}
			else if (liste == this.lvTextbausteine && this.CurrentGruppe != null)
			{
				Kodex.TextbausteinVorlage.Collection tbs = this.CurrentGruppe.Textbausteine;
				if (alle) { while (tbs.Count > 0) tbs.RemoveAt(0); }
				else if (this.CurrentTextbaustein != null) tbs.Remove(this.CurrentTextbaustein);
				this.Adam.Commit();
				this.FillTextbausteine(null);
			}
		}
		#endregion

		#region Menü
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			Control liste = null;

			// Items without a context menu are ignored; if no list owns the menu, liste stays null
			// and none of the list comparisons in Neu, Bearbeiten or Loeschen match.
			if (m == null || m.GetContextMenu() == null) return;
			foreach (WartungListView lv in new WartungListView[] { this.lvVorlagen, this.lvGruppen, this.lvTextbausteine })
			{
				if (lv.ContextMenu == m.GetContextMenu()) liste = lv;
			}
			switch (m.MethodName)
			{
				case "OnNew": this.Neu(liste); break;
				case "OnEdit": this.Bearbeiten(liste); break;
				case "OnDelete": this.Loeschen(liste, false); break;
				case "OnDeleteAll": this.Loeschen(liste, true); break;
			}
		}

		/// <summary>
		/// These two entry points always act on the template list, whichever list has the focus.
		/// </summary>
		public void OnNew()
		{
			this.Neu(this.lvVorlagen);
		}

		public void OnEdit()
		{
			this.Bearbeiten(this.lvVorlagen);
		}
		#endregion

		#region Eventhandler
		/// <summary>
		/// The sender is the list that was double-clicked, so editing follows the level that was
		/// clicked.
		/// </summary>
		private void lv_DoubleClick(object sender, EventArgs e)
		{
			this.Bearbeiten((Control)sender);
		}

		private void lvVorlagen_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.FillGruppen(null);
		}

		private void lvGruppen_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.FillTextbausteine(null);
		}
		#endregion

		#region Layout
		/// <summary>
		/// Builds a panel holding a title label and a two-column list and adds it to this view. The
		/// label is added after the list, so it is docked first and takes the top 22 pixels, and
		/// the list fills the rest. The panel height of 150 only matters for panels docked at the
		/// top.
		/// </summary>
		private WartungListView CreateList(string name, string titel, string spalte1, string spalte2, DockStyle dock)
		{
			Panel panel = new Panel();
			Label lb = new Label();
			WartungListView lv = new WartungListView();
			lb.Dock = DockStyle.Top;
			lb.Height = 22;
			lb.Text = "  " + titel;
			lb.TextAlign = ContentAlignment.MiddleLeft;
			lb.BackColor = SystemColors.ControlDark;
			lb.ForeColor = SystemColors.Window;
			lv.Dock = DockStyle.Fill;
			lv.FullRowSelect = true;
			lv.HideSelection = false;
			lv.MultiSelect = false;
			lv.View = View.Details;
			lv.Name = name;
			lv.Columns.Add(spalte1, 260, HorizontalAlignment.Left);
			lv.Columns.Add(spalte2, 140, HorizontalAlignment.Left);
			panel.Dock = dock;
			panel.Height = 150;
			panel.Controls.Add(lv);
			panel.Controls.Add(lb);
			this.Controls.Add(panel);
			return lv;
		}

		/// <summary>
		/// The lists are created bottom-up because WinForms docks the last-added control first: the
		/// template panel ends up at the very top, the group panel below it, and the text-block
		/// panel fills the rest. The empty second header of the text-block list is the column where
		/// FillTextbausteine writes Standard.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lvTextbausteine = this.CreateList("lvTextbausteine", "Textbausteine der Gruppe", "Textbaustein", "", DockStyle.Fill);
			this.lvGruppen = this.CreateList("lvGruppen", "Gruppen der Vorlage", "Gruppe", "Kürzel", DockStyle.Top);
			this.lvVorlagen = this.CreateList("lvVorlagen", "Kodex-Vorlagen", "Vorlage", "Kreditart", DockStyle.Top);
			this.Name = "ViewKodexVorlagen";
			this.Size = new Size(600, 480);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Edits the sample positions in each category of the household-budget template held by
 * Adam.Mandant. OnViewerLoad sets up the columns, context menu and handlers once. OnViewerActivate
 * then refills the category combo and selects the first category, which fills the list through the
 * selection handler. New positions, edits and deletions come from the context menu, a double-click
 * or the edit link. Each edit opens a dialog chosen by the position type's Viewer name. After
 * every accepted change, the whole template is marked changed and Adam commits.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Kategorie = BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Richtwerte des Haushaltsbudget-Assistenten je Kategorie: Liste der Musterpositionen des Mandanten, Neu,
	/// Bearbeiten und Löschen über das Kontextmenü der Ausgaben (Bearbeiten im Dialog des Positionstyps,
	/// DlgHaushaltsbudget* der Client.Common im Wartungsmodus).
	/// </summary>
	public class ctlHhbAssistent : ctlHhbAssistent_vo, IXMenuContext
	{
		#region Members
		/// <summary>
		/// Set by the host before OnViewerActivate; the Adam property throws when it is still null.
		/// </summary>
		private Adam adam = null;
		private XContextMenu menu = null;
		#endregion

		#region Konstruktoren
		public ctlHhbAssistent()
		{
		}
		#endregion

		#region Properties
		public Adam Adam
		{
			get
			{
				if (this.adam == null) throw new NullReferenceException("ctlHhbAssistent.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}

		private Haushaltbudget.Template Template
		{
			// All categories and items come from this one template, and Save flags the template as
			// a whole.
			get { return this.Adam.Mandant.HaushaltsbudgetTemplate; }
		}

		private Kategorie Current
		{
			// Null when no category is selected; FillLV, New, OnDeleteAll and menu_Popup test for
			// that.
			get { return this.cboKategorie.SelectedItem as Kategorie; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			// Column order matches FillLVI: the item text first, then three subitems.
			this.lv.Columns.Add("Position", 200, HorizontalAlignment.Left);
			this.lv.Columns.Add("Art", 70, HorizontalAlignment.Left);
			this.lv.Columns.Add("Richtwert", 90, HorizontalAlignment.Right);
			this.lv.Columns.Add("Einheit", 70, HorizontalAlignment.Left);
			this.lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
			this.lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
			// Built from the "contextAusgaben" definition with this control as context; the
			// OnWizard item is hidden.
			this.menu = new XContextMenu(WartungExplorer.Instance.GetMenu("contextAusgaben", this));
			this.menu.Popup += new EventHandler(this.menu_Popup);
			this.menu.GetMenuItemByMethod("OnWizard").Visible = false;
			this.lv.ContextMenu = this.menu;
			this.cboKategorie.DisplayMember = "Bezeichnung";
			// Attached after DisplayMember, so the index set in OnViewerActivate triggers FillLV.
			this.cboKategorie.SelectedIndexChanged += new EventHandler(this.cboKategorie_SelectedIndexChanged);
			this.lnkBearbeiten.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBearbeiten_LinkClicked);
			return true;
		}

		public bool OnViewerActivate()
		{
			this.cboKategorie.Items.Clear();
			foreach (Kategorie k in this.Template.Kategorien)
			{
				this.cboKategorie.Items.Add(k);
			}
			// With no categories, no index is set, so this call does not fill the list.
			if (this.cboKategorie.Items.Count > 0) this.cboKategorie.SelectedIndex = 0;
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}
		#endregion

		#region Methoden
		private void FillLV()
		{
			ListViewItem lvi = null;

			this.lv.Items.Clear();
			if (this.Current == null) return;
			foreach (Kategorie.Item item in this.Current.Items)
			{
				lvi = new ListViewItem();
				lvi.Tag = item;
				lvi.ImageIndex = 0;
				this.FillLVI(lvi, item);
				this.lv.Items.Add(lvi);
			}
		}

		private void FillLVI(ListViewItem lvi, Kategorie.Item item)
		{
			// Clearing first lets an edited row be refilled without subitems piling up. Setting
			// Text restores column one, so the three Add calls land in Art, Richtwert and Einheit.
			lvi.SubItems.Clear();
			lvi.Text = item.Bezeichnung;
			lvi.SubItems.Add(item.Typ.Text);
			// Percentage positions show Wert2, all others show Wert1, with two decimals and
			// culture grouping; for example, 1234.5 displays as "1.234,50" under German settings.
			lvi.SubItems.Add((item.Typ.Tag == Haushaltbudget.Typ.ID_Prozent ? item.Wert2 : item.Wert1).ToString("N2"));
			lvi.SubItems.Add(item.Einheit);
		}

		/// <summary>
		/// Öffnet den Dialog des Positionstyps im Wartungsmodus und speichert die Vorlage nach OK.
		/// </summary>
		private void Edit()
		{
			// The row is refreshed in place and the template saved only when the dialog returns
			// OK.
			if (this.lv.SelectedItem == null) return;
			if (this.EditItem(this.lv.SelectedItem.Tag as Kategorie.Item))
			{
				this.FillLVI(this.lv.SelectedItem, this.lv.SelectedItem.Tag as Kategorie.Item);
				this.Save();
			}
		}

		/// <summary>
		/// Neue Musterposition des Typs in der gewählten Kategorie.
		/// </summary>
		private void New(int typ)
		{
			Kategorie.Item item = null;
			ListViewItem lvi = null;

			if (this.Current == null) return;
			// The new item is added to the category with Current.Add, and shown, only if the
			// dialog returns OK.
			item = this.Current.Items.Create(Haushaltbudget.Typ.GetTyp(typ));
			if (this.EditItem(item))
			{
				this.Current.Add(item);
				lvi = new ListViewItem();
				lvi.Tag = item;
				lvi.ImageIndex = 0;
				this.FillLVI(lvi, item);
				this.lv.Items.Add(lvi);
				this.Save();
			}
		}

		private bool EditItem(Kategorie.Item item)
		{
			// The dialog type is found by name in the assembly of DlgBaseClass; for example,
			// Viewer "X" resolves to BriraFen.Wohnbau.Client.Common.Dialogs.X. A missing type or a
			// non-Form type yields null and the exception below.
			Form dlg = typeof(BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass).Assembly.CreateInstance("BriraFen.Wohnbau.Client.Common.Dialogs." + item.Typ.Viewer) as Form;
			if (dlg == null) throw new NullReferenceException(string.Format("Viewer {0} konnte nicht geladen werden!", item.Typ.Viewer));
			// Passes the item and the maintenance flag to the dialog by member name through
			// Prober.
			Prober.NoIVarPut(dlg, "Item", item);
			Prober.NoIVarPut(dlg, "IsWartung", true);
			return dlg.ShowDialog(this) == DialogResult.OK;
		}

		private void Save()
		{
			this.Template.SetChanged();
			this.Adam.Commit();
		}
		#endregion

		#region Menü
		/// <summary>
		/// Runs the clicked item's method on this control only if such a method exists; anything
		/// else is ignored.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			if (m != null && Prober.IsMethod(this, m.MethodName))
			{
				Prober.Send(this, m.MethodName);
			}
		}

		/// <summary>
		/// The three creation commands differ only in the type ID passed to New.
		/// </summary>
		public void OnAbsolut()
		{
			this.New(Haushaltbudget.Typ.ID_Absolut);
		}

		public void OnProzent()
		{
			this.New(Haushaltbudget.Typ.ID_Prozent);
		}

		public void OnEinheit()
		{
			this.New(Haushaltbudget.Typ.ID_Einheit);
		}

		public void OnEdit()
		{
			this.Edit();
		}

		public void OnDelete()
		{
			if (this.lv.SelectedItem == null) return;
			// The model entry is taken from the row's Tag and removed before the row itself, then
			// saved without a confirmation prompt.
			this.Current.Items.Remove(this.lv.SelectedItem.Tag as Kategorie.Item);
			this.lv.Items.Remove(this.lv.SelectedItem);
			this.Save();
		}

		public void OnDeleteAll()
		{
			if (this.Current == null) return;
			// Empties the selected category completely and commits.
			this.Current.Items.Clear();
			this.lv.Items.Clear();
			this.Save();
		}

		private void menu_Popup(object sender, EventArgs e)
		{
			// Creating needs a category, editing and deleting need a selected row, and deleting
			// all needs at least one row.
			this.menu.SetMenuItemStateVirtual("OnAbsolut", this.Current == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnProzent", this.Current == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnEinheit", this.Current == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnEdit", this.lv.SelectedItem == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnDelete", this.lv.SelectedItem == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnDeleteAll", this.lv.Items.Count == 0 ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemState();
		}
		#endregion

		#region Eventhandler
		private void cboKategorie_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.FillLV();
		}

		private void lv_DoubleClick(object sender, EventArgs e)
		{
			this.Edit();
		}

		private void lnkBearbeiten_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.Edit();
		}
		#endregion
	}
}

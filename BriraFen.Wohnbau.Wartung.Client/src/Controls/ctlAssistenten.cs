/*
 * Maintains cost assistants for each cost type together with their default items. Choosing a cost
 * type reloads the assistant combo from Adam.Mandant.GetAssistenten. Choosing an assistant reloads
 * the item list. Assistants are created, renamed and deleted through the three links and
 * DlgAssistent. Items are handled through a context menu whose entries are enabled or disabled
 * each time it opens. OnViewerLoad sets up columns, menu, binding and handlers and must run before
 * OnViewerActivate. OnViewerActivate reloads the assistants and keeps the current one selected.
 * Every change is committed through Adam.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Kostenassistenten je Kostenart (Neu, Bearbeiten, Löschen über die Links, DlgAssistent) und ihre Standardpositionen
	/// (absolut oder in Prozent; über das Kontextmenü der Liste, DlgKostenItemDefault).
	/// </summary>
	public class ctlAssistenten : ctlAssistenten_vo, IViewer, IXMenuContext
	{
		#region Members
		private Adam adam = null;
		private XContextMenu menu = null;
		#endregion

		#region Konstruktoren
		public ctlAssistenten()
		{
		}
		#endregion

		#region Properties
		public Adam Adam
		{
			get
			{
				// Every load and commit goes through this getter, so the control cannot fill or
				// save anything until Adam is assigned.
				if (this.adam == null) throw new NullReferenceException("ctlAssistenten.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}

		public IViewer Context
		{
			// Returns the control itself as its own viewer context.
			get { return this; }
		}

		private KostenTyp CurrentKostenTyp
		{
			get { return this.cboKostenTypen.SelectedItem as KostenTyp; }
		}

		private KostenItemAssistent Current
		{
			get { return this.cboAssistent.SelectedItem as KostenItemAssistent; }
		}

		private KostenItemDefault CurrentItem
		{
			get { return this.lvItems.SelectedItem == null ? null : this.lvItems.SelectedItem.Tag as KostenItemDefault; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			this.lvItems.Columns.Add("Position", 240, HorizontalAlignment.Left);
			this.lvItems.Columns.Add("Betrag", 100, HorizontalAlignment.Right);
			this.lvItems.SmallImageList = WartungExplorer.GetSmallImageList("listview");
			this.menu = new XContextMenu(WartungExplorer.Instance.GetMenu("Assistent", this));
			this.menu.Popup += new EventHandler(this.menu_Popup);
			this.lvItems.ContextMenu = this.menu;
			this.lvItems.DoubleClick += new EventHandler(this.lvItems_DoubleClick);
			// The selection handler is attached only after DataSource is set, so the selection
			// made during binding does not run FillAssistenten. The first fill comes from
			// OnViewerActivate.
			this.cboKostenTypen.DataSource = KostenTyp.List;
			this.cboKostenTypen.DisplayMember = "Text";
			this.cboAssistent.DisplayMember = "Bezeichnung";
			this.cboKostenTypen.SelectedIndexChanged += new EventHandler(this.cboKostenTypen_SelectedIndexChanged);
			this.cboAssistent.SelectedIndexChanged += new EventHandler(this.cboAssistent_SelectedIndexChanged);
			this.lnkNeu.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNeu_LinkClicked);
			this.lnkBearbeiten.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBearbeiten_LinkClicked);
			this.lnkLoeschen.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLoeschen_LinkClicked);
			return true;
		}

		public bool OnViewerActivate()
		{
			// Current is read before the combo is cleared, so the assistant chosen before the
			// reload is selected again.
			this.FillAssistenten(this.Current);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}
		#endregion

		#region Methoden
		private void FillAssistenten(KostenItemAssistent select)
		{
			this.cboAssistent.Items.Clear();
			if (this.CurrentKostenTyp != null)
			{
				foreach (KostenItemAssistent kia in this.Adam.Mandant.GetAssistenten(this.CurrentKostenTyp))
				{
					this.cboAssistent.Items.Add(kia);
					// Matching is by Id rather than by reference, so an object that is a different
					// instance with the same Id is still selected.
					if (select != null && kia.Id.Equals(select.Id)) this.cboAssistent.SelectedItem = kia;
				}
			}
			// When nothing matched, the first assistant is selected. With no assistants the index
			// stays -1 and the item list stays empty.
			if (this.cboAssistent.SelectedIndex < 0 && this.cboAssistent.Items.Count > 0) this.cboAssistent.SelectedIndex = 0;
			this.FillItems();
		}

		private void FillItems()
		{
			ListViewItem lvi = null;

			this.lvItems.Items.Clear();
			// The edit and delete links are usable only while an assistant is selected.
			this.lnkBearbeiten.Enabled = this.lnkLoeschen.Enabled = (this.Current != null);
			if (this.Current == null) return;
			foreach (KostenItemDefault item in this.Current.DefaultItems)
			{
				lvi = new ListViewItem(item.Bezeichnung);
				// Percentage items show three decimals and a percent sign, so 2.5 becomes 2.500 %.
				// Every other item goes through the cast to KostenItemDefaultAbsolut and shows
				// Betrag with two decimals.
				lvi.SubItems.Add(item is KostenItemDefaultProzent ? ((KostenItemDefaultProzent)item).Prozent.ToString("N3") + " %" : ((KostenItemDefaultAbsolut)item).Betrag.ToString("N2"));
				lvi.Tag = item;
				lvi.ImageIndex = 0;
				this.lvItems.Items.Add(lvi);
			}
		}

		/// <summary>
		/// Neue Position (Typ nach Menü) oder bestehende im Dialog; nach OK wird der Assistent gespeichert.
		/// </summary>
		private void EditItem(KostenItemDefault item, bool isNew)
		{
			DlgKostenItemDefault dlg = new DlgKostenItemDefault();

			dlg.Item = item;
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				// A new item is inserted and an existing one updated. Then the owning assistant is
				// marked changed and the work is committed.
				if (isNew) item.Insert();
				else item.Update();
				this.Current.SetChanged();
				this.Adam.Commit();
			}
			else if (isNew)
			{
				// A cancelled new item is taken out of DefaultItems again. A cancelled edit of an
				// existing item gets no Update and no commit.
				this.Current.DefaultItems.Remove(item);
			}
			// The list is refilled whether the dialog was confirmed or cancelled.
			this.FillItems();
		}
		#endregion

		#region Menü
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			if (m != null && BriraFen.Wohnbau.Utility.Prober.IsMethod(this, m.MethodName))
			{
				BriraFen.Wohnbau.Utility.Prober.Send(this, m.MethodName);
			}
		}

		public void OnAbsolut()
		{
			KostenItemDefaultAbsolut item = null;

			if (this.Current == null) return;
			item = this.Current.CreateDefaultAbsolutItem();
			// Absolute items start with the cost unit found for KostenEinheit.ID_Pauschal before
			// the dialog opens.
			item.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
			this.EditItem(item, true);
		}

		public void OnProzent()
		{
			if (this.Current == null) return;
			this.EditItem(this.Current.CreateDefaultProzentItem(), true);
		}

		public void OnEdit()
		{
			if (this.CurrentItem != null) this.EditItem(this.CurrentItem, false);
		}

		public void OnDelete()
		{
			if (this.CurrentItem == null) return;
			// The item is deleted without asking for confirmation, then the assistant is marked
			// changed and committed.
			this.Current.RemoveDefaultem(this.CurrentItem);
			this.Current.SetChanged();
			this.Adam.Commit();
			this.FillItems();
		}

		public void OnDeleteAll()
		{
			if (this.Current == null) return;
			// Removes the first item until none are left, then marks the assistant changed and
			// commits once.
			while (this.Current.DefaultItems.Count > 0)
			{
				this.Current.RemoveDefaultem((KostenItemDefault)this.Current.DefaultItems[0]);
			}
			this.Current.SetChanged();
			this.Adam.Commit();
			this.FillItems();
		}
		#endregion

		#region Eventhandler
		private void menu_Popup(object sender, EventArgs e)
		{
			// Recomputed whenever the menu opens. The new-item entries need an assistant, edit and
			// delete need a selected item, and delete-all needs at least one row. SetMenuItemState
			// then applies the collected states.
			this.menu.SetMenuItemStateVirtual("OnAbsolut", this.Current == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnProzent", this.Current == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnEdit", this.CurrentItem == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnDelete", this.CurrentItem == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnDeleteAll", this.lvItems.Items.Count == 0 ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemState();
		}

		private void cboKostenTypen_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new cost type reloads the assistants with no preferred selection, so the first one
			// is selected.
			this.FillAssistenten(null);
		}

		private void cboAssistent_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.FillItems();
		}

		private void lvItems_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}

		private void lnkNeu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DlgAssistent dlg = null;
			KostenItemAssistent kia = null;

			if (this.CurrentKostenTyp == null) return;
			dlg = new DlgAssistent();
			// A confirmed dialog with a blank or whitespace-only name creates nothing.
			if (dlg.ShowDialog(this) == DialogResult.OK && dlg.Bezeichnung.Trim() != string.Empty)
			{
				// The new assistant gets the trimmed name and the current cost type, is committed,
				// and is then selected after the reload.
				kia = this.Adam.Mandant.CreateKostenItemAssistent();
				kia.Bezeichnung = dlg.Bezeichnung.Trim();
				kia.Typ = this.CurrentKostenTyp;
				this.Adam.Commit();
				this.FillAssistenten(kia);
			}
		}

		private void lnkBearbeiten_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DlgAssistent dlg = null;

			if (this.Current == null) return;
			dlg = new DlgAssistent();
			dlg.Assistent = this.Current;
			if (dlg.ShowDialog(this) == DialogResult.OK && dlg.Bezeichnung.Trim() != string.Empty)
			{
				this.Current.Bezeichnung = dlg.Bezeichnung.Trim();
				this.Current.SetChanged();
				this.Adam.Commit();
				this.FillAssistenten(this.Current);
			}
		}

		private void lnkLoeschen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.Current == null) return;
			if (MessageBox.Show(this, string.Format("Assistent '{0}' löschen?", this.Current.Bezeichnung), "Kostenassistenten", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The assistant removes itself. After the commit the combo is reloaded and the
				// first remaining assistant is selected.
				this.Current.Remove();
				this.Adam.Commit();
				this.FillAssistenten(null);
			}
		}
		#endregion
	}
}

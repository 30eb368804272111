/*
 * Shows the consumer-credit information templates in one list with their name and type, and
 * creates, edits and deletes them through the list's context menu or a double-click. The
 * collection is reloaded on every activation, and menu items are passed to Prober by method name.
 * Each change is made on the collection, followed by Adam.Commit and a rebuild of the list, which
 * reselects the edited or new template when there is one.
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
using Vorlage = BriraFen.Wohnbau.Bll.VerbraucherkreditInformation.Vorlage;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	/// Vorlagen der Verbraucherkreditinformation (Titel, Art, Schreiben, Formular): Neu, Bearbeiten (DlgVkiVorlage),
	/// Löschen über das Kontextmenü der Liste.
	/// </summary>
	public class ViewVkiVorlagen : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase, IViewerWartung, IXMenuContext
	{
		#region Members
		private Vorlage.Collection vorlagen = null;
		protected WartungListView lv;
		#endregion

		#region Konstruktoren
		public ViewVkiVorlagen()
		{
			// The layout is built here in the constructor; OnViewerLoad only adds the context
			// menu, image list and double-click handler.
			this.lv = new WartungListView();
			this.lv.Dock = DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.HideSelection = false;
			this.lv.MultiSelect = false;
			this.lv.View = View.Details;
			this.lv.Name = "lv";
			this.lv.Columns.Add("Vorlage", 300, HorizontalAlignment.Left);
			this.lv.Columns.Add("Art", 160, HorizontalAlignment.Left);
			this.Controls.Add(this.lv);
			this.Name = "ViewVkiVorlagen";
			this.Size = new Size(600, 400);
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

		private Vorlage Current
		{
			get { return this.lv.SelectedItem == null ? null : this.lv.SelectedItem.Tag as Vorlage; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			this.lv.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("contextListViewCompact", this));
			this.lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
			this.lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
			return true;
		}

		public bool OnViewerActivate()
		{
			// Fetched again on every activation, and the list starts with nothing selected.
			this.vorlagen = this.Adam.VkiFacade.GetVorlagen();
			this.FillLV(null);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}
		#endregion

		#region Methoden
		private void FillLV(Vorlage select)
		{
			ListViewItem lvi = null;
			string art = null;

			this.lv.Items.Clear();
			foreach (Vorlage v in this.vorlagen)
			{
				// The type column starts with the raw type code, and a VorlageTyp whose Kuerzel
				// equals it replaces the code with its Bezeichnung. If several types match, the
				// last one wins, and a code with no match is shown as it is.
				art = v.Typ;
				foreach (VerbraucherkreditInformation.VorlageTyp typ in VerbraucherkreditInformation.VorlageTyp.Typen)
				{
					if (typ.Kuerzel == v.Typ) art = typ.Bezeichnung;
				}
				lvi = new ListViewItem(new string[] { v.Name, art });
				lvi.Tag = v;
				lvi.ImageIndex = 0;
				this.lv.Items.Add(lvi);
				// Reference comparison: only the very object passed as select gets selected.
				if (v == select) lvi.Selected = true;
			}
		}

		private bool Edit(Vorlage v)
		{
			DlgVkiVorlage dlg = new DlgVkiVorlage();
			dlg.Vorlage = v;
			return dlg.ShowDialog(this) == DialogResult.OK;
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

		public void OnNew()
		{
			// The new template is added to the collection before the dialog opens and is removed
			// again on cancel, without a commit.
			Vorlage v = this.vorlagen.Create(this.Adam.Mandant);
			if (this.Edit(v))
			{
				this.Adam.Commit();
				this.FillLV(v);
			}
			else
			{
				this.vorlagen.Remove(v);
			}
		}

		public void OnEdit()
		{
			Vorlage v = this.Current;
			if (v != null && this.Edit(v))
			{
				this.Adam.Commit();
				this.FillLV(v);
			}
		}

		public void OnDelete()
		{
			if (this.Current == null) return;
			// The confirmation names the selected template; only Yes continues.
			if (MessageBox.Show(this, string.Format("Vorlage '{0}' löschen?", this.Current.Name), "Verbraucherkreditinformation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			this.vorlagen.Remove(this.Current);
			this.Adam.Commit();
			this.FillLV(null);
		}

		public void OnDeleteAll()
		{
			if (this.vorlagen.Count == 0) return;
			if (MessageBox.Show(this, "Alle Vorlagen löschen?", "Verbraucherkreditinformation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			// Removes index 0 until the collection is empty rather than enumerating it while
			// removing.
			while (this.vorlagen.Count > 0)
			{
				this.vorlagen.RemoveAt(0);
			}
			this.Adam.Commit();
			this.FillLV(null);
		}
		#endregion

		#region Eventhandler
		private void lv_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}
		#endregion
	}
}

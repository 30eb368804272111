/*
 * Shows the groups of a Kodex.Vorlage in a two-column list of name and short code, and edits that
 * collection in place. Setting Vorlage attaches a context menu once and fills the list.
 * OnMenuItemClick turns a clicked menu item into a call to the public method of this control whose
 * name the item carries, such as OnNew or OnDelete. Each change works directly on Vorlage.Groups
 * and then rebuilds the whole list from it. Vorlage must be assigned before any of these run,
 * since its getter throws while it is unset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Helpers;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Gruppen einer Kodex-Vorlage (Name, Kürzel): Neu, Bearbeiten (DlgKodexGroup), Löschen über das Kontextmenü.
	/// </summary>
	public class KodexGroupVorlageListe : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, IXMenuContext
	{
		#region Members
		private Kodex.Vorlage vorlage = null;
		protected WartungListView lv;
		#endregion

		#region Konstruktoren
		public KodexGroupVorlageListe()
		{
			this.lv = new WartungListView();
			this.lv.Dock = DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.HideSelection = false;
			this.lv.MultiSelect = false;
			this.lv.View = View.Details;
			this.lv.Name = "lv";
			this.lv.Columns.Add("Gruppe", 200, HorizontalAlignment.Left);
			this.lv.Columns.Add("Kürzel", 90, HorizontalAlignment.Left);
			this.lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
			this.Controls.Add(this.lv);
			this.Name = "KodexGroupVorlageListe";
			this.Size = new Size(320, 160);
		}
		#endregion

		#region Properties
		public Kodex.Vorlage Vorlage
		{
			get
			{
				if (this.vorlage == null) throw new NullReferenceException("KodexGroupVorlageListe.Vorlage nicht initialisiert!");
				return this.vorlage;
			}
			set
			{
				this.vorlage = value;
				// The menu is built only while none exists and WartungExplorer.Instance is
				// available. A later assignment keeps the existing menu, or adds one if the
				// explorer has appeared since.
				if (this.lv.ContextMenu == null && WartungExplorer.Instance != null)
				{
					this.lv.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("contextListViewCompact", this));
				}
				this.FillLV();
			}
		}

		private Kodex.GroupVorlage Current
		{
			// Tag holds the group stored by FillLV. The result is null when nothing is selected.
			get { return this.lv.SelectedItem == null ? null : this.lv.SelectedItem.Tag as Kodex.GroupVorlage; }
		}
		#endregion

		#region Methoden
		private void FillLV()
		{
			ListViewItem lvi = null;

			// Clearing and refilling drops the current selection.
			this.lv.Items.Clear();
			foreach (Kodex.GroupVorlage g in this.Vorlage.Groups)
			{
				lvi = new ListViewItem(new string[] { g.Name, g.Kuerzel });
				lvi.Tag = g;
				this.lv.Items.Add(lvi);
			}
		}

		private bool Edit(Kodex.GroupVorlage g)
		{
			DlgKodexGroup dlg = new DlgKodexGroup();
			dlg.Group = g;
			return dlg.ShowDialog(this) == DialogResult.OK;
		}
		#endregion

		#region Menü
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			// Names with no matching method on this control are ignored instead of being sent.
			if (m != null && BriraFen.Wohnbau.Utility.Prober.IsMethod(this, m.MethodName))
			{
				BriraFen.Wohnbau.Utility.Prober.Send(this, m.MethodName);
			}
		}

		public void OnNew()
		{
			Kodex.GroupVorlage g = this.Vorlage.Groups.Create(this.Vorlage);
			// If the dialog is not confirmed, the newly created group is removed again.
			if (!this.Edit(g))
			{
				this.Vorlage.Groups.Remove(g);
			}
			this.FillLV();
		}

		public void OnEdit()
		{
			if (this.Current != null && this.Edit(this.Current)) this.FillLV();
		}

		public void OnDelete()
		{
			if (this.Current == null) return;
			this.Vorlage.Groups.Remove(this.Current);
			this.FillLV();
		}

		public void OnDeleteAll()
		{
			// Removes from the front until the collection is empty, which also works for zero
			// entries.
			while (this.Vorlage.Groups.Count > 0)
			{
				this.Vorlage.Groups.RemoveAt(0);
			}
			this.FillLV();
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

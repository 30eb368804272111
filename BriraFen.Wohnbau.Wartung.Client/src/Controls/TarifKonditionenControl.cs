/*
 * Shows the conditions of the selected tariff template in a list and lets the user add, edit and
 * delete them through a context menu, with double-click starting an edit. Assigning Konditionen
 * refills the list. Each action changes the collection, calls Commit on Adam and refills the list,
 * selecting the condition it touched. OnNew also needs CurrentTarifVorlage to be set. The other
 * actions take their target from the selected row. Menu clicks reach the On… methods by name
 * through Prober.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using static BriraFen.Wohnbau.Bll.Bausparkasse;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Konditionen (Faktor, Laufzeit, Reihenfolge) des gewählten Tarifs: Neu, Bearbeiten (DlgTarifKondition), Löschen.
	/// </summary>
	public partial class TarifKonditionenControl : TarifKonditionenControl_vo, IXMenuContext
	{
		#region Members
		/// <summary>
		/// Read through the Adam property, which throws while this is null, so every action that
		/// commits needs an Adam assigned beforehand.
		/// </summary>
		private Adam adam = null;
		private TarifVorlage.TarifKondition.Collection konditionen = null;
		private TarifVorlage currentTarifVorlage = null;
		#endregion

		#region Konstruktoren
		public TarifKonditionenControl()
		{
			this.lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
		}
		#endregion

		#region Properties
		public Adam Adam
		{
			get
			{
				if (this.adam == null) throw new NullReferenceException("TarifKonditionenControl.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}

		public TarifVorlage.TarifKondition.Collection Konditionen
		{
			get { return this.konditionen; }
			set
			{
				// Each assignment rebuilds the list with no row selected, and assigning null
				// leaves it empty.
				this.konditionen = value;
				this.FillLV(null);
			}
		}

		public TarifVorlage CurrentTarifVorlage
		{
			get { return this.currentTarifVorlage; }
			set { this.currentTarifVorlage = value; }
		}

		private TarifVorlage.TarifKondition Current
		{
			// The condition is held in the Tag of the selected row; with no row selected this is
			// null and the edit and delete actions do nothing.
			get { return this.lv.SelectedItem == null ? null : this.lv.SelectedItem.Tag as TarifVorlage.TarifKondition; }
		}
		#endregion

		#region Methoden
		private void FillLV(TarifVorlage.TarifKondition select)
		{
			ListViewItem lvi = null;

			// Columns and the context menu are created only on the first fill, so later fills do
			// not add the columns a second time.
			if (this.lv.Columns.Count == 0)
			{
				this.lv.Columns.Add("Faktor", 80, HorizontalAlignment.Right);
				this.lv.Columns.Add("Laufzeit", 70, HorizontalAlignment.Right);
				this.lv.Columns.Add("Reihenfolge", 80, HorizontalAlignment.Right);
				this.lv.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("contextListViewCompact", this));
			}
			this.lv.Items.Clear();
			if (this.konditionen != null)
			{
				foreach (TarifVorlage.TarifKondition k in this.konditionen)
				{
					// Faktor is shown with four decimals, so 1.25 appears as 1.2500 with the
					// current culture's separators.
					lvi = new ListViewItem(new string[] { k.Faktor.ToString("N4"), k.Laufzeit.ToString(), k.Ordinal.ToString() });
					lvi.Tag = k;
					this.lv.Items.Add(lvi);
					// The comparison is by reference, so only the same instance is selected again,
					// and passing null selects nothing.
					if (k == select) lvi.Selected = true;
				}
			}
		}

		private bool Edit(TarifVorlage.TarifKondition k)
		{
			DlgTarifKondition dlg = new DlgTarifKondition();
			dlg.Kondition = k;
			return dlg.ShowDialog(this) == DialogResult.OK;
		}
		#endregion

		#region Menü
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			// Only a menu entry whose MethodName is a method of this control is invoked; any other
			// entry is ignored.
			if (m != null && BriraFen.Wohnbau.Utility.Prober.IsMethod(this, m.MethodName))
			{
				BriraFen.Wohnbau.Utility.Prober.Send(this, m.MethodName);
			}
		}

		public void OnNew()
		{
			TarifVorlage.TarifKondition k = null;

			if (this.konditionen == null || this.currentTarifVorlage == null) return;
			k = this.konditionen.Create(this.currentTarifVorlage);
			if (this.Edit(k))
			{
				this.Adam.Commit();
				this.FillLV(k);
			}
			else
			{
				// A cancelled new condition is taken out of the collection again and nothing is
				// committed.
				this.konditionen.Remove(k);
			}
		}

		public void OnEdit()
		{
			TarifVorlage.TarifKondition k = this.Current;

			if (k != null && this.Edit(k))
			{
				// The condition is marked changed before the commit.
				k.SetChanged();
				this.Adam.Commit();
				this.FillLV(k);
			}
		}

		public void OnDelete()
		{
			TarifVorlage.TarifKondition k = this.Current;

			if (k == null) return;
			if (MessageBox.Show(this, "Kondition löschen?", "Konditionen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.konditionen.Remove(k);
				this.Adam.Commit();
				this.FillLV(null);
			}
		}

		public void OnDeleteAll()
		{
			if (this.konditionen == null || this.konditionen.Count == 0) return;
			if (MessageBox.Show(this, "Alle Konditionen des Tarifs löschen?", "Konditionen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Removes from the front until the collection is empty, then makes a single commit
				// for all of the removals.
				while (this.konditionen.Count > 0)
				{
					this.konditionen.RemoveAt(0);
				}
				this.Adam.Commit();
				this.FillLV(null);
			}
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

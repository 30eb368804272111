/*
 * Maintains the construction-cost distributions of Adam.Mandant and their cost centres. The combo
 * box lists the distributions. Selecting one fills the list with each cost centre's total,
 * material and labour shares. Distributions are created, edited and deleted through the links with
 * DlgBaukostenaufteilung. Cost centres are handled through the list's context menu with
 * DlgBaukostenStelle. OnViewerLoad wires the columns, menu and handlers, and OnViewerActivate
 * reloads the distributions. Each change is committed through Adam.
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
	/// Baukostenaufteilungen des Mandanten (Neu, Bearbeiten, Löschen über die Links) und ihre Kostenstellen
	/// (Gesamt- und Materialanteil; Neu, Bearbeiten, Löschen über das Kontextmenü der Liste, DlgBaukostenStelle).
	/// </summary>
	public class ctlBaukostenaufteilung : ctlBaukostenaufteilung_vo, IViewer, IXMenuContext
	{
		#region Members
		private Adam adam = null;
		/// <summary>
		/// Only stored and returned by EditObject; no other member of this class reads it.
		/// </summary>
		private object editObject = null;
		#endregion

		#region Konstruktoren
		public ctlBaukostenaufteilung()
		{
		}
		#endregion

		#region Properties
		public Adam Adam
		{
			get
			{
				// Loading and every commit go through this getter, so the viewer cannot show
				// distributions until Adam is assigned.
				if (this.adam == null) throw new NullReferenceException("ctlBaukostenaufteilung.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}

		public object EditObject
		{
			get { return this.editObject; }
			set { this.editObject = value; }
		}

		public IViewer Context
		{
			get { return this; }
		}

		private Baukostenaufteilung Current
		{
			get { return this.cboKostenaufteilungen.SelectedItem as Baukostenaufteilung; }
		}

		private Baukostenstelle CurrentKostenstelle
		{
			get { return this.lvKostenstellen.SelectedItem == null ? null : this.lvKostenstellen.SelectedItem.Tag as Baukostenstelle; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			this.lvKostenstellen.Columns.Add("Kostenstelle", 200, HorizontalAlignment.Left);
			this.lvKostenstellen.Columns.Add("Gesamt %", 80, HorizontalAlignment.Right);
			this.lvKostenstellen.Columns.Add("Material %", 80, HorizontalAlignment.Right);
			this.lvKostenstellen.Columns.Add("Lohn %", 80, HorizontalAlignment.Right);
			this.lvKostenstellen.SmallImageList = WartungExplorer.GetSmallImageList("listview");
			this.lvKostenstellen.ContextMenu = new XContextMenu(WartungExplorer.Instance.GetMenu("contextListViewCompact", this));
			this.lvKostenstellen.DoubleClick += new EventHandler(this.lvKostenstellen_DoubleClick);
			this.cboKostenaufteilungen.DisplayMember = "Bezeichnung";
			this.cboKostenaufteilungen.SelectedIndexChanged += new EventHandler(this.cboKostenaufteilungen_SelectedIndexChanged);
			this.lnkNeu.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNeu_LinkClicked);
			this.lnkBearbeiten.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBearbeiten_LinkClicked);
			this.lnkLoeschen.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLoeschen_LinkClicked);
			return true;
		}

		public bool OnViewerActivate()
		{
			// The selection is read before the reload so the same distribution can be selected
			// again afterwards.
			this.FillAufteilungen(this.Current);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}
		#endregion

		#region Methoden
		private void FillAufteilungen(Baukostenaufteilung select)
		{
			this.cboKostenaufteilungen.Items.Clear();
			foreach (Baukostenaufteilung bka in this.Adam.Mandant.Baukostenaufteilungen)
			{
				this.cboKostenaufteilungen.Items.Add(bka);
				// Matched by Id, so a distribution that is a different instance with the same Id
				// is still selected.
				if (select != null && bka.Id.Equals(select.Id)) this.cboKostenaufteilungen.SelectedItem = bka;
			}
			// Without a match the first distribution is selected. An empty combo leaves the list
			// empty.
			if (this.cboKostenaufteilungen.SelectedIndex < 0 && this.cboKostenaufteilungen.Items.Count > 0)
			{
				this.cboKostenaufteilungen.SelectedIndex = 0;
			}
			this.FillKostenstellen();
		}

		private void FillKostenstellen()
		{
			ListViewItem lvi = null;

			this.lvKostenstellen.Items.Clear();
			// The edit and delete links work only while a distribution is selected.
			this.lnkBearbeiten.Enabled = this.lnkLoeschen.Enabled = (this.Current != null);
			if (this.Current == null) return;
			foreach (Baukostenstelle bks in this.Current.Kostenstellen)
			{
				// Each share is shown with two decimals, so 12.5 appears as 12.50.
				lvi = new ListViewItem(new string[] { bks.Bezeichnung, bks.Gesamtanteil.ToString("N2"), bks.Materialanteil.ToString("N2"), bks.Lohnanteil.ToString("N2") });
				lvi.Tag = bks;
				lvi.ImageIndex = 0;
				this.lvKostenstellen.Items.Add(lvi);
			}
		}

		private void EditKostenstelle(Baukostenstelle bks)
		{
			// A null cost centre means a new one. The dialog receives the distribution, the cost
			// centre and the distribution's Value. Cancelling commits nothing.
			DlgBaukostenStelle dlg = new DlgBaukostenStelle();

			dlg.Baukostenaufteilung = this.Current;
			dlg.Baukostenstelle = bks;
			dlg.Value = this.Current.Value;
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				// Only a new cost centre, taken from the dialog, is added to the distribution. An
				// existing one is only committed.
				if (bks == null)
				{
					this.Current.Add(dlg.Baukostenstelle);
				}
				this.Adam.Commit();
				this.FillKostenstellen();
			}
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
			// A new cost centre can be created only when a distribution is selected.
			if (this.Current != null) this.EditKostenstelle(null);
		}

		public void OnEdit()
		{
			if (this.CurrentKostenstelle != null) this.EditKostenstelle(this.CurrentKostenstelle);
		}

		public void OnDelete()
		{
			Baukostenstelle bks = this.CurrentKostenstelle;

			if (bks == null) return;
			// Deleted without confirmation, then the distribution is marked changed and committed.
			this.Current.Remove(bks);
			this.Current.SetChanged();
			this.Adam.Commit();
			this.FillKostenstellen();
		}

		public void OnDeleteAll()
		{
			if (this.Current == null) return;
			// Removes the first cost centre until none remain, then commits once.
			while (this.Current.Kostenstellen.Count > 0)
			{
				this.Current.Remove((Baukostenstelle)this.Current.Kostenstellen[0]);
			}
			this.Current.SetChanged();
			this.Adam.Commit();
			this.FillKostenstellen();
		}
		#endregion

		#region Eventhandler
		private void cboKostenaufteilungen_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switching the distribution refills only the cost-centre list, not the combo.
			this.FillKostenstellen();
		}

		private void lvKostenstellen_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}

		private void lnkNeu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DlgBaukostenaufteilung dlg = new DlgBaukostenaufteilung();

			// The dialog receives Adam. After OK the commit runs and the dialog's
			// Baukostenaufteilung is selected in the reloaded combo.
			dlg.Adam = this.Adam;
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				this.Adam.Commit();
				this.FillAufteilungen(dlg.Baukostenaufteilung);
			}
		}

		private void lnkBearbeiten_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DlgBaukostenaufteilung dlg = null;

			if (this.Current == null) return;
			dlg = new DlgBaukostenaufteilung();
			dlg.Adam = this.Adam;
			dlg.Baukostenaufteilung = this.Current;
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				// The edited distribution is marked changed before the commit and stays selected
				// after the reload.
				this.Current.SetChanged();
				this.Adam.Commit();
				this.FillAufteilungen(this.Current);
			}
		}

		private void lnkLoeschen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.Current == null) return;
			if (MessageBox.Show(this, string.Format("Baukostenaufteilung '{0}' löschen?", this.Current.Bezeichnung), "Baukostenaufteilung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The distribution removes itself. After the commit the combo is reloaded with the
				// first remaining entry selected.
				this.Current.Remove();
				this.Adam.Commit();
				this.FillAufteilungen(null);
			}
		}
		#endregion
	}
}

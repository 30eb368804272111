/*
 * Maintains the Mandant's VorhabenListe as an ordered list in which each entry's Ordinal equals
 * its position. FillLV sorts the list by Ordinal and shows it. Adding, renaming, deleting and
 * moving all end in Save, which renumbers the entries from 0, flags existing entries whose Ordinal
 * changed, commits and refills the list with the given entry selected. The name box shows the
 * selected name and also takes new or changed names. OnViewerLoad must run once before activation,
 * and Adam must be set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Wartung.Client.Helpers;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Auswahlliste der Vorhabensbezeichnungen: hinzufügen, umbenennen, löschen und ordnen (Ordinal = Position).
	/// </summary>
	public class ctlVorhabenliste : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		#region Members
		private Adam adam = null;
		protected WartungListView lv;
		protected TextBox tbBezeichnung;
		protected Button pbHinzufuegen;
		protected Button pbAendern;
		protected Button pbLoeschen;
		protected Button pbAuf;
		protected Button pbAb;
		#endregion

		#region Konstruktoren
		public ctlVorhabenliste()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Properties
		public Adam Adam
		{
			get
			{
				if (this.adam == null) throw new NullReferenceException("ctlVorhabenliste.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}

		private Vorhabenliste Current
		{
			get { return this.lv.SelectedItem == null ? null : this.lv.SelectedItem.Tag as Vorhabenliste; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			this.lv.Columns.Add("Bezeichnung", 300, HorizontalAlignment.Left);
			this.lv.SelectedIndexChanged += new EventHandler(this.lv_SelectedIndexChanged);
			this.pbHinzufuegen.Click += new EventHandler(this.pbHinzufuegen_Click);
			this.pbAendern.Click += new EventHandler(this.pbAendern_Click);
			this.pbLoeschen.Click += new EventHandler(this.pbLoeschen_Click);
			this.pbAuf.Click += new EventHandler(this.pbAuf_Click);
			this.pbAb.Click += new EventHandler(this.pbAb_Click);
			return true;
		}

		public bool OnViewerActivate()
		{
			this.FillLV(null);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}
		#endregion

		#region Methoden
		private void FillLV(Vorhabenliste select)
		{
			ListViewItem lvi = null;

			// Sorts the Mandant's own list, so its order in memory matches Ordinal and the indexes
			// in Move are list positions.
			this.Adam.Mandant.VorhabenListe.Sort(new OrdinalComparer());
			this.lv.Items.Clear();
			foreach (Vorhabenliste vl in this.Adam.Mandant.VorhabenListe)
			{
				lvi = new ListViewItem(vl.Bezeichnung);
				lvi.Tag = vl;
				this.lv.Items.Add(lvi);
				if (vl == select) lvi.Selected = true;
			}
		}

		/// <summary>
		/// Schreibt die Positionen als Ordinal zurück und speichert.
		/// </summary>
		private void Save(Vorhabenliste select)
		{
			// Example: deleting B from [A=0, B=1, C=2] leaves [A, C]; C changes from 2 to 1 and is
			// flagged if it is not new, while A stays as it is.
			int i = 0;

			foreach (Vorhabenliste vl in this.Adam.Mandant.VorhabenListe)
			{
				if (vl.Ordinal != i)
				{
					vl.Ordinal = i;
					if (!vl.IsNew) vl.SetChanged();
				}
				i++;
			}
			this.Adam.Commit();
			this.FillLV(select);
		}

		private void Move(int delta)
		{
			Vorhabenliste vl = this.Current;
			int index = 0;

			if (vl == null) return;
			// Example: with [A, B, C] and B selected, delta -1 gives index 1; B is removed and
			// reinserted at 0, giving [B, A, C], and Save renumbers and keeps B selected. At the
			// top, index plus delta is -1 and nothing happens.
			index = this.Adam.Mandant.VorhabenListe.IndexOf(vl);
			if (index + delta < 0 || index + delta >= this.Adam.Mandant.VorhabenListe.Count) return;
			this.Adam.Mandant.VorhabenListe.RemoveAt(index);
			this.Adam.Mandant.VorhabenListe.Insert(index + delta, vl);
			this.Save(vl);
		}

		private class OrdinalComparer : System.Collections.IComparer
		{
			public int Compare(object x, object y)
			{
				return ((Vorhabenliste)x).Ordinal.CompareTo(((Vorhabenliste)y).Ordinal);
			}
		}
		#endregion

		#region Eventhandler
		private void lv_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Deselecting leaves the box text unchanged, so it can be reused for a new name.
			if (this.Current != null) this.tbBezeichnung.Text = this.Current.Bezeichnung;
		}

		private void pbHinzufuegen_Click(object sender, EventArgs e)
		{
			Vorhabenliste vl = null;

			// Blank or whitespace-only names are ignored; names are stored trimmed.
			if (this.tbBezeichnung.Text.Trim() == string.Empty) return;
			vl = this.Adam.Mandant.CreateVorhabenliste();
			vl.Bezeichnung = this.tbBezeichnung.Text.Trim();
			// The count before adding makes the new entry last; for example, with four entries it
			// gets Ordinal 4.
			vl.Ordinal = this.Adam.Mandant.VorhabenListe.Count;
			this.Adam.Mandant.VorhabenListe.Add(vl);
			this.Save(vl);
		}

		private void pbAendern_Click(object sender, EventArgs e)
		{
			Vorhabenliste vl = this.Current;

			if (vl == null || this.tbBezeichnung.Text.Trim() == string.Empty) return;
			vl.Bezeichnung = this.tbBezeichnung.Text.Trim();
			// New entries are not flagged; Save commits them together with any renumbering.
			if (!vl.IsNew) vl.SetChanged();
			this.Save(vl);
		}

		private void pbLoeschen_Click(object sender, EventArgs e)
		{
			Vorhabenliste vl = this.Current;

			if (vl == null) return;
			// Removed from the list and marked for removal; Save then renumbers the rest and
			// clears the selection.
			this.Adam.Mandant.VorhabenListe.Remove(vl);
			vl.Remove();
			this.Save(null);
		}

		private void pbAuf_Click(object sender, EventArgs e)
		{
			this.Move(-1);
		}

		private void pbAb_Click(object sender, EventArgs e)
		{
			this.Move(1);
		}
		#endregion

		#region Layout
		/// <summary>
		/// The buttons run left to right from x=312 with a 4-pixel gap; the first three are 80 wide
		/// and Auf and Ab are 40, giving x values 312, 396, 480, 564 and 608. The list is added
		/// before the top panel so that the panel docks first and the list fills the space below
		/// it.
		/// </summary>
		private void InitializeComponent()
		{
			Panel panelTop = new Panel();
			Label lbBezeichnung = new Label();
			this.lv = new WartungListView();
			this.tbBezeichnung = new TextBox();
			this.pbHinzufuegen = new Button();
			this.pbAendern = new Button();
			this.pbLoeschen = new Button();
			this.pbAuf = new Button();
			this.pbAb = new Button();
			this.SuspendLayout();
			lbBezeichnung.Location = new Point(4, 9);
			lbBezeichnung.Size = new Size(80, 20);
			lbBezeichnung.Text = "Bezeichnung";
			this.tbBezeichnung.Location = new Point(86, 6);
			this.tbBezeichnung.Size = new Size(220, 20);
			this.tbBezeichnung.Name = "tbBezeichnung";
			Button[] buttons = new Button[] { this.pbHinzufuegen, this.pbAendern, this.pbLoeschen, this.pbAuf, this.pbAb };
			string[] texts = new string[] { "Hinzufügen", "Ändern", "Löschen", "Auf", "Ab" };
			int x = 312;
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Text = texts[i];
				buttons[i].Location = new Point(x, 4);
				buttons[i].Size = new Size(i < 3 ? 80 : 40, 24);
				x += buttons[i].Width + 4;
				panelTop.Controls.Add(buttons[i]);
			}
			this.pbHinzufuegen.Name = "pbHinzufuegen";
			this.pbAendern.Name = "pbAendern";
			this.pbLoeschen.Name = "pbLoeschen";
			panelTop.Dock = DockStyle.Top;
			panelTop.Height = 34;
			panelTop.Controls.Add(lbBezeichnung);
			panelTop.Controls.Add(this.tbBezeichnung);
			this.lv.Dock = DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.HideSelection = false;
			this.lv.MultiSelect = false;
			this.lv.View = View.Details;
			this.lv.Name = "lv";
			this.Controls.Add(this.lv);
			this.Controls.Add(panelTop);
			this.Name = "ctlVorhabenliste";
			this.Size = new Size(620, 300);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

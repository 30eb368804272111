/*
 * Lists the default fees stored for the credit type and fee type chosen in two combo boxes, and
 * lets them be added, edited and deleted through a context menu. Every combo change and every
 * activation rebuilds the list from the collection that Adam.Mandant returns for that choice:
 * closing fees when the fee type is Abschlussspesen, one-time fees otherwise. Menu items are
 * passed to Prober by their method name. Every change ends with Adam.Commit and a full refill.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	/// Standardspesen je Kreditart und Spesenart (einmalige Spesen absolut oder in Prozent, Abschlussspesen absolut),
	/// die neue Kredite übernehmen. Bearbeitet werden sie im Dialog DlgSpesen.
	/// </summary>
	public class ViewSpesen : ViewSpesen_vo, IViewerWartung, IXMenuContext
	{
		#region Members
		/// <summary>
		/// Set by FillLV to the collection being shown; Edit creates new entries in it, and the
		/// delete methods remove entries from it.
		/// </summary>
		private SpesenDefaultCollection collection = null;
		/// <summary>
		/// Kept as a field so menu_Popup can set the item states each time the menu opens.
		/// </summary>
		private XContextMenu menu = null;
		#endregion

		#region Konstruktoren
		public ViewSpesen()
		{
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

		private Kredit.KreditTyp CurrentKreditTyp
		{
			get { return this.cboKredittyp.SelectedItem as Kredit.KreditTyp; }
		}

		private Spesen.SpesenTyp CurrentSpesenTyp
		{
			get { return this.cboSpesenTyp.SelectedItem as Spesen.SpesenTyp; }
		}

		private bool IsAbschluss
		{
			// Closing fees are absolute only: this flag hides Gesamtbelastung in the dialog,
			// blocks OnProzent and selects the closing-fee collection in FillLV.
			get { return this.CurrentSpesenTyp == Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_Abschlussspesen); }
		}

		private SpesenDefault Current
		{
			get { return this.lv.SelectedItem == null ? null : this.lv.SelectedItem.Tag as SpesenDefault; }
		}
		#endregion

		#region IViewer
		public bool OnViewerLoad()
		{
			this.lv.Columns.Add("Bezeichnung", 220, HorizontalAlignment.Left);
			this.lv.Columns.Add("Betrag", 90, HorizontalAlignment.Right);
			this.lv.Columns.Add("Gesamtbelastung", 110, HorizontalAlignment.Center);
			this.lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
			this.menu = new XContextMenu(WartungExplorer.Instance.GetMenu("Assistent", this));
			this.menu.Popup += new EventHandler(this.menu_Popup);
			this.lv.ContextMenu = this.menu;
			this.lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
			// DataSource is set before the SelectedIndexChanged handlers are attached, so binding
			// does not trigger FillLV; OnViewerActivate does the first fill.
			this.cboKredittyp.DataSource = Kredit.KreditTyp.List;
			this.cboKredittyp.DisplayMember = "Text";
			this.cboSpesenTyp.DataSource = Spesen.SpesenTyp.List;
			this.cboSpesenTyp.DisplayMember = "Text";
			this.cboKredittyp.SelectedIndexChanged += new EventHandler(this.cbo_SelectedIndexChanged);
			this.cboSpesenTyp.SelectedIndexChanged += new EventHandler(this.cbo_SelectedIndexChanged);
			return true;
		}

		public bool OnViewerActivate()
		{
			this.FillLV();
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
			// With either combo box empty the list stays empty.
			if (this.CurrentKreditTyp == null || this.CurrentSpesenTyp == null) return;
			this.collection = this.IsAbschluss ? this.Adam.Mandant.SpesenDefaultAbschluss(this.CurrentKreditTyp) : this.Adam.Mandant.SpesenDefaultEinmalig(this.CurrentKreditTyp);
			foreach (SpesenDefault sd in this.collection)
			{
				lvi = new ListViewItem();
				lvi.Tag = sd;
				lvi.ImageIndex = 0;
				this.FillLVI(lvi, sd);
				this.lv.Items.Add(lvi);
			}
		}

		private void FillLVI(ListViewItem lvi, SpesenDefault sd)
		{
			lvi.SubItems.Clear();
			lvi.Text = sd.Bezeichnung;
			// Percentage entries show three decimals and a percent sign, so 1.5 becomes 1.500 %.
			// Any other entry is read as SpesenDefaultAbsolut and shows two decimals. Separators
			// follow the current culture, and only a Gesamtbelastung of exactly 1 shows ja.
			lvi.SubItems.Add(sd is SpesenDefaultProzent ? ((SpesenDefaultProzent)sd).Prozent.ToString("N3") + " %" : ((SpesenDefaultAbsolut)sd).Betrag.ToString("N2"));
			lvi.SubItems.Add(sd.Gesamtbelastung == 1 ? "ja" : "nein");
		}

		/// <summary>
		/// Zeigt DlgSpesen für neue (sd == null) oder bestehende Spesen und speichert nach OK.
		/// </summary>
		private void Edit(SpesenDefault sd, bool isAbsolut)
		{
			DlgSpesen dlg = new DlgSpesen();

			dlg.IsAbsolut = isAbsolut;
			dlg.GesamtbelastungInvisible = this.IsAbschluss;
			if (sd != null)
			{
				dlg.Bezeichnung = sd.Bezeichnung;
				// The dialog's single Betrag field carries either the amount or the percentage,
				// depending on isAbsolut.
				dlg.Betrag = isAbsolut ? ((SpesenDefaultAbsolut)sd).Betrag : ((SpesenDefaultProzent)sd).Prozent;
				dlg.Gesamtbelastung = sd.Gesamtbelastung;
			}
			else
			{
				// New fees start with Gesamtbelastung 1, shown as ja.
				dlg.Gesamtbelastung = 1;
			}
			if (dlg.ShowDialog(this) != DialogResult.OK) return;
			if (sd == null)
			{
				// A new entry is created only after OK, so a cancelled dialog leaves the
				// collection untouched; the entry takes the credit type and fee type currently
				// selected.
				sd = isAbsolut ? (SpesenDefault)this.collection.CreateSpesenDefaultAbsolut() : this.collection.CreateSpesenDefaultProzent();
				sd.KreditTyp = this.CurrentKreditTyp;
				sd.SpesenTyp = this.CurrentSpesenTyp;
			}
			else
			{
				// Existing entries are marked as changed before the dialog values are copied back.
				sd.SetChanged();
			}
			sd.Bezeichnung = dlg.Bezeichnung;
			sd.Gesamtbelastung = dlg.Gesamtbelastung;
			if (isAbsolut) ((SpesenDefaultAbsolut)sd).Betrag = dlg.Betrag;
			else ((SpesenDefaultProzent)sd).Prozent = dlg.Betrag;
			this.Adam.Commit();
			this.FillLV();
		}
		#endregion

		#region Menü
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			// Only names that Prober reports as a method of this viewer are sent, so menu items
			// without a matching On method do nothing.
			if (m != null && BriraFen.Wohnbau.Utility.Prober.IsMethod(this, m.MethodName))
			{
				BriraFen.Wohnbau.Utility.Prober.Send(this, m.MethodName);
			}
		}

		public void OnAbsolut()
		{
			this.Edit(null, true);
		}

		public void OnProzent()
		{
			// Percentage fees are refused for closing fees, matching the item that menu_Popup
			// disables.
			if (!this.IsAbschluss) this.Edit(null, false);
		}

		public void OnEdit()
		{
			if (this.Current != null) this.Edit(this.Current, this.Current is SpesenDefaultAbsolut);
		}

		public void OnDelete()
		{
			if (this.Current == null) return;
			// Deletes the selected fee without asking, unlike OnDeleteAll.
			this.collection.Remove(this.Current);
			this.Adam.Commit();
			this.FillLV();
		}

		public void OnDeleteAll()
		{
			if (this.collection == null || this.collection.Count == 0) return;
			if (MessageBox.Show(this, "Alle Spesen dieser Art löschen?", "Spesen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			// Removes index 0 until the collection is empty rather than enumerating it while
			// removing.
			while (this.collection.Count > 0)
			{
				this.collection.RemoveAt(0);
			}
			this.Adam.Commit();
			this.FillLV();
		}
		#endregion

		#region Eventhandler
		private void menu_Popup(object sender, EventArgs e)
		{
			// States are set per method name, and SetMenuItemState is called only after all five
			// are set; Edit and Delete need a selected row, and Delete all needs at least one row.
			this.menu.SetMenuItemStateVirtual("OnAbsolut", ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnProzent", this.IsAbschluss ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnEdit", this.Current == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnDelete", this.Current == null ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemStateVirtual("OnDeleteAll", this.lv.Items.Count == 0 ? ControlState.Disabled : ControlState.Enabled);
			this.menu.SetMenuItemState();
		}

		private void cbo_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.FillLV();
		}

		private void lv_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}
		#endregion
	}
}

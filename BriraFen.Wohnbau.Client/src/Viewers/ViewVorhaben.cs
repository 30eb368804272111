/*
 * Edits the current Vorhaben (taken from Adam.CurrentVorhaben) and lists its Beratungen in a list
 * view with new, open, delete, clone and change-adviser actions. OnViewerLoad wires handlers,
 * binds the Bundesland combo and builds the columns. OnViewerActivate copies the Vorhaben into the
 * controls and refills the list. OnViewerDeactivate writes the control values back and marks the
 * Vorhaben changed. Menu clicks are dispatched by method name through Prober.Send, changes are
 * announced through Notifier.Notify, and fillLV rebuilds the rows from Beratungen after each
 * change.
 */
namespace BriraFen.Wohnbau.Client.Viewers
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Collections;
	using BriraFen.Wohnbau.Bll.Events;
	using BriraFen.Wohnbau.Client.Dialogs;
	using BriraFen.Wohnbau.Client.Helpers;
	using BriraFen.Wohnbau.Client.Viewers;
	using BriraFen.Wohnbau.Client.Controls;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	public class ViewVorhaben : ViewVorhaben_vo, IViewer, IMenuClient, IXMenuContext
	{
		/// <summary>
		/// Static, so handlers receive clone requests from every instance; OnClone raises it with
		/// the selected Beratung.
		/// </summary>
		public static event EventHandler Duplizieren;
		public class DuplicateEventArgs : EventArgs
		{
			private Beratung beratung;

			public DuplicateEventArgs(Beratung b)
			{
				beratung = b;
			}

			public Beratung Beratung
			{
				get { return beratung; }
			}
		}

		private Bundesland bundesland;
		private ToolTip tt = new ToolTip();
		private int selectionIndex;
		/// <summary>
		/// Filled once in OnViewerLoad; OnViewerActivate enumerates it, so activation before
		/// loading fails with a wrapped exception.
		/// </summary>
		private string[] vorhabenBezeichnung;

		public ViewVorhaben()
		{
		}

		public string[] VorhabenBezeichnung
		{
			get { return vorhabenBezeichnung; }
			set { vorhabenBezeichnung = value; }
		}

		public IViewer Context
		{
			get { return this; }
		}

		/// <summary>
		/// Set from the combo selection in OnViewerActivate and on selection change; reading it
		/// before that throws.
		/// </summary>
		public Bundesland Bundesland
		{
			get
			{
				if (bundesland == null)
					throw new System.NullReferenceException("ViewVorhaben.Bundesland nicht initialisiert!");
				return bundesland;
			}
			set { bundesland = value; }
		}

		/// <summary>
		/// Starts from WohnbauMenu's connected items, then adds OnDelete and OnOpen only while a
		/// row is selected and removes them otherwise; the Contains checks keep each name from
		/// appearing twice.
		/// </summary>
		public System.Collections.Specialized.StringCollection MenuItems
		{
			get
			{
				System.Collections.Specialized.StringCollection items = new System.Collections.Specialized.StringCollection();
				String[] sa = WohnbauMenu.GetConnectedItems();
				items.AddRange(sa);
				if (lvBeratungen.SelectedItem != null)
				{
					if (!items.Contains("OnDelete"))
						items.Add("OnDelete");
					if (!items.Contains("OnOpen"))
						items.Add("OnOpen");
				}
				else
				{
					if (items.Contains("OnDelete"))
						items.Remove("OnDelete");
					if (items.Contains("OnOpen"))
						items.Remove("OnOpen");
				}
				return items;
			}
		}
		public Vorhaben Vorhaben
		{
			get { return Adam.CurrentVorhaben; }
		}

		public BeratungCollection Beratungen
		{
			get { return Adam.CurrentVorhaben.Beratungen; }
		}

		/// <summary>
		/// The new Beratung gets Status 1, which fillLVI shows as "Aktiv"; the ShowBeratung
		/// notification goes out before the list is refilled.
		/// </summary>
		public void OnNew()
		{
			try
			{
				Beratung b = Adam.CurrentVorhaben.CreateBeratung(Adam.User);
				b.Status = 1;
				NotifyEventArgs e = new NotifyEventArgs(NotifyEventId.ShowBeratung, b);
				Notifier.Notify(this, e);
				fillLV();
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben.OnNew", e);
			}
		}

		/// <summary>
		/// Callers must ensure a row is selected, because SelectedItem is dereferenced here; the
		/// context menu disables OnOpen when none is.
		/// </summary>
		public void OnOpen()
		{
			OnOpen(lvBeratungen.SelectedItem.Tag as Beratung);
		}

		private void OnOpen(Beratung beratung)
		{
			if (lvBeratungen.SelectedItem != null)
			{
				NotifyEventArgs e = null;
				e = new NotifyEventArgs(NotifyEventId.SelectedBeratung, beratung);
				Notifier.Notify(this, e);
			}
		}

		/// <summary>
		/// Rows are matched by reference on Tag. CurrentBeratung is cleared before fillLV so the
		/// deleted entry is no longer treated as current, and BeratungDeleted is sent only after
		/// the collection is updated.
		/// </summary>
		public void OnDelete()
		{
			if (lvBeratungen.SelectedItem != null)
			{
				Beratung b = lvBeratungen.SelectedItem.Tag as Beratung;

				foreach (ListViewItem lvi in lvBeratungen.Items)
				{
					if (lvi.Tag == b)
					{
						lvi.Remove();
						break;
					}
				}

				Beratungen.Remove(b);
				if (Adam.CurrentBeratung == b)
					Adam.CurrentBeratung = null;
				fillLV();

				NotifyEventArgs e = new NotifyEventArgs(NotifyEventId.BeratungDeleted, b);
				Notifier.Notify(this, e);
			}
		}

		/// <summary>
		/// Needs a selected row. The list is refilled after the handlers run, so it reflects
		/// whatever they changed in Beratungen.
		/// </summary>
		public void OnClone()

		{
			if (Duplizieren != null)
				Duplizieren(this, new DuplicateEventArgs(lvBeratungen.SelectedItem.Tag as Beratung));
			fillLV();
		}

		/// <summary>
		/// Needs a selected row. The dialog starts with the Beratung's current Benutzer; only on OK
		/// is the new one assigned, marked changed and shown. The dialog is disposed either way.
		/// </summary>
		public void OnChangeBerater()
		{
			DlgChangeUser d = null;
			Beratung _beratung = null;

			d = new DlgChangeUser();
			_beratung = lvBeratungen.SelectedItem.Tag as Beratung;

			d.Benutzer = _beratung.Benutzer;
			d.Adam = Adam;
			if (d.ShowDialog(this) == DialogResult.OK)
			{
				_beratung.Benutzer = d.Benutzer;
				_beratung.SetChanged();
				fillLV();
			}
			d.Dispose();
		}

		public bool OnViewerLoad()
		{
			bool ret = false;
			int i = 0;
			try
			{
				tt.SetToolTip(cboBundesland, "Auswahl der Bundesländer");
				tt.SetToolTip(lvBeratungen, "Auflistung aller Beratungen");
				tt.SetToolTip(pb_adresse, "Übernahme der Kundenadresse");
				tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
				tc.TabPages[0].ImageIndex = 0;

				// Subscribing before DataSource is assigned lets
				// cboBundesland_SelectedIndexChanged set Bundesland from the binding's initial
				// selection.
				lvBeratungen.DoubleClick += new EventHandler(lvBeratungen_DoubleClick);
				cboBundesland.SelectedIndexChanged += new EventHandler(cboBundesland_SelectedIndexChanged);

				cboBezeichnung.SelectedIndexChanged += new EventHandler(cboBezeichnung_SelectedIndexChanged);
				// Copies the Bezeichnung of each Vorhabenliste entry; an entry of another type
				// makes the cast throw, and the exception is wrapped below.
				i = Adam.Mandant.VorhabenListe.Count;
				VorhabenBezeichnung = new string[i];
				for (int vbi = 0; vbi < i; vbi++)
					VorhabenBezeichnung[vbi] =
						((BriraFen.Wohnbau.Bll.Vorhabenliste)Adam.Mandant.VorhabenListe[vbi]).Bezeichnung;
				// Fires on every keystroke and on programmatic text changes, such as the selection
				// in OnViewerActivate.
				cboBezeichnung.TextChanged += new EventHandler(cboBezeichnung_TextChanged);


				cboBundesland.DataSource = Adam.GetBundeslaender();
				cboBundesland.DisplayMember = "Bezeichnung";
				cboBundesland.ValueMember = "Id";

				// ValueMember is "Id", so assigning the Id selects the matching Bundesland object.
				if (Vorhaben.Bundesland != null)
					cboBundesland.SelectedValue = Vorhaben.Bundesland.Id;

				createLV();

				// create a XContextMenu instance for the Beratungen listview
				XContextMenu userCM = new XContextMenu();
				// The menu is built with this viewer as client, so clicks come back through
				// OnMenuItemClick.
				userCM.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewVorhaben", this));
				lvBeratungen.ContextMenu = userCM;
				lvBeratungen.ContextMenu.Popup += new System.EventHandler(ContextMenu_Popup);

				pb_adresse.Click += new EventHandler(pb_adresse_Click);
				ret = true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben.OnViewerLoad", e);
			}
			return ret;
		}

		public bool OnViewerDeactivate()
		{
			bool ret = false;
			try
			{
				Vorhaben.Bezeichnung = cboBezeichnung.Text;
				// A missing selection gives null here, but SelectedValue.ToString below then
				// throws and is wrapped.
				Vorhaben.Bundesland = cboBundesland.SelectedItem as Bundesland;
				Vorhaben.Plz = tbPlz.Text;
				Vorhaben.Ort = tbOrt.Text;
				Vorhaben.Strasse = tbStrasse.Text;

				Adam.Preferences.WriteString("ViewVorhaben", "Bundesland", cboBundesland.SelectedValue.ToString());
				Vorhaben.SetChanged();
				ret = true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben.OnViewerDeactivate", e);
			}
			return ret;
		}

		public bool OnViewerActivate()
		{
			bool protektiviere = false;
			bool ret = false;
			try
			{

				if (Vorhaben.Bundesland != null)
					cboBundesland.SelectedValue = Vorhaben.Bundesland.Id;

				// Stops at the first Beratung with any Foerderung. Example: if the second of three
				// has two, protektiviere becomes true and the Bundesland combo is disabled.
				foreach (Beratung beratung in Vorhaben.Beratungen)
				{
					if (beratung.Foerderungen.Count > 0)
					{
						protektiviere = true;
						break;
					}
				}

				Bundesland = (Bundesland)cboBundesland.SelectedItem;
				cboBundesland.Enabled = !protektiviere;

				tbStrasse.Text = Vorhaben.Strasse;
				tbOrt.Text = Vorhaben.Ort;
				tbPlz.Text = Vorhaben.Plz;

				// Rebuilt on each activation. If the current designation is not found exactly
				// (case-insensitive), it is appended so SelectedItem can select it. Example: items
				// "Neubau" and "Umbau" with Vorhaben "Sanierung" gives a third item, which is
				// selected.
				cboBezeichnung.Items.Clear();

				foreach (string str in VorhabenBezeichnung)
					cboBezeichnung.Items.Add(str);

				if (cboBezeichnung.FindStringExact(Vorhaben.Bezeichnung) == -1)
					cboBezeichnung.Items.Add(Vorhaben.Bezeichnung);
				cboBezeichnung.SelectedItem = Vorhaben.Bezeichnung;
				fillLV();
				ret = true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben.OnViewerActivate", e);

			}
			return ret;
		}

		private void cboBundesland_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				Bundesland = (Bundesland)cboBundesland.SelectedItem;
			}
			catch (Exception exc)
			{
				throw new WohnbauException("ViewVorhaben.cboBundesland_SelectedIndexChanged", exc);
			}
		}

		/// <summary>
		/// The flag is set when no row is selected and then disables open, delete and clone. OnNew
		/// stays enabled. OnChangeBerater also requires Adam.User.IsAdmin.
		/// </summary>
		private void ContextMenu_Popup(object sender, System.EventArgs e)
		{
			XContextMenu cm = null;
			bool itemSelected = false;

			cm = (XContextMenu)lvBeratungen.ContextMenu;
			if (lvBeratungen.SelectedItem == null) itemSelected = true;

			cm.SetMenuItemStateVirtual("OnOpen", itemSelected ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
			cm.SetMenuItemStateVirtual("OnNew", XMenuItem.MenuItemState.Enabled);
			cm.SetMenuItemStateVirtual("OnDelete", itemSelected ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
			cm.SetMenuItemStateVirtual("OnClone", itemSelected ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
			cm.SetMenuItemStateVirtual("OnChangeBerater", (!Adam.User.IsAdmin || itemSelected) ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
			cm.SetMenuItemState();
		}

		private void cboBezeichnung_SelectedIndexChanged(object sender, EventArgs e)
		{
			selectionIndex = cboBezeichnung.SelectedIndex;
		}

		private void lvBeratungen_DoubleClick(object sender, EventArgs e)
		{
			OnOpen();
		}

		/// <summary>
		/// The typed text goes both to the tree via TreeEventManager and to Notifier listeners as a
		/// VorhabenBezeichnung event.
		/// </summary>
		private void cboBezeichnung_TextChanged(object sender, EventArgs e)
		{
			NotifyEventArgs evnt = new NotifyEventArgs(NotifyEventId.VorhabenBezeichnung, cboBezeichnung.Text);

			TreeEventManager.SendEvent(Vorhaben, cboBezeichnung.Text);
			Notifier.Notify(this, evnt);
		}

		/// <summary>
		/// On Return the list is rebuilt. FindString matches by prefix, so typing "Neu" while
		/// "Neubau" exists adds nothing and selects "Neubau".
		/// </summary>
		private void cboBezeichnung_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string s = string.Empty;
			try
			{
				s = cboBezeichnung.Text;
				if (e.KeyData == Keys.Return)
				{
					cboBezeichnung.Items.Clear();
					foreach (string str in VorhabenBezeichnung)
						cboBezeichnung.Items.Add(str);
					if (cboBezeichnung.FindString(s) == -1)
						cboBezeichnung.Items.Add(s);
					cboBezeichnung.SelectedIndex = cboBezeichnung.FindString(s);
				}
			}
			catch (Exception exc)
			{
				throw new WohnbauException("ViewVorhaben.cboBezeichnung_KeyDown", exc);
			}
		}

		/// <summary>
		/// Senders other than XMenuItem are ignored; the item's MethodName names the member
		/// Prober.Send invokes on this viewer.
		/// </summary>
		public void OnMenuItemClick(object sender, System.EventArgs e)
		{
			if (sender is XMenuItem)
			{
				XMenuItem mui = (XMenuItem)sender;
				Prober.Send(this, mui.MethodName, null);
			}
		}

		/// <summary>
		/// Columns are added in the order Datum, Bezeichnung, Status, Berater, matching the subitem
		/// indexes 0 to 3 in fillLVI. A second call would add the columns again.
		/// </summary>
		private bool createLV()
		{
			bool ret = false;
			ColumnHeader column1 = null;
			ColumnHeader column2 = null;
			ColumnHeader column3 = null;
			ColumnHeader column4 = null;
			try
			{
				lvBeratungen.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
				lvBeratungen.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");

				column1 = new ColumnHeader();
				column1.Text = "Datum";
				column1.Width = 100;
				column1.TextAlign = HorizontalAlignment.Left;

				column3 = new ColumnHeader();
				column3.Text = "Bezeichnung";
				column3.Width = 150;
				column3.TextAlign = HorizontalAlignment.Left;

				column2 = new ColumnHeader();
				column2.Text = "Status";
				column2.Width = 80;
				column2.TextAlign = HorizontalAlignment.Left;

				column4 = new ColumnHeader();
				column4.Text = "Berater";
				column4.Width = 180;
				column4.TextAlign = HorizontalAlignment.Left;

				lvBeratungen.Columns.Add(column1);
				lvBeratungen.Columns.Add(column3);
				lvBeratungen.Columns.Add(column2);
				lvBeratungen.Columns.Add(column4);

				ret = true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben.CreateLv()", e);
			}
			return ret;
		}

		/// <summary>
		/// A new ListViewItem already holds one subitem for its own text, so four columns yield
		/// five subitems. fillLVI writes indexes 0 to 3; index 0 is the item text and the last
		/// stays empty.
		/// </summary>
		private ListViewItem createLVI(Beratung obj)
		{
			ListViewItem lvi = null;
			ListViewItem.ListViewSubItem subitem = null;
			try
			{
				lvi = new ListViewItem();
				lvi.ImageIndex = 0;
				lvi.Tag = obj;
				for (int ii = 0; ii < lvBeratungen.Columns.Count; ii++)
				{
					subitem = new ListViewItem.ListViewSubItem();
					lvi.SubItems.Add(subitem);
				}
				return lvi;
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben.createLVI", e);
			}
		}

		/// <summary>
		/// Copies the customer's address into the fields only; the Vorhaben receives it in
		/// OnViewerDeactivate.
		/// </summary>
		private void pb_adresse_Click(object sender, EventArgs e)
		{
			tbStrasse.Text = Vorhaben.Kunde.Strasse;
			tbPlz.Text = Vorhaben.Kunde.Plz;
			tbOrt.Text = Vorhaben.Kunde.Ort;
			tbStrasse.Focus();
		}

		/// <summary>
		/// Clears and rebuilds every row from Beratungen. The row whose Beratung is the same object
		/// as Adam.CurrentBeratung is shown in bold, the others in regular style.
		/// </summary>
		private bool fillLV()
		{
			bool ret = false;
			ListViewItem lvi = null;
			Beratung b = null;
			try
			{
				lvBeratungen.Items.Clear();
				for (int i = 0; i < Beratungen.Count; i++)
				{
					b = Beratungen[i];
					lvi = createLVI(b);
					lvi.Tag = b;
					if (!fillLVI(lvi))
						throw new WohnbauException("Fehler beim Füllen der ListView!");
					if (lvi.Tag == Adam.CurrentBeratung)
						lvi.Font = new Font(lvi.Font.FontFamily, lvi.Font.Size, FontStyle.Bold);
					else
						lvi.Font = new Font(lvi.Font.FontFamily, lvi.Font.Size, FontStyle.Regular);
					lvBeratungen.Items.Add(lvi);
				}
				ret = true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben", e);
			}
			return ret;
		}

		private bool fillLVI(ListViewItem lvi)
		{
			bool ret = false;
			Beratung b = null;
			try
			{
				b = (Beratung)lvi.Tag;
				lvi.SubItems[0].Text = b.Datum.ToShortDateString();
				lvi.SubItems[1].Text = b.Bezeichnung;
				// Status 0 shows "Passiv"; any other value, such as the 1 set by OnNew, shows
				// "Aktiv".
				lvi.SubItems[2].Text = b.Status == 0 ? "Passiv" : "Aktiv";
				lvi.SubItems[3].Text = b.Benutzer.ToString();
				ret = true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("ViewVorhaben.fillLVI", e);
			}
			return ret;
		}
	}
}

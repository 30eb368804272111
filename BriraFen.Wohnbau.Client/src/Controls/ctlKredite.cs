/*
 * A list view of the credits in the current consultation, with three columns, which lets the user
 * create, open, edit, delete and assist-create credits through menus, double-click and dialogs.
 * OnViewerLoad must run first: it builds the columns, attaches the context menu and subscribes to
 * the assistant controls' KreditCreated events. OnViewerActivate then fills the list from
 * Adam.CurrentBeratung.Kredite. Each list item keeps its Kredit in Tag, which maps a selection
 * back to the data. Edits run through DlgKredit and its Facade, whose Commit or Abort decides
 * whether an item is rewritten in place, appended, or the whole list is rebuilt.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Controls {
	public class ctlKredite : ctlKredite_vo, IViewer, IMenuClient, IXMenuContext {

		/// <summary>
		/// Backing field for Adam, assigned from outside; until it is set, every command and every
		/// list fill fails.
		/// </summary>
		private Adam	adam;
		private ToolTip	tt = new ToolTip();

		#region Class Implementation .Ctors

		public ctlKredite() { }

		#endregion

		#region Class Implementation .Controls

		private ListViewItem SelectedItem {
			get { return LV.SelectedItem; }
		}

		private WohnbauListView LV {
			get { return lv; }
		}

		#endregion

		#region Class Implementation .Commands

		/// <summary>
		/// The getter throws instead of returning null, so a control whose Adam was never assigned
		/// fails at first use with a message naming this property.
		/// </summary>
		public Adam Adam {
			get {
				if (adam == null) {
					throw new NullReferenceException("ctlKredite.Adam nicht initialisiert!");
				}
				return adam;
			}
			set { adam = value; }
		}

		/// <summary>
		/// Resolved through Adam on every access, so it always follows whichever consultation is
		/// current at the time of the call.
		/// </summary>
		private KreditCollection Kredite {
			get { return Adam.CurrentBeratung.Kredite; }
		}

		#endregion

		#region .Implementation IViewer

		public IViewer Context {
			get { return this; }
		}

		/// <summary>
		/// Intialisierung des Controls
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad() {
			bool					 blnResult = false;
			XContextMenu	 cm = null;

			try {
				tt.SetToolTip(lv, "Auflistung aller bereits angelegten Kredite");
				CreateLV();
				// The menu items come from the explorer with this control passed in as menu
				// client; their enabled states are set again on each popup by ContextMenu_Popup.
				cm = new XContextMenu();
				cm.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("ContextMenuSpesen", this));
				lv.ContextMenu = cm;
				lv.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
				lv.DoubleClick += new EventHandler(lv_DoubleClick);
				// These are events reached through the type names, so any credit created by any of
				// the three assistants is opened here. Calling OnViewerLoad a second time would
				// subscribe again and open the dialog once per subscription.
				ctlKreditAssistentAnnuitaet.KreditCreated  += new KreditCreated(OpenKreditFromAssistent);
				ctlKreditAssistentEndfaellig.KreditCreated += new KreditCreated(OpenKreditFromAssistent);
				ctlKreditAssistentKapitalraten.KreditCreated += new KreditCreated(OpenKreditFromAssistent);
				blnResult = true;
			}
			catch (Exception ex) {
				throw new WohnbauException("ctlKredite.OnViewerLoad()", ex);
			}
			return blnResult;
		}

		/// <summary>
		/// Holds no state to release; it only reports success.
		/// </summary>
		public bool OnViewerDeactivate() {
			bool blnResult = false;

			try {
				blnResult = true;
			}
			catch (Exception ex) {
				throw new WohnbauException("ctlKredite.OnViewerDeactivate()", ex);
			}
			return blnResult;
		}

		public bool OnViewerActivate() {
			bool blnResult = false;

			try {
				// Rebuilding on each activation makes the list show changes made to the collection
				// while this view was inactive.
				FillLV();
				blnResult = true;
			}
			catch (Exception ex) {
				throw new WohnbauException("ctlKredite.OnViewerActivate()", ex);
			}
			return blnResult;
		}

		public void OnNew() {
			Kredit krdt = null;

			// The new credit is created in the collection with the default credit type; cmdNew =
			// true lets a cancelled dialog discard it through Abort.
			krdt = Adam.CurrentBeratung.Kredite.Create(Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Default).Type) as Kredit;
			Edit(krdt, true);
		}
	
		public void OnOpen() {
			Kredit krdt = null;

			// Without a selection nothing is opened.
			if (SelectedItem != null) {
				krdt = lv.SelectedItem.Tag as Kredit;
				Edit(krdt, false);
			}
		}

		public void OnEdit() {
			OnOpen();
		}
		
		public void OnWizard() {
			OnAssistent();
		}

		public void OnAssistent() {
			DlgKreditAssistent dlgKreditAssistent = null;

			dlgKreditAssistent = new DlgKreditAssistent();
			dlgKreditAssistent.Adam = Adam;
			if (dlgKreditAssistent.ShowDialog() == DialogResult.OK) {
				FillLV();
			}
			dlgKreditAssistent.Dispose();
		}

		/// <summary>
		/// On OK the facade commits. If the committed Kredit is a different object from Original
		/// and Original is persistent, it replaces Original under the same key and the selected
		/// item is rewritten. A non-persistent Original gets a new appended item. On cancel, Abort
		/// runs and the list is rebuilt to drop any displayed changes.
		/// </summary>
		private void Edit(Kredit k, bool cmdNew) {
			DlgKredit			dlgKredit	 = null;
			ListViewItem	item			 = null;
			
			dlgKredit				= new DlgKredit();
			dlgKredit.Kredit = k;
			dlgKredit.ShowDialog(this);
			if (dlgKredit.DialogResult == DialogResult.OK) {
				dlgKredit.Facade.Commit();
				if (dlgKredit.Facade.Kredit != dlgKredit.Facade.Original) {
					// Wird bei einem neuen Kredit ausgeführt!
					if (dlgKredit.Facade.Original.IsPersistent) {
						item = SelectedItem;
						Kredite[dlgKredit.Facade.Original.Key] = dlgKredit.Facade.Kredit; 
						FillLVI(dlgKredit.Facade.Kredit, item);
					}
					else
						FillLVI(dlgKredit.Facade.Kredit, null);
				}
				else {
					// Wird bei einem bestehenden Kredit ausgeführt
					item = SelectedItem;
					FillLVI(dlgKredit.Facade.Kredit, item);
				}
				// Whenever item is still null here, FillLVI appended a new item, so the last item
				// is the one just shown in the dialog.
				if (item == null) 
					item = LV.Items[LV.Items.Count - 1];
				
				item.Focused = true;
				item.Selected = true;
			}
			else {
				dlgKredit.Facade.Abort(cmdNew);
				FillLV();
			}
			dlgKredit.Dispose();
		}
	
		/// <summary>
		/// The credit is removed from its own Beratung's collection before its list item goes. With
		/// no selection, the dereference fails and surfaces as a WohnbauException.
		/// </summary>
		public void OnDelete() {
			Kredit krdt = null;	

			try {
				krdt = lv.SelectedItem.Tag as Kredit;
				krdt.Beratung.Kredite.Remove(krdt);
				lv.Items.Remove(lv.SelectedItem);
			}
			catch (Exception ex) {
				throw new WohnbauException("ctlKredite.OnDelete()", ex);
			}
		}

		/// <summary>
		/// Starts from the globally connected items and always adds OnSave and OnWizard. OnDelete
		/// and OnOpen are added only with a selection and removed without one, even when they are
		/// connected globally.
		/// </summary>
		public StringCollection MenuItems {
			get {
				StringCollection result = new StringCollection();
				string[] menuitems = WohnbauMenu.GetConnectedItems();
				result.AddRange(menuitems);
				result.Add("OnSave");
				result.Add("OnWizard");
				if (lv.SelectedItem != null) {
					if (!result.Contains("OnDelete")) result.Add("OnDelete");
					if (!result.Contains("OnOpen")) result.Add("OnOpen");
				}
				else {
					if (result.Contains("OnDelete")) result.Remove("OnDelete");
					if (result.Contains("OnOpen")) result.Remove("OnOpen");
				}
				return result;
			}
		}

		#endregion

		#region Class Implementation.EventHandler

		private void lv_DoubleClick(object sender, EventArgs e) {
			OnOpen();
		}

		/// <summary>
		/// Follows the same commit paths as Edit, with AutomatischRechnen set to 1. A cancel always
		/// aborts as for a new credit and leaves the list as it is, without a rebuild.
		/// </summary>
		public void OpenKreditFromAssistent(Object sender, KreditCreatedEventArgs e) {
			DlgKredit			dlgKredit	 = null;
			ListViewItem	item			 = null;
			
      dlgKredit        = new DlgKredit();
      dlgKredit.Kredit = e.Kredit;
      dlgKredit.AutomatischRechnen = 1;
      dlgKredit.ShowDialog(this);
      
      if (dlgKredit.DialogResult == DialogResult.OK)
      {
        dlgKredit.Facade.Commit();
        
        if (dlgKredit.Facade.Kredit != dlgKredit.Facade.Original) {
          // Wird bei einem neuen Kredit ausgeführt!
          if (dlgKredit.Facade.Original.IsPersistent) {
            item = SelectedItem;
            Kredite[dlgKredit.Facade.Original.Key] = dlgKredit.Facade.Kredit; 
            FillLVI(dlgKredit.Facade.Kredit, item);
          }
          else
          {
            FillLVI(dlgKredit.Facade.Kredit, null);
          }
        }
        else
        {
          // Wird bei einem bestehenden Kredit ausgeführt
          item = SelectedItem;
          FillLVI(dlgKredit.Facade.Kredit, item);
        }

        if (item == null) 
        {
          item = LV.Items[LV.Items.Count - 1];
        }
				item.Focused = true;
				item.Selected = true;
      }
      else
      {
        dlgKredit.Facade.Abort(true);
      }
      dlgKredit.Dispose();
		}

		#endregion

		#region. Implementation IMenuClient

		/// <summary>
		/// Wenn Menüitems einer der Listviews angeklickt wurde, wird bei Gelegenheit diese Methode aufgerufen,
		/// um die Aktion auszuführen.
		/// Dabei wird die Action als Vorbereitung für die Zukunft immer auf einer Ableitung von Control ausgeführt!
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnMenuItemClick(object sender, EventArgs e) {
			XMenuItem	mi = null;

			// Only XMenuItem senders are handled; the item's MethodName is invoked on this
			// control, so menu names must match public method names such as OnNew or OnDelete.
			if (typeof(XMenuItem).IsInstanceOfType(sender)) {
				mi = (XMenuItem)sender;
				if (Prober.IsMethod(this, mi.MethodName)) {
					Prober.Send(this, mi.MethodName, null);
				}
				else {
					MessageBox.Show(this, string.Format("Die Methode '{0}' ist in '{1}' nicht implementiert!", mi.MethodName, GetType().FullName));
				}
			}
		}

		#endregion

		#region Class Implementation .EventHandler

		/// <summary>
		/// Recomputed on every popup: OnAssistent and OnNew are always available, while OnOpen and
		/// OnDelete switch to RequireSelection when nothing is selected. SetMenuItemState then
		/// applies these states.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e) {
			bool      selectionIsEmpty = false;
			XContextMenu  cm = null;

			try {
				cm = (XContextMenu)lv.ContextMenu;
				if (lv.SelectedItem == null) {
					selectionIsEmpty = true;
				}
				cm.SetMenuItemStateVirtual("OnAssistent", WohnbauMenuItemState.Allways);
				cm.SetMenuItemStateVirtual("OnOpen"		, (selectionIsEmpty)?WohnbauMenuItemState.RequireSelection:WohnbauMenuItemState.Allways);
				cm.SetMenuItemStateVirtual("OnNew"			, WohnbauMenuItemState.Allways);
				cm.SetMenuItemStateVirtual("OnDelete"		, (selectionIsEmpty)?WohnbauMenuItemState.RequireSelection:WohnbauMenuItemState.Allways);
				cm.SetMenuItemState();
			}
			catch (Exception ex) {
				throw new WohnbauException("ViewVorhabenListe.ContextMenu_Popup", ex);
			}
		}

		#endregion

		#region Class Implementation .Methods

		/// <summary>
		/// The column order (name, type, amount) must match the indexes 0 to 2 that FillLVI writes.
		/// </summary>
		private void CreateLV() {
			ColumnHeader cx = null;
			
			lv.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
			lv.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
			cx				= new ColumnHeader();
			cx.Text			= "Bezeichnung";
			cx.Width		= 200;
			LV.Columns.Add(cx);
			cx				= new ColumnHeader();
			cx.Text			= "Kreditart";
			cx.Width		= 200;
			LV.Columns.Add(cx);
			cx				= new ColumnHeader();
			cx.Text			= "Betrag";
			cx.Width		= 100;
			cx.TextAlign	= HorizontalAlignment.Right;
			LV.Columns.Add(cx);
		}

		/// <summary>
		/// The type column comes from the credit's runtime type, and the amount is Auszahlung
		/// formatted with 2 decimals. With a null item a new item is built and appended; otherwise
		/// the three sub-item texts are overwritten and the item is refreshed.
		/// </summary>
		private void FillLVI(Kredit k, ListViewItem item) {
			string[]	strarr = null;
			bool		blnNew = false;

			try {
				strarr = new string[3];
				blnNew = item == null;
				strarr[0] = k.Bezeichnung;
				strarr[1] = Kredit.KreditTyp.GetKreditTypByType(k.GetType()).Text;
				strarr[2] = Format.Betrag(k.Auszahlung, 2);
				if (item == null) 
					item = new ListViewItem(strarr);
				else {
					item.SubItems[0].Text = strarr[0];
					item.SubItems[1].Text = strarr[1];
					item.SubItems[2].Text = strarr[2];
					XListView.UpdateListViewItem(item);
				}
				item.Tag = k;
				item.ImageIndex = 0;
				// an item of the list is updated in place (Mono refuses to set an item at its own index again)
				if (blnNew)
					lv.Items.Add(item);
			}
			catch (Exception ex) {
				throw new WohnbauException("ctlKredite.FillListViewItem", ex);
			}
		}

		/// <summary>
		/// The selected credit is remembered by reference, the list is rebuilt in collection order,
		/// and the item whose Tag is that same object is selected again. If the credit has left the
		/// collection, nothing ends up selected.
		/// </summary>
		private void FillLV() {
			Kredit	kSelected = null;
			ListViewItem	item	 	 = null;

			try {
				item = LV.SelectedItem;
				if (item != null) 
					kSelected = item.Tag as Kredit;
				LV.Items.Clear();
				foreach(Kredit k in Kredite) {
					FillLVI(k, null);
				}
				if (kSelected != null) {
					foreach(ListViewItem kx in LV.Items) {
						if (kx.Tag == kSelected) {
							kx.Selected = true;
							kx.Focused = true;
							break;
						}
					}
				}
			}
			catch (Exception ex) {
				throw ex;
			}
		}

		#endregion
	}
}

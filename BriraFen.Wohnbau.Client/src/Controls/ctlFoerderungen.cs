/*
 * Hosts a picker of funding deadlines (FoerderStichtag), a viewer control chosen by the picked
 * deadline, and a list of that deadline's templates (FoerderVorlage), each marked by whether the
 * current Beratung already holds a Foerderung for it. OnViewerLoad wires events and builds the
 * list once, and must run before OnViewerActivate, which picks the deadline, creates its viewer by
 * reflection from ViewerType, docks it into panelStammdaten and fills the list. Double-clicks and
 * menu commands route to OnAdd, OnEdit and OnRemove, which use DlgFoerderVorlage, change
 * Adam.CurrentBeratung.Foerderungen and refill the list. While any Foerderung exists, the deadline
 * picker stays locked.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Helpers;

#endregion

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Zusammenfassung für ctlFoerderungen.
	/// </summary>
	public class ctlFoerderungen : ctlFoerderungen_vo, IViewer, IMenuClient, IXMenuContext
	{
		#region Fields

		/// <summary>
		/// Must be set before OnViewerLoad, because loading and activation read
		/// Adam.CurrentBeratung.
		/// </summary>
		private Adam 	adam = null;

		/// <summary>
		/// The deadline whose templates the list shows; Vorlagen reads through it, so it must be
		/// set before FillLV runs.
		/// </summary>
		private FoerderStichtag 	 stichtag = null;

		IViewerStichtag currentViewer = null;

		IViewer currentTpViewer = null;
		/// <summary>
		/// Last selected list row, kept so FillLV can reselect it after the list is rebuilt.
		/// </summary>
		int selectedIndex = 0;


		#endregion

		#region Construction / Destruction

		public ctlFoerderungen()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removing the handler keeps the validation event from calling into a disposed
				// control.
				FoerderStichtag.OnValidate -= new ValidationEventHandler(FoerderStichtag_OnValidate);
			}
			base.Dispose(disposing);
		}

		#endregion

		#region IXMenuContext Members

		public IViewer Context
		{
			// Returns this control so that menus built for this context act on it.
			get { return this; }
		}

		#endregion

		#region Properties

		private IViewerStichtag CurrentViewer
		{
			get { return currentViewer; }
			set { currentViewer = value; }
		}
		
		public Adam Adam
		{
			get {return this.adam;}
			set {this.adam = value;}
		}

		private FoerderStichtag CurrentStichtag
		{
			get {return this.stichtag;}
			set {this.stichtag = value;}
		}

		private ArrayList Vorlagen
		{
			get { return CurrentStichtag.Vorlagen; }
		}

		private IViewer CurrentTpViewer
		{
			get { return currentTpViewer; }
			set { currentTpViewer = value; }
		}

		int SelectedIndex
		{
			set { selectedIndex = value; }
			get { return selectedIndex; }
		}

		#endregion

		#region IViewer Members

		public bool OnViewerLoad()
		{
			bool result = false;
			XContextMenu ctxMenuList = null;
			
			try
			{
				// Every tab page gets image 0 of the shared tab page image list.
				tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");

				foreach (TabPage page in tc.TabPages)
				{
					page.ImageIndex = 0;
				}

				this.tc.SelectedIndex = 0;

				this.cboStichtag.DataSource = Adam.CurrentBeratung.Vorhaben.Bundesland.FoerderStichtage;
				this.cboStichtag.DisplayMember = "Bezeichnung";
				this.cboStichtag.ValueMember = "Id";

				ctxMenuList = new XContextMenu();
				// The context menu is built from the named menu definition with this control as
				// its client.
				ctxMenuList.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewFoerderungen", this));
				this.lv.ContextMenu = ctxMenuList;
				this.lv.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
				this.lv.DoubleClick += new EventHandler(lv_DoubleClick);
				this.lv.SelectedIndexChanged += new EventHandler(lv_SelectedIndexChanged);

				this.tc.SelectedIndexChanged += new EventHandler(tc_SelectedIndexChanged);
				this.cboStichtag.SelectedIndexChanged += new EventHandler(cboStichtag_SelectedIndexChanged);

				// CreateLV adds a column on each call, so it belongs here in the one-time load and
				// not in activation.
				CreateLV();

				FoerderStichtag.OnValidate += new ValidationEventHandler(FoerderStichtag_OnValidate);
				result = true;
			}
			catch(Exception e) 
			{throw new WohnbauException("ctlFoerderungen.OnViewerLoad", e);}

			return result;
		}

		/// <summary>
		/// Returns true only when the current viewer agrees to deactivate and every Foerderung of
		/// the Beratung validates. Validation stops at the first Foerderung whose Vorlage is
		/// invalid, so later ones are not validated in that call. Exceptions are wrapped in
		/// WohnbauException with this method's name.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			bool result = false;

			try
			{
				if (CurrentViewer.OnViewerDeactivate())
				{
					result = true;
				}

				foreach(Foerderung f in Adam.CurrentBeratung.Foerderungen)
				{
					f.Validate();

					if (!f.Vorlage.IsValid)
					{
						result = false;
						break;
					}
				}
			}
			catch(Exception e) 
			{throw new WohnbauException("ctlFoerderungen.OnViewerDeactivate", e);}

			return result;
		}

		public bool OnViewerActivate()
		{
			bool result = false;
			FoerderStichtag stichtag = null;
			Foerderung foerderung = null;

			try
			{
				this.cboStichtag.DataSource = this.Adam.CurrentBeratung.Vorhaben.Bundesland.FoerderStichtage;

				// An existing Foerderung pins the picker to its deadline and locks it, so all
				// Foerderungen of a Beratung share one deadline. With none, the first deadline is
				// taken, so the Bundesland must offer at least one.
				if (Adam.CurrentBeratung.Foerderungen.Count > 0)
				{
					foerderung = Adam.CurrentBeratung.Foerderungen[0] as Foerderung;
					stichtag = foerderung.Vorlage.FoerderStichtag;
					
					this.cboStichtag.SelectedValue = stichtag.Id;
					this.cboStichtag.Enabled = false;
				}
				else
				{
					this.cboStichtag.SelectedIndex = 0;
					this.cboStichtag.Enabled = true;
				}
				
				CurrentStichtag = this.cboStichtag.SelectedItem as FoerderStichtag;
				CurrentStichtag.Context = Adam.CurrentBeratung;

				// The viewer type comes from the deadline itself; Assembly.CreateInstance with the
				// full name needs a public parameterless constructor.
				CurrentViewer = (CurrentStichtag.ViewerType).Assembly.CreateInstance(CurrentStichtag.ViewerType.FullName) as IViewerStichtag;
				CurrentViewer.FoerderStichtag = CurrentStichtag;
				CurrentViewer.OnViewerLoad();
				CurrentViewer.OnViewerActivate();

				TabFoerderungenStatusValidieren();
					
				ShowControl(CurrentViewer);
				FillLV();

				if (CurrentViewer != null)
					CurrentViewer.OnViewerActivate();

				result = true;
			}
			catch(Exception e) 
			{throw new WohnbauException("ctlFoerderungen.OnViewerActivate", e);}

			return result;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Sets the list's image lists and adds a single column, 400 pixels wide, for the template
		/// names.
		/// </summary>
		private void CreateLV()
		{
			ColumnHeader col = null;

			try
			{
				lv.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
				lv.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");

				col = new ColumnHeader();
				col.Width = 400;
				col.Text = "Bezeichnung";
				this.lv.Columns.Add(col);
			}
			catch(Exception e)
			{throw new WohnbauException("ctlFoerderungen.CreateLV()", e);}
		}

		/// <summary>
		/// Rebuilds the list from the current deadline's templates, storing each template in the
		/// item's Tag so handlers can read it back. The image marks whether GetFoerderung2Vorlage
		/// finds a Foerderung for that template. The remembered row is reselected when it is still
		/// in range; for example, SelectedIndex 5 with only 3 templates selects row 0.
		/// </summary>
		private void FillLV()
		{
			ListViewItem  item = null;
			Foerderung foerderung = null;

			try
			{
				this.lv.Items.Clear();

				foreach(FoerderVorlage v in Vorlagen)
				{
					item = new ListViewItem();
					item.Text = v.Bezeichnung;
					item.Tag = v;

					foerderung = GetFoerderung2Vorlage(v);

					if (foerderung == null)
					{
						item.ImageIndex = 3;
					}
					else
					{
						item.ImageIndex = 2;
					}

					this.lv.Items.Add(item);
				}

				if (this.lv.Items.Count > 0)
				{
					if (SelectedIndex >= 0 && SelectedIndex < this.lv.Items.Count)
					{
						this.lv.Items[SelectedIndex].Selected = true;
					}
					else
					{
						this.lv.Items[0].Selected = true;
					}
				}

			}
			catch (Exception e) {throw e;}
		}

		#endregion

		#region Events

		/// <summary>
		/// Rebuilds the viewer only when a different deadline object is picked. The old viewer is
		/// deactivated first; if the new type does not yield an IViewerStichtag, the current viewer
		/// and deadline stay as they were, yet the list is still refilled.
		/// </summary>
		private void cboStichtag_SelectedIndexChanged(object sender, EventArgs e)
		{
			IViewerStichtag viewer = null;
			FoerderStichtag stichtag = null;
			stichtag = this.cboStichtag.SelectedItem as FoerderStichtag;
			stichtag.Context = Adam.CurrentBeratung;

			if (stichtag != CurrentStichtag)
			{
				if (CurrentViewer != null)
					CurrentViewer.OnViewerDeactivate();

				viewer = stichtag.ViewerType.Assembly.CreateInstance(stichtag.ViewerType.FullName) as IViewerStichtag;

				if (viewer != null)
				{
					stichtag = this.cboStichtag.SelectedItem as FoerderStichtag;
					viewer.FoerderStichtag = stichtag;
					viewer.OnViewerLoad();
					viewer.OnViewerActivate();
					ShowControl(viewer);
					
					CurrentViewer = viewer;

					CurrentStichtag = stichtag;


					CurrentStichtag.Context = Adam.CurrentBeratung;
				}


				FillLV();
			}	
		}

		private void tc_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabFoerderungenStatusValidieren();
		}

		/// <summary>
		/// Moving to the second tab is allowed only when the first control nested inside the first
		/// tab page accepts deactivation; otherwise the selection is sent back to tab 0.
		/// </summary>
		private void TabFoerderungenStatusValidieren()
		{
				if (tc.SelectedIndex == 1)
				{
					if (((IViewer)(object)this.tc.TabPages[0].Controls[0].Controls[0]).OnViewerDeactivate() == false)
					{
						this.tc.SelectedIndex = 0;
					}
				}
		}

		private void lv_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A null selection leaves the remembered index unchanged, so clearing the selection
			// does not reset it.
			if (lv.SelectedItem != null)
			{
				SelectedIndex = lv.SelectedItem.Index;
			}
		}

		private void FoerderStichtag_OnValidate(object sender, ValidationEventArgs e)
		{
			// Shows the validation message of the object that raised the event in the text box.
			this.tbStammdaten.Text = e.Provider.ValidationMessage;
		}

		/// <summary>
		/// Copying the children into an array first lets them be removed with Clear and then
		/// disposed, rather than disposing while iterating the live collection. The viewer must be
		/// a Control, and as the only child it is docked to fill the panel.
		/// </summary>
		private void ShowControl(IViewerStichtag viewer)
		{
			Control[] oldControls = new Control[panelStammdaten.Controls.Count];
			panelStammdaten.Controls.CopyTo(oldControls, 0);
			panelStammdaten.Controls.Clear();
			foreach (Control oldControl in oldControls)
			{
				oldControl.Dispose();
			}
			panelStammdaten.Controls.Add((Control)viewer);
			panelStammdaten.Controls[0].Dock = DockStyle.Fill;

			if (panelStammdaten.Controls[0].Visible == false)
			{
				panelStammdaten.Controls[0].Visible = true;
			}
		}

		private void lv_DoubleClick(object sender, EventArgs e)
		{
			FoerderVorlage vorlage = null;
			Foerderung foerderung = null;

			try
			{
				// Requires a selected row; a template that already has a Foerderung opens it for
				// editing, otherwise a new one is created.
				vorlage = lv.SelectedItem.Tag as FoerderVorlage;
				foerderung = GetFoerderung2Vorlage(vorlage);

				if (foerderung != null)
				{
					OnEdit();
				}
				else
				{
					OnAdd();
				}
			}
			catch(Exception ex) 
			{throw new WohnbauException("ctlFoerderungen.lv_DoubleClick", ex);}
		}

		#endregion

		#region Interface - IMenuClient - Members

		/// <summary>
		/// Starts from the globally connected items plus OnSave, then adjusts OnDelete, OnOpen and
		/// OnNew by selection. For example, a selected template with a Foerderung yields OnDelete
		/// and OnOpen and no OnNew; with no selection all three are removed. A Tag that is not a
		/// FoerderVorlage leaves foerderung null, so OnNew is offered.
		/// </summary>
		public StringCollection MenuItems
		{
			get
			{
				StringCollection coll = new StringCollection();
				FoerderVorlage vorlage = null;
				Foerderung foerderung = null;

				string[] connected = WohnbauMenu.GetConnectedItems();

				coll.AddRange(connected);
				coll.Add("OnSave");
			
				if (lv.SelectedItem != null)
				{
					if (!coll.Contains("OnDelete"))
						coll.Add("OnDelete");

					vorlage = lv.SelectedItem.Tag as FoerderVorlage;

					if (vorlage != null)
					{

						foerderung = GetFoerderung2Vorlage(vorlage);

						if (foerderung != null)
						{
							if (!coll.Contains("OnOpen"))
								coll.Add("OnOpen");
						}
						else
						{
							if (coll.Contains("OnOpen"))
								coll.Remove("OnOpen");
						}
					}

					if (foerderung == null && !coll.Contains("OnNew"))
						coll.Add("OnNew");
					else if (foerderung != null && coll.Contains("OnNew"))
						coll.Remove("OnNew");
				}
				else
				{
					if (coll.Contains("OnDelete"))
						coll.Remove("OnDelete");

					if (coll.Contains("OnOpen"))
						coll.Remove("OnOpen");

					if (coll.Contains("OnNew"))
						coll.Remove("OnNew");
				}

				return coll;
			}
		}

		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem item = null;

			// Senders of any other type are ignored.
			if (sender is XMenuItem)
			{
				item = (XMenuItem)sender;
				Prober.Send(this, item.MethodName, null);
			}
		}

		/// <summary>
		/// With no selection, Add, Edit and Remove are disabled. Otherwise Add is enabled only when
		/// the selected template has no Foerderung, while Edit and Remove are enabled only when it
		/// has one.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu menu = null;
			bool emptySelection = false;
			bool fService = false;
			FoerderVorlage vorlage = null;
			Foerderung foerderung = null;
				
			menu = lv.ContextMenu as XContextMenu;

			if (lv.SelectedItem == null)
			{
				emptySelection = true;
			}
			else
			{
				emptySelection = false;
			}

			if (!emptySelection)
			{
				vorlage = lv.SelectedItem.Tag as FoerderVorlage;
				foerderung = GetFoerderung2Vorlage(vorlage);

				if (foerderung != null)
					fService = true;
				else
					fService = false;
			}

			if (emptySelection)
			{
				menu.SetMenuItemStateVirtual("OnAdd", ContextMenuItemState.DISABLED);
				menu.SetMenuItemStateVirtual("OnEdit", ContextMenuItemState.DISABLED);
				menu.SetMenuItemStateVirtual("OnRemove", ContextMenuItemState.DISABLED);
			}
			else
			{
				menu.SetMenuItemStateVirtual("OnAdd", fService?ContextMenuItemState.DISABLED:ContextMenuItemState.ENABLED);
				menu.SetMenuItemStateVirtual("OnEdit", fService?ContextMenuItemState.ENABLED:ContextMenuItemState.DISABLED);
				menu.SetMenuItemStateVirtual("OnRemove", fService?ContextMenuItemState.ENABLED:ContextMenuItemState.DISABLED);
			}

			menu.SetMenuItemState();
		}
	

		#endregion

		#region Interface - IXMenuContext - Members
		public void OnNew()
		{
			OnAdd();
		}
		public void OnDelete()
		{
			OnRemove();
		}
		public void OnOpen()
		{
			OnEdit();
		}

		/// <summary>
		/// Requires a selected row. The dialog edits a working Foerderung created silently on the
		/// template, whose Beratung is set first; only on OK is a separate Foerderung created and
		/// filled from it. Its Zwischenfinanzierung is copied only when present. The new Foerderung
		/// is added to the Beratung, the list refreshed and the deadline picker locked. On cancel,
		/// nothing is added to the Beratung.
		/// </summary>
		public void OnAdd()
		{
			DlgFoerderVorlage dlg = null;
			Foerderung foerderung = null;
			Foerderung clone = null;
			FoerderVorlage vorlage = null;

			vorlage = lv.SelectedItem.Tag as FoerderVorlage;

			dlg = new DlgFoerderVorlage();
			dlg.Stichtag = CurrentStichtag;
			dlg.Vorlage = vorlage;
			dlg.Text = dlg.Vorlage.Bezeichnung;
			dlg.IsNew = true;

			dlg.Vorlage.CreateFoerderungSilent();
			((Foerderung)dlg.Vorlage.Context).Beratung = Adam.CurrentBeratung;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				clone = dlg.Vorlage.Context as Foerderung; //clone stammdaten
				foerderung = vorlage.CreateFoerderung();

				foerderung.Beratung = clone.Beratung;
				foerderung.Content = clone.Content;
				
				if (clone.Zwischenfinanzierung != null)
				{
					foerderung.Zwischenfinanzierung = clone.Zwischenfinanzierung;
				}
				foerderung.Vorlage = clone.Vorlage;

				lv.SelectedItem.Checked = true;

				Adam.CurrentBeratung.Foerderungen.Add(foerderung);
				
				FillLV();

				if (cboStichtag.Enabled)
				{
					cboStichtag.Enabled =false;
				}
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Requires a selected row. Clears the template's Context, marks the Beratung changed and
		/// refreshes the list. The picker is then enabled exactly when no Foerderung remains, so
		/// removing the last one allows a new deadline to be chosen.
		/// </summary>
		public void OnRemove()
		{
			FoerderVorlage vorlage = null;
			Foerderung foerderung = null;

			vorlage = lv.SelectedItem.Tag as FoerderVorlage;
			foerderung = GetFoerderung2Vorlage(vorlage);

			if (foerderung != null)
			{
				Adam.CurrentBeratung.Foerderungen.Remove(foerderung);
				(lv.SelectedItem.Tag as FoerderVorlage).Context = null;
				lv.SelectedItem.Checked = false;
				Adam.CurrentBeratung.SetChanged();
				FillLV();
			}

			if (Adam.CurrentBeratung.Foerderungen.Count > 0)
			{
				cboStichtag.Enabled = false;
			}
			else
			{
				cboStichtag.Enabled = true;
			}
		}

		public void OnEdit()
		{
			DlgFoerderVorlage dlg = null;
			Foerderung foerderung = null;

			dlg = new DlgFoerderVorlage();
			dlg.IsNew = false;
			dlg.Stichtag = CurrentStichtag;
			dlg.Vorlage = lv.SelectedItem.Tag as FoerderVorlage;
			dlg.Text = dlg.Vorlage.Bezeichnung;

				foerderung = GetFoerderung2Vorlage(dlg.Vorlage);

				// Giving the dialog the existing Foerderung as Context means the dialog works on
				// that object directly.
				dlg.Vorlage.Context = foerderung; //edit

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// On OK the Foerderung and any Zwischenfinanzierung are marked changed before the
				// list is refreshed.
				foerderung.SetChanged();
				foerderung = dlg.Vorlage.Context as Foerderung; //edit

				if (foerderung.Zwischenfinanzierung != null)
				{
					foerderung.Zwischenfinanzierung.SetChanged();
				}

				foerderung.SetChanged();
				
				FillLV();
			}
			dlg.Dispose();
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Linear search by template Id that returns the first matching Foerderung of the current
		/// Beratung, or null when none matches; v must not be null.
		/// </summary>
		private Foerderung GetFoerderung2Vorlage(FoerderVorlage v)
		{
			Foerderung result = null;

			foreach(Foerderung f in Adam.CurrentBeratung.Foerderungen)
			{
				if (f.Vorlage.Id == v.Id)
				{
					result = f;
					break;
				}
			}

			return result;
		}

		#endregion
	}
}

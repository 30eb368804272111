/*
 * Shows and edits the credit desk data of the current consultation: five calculated rates, a date,
 * and two lists, securities (Sicherheiten) and prior charges (Vorlasten), with their sums. The
 * host calls OnViewerLoad once to build tooltips, columns and context menus. OnViewerActivate then
 * copies model values into the controls and fills both lists, and OnViewerDeactivate writes the
 * controls back into the model. Menu clicks reach the public On... methods by name through
 * Prober.Send. Those methods change the model's Items collection through dialogs, then refresh the
 * affected list and the sum labels. Every step wraps its exceptions in a WohnbauException that
 * names the method.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Dialogs;
using alib=BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using Prober=BriraFen.Wohnbau.Utility.Prober;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlKreditreferat : BriraFen.Wohnbau.Client.Controls.ctlKreditreferat_vo, IViewer, IMenuClient, IXMenuContext
	{
		/// <summary>
		/// Stays null until the host assigns Adam; every model access below goes through it.
		/// </summary>
		private alib.Adam adam;
		/// <summary>
		/// One ToolTip instance serves all of the control's inputs and lists; SetToolTip fills it
		/// during OnViewerLoad.
		/// </summary>
		private ToolTip tt = new ToolTip();
		
		#region c'tor and properties
		public ctlKreditreferat() : base()
		{
			pb_KalkZinsAnnuitaetenkredit.Click += new EventHandler(pb_KalkZinsAnnuitaetenkredit_Click);
			pb_KalkZinsEndfaell.Click += new EventHandler(pb_KalkZinsEndfaell_Click);
			pb_KalkZinsKapitalraten.Click += new EventHandler(pb_KalkZinsKapitalraten_Click);
			pb_KalkZinsTT.Click += new EventHandler(pb_KalkZinsTT_Click);
			pb_AnzusparendeTTReserve.Click += new EventHandler(pb_AnzusparendeTTReserve_Click);
			
		}
		#endregion
		
		#region properties

		/// <summary>
		/// Reading before a value is assigned throws, so Adam must be set before OnViewerActivate,
		/// OnViewerDeactivate or any list action, since all of them read Kreditreferat.
		/// </summary>
		public Adam Adam
		{
			get
			{
				if (this.adam == null)
				{
					throw new Exception("ctlKreditreferat.Adam nicht initialisiert!");
				}
				return this.adam;
			}
			set
			{
				this.adam = value;
			}
		}

		public IViewer Context
		{
			get {return this;}
		}

		/// <summary>
		/// Builds a fresh list on each read from the connected menu items plus OnSave. OnDelete and
		/// OnOpen are offered only while a security is selected in lvSicherheiten; the selection in
		/// lvVorlasten plays no part here.
		/// </summary>
		public StringCollection MenuItems
		{
			get
			{
				StringCollection list = new StringCollection();
				string[] menuItems = WohnbauMenu.GetConnectedItems();
				list.AddRange(menuItems);
				// The Contains checks keep OnDelete and OnOpen from being added twice when
				// GetConnectedItems already returns them, and keep Remove from running when they
				// are absent.
				list.Add("OnSave");
				// check for enabled-state
				if (this.lvSicherheiten.SelectedItem != null)
				{
					if (!list.Contains("OnDelete")) {list.Add("OnDelete");}
					if (!list.Contains("OnOpen")) {list.Add("OnOpen");}
				}	
				else
				{
					if (list.Contains("OnDelete")) {list.Remove("OnDelete");}
					if (list.Contains("OnOpen")) {list.Remove("OnOpen");}
				}
				return list;
			}
		}


		/// <summary>
		/// Resolved on every access through Adam.CurrentBeratung, so the control always works on
		/// whichever consultation is current at that moment.
		/// </summary>
		private alib.Kreditreferat Kreditreferat
		{
			get
			{
				return this.Adam.CurrentBeratung.Kreditreferat;
			}
		}
		#endregion

		#region control events
		/// <summary>
		/// Each of the five buttons copies a calculated default from Registry.Instance into its
		/// text box only. The model gets the value later, when OnViewerDeactivate runs.
		/// </summary>
		private void pb_AnzusparendeTTReserve_Click(object sender, System.EventArgs e)
		{
			tbTTKapital.Value = Registry.Instance.Fremdwaehrung.KalkTTReserve;
		}

		private void pb_KalkZinsTT_Click(object sender, System.EventArgs e)
		{
			tbZinsTT.Value = Registry.Instance.Fremdwaehrung.KalkTTRendite;
		}

		private void pb_KalkZinsKapitalraten_Click(object sender, System.EventArgs e)
		{
			tbZinsKapitalratenkredit.Value = Registry.Instance.KapitalratenKredit.KalkZinssatz;
		}

		private void pb_KalkZinsEndfaell_Click(object sender, System.EventArgs e)
		{
			tbZinsEndf.Value = Registry.Instance.Fremdwaehrung.KalkZinssatz;
		}

		private void pb_KalkZinsAnnuitaetenkredit_Click(object sender, System.EventArgs e)
		{
			tbZinsAnnu.Value = Registry.Instance.Annuitaetenkredit.KalkZinssatz;
		}
		#endregion

		#region IViewer
		/// <summary>
		/// Needs no Adam, because it only sets up tooltips, columns and menus. It returns true on
		/// success; any failure is rethrown rather than returned as false.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool bResult = false;
			XContextMenu cmSicherheiten = null;
			XContextMenu cmVorlasten = null;
			
			try 
			{
				SetToolTip();
				// CreateLV appends columns on each call, so this load step must run only once per
				// control instance.
				this.CreateLV();
				// context menu Sicherheiten
				cmSicherheiten = new XContextMenu();
				cmSicherheiten.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextSicherheiten",this));
				// context menu Vorlasten
				cmVorlasten = new XContextMenu();
				cmVorlasten.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewCompact",this));

				// Each list gets its own menu: securities use the contextSicherheiten menu with
				// one New entry per security type, and prior charges use the compact list menu
				// with a single OnNew.
				this.lvSicherheiten.ContextMenu = cmSicherheiten;
				this.lvSicherheiten.ContextMenu.Popup += new EventHandler(ContextMenu_Popup_Sicherheiten);
				this.lvSicherheiten.DoubleClick += new EventHandler(lvSicherheiten_DoubleClick);

				this.lvVorlasten.ContextMenu = cmVorlasten;
				this.lvVorlasten.ContextMenu.Popup += new EventHandler(ContextMenu_Popup_Vorlasten);
				this.lvVorlasten.DoubleClick += new EventHandler(lvVorlasten_DoubleClick);
				
				bResult = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.OnViewerLoad()", ex);
			}
			return bResult;
		}

		/// <summary>
		/// Writes all five rates and the date back into the model in one pass. The list items need
		/// no write-back because the list actions already change the model directly.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			bool bResult = false;
			try
			{
				Kreditreferat.ZinsAnnuitaet = this.tbZinsAnnu.Value;
				Kreditreferat.ZinsEndfaellig = this.tbZinsEndf.Value;
				Kreditreferat.ZinsTilgungstraeger = this.tbZinsTT.Value;
				Kreditreferat.ProzentTTKapital = this.tbTTKapital.Value;
				Kreditreferat.ZinsKapitalraten = this.tbZinsKapitalratenkredit.Value;
				Kreditreferat.Datum = this.dtpDatum.Value;
				// Marks the credit desk data as changed on every deactivation, whether or not a
				// value actually differs.
				Kreditreferat.SetChanged();
				bResult = true;
			}
			catch (Exception ex) 
			{
				throw new WohnbauException("ctlKreditreferat.OnViewerDeactivate()", ex);
			}
			return bResult;
		}

		/// <summary>
		/// Mirrors OnViewerDeactivate field for field. FillLVs then rebuilds both lists from the
		/// model and updates the sums.
		/// </summary>
		public bool OnViewerActivate()
		{
			bool bResult = false;
			try
			{
				this.tbZinsAnnu.Value = Kreditreferat.ZinsAnnuitaet ;
				this.tbZinsEndf.Value = Kreditreferat.ZinsEndfaellig ;
				this.tbZinsTT.Value = Kreditreferat.ZinsTilgungstraeger ;
				this.tbTTKapital.Value = Kreditreferat.ProzentTTKapital ;
				this.tbZinsKapitalratenkredit.Value = Kreditreferat.ZinsKapitalraten ;
				this.dtpDatum.Value = Kreditreferat.Datum;
				this.FillLVs();
				bResult = true;
			}
			catch (Exception ex) 
			{
				throw new WohnbauException("ctlKreditreferat.OnViewerActivate()", ex);
			}
			return bResult;
		}

		/// <summary>
		/// Only XMenuItem senders are handled. Prober.Send gets this control and the item's
		/// MethodName, and the public On... methods here carry the names the menu states refer to,
		/// so renaming a method must be matched in the menu definitions.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem item = (XMenuItem)sender;
				BriraFen.Wohnbau.Utility.Prober.Send(this, item.MethodName, null);
			}
		}
		#endregion

		#region private methods

		private void SetToolTip()
		{
			tt.SetToolTip(tbZinsAnnu, "kalkulatorischer Zinssatz für Annuitätenkredite");
			tt.SetToolTip(tbZinsEndf, "kalkulatorischer Zinssatz für endfällige Darlehen");
			tt.SetToolTip(tbZinsTT, "kalkulatorischer Zinssatz für Tilgungsträger");
			tt.SetToolTip(tbTTKapital, "anzusparende Tilgungsträger-Reserve");
			tt.SetToolTip(tbZinsKapitalratenkredit, "kalkulatorischer Zinssatz für Kapitalratenkredte");
			tt.SetToolTip(dtpDatum, "Datum");
			tt.SetToolTip(lvSicherheiten, "Sicherheiten");
			tt.SetToolTip(lvVorlasten, "Vorlasten");
		}
		/// <summary>
		/// Both lists get the same two columns, a 165-pixel Bezeichnung and an 80-pixel
		/// right-aligned Betrag, and share the listview image lists.
		/// </summary>
		private void CreateLV()
		{
			ColumnHeader header = null;
		
			try 
			{
				// Liste Sicherheiten
				lvSicherheiten.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
				lvSicherheiten.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
				header = new ColumnHeader();
				header.Text = "Bezeichnung";
				header.Width = 165;
				this.lvSicherheiten.Columns.Add(header);
				header = new ColumnHeader();
				header.Text = "Betrag";
				header.Width = 80;
				header.TextAlign = HorizontalAlignment.Right;
				this.lvSicherheiten.Columns.Add(header);

				// Liste Vorlasten
				this.lvVorlasten.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
				this.lvVorlasten.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
				header = new ColumnHeader();
				header.Text = "Bezeichnung";
				header.Width = 165;
				this.lvVorlasten.Columns.Add(header);
				header = new ColumnHeader();
				header.Text = "Betrag";
				header.Width = 80;
				header.TextAlign = HorizontalAlignment.Right;
				this.lvVorlasten.Columns.Add(header);
				
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.CreateLV()", ex);
			}
		}
		
		/// <summary>
		/// The lists are filled before Calculate, although the sums come from the model and not
		/// from the list rows.
		/// </summary>
		private void FillLVs()
		{
			try 
			{
				this.FillLVSicherheiten();
				this.FillLVVorlasten();
				this.Calculate();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.FillLVs()", ex);
			}
		}
		
		/// <summary>
		/// Clears the list and rebuilds it from Kreditreferat.Items.Sicherheiten, so repeated calls
		/// never duplicate rows. Amounts are formatted with two decimals, and every row uses image
		/// 0.
		/// </summary>
		private void FillLVSicherheiten()
		{
			ListViewItem item = null;
			
			try 
			{
				this.lvSicherheiten.Items.Clear();
				foreach (Kreditreferat.Collection.Sicherheit sicherheit in Kreditreferat.Items.Sicherheiten)
				{
					item = new ListViewItem();
					item.Text = sicherheit.Text;
					item.SubItems.Add(Format.Betrag(sicherheit.Betrag, 2));
					// The row's Tag holds the model object itself. Edit, delete and double-click
					// read it back from here, so any row added without a Tag cannot be matched to
					// the model.
					item.Tag = sicherheit;
					item.ImageIndex = 0;
					this.lvSicherheiten.Items.Add(item);
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.FillLVSicherheiten()", ex);
			}
		}

		/// <summary>
		/// Same rebuild as for securities, over Kreditreferat.Items.Vorlasten.
		/// </summary>
		private void FillLVVorlasten()
		{
			ListViewItem item = null;
			
			try 
			{
				this.lvVorlasten.Items.Clear();
				foreach (Kreditreferat.Collection.Vorlast vorlast in Kreditreferat.Items.Vorlasten)
				{
					item = new ListViewItem();
					item.Text = vorlast.Text;
					item.SubItems.Add(Format.Betrag(vorlast.Betrag, 2));
					item.Tag = vorlast;
					item.ImageIndex = 0;
					this.lvVorlasten.Items.Add(item);
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.FillLVVorlasten()", ex);
			}
		}
		
		/// <summary>
		/// Runs before the securities menu opens. New entries for all six security types are always
		/// enabled; Edit and Delete need a selection, and DeleteAll needs at least one row.
		/// </summary>
		private void ContextMenu_Popup_Sicherheiten(object sender, System.EventArgs e)
		{
			XContextMenu cm = null;
			bool isEmpty = false;
			
			try 
			{
				// The exact type must be WohnbauListView, not a subclass; otherwise the menu keeps
				// its previous states.
				if (this.ActiveControl.GetType() == typeof(WohnbauListView))
				{
					cm = this.lvSicherheiten.ContextMenu as XContextMenu;
					isEmpty = this.lvSicherheiten.SelectedItem == null;
					cm.SetMenuItemStateVirtual("OnNewLiegenschaft", 	ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnNewSparbuch", 		ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnNewBausparkasse", 	ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnNewVersicherung", 	ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnNewWertpapiere", 		ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnNewSonstiges", 		ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnEdit", 				isEmpty ? ItemStates.Disabled : ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnDelete", 				isEmpty ? ItemStates.Disabled : ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnDeleteAll", 			this.lvSicherheiten.Items.Count > 0  ? ItemStates.Enabled : ItemStates.Disabled);
					// All states are first set with SetMenuItemStateVirtual, then SetMenuItemState
					// is called once at the end.
					cm.SetMenuItemState();
				} 
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.ContextMenu_Popup_Vorlasten", ex);
			}
		}
		
		/// <summary>
		/// Same rules as the securities menu, but with a single OnNew entry for prior charges.
		/// </summary>
		private void ContextMenu_Popup_Vorlasten(object sender, System.EventArgs e)
		{
			XContextMenu cm = null;
			bool isEmpty = false;
			
			try 
			{
				if (this.ActiveControl.GetType() == typeof(WohnbauListView))
				{
					cm = this.lvVorlasten.ContextMenu as XContextMenu;
					isEmpty = this.lvVorlasten.SelectedItem == null;
					cm.SetMenuItemStateVirtual("OnNew", 			ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnEdit", 			isEmpty ? ItemStates.Disabled : ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnDelete", 			isEmpty ? ItemStates.Disabled : ItemStates.Enabled);
					cm.SetMenuItemStateVirtual("OnDeleteAll", 		this.lvVorlasten.Items.Count > 0  ? ItemStates.Enabled : ItemStates.Disabled);
					cm.SetMenuItemState();
				} 
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.ContextMenu_Popup_Vorlasten", ex);
			}
		}
		
		/// <summary>
		/// Double-clicking a row opens the same item dialog as OnEdit, using the object stored in
		/// the row's Tag.
		/// </summary>
		private void lvSicherheiten_DoubleClick(object sender, EventArgs e)
		{
			if (this.lvSicherheiten.SelectedItem != null)
			{
				this.EditItem(this.lvSicherheiten.SelectedItem.Tag as Kreditreferat.Collection.Item);
			}
		}

		private void lvVorlasten_DoubleClick(object sender, EventArgs e)
		{
			if (this.lvVorlasten.SelectedItem != null)
			{
				this.EditItem(this.lvVorlasten.SelectedItem.Tag as Kreditreferat.Collection.Item);
			}
		}

		/// <summary>
		/// Only formats values the model computes (two decimals); the control adds nothing up
		/// itself. It must run after every change to Items so the labels keep up.
		/// </summary>
		private void Calculate()
		{
			lbSumSicherheiten.Text = Format.Betrag(Kreditreferat.Items.SummeSicherheiten, 2);
			lbSumVorlasten.Text = Format.Betrag(Kreditreferat.Items.SummeVorlasten, 2);
			lbSumme.Text = Format.Betrag(Kreditreferat.Items.SummeAnrechenbar, 2);
		}
		
		/// <summary>
		/// Each menu entry creates a security of one fixed type by passing its ID constant to
		/// NewSicherheit.
		/// </summary>
		public void OnNewLiegenschaft()
		{
			this.NewSicherheit(Kreditreferat.Collection.Sicherheit.ID_LIEGENSCHAFT);
		}
		public void OnNewSparbuch()
		{
			this.NewSicherheit(Kreditreferat.Collection.Sicherheit.ID_SPARBUCH);
		}
		public void OnNewBausparkasse()
		{
			this.NewSicherheit(Kreditreferat.Collection.Sicherheit.ID_BAUSPARKASSE);
		}
		public void OnNewVersicherung()
		{
			this.NewSicherheit(Kreditreferat.Collection.Sicherheit.ID_VERSICHERUNG);
		}
		public void OnNewWertpapiere()
		{
			this.NewSicherheit(Kreditreferat.Collection.Sicherheit.ID_WERTPAPIERE);
		}
		public void OnNewSonstiges()
		{
			this.NewSicherheit(Kreditreferat.Collection.Sicherheit.ID_SONSTIGE);
		}
		/// <summary>
		/// The new security gets its type before the dialog opens. It joins Items only when the
		/// dialog returns OK; on cancel it is dropped, and the list and sums stay unchanged.
		/// </summary>
		private void NewSicherheit(int art)
		{
			DlgSicherheit dlg = null;
			Kreditreferat.Collection.Sicherheit sicherheit = null;
			
			try
			{
				sicherheit = new Kreditreferat.Collection.Sicherheit();
				sicherheit.Art = art;
				dlg = new DlgSicherheit();
				dlg.EditObject = sicherheit;
				dlg.ShowDialog();
				if (dlg.DialogResult == DialogResult.OK)
				{
					// Only the securities list is refilled after the add, because the
					// prior-charges list is not affected.
					Kreditreferat.Items.Add(dlg.EditObject as Kreditreferat.Collection.Sicherheit);
					this.FillLVSicherheiten();
					this.Calculate();
				}
				dlg.Dispose();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.NewSicherheit()", ex);
			}
		}

		/// <summary>
		/// Creates a prior charge through DlgVorlast. Like NewSicherheit, the item is added to the
		/// model only on OK, and only the prior-charges list is refilled.
		/// </summary>
		public void OnNew()
		{
			DlgVorlast dlg = null;
			
			try
			{
				dlg = new DlgVorlast();
				dlg.EditObject = new Kreditreferat.Collection.Vorlast();
				dlg.ShowDialog();
				if (dlg.DialogResult == DialogResult.OK)
				{
					Kreditreferat.Items.Add(dlg.EditObject as Kreditreferat.Collection.Vorlast);
					this.FillLVVorlasten();
					this.Calculate();
				}
				dlg.Dispose();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.OnNew()", ex);
			}
		}

		/// <summary>
		/// Works on whichever of the two lists has focus, so the same menu entry serves both. It
		/// does nothing if the focus is elsewhere or nothing is selected.
		/// </summary>
		public void OnEdit()
		{
			WohnbauListView tmpLV = null;
			
			try
			{
				// get active ListView
				if (this.ActiveControl is WohnbauListView)
				{
					tmpLV = (WohnbauListView)this.ActiveControl;
					if (tmpLV.SelectedItem != null)
					{
						this.EditItem(tmpLV.SelectedItem.Tag as Kreditreferat.Collection.Item);
					}
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.OnEdit()", ex);
			}
		}

		/// <summary>
		/// Removes the selected object from the model first, then its row, and then refreshes the
		/// sums. No refill is needed because the row is removed directly.
		/// </summary>
		public void OnDelete()
		{
			WohnbauListView tmpLV = null;

			try
			{
				// get active ListView
				if (this.ActiveControl is WohnbauListView)
				{
					tmpLV = (WohnbauListView)this.ActiveControl;
					if (tmpLV.SelectedItem != null)
					{
						Kreditreferat.Items.Remove(tmpLV.SelectedItem.Tag as Kreditreferat.Collection.Item);
						tmpLV.SelectedItem.Remove();
						this.Calculate();
					}
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.OnDelete()", ex);
			}
		}

		/// <summary>
		/// Clears only the focused list: each row's Tag object is removed from the model and the
		/// row from the view, and the sums are recalculated once at the end.
		/// </summary>
		public void OnDeleteAll()
		{
			WohnbauListView tmpLV = null;
			Kreditreferat.Collection.Item tmpItem = null;
			
			try
			{
				// get active ListView
				if (this.ActiveControl is WohnbauListView)
				{
					tmpLV = (WohnbauListView)this.ActiveControl;
					foreach (ListViewItem li in tmpLV.Items)
					{
						tmpItem = li.Tag as Kreditreferat.Collection.Item;
						this.Kreditreferat.Items.Remove(tmpItem);
						li.Remove();
					}
					this.Calculate();
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.OnDeleteAll()", ex);
			}
		}

		/// <summary>
		/// The dialog edits the passed object in place, so on OK nothing is re-added. The model is
		/// marked changed, and the list matching the item's runtime type is rebuilt. An item that
		/// is neither a Sicherheit nor a Vorlast only updates the sums.
		/// </summary>
		private void EditItem(Kreditreferat.Collection.Item item)
		{
			DlgKreditreferatItem dlg = null;
			
			try
			{
				dlg = new DlgKreditreferatItem();
				dlg.EditObject = item;
				dlg.ShowDialog();
				if (dlg.DialogResult == DialogResult.OK)
				{
					Kreditreferat.SetChanged();
					// refill list
					if (item is Kreditreferat.Collection.Sicherheit) {this.FillLVSicherheiten();}
					else if (item is Kreditreferat.Collection.Vorlast) {this.FillLVVorlasten();}

					this.Calculate();
				}
				dlg.Dispose();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKreditreferat.OnEdit()", ex);
			}
		}
		#endregion
	}
}

/*
 * Lets the user choose one of the Baukostenaufteilungen of Adam's Mandant in a combo box and tick
 * its cost centres in a list view; Kostenstellen returns what was ticked. Choosing a combo entry
 * sets CurrentBaukostenaufteilung, whose setter rebuilds the list and keeps the selected cost
 * centre selected if it is still there. Adam must be assigned before the form loads. The context
 * menu reaches OnSelectAll and OnUnSelectAll by method name through OnMenuItemClick, and
 * ContextMenu_Popup sets their state from the ticked items. Failures are rethrown as
 * WohnbauException.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;


namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgBaukostenaufteilung : DlgBaukostenaufteilung_vo, IXMenuContext
	{
		ToolTip		tt;
		Bll.Adam				adam;
		Bll.Baukostenaufteilung	currentBka;
		/// <summary>
		/// Holds the last value given to CheckAll; ticking items by hand or through the context
		/// menu does not change it.
		/// </summary>
		bool					checkAll;
		ImageList				il;
		public DlgBaukostenaufteilung()
		{
			this.Load += new System.EventHandler(this.DlgBaukostenaufteilung_Load);
			tt			= new ToolTip ();
		}
		
		/// <summary>
		/// Built on first use and then reused: index 0 holds the "checked" bitmap and index 1 the
		/// "unchecked" one.
		/// </summary>
		ImageList	ColumnImageList
		{
			get
			{
				if (il == null)
				{
					il	= new ImageList ();
					string		resourcePath	= "BriraFen.Wohnbau.Resourcen.Images";
					Bitmap		bitmap			= null;

					bitmap	= Resourcer.GetBitmap (resourcePath,"checked");
					bitmap.MakeTransparent();
					il.Images.Add(bitmap);

					bitmap	= Resourcer.GetBitmap (resourcePath,"unchecked");
					bitmap.MakeTransparent();
					il.Images.Add(bitmap);
				}
				return il;
			}
		}

		/// <summary>
		/// The setter ticks or unticks only the items present now; items added later by
		/// FillListView start unticked.
		/// </summary>
		public bool CheckAll
		{
			get
			{
				return this.checkAll;
			}
			set
			{
				this.checkAll	= value;
				foreach (ListViewItem item in lvKostenstellen.Items)
				{
					item.Checked	= value;
				}
			}
		}
		/// <summary>
		/// Builds a new ArrayList on every call, holding the Tag (the Baukostenstelle) of each
		/// ticked item in list order; with nothing ticked it is empty.
		/// </summary>
		public ArrayList	Kostenstellen
		{
			get
			{
				ArrayList kostenstellen = null;
				try
				{
					kostenstellen	= new ArrayList ();
					foreach(ListViewItem item in lvKostenstellen.CheckedItems)
					{	
						kostenstellen.Add(item.Tag);
					}
					return kostenstellen;
				}
				catch(Exception ex)
				{
					throw new WohnbauException ("DlgBaukostenaufteilung.Kostenstellen.",ex);
				}
			}
		}

		/// <summary>
		/// Setting it rebuilds the list at once; a null value makes the rebuild fail with a
		/// WohnbauException, because the rebuild enumerates the Kostenstellen.
		/// </summary>
		public Baukostenaufteilung CurrentBaukostenaufteilung
		{
			get 
			{
				return this.currentBka;
			}
			set
			{
				this.currentBka = value;
				this.FillListView ();
			}
		}

		/// <summary>
		/// The getter throws when no Adam was set, so Load fails unless the caller assigns it
		/// before showing the form.
		/// </summary>
		public Adam		Adam				
		{
			get 
			{
				if (this.adam == null)
				{
					throw new NullReferenceException ("DlgBaukostenaufteilung.Adam nicht initialisiert"); 
				}
				else
				{
					return this.adam;
				}
			}
			set
			{
				this.adam = value;
			}
		}
		
		#region EventHandling
		private void DlgBaukostenaufteilung_Load(object sender, System.EventArgs e)
		{
			XContextMenu			menu	= null;
			try
			{	
				this.Icon			=	Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_app") as Icon;
				this.pbAbbrechen.Click += new System.EventHandler(this.pbAbbrechen_Click);		
				this.pbOk.Click			+=new System.EventHandler(this.pbOk_Click);
				tt.SetToolTip(this.cboBaukostenaufteilungen, "Auswahl");
				tt.SetToolTip(this.lvKostenstellen, "Auflistung aller Baukostenaufteilungen");
				// cbo
				this.cboBaukostenaufteilungen.SelectedIndexChanged+=new System.EventHandler(this.cboBaukostenaufteilungen_SelectedIndexChanged);	
				// lv
				this.CreateListView ();
				// ContextMenu
				menu				=	new XContextMenu();
				menu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewAuswahl",this));
				// ColumnClick
				lvKostenstellen.ColumnClick+=new ColumnClickEventHandler(this.lvKostenstellen_ColumnClick);
				// ContextMenu
				this.lvKostenstellen.ContextMenu					=	menu;
				this.lvKostenstellen.ContextMenu.Popup+=new EventHandler(this.ContextMenu_Popup);
				
				// Assigning the data source selects the first entry and raises
				// SelectedIndexChanged, which fills the list; this is why the handler and the
				// columns are set up first.
				this.cboBaukostenaufteilungen.DataSource	= this.Adam.Mandant.Baukostenaufteilungen;
				if (this.Adam.Mandant.Baukostenaufteilungen.Count > 0)
				{
					this.cboBaukostenaufteilungen.DisplayMember	= "Bezeichnung";
					this.cboBaukostenaufteilungen.ValueMember		= "Id";
				}
				foreach (ListViewItem item in lvKostenstellen.Items)
				{
					item.Checked	= false;
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException ("DlgBaukostenaufteilung_Load", ex);
			}
		}

		private void pbAbbrechen_Click (object sender, EventArgs e)
		{
			// Cancel ends with DialogResult.Abort, not Cancel, and leaves the ticks as they are.
			this.DialogResult	= DialogResult.Abort;
		}
		private void pbOk_Click (object sender, EventArgs e)
		{
			this.DialogResult	= DialogResult.OK;
		}

		private void cboBaukostenaufteilungen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.CurrentBaukostenaufteilung	= cboBaukostenaufteilungen.SelectedItem as Baukostenaufteilung;
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Adds one row per cost centre: the name, then Gesamt-, Material- and Lohnanteil with two
		/// decimals in the GA, MA and LA columns. The Tag keeps the Baukostenstelle for
		/// Kostenstellen and for reselection.
		/// </summary>
		void FillListViewItem (Baukostenstelle item)
		{
			ListViewItem	lvItem	= null;
			try
			{
				lvItem				= new ListViewItem ();
				lvItem.Text			= item.Bezeichnung;
				lvItem.SubItems.Add (Format.Betrag(item.Gesamtanteil,2));
				lvItem.SubItems.Add (Format.Betrag(item.Materialanteil,2));
				lvItem.SubItems.Add (Format.Betrag(item.Lohnanteil,2));
				lvItem.Tag			= item;
				lvItem.ImageIndex	= 0;
				lvKostenstellen.Items.Add(lvItem);
			}
			catch (Exception ex)
			{
				throw new WohnbauException ("DlgBaukostenaufteilung.FillListViewItem", ex);
			}
		}
		/// <summary>
		/// Remembers the selected cost centre, rebuilds all rows and reselects the row whose Tag is
		/// the same object. As Tag is typed object, == compares references, so an equal but
		/// different instance is not reselected.
		/// </summary>
		void FillListView ()
		{
			ListViewItem		curItem		= null;
			Baukostenstelle		curKst		= null;
			try
			{
				curItem			= lvKostenstellen.SelectedItem;
				if (curItem != null)
				{
					curKst		= curItem.Tag as Baukostenstelle;
				}
				this.lvKostenstellen.Items.Clear ();
				foreach (Baukostenstelle kst in this.CurrentBaukostenaufteilung.Kostenstellen)
				{
					FillListViewItem (kst);
				}
				if (curKst != null)
				{
					foreach (ListViewItem item in lvKostenstellen.Items)
					{
						if(item.Tag == curKst)
						{
							item.Selected	= true;
							item.Focused	= true;
							break;
						}
					}
				}

			}
			catch (Exception ex)
			{
				throw new WohnbauException ("DlgBaukostenaufteilung.FillListViewItem", ex);
			}
		}

		/// <summary>
		/// Called by name from the context menu, so the method names must match the menu items'
		/// MethodName and the strings used in ContextMenu_Popup.
		/// </summary>
		public void OnSelectAll()
		{
			foreach (ListViewItem item in lvKostenstellen.Items)
			{
				item.Checked	= true;
			}
		}

		public void OnUnSelectAll()
		{
			foreach (ListViewItem item in lvKostenstellen.Items)
			{
				item.Checked	= false;
			}
		}

		#endregion
		#region Spaltenhandling
		/// <summary>
		/// Adds the four columns, 200, 50, 50 and 50 pixels wide, with the amounts right-aligned;
		/// calling it again would append a second set.
		/// </summary>
		void CreateListView ()
		{
			try
			{
				lvKostenstellen.SmallImageList	= WohnbauExplorer.GetSmallImageList ("listview");	
				lvKostenstellen.LargeImageList	= WohnbauExplorer.GetLargeImageList ("listview");	
				ColumnHeader	ch				= new ColumnHeader ();
				ch.Text							= "Bezeichnung";
				ch.Width						=200;

				ColumnHeader	chGa			= new ColumnHeader ();
				chGa.Text						= "GA";
				chGa.Width						=50;
				chGa.TextAlign					=HorizontalAlignment.Right;

				ColumnHeader	chMa			= new ColumnHeader ();
				chMa.Text						= "MA";
				chMa.Width						=50;
				chMa.TextAlign					=HorizontalAlignment.Right;
				
				ColumnHeader	chLa			= new ColumnHeader ();
				chLa.Text						= "LA";
				chLa.Width						=50;
				chLa.TextAlign					=HorizontalAlignment.Right;
				
				lvKostenstellen.Columns.Add (ch);
				lvKostenstellen.Columns.Add (chGa);
				lvKostenstellen.Columns.Add (chMa);
				lvKostenstellen.Columns.Add (chLa);

			}
			catch(Exception ex)
			{
				throw new WohnbauException ("DlgBaukostenaufteilung.CreateListView", ex);
			}
		}

		private void lvKostenstellen_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
		}
		#endregion

		#region IXContextMenu Member

		/// <summary>
		/// Senders that are not an XMenuItem are ignored.
		/// </summary>
		public void OnMenuItemClick(object sender, System.EventArgs e)
		{
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem	index	= (XMenuItem)sender;
				//	Call the object method named by the menu item
				Prober.Send(this, index.MethodName, null);
			}
		}

		#endregion
		#region LV allgemein

		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu			menu	= null;
			bool					state	= false;
			try	
			{		
				menu					= lvKostenstellen.ContextMenu as XContextMenu;
				if (lvKostenstellen.CheckedItems.Count > 0)
				{
					state				= true;
				}
				else
				{
					state				= false;
				}
				// With at least one ticked item, false goes to OnSelectAll and true to
				// OnUnSelectAll; with none ticked it is the other way round.
				menu.SetMenuItemStateVirtual( "OnSelectAll",	state == false ? true : false );
				menu.SetMenuItemStateVirtual( "OnUnSelectAll",	state == true  ? true : false );
				menu.SetMenuItemState ();
			}
			catch(Exception ex)
			{
				throw new WohnbauException ("ctlBaukosten.ContextMenu_Popup", ex);
			}
		}


		#endregion
	}
}

/*
 * Lets the user pick one of the Mandant's cost assistants for the kind given by Typ, shows that
 * assistant's default cost items as checkable rows, and returns the checked ones. Load wires the
 * buttons, the list's context menu and the combo box, then fills the combo and selects its first
 * entry. That selection goes through CurrentAssistent, whose setter fills the list. Typ must be
 * set before the form loads, because Load reads Typ.Tag. Callers read DefaultKostenItems
 * afterwards to get the Tag objects of the checked rows.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Report.Common; 
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgAssistentKosten : DlgAssistentKosten_vo,IXMenuContext
	{		
		private Mandant mandant = null;
		private KostenTyp typ;
		private KostenItemAssistent assistent;
		private bool checkAll = false;
		private ImageList il;
		private ToolTip tt = new ToolTip();
    
		public DlgAssistentKosten (Mandant mandant)  
		{			
			// The setter stores null without complaint; only the getter throws.
			Mandant = mandant;
			this.Load+=new System.EventHandler(DlgAssistentKaufnebenkosten_Load);

		}
		private void DlgAssistentKaufnebenkosten_Load(object sender, System.EventArgs e)
		{			
			XContextMenu cm = null;
			try
			{						
				tt.SetToolTip(this.cboAssistent,"Auswahl aller Assistenten");
				tt.SetToolTip(this.lvKostenItems,"Auflistung der Assistentenwerte");

        this.Icon = (System.Drawing.Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
        this.pbOk.Click+=new EventHandler(pbOk_Click);
				this.pbAbbrechen.Click+=new EventHandler(pbAbbrechen_Click);
				this.cboAssistent.SelectedIndexChanged+=new EventHandler(cboAssistent_SelectedIndexChanged);

				cm = new XContextMenu();
				// The menu items come from the shared explorer menu "contextListViewAuswahl", with
				// this dialog passed as their context, so clicks come back through
				// OnMenuItemClick.
				cm.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewAuswahl",this)); 
				this.lvKostenItems.ContextMenu = cm;
				this.lvKostenItems.ContextMenu.Popup+=new EventHandler(ContextMenu_Popup);
				
				// This reads the field directly, so a null Mandant fails here and is wrapped in
				// the WohnbauException below.
				ArrayList a  = mandant.GetAssistenten(KostenTyp.GetKostenTyp(Typ.Tag));
				this.cboAssistent.DataSource = a;
				this.cboAssistent.DisplayMember = "Bezeichnung";
				if(this.cboAssistent.Items.Count > 0)
				{
					this.cboAssistent.ValueMember = "Id";
				}
				
				// The columns are created before the first selection so that the rows filled by
				// CurrentAssistent have columns to show in.
				CreateLv();
				if(this.cboAssistent.Items.Count > 0)
				{
					// Selecting index 0 runs cboAssistent_SelectedIndexChanged, which fills the
					// list. With no assistants the list stays empty.
					cboAssistent.SelectedIndex = 0;
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("DlgAssistentKaufnebenkosten.Load",ex);
			}
		}

		private void pbOk_Click(object sender, EventArgs e)
		{			
			this.DialogResult = DialogResult.OK;
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{	
			// Cancelling closes with DialogResult.Abort, not Cancel.
			this.DialogResult = DialogResult.Abort;
		}

		private void cboAssistent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The CurrentAssistent setter only appends rows, so the old rows must be removed
			// first.
			this.lvKostenItems.Items.Clear();
			// If the selection is null or not a KostenItemAssistent, the setter's FillListView
			// reads CurrentAssistent and its getter throws.
			CurrentAssistent = cboAssistent.SelectedItem as KostenItemAssistent;
		}
    
		#region ListView...		
		private void CreateLv()
		{			
			try
			{				
				this.lvKostenItems.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
				ColumnHeader ch1 = new ColumnHeader();
				ch1.Text = "Bezeichnung";
				ch1.Width = 200;
				ColumnHeader ch2 = new ColumnHeader();
				ch2.Text = "Betrag";
				ch2.Width = 100;
				ch2.TextAlign = HorizontalAlignment.Right; 

				this.lvKostenItems.Columns.Add(ch1);
				this.lvKostenItems.Columns.Add(ch2);
			}
			catch(Exception e)
			{				
				throw new WohnbauException("DlgKostenAssistent.CreateLv()",e);
			}
		}
  		
		private void FillListView()
		{
			ListViewItem li = null;		
			foreach(IKostenItemDefault i in KostenItems)
			{
				li = new ListViewItem();
				// DefaultKostenItems later returns exactly this Tag object for each checked row.
				li.Tag=i;
				li.ImageIndex = 0;
				li.Text=i.Bezeichnung;
				// Percentage items get two decimals and a " %" suffix. Other items use the "N"
				// format, so 1234.5 shows as 1,234.50 under an English culture.
				if(i is KostenItemDefaultProzent)
				{
					li.SubItems.Add(Format.Betrag(i.Value,2)+" %");
				}
				else
				{
					li.SubItems.Add(i.Value.ToString("N"));
				}

				this.lvKostenItems.Items.Add(li);
			}				
		}

		public void OnSelectAll()
		{
			foreach(ListViewItem li in this.lvKostenItems.Items)
			{
				li.Checked = true;
			}
		}
		

		public void OnUnSelectAll()
		{
			foreach(ListViewItem li in this.lvKostenItems.Items)
			{
				li.Checked = false;
			}
		}
		/// <summary>
		/// Built once on first access: the checked bitmap is at index 0 and the unchecked one at
		/// index 1, both made transparent.
		/// </summary>
		private ImageList ColumnImageList
		{
			get
			{
				if(il == null)
				{
					il = new ImageList();
					string resources = "BriraFen.Wohnbau.Resourcen.Images";
					Bitmap b=null;
					b = Resourcer.GetBitmap(resources,"checked");
					b.MakeTransparent();
					il.Images.Add(b);
					b = Resourcer.GetBitmap(resources,"unchecked");
					b.MakeTransparent();
					il.Images.Add(b);

				}
				return il;
			}
		}
		#endregion
		public bool CheckAll
		{			
			get
			{
				return checkAll;
			}
			// Only rows present now are changed. Rows filled later by switching assistants start
			// unchecked.
			set
			{
				checkAll = value;
				foreach(ListViewItem li in this.lvKostenItems.Items)
				{
					li.Checked = value;
				}
			}
		}
		#region Properties...
		public KostenTyp Typ
		{
			get
			{
				return typ;
			}
			set
			{
				typ = value;
			}
		}
		
		/// <summary>
		/// Each call builds a new list in list-view order and returns it empty when nothing is
		/// checked.
		/// </summary>
		public ArrayList DefaultKostenItems
		{  
			get
			{
				
				ArrayList a = null;
				try
				{					
					a= new ArrayList();
					foreach(ListViewItem li in this.lvKostenItems.CheckedItems)
					{						
						a.Add(li.Tag);
					}
				}
				catch(Exception e)
				{				
					throw new WohnbauException("DlgAssistentKaufnebenkosten.DefaultKostenItems",e);
				}
				return a;
			}
		}

		public KostenItemAssistent CurrentAssistent
		{
			get
			{
				// The getter throws until the first assistant has been selected.
				if(assistent == null)
				{
					throw new System.NullReferenceException("DlgAssistentKaufnebenkosten.CurrentAssistentn nicht initialisiert");
				}
				return assistent;
			}
			set
			{   
				assistent = value;
				FillListView();
			}
		}
  
		private ArrayList KostenItems
		{						
			get
			{
				return CurrentAssistent.DefaultItems;
			}
		}
		public Mandant Mandant
		{
			get 
			{
				if(mandant == null)
				{
					throw new System.NullReferenceException("DlgAssistentKaufnebenkosten.Mandant nicht initialisiert");
				}
				return mandant;
			}
			set
			{
				mandant = value;
			}
		}
		#endregion
		
		#region ContextMenu...
		public void OnMenuItemClick(object sender, EventArgs e)
		{
		
			// Senders that are not XMenuItem are ignored.
			if(typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem item = (XMenuItem)sender;
				// The item's MethodName, such as "OnSelectAll", is passed with this dialog to
				// Prober.Send.
				Prober.Send(this,item.MethodName,null);
			}
		}


		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu cm= null;
			bool selectionMade = false; 
			try
			{		
				cm = this.lvKostenItems.ContextMenu as XContextMenu;
				// With at least one row checked, "select all" is disabled and "unselect all" is
				// enabled. With none checked, the states are reversed. For example, three rows
				// with one checked disable "select all".
				if(this.lvKostenItems.CheckedItems.Count>0)
				{
					selectionMade = true;
				}
				else
				{
					selectionMade = false;
				}			
			
				cm.SetMenuItemStateVirtual("OnSelectAll",selectionMade ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled);
				cm.SetMenuItemStateVirtual("OnUnSelectAll",selectionMade ? XMenuItem.MenuItemState.Enabled : XMenuItem.MenuItemState.Disabled);
				// Called after both states are set for the two items.
				cm.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlDlgAssistentKosten.ContextMenu_Popup",ex);
			}
		}
		#endregion

  
	}
}

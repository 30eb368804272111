/*
 * Lets the user pick an account manager (Kontobetreuer) by first choosing a bank in a tree and
 * then a person in a list that shows only that bank's managers. DallelioFactory must be set before
 * OnViewerLoad, because the tree, the list and every open, create and delete call go through it.
 * The tree's AfterSelect handler refills the list, and OK stores the Guid of the focused list item
 * as AnsprechPartnerID. Context menus on both controls open the bank or partner editors. The
 * selected tree node also supplies the bank of a new partner. InitialID preselects a partner once:
 * its bank node is selected, then its list item.
 */
using System;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using BriraFen.Framework.XTended;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Dialog to select the account manager of a bank.
	/// </summary>

	public class DlgAnsprech : DlgAnsprech_vo, IViewer, IObserver
	{
		// private menu things
		private System.Windows.Forms.MenuItem mnuItem;
		#region class properties
		private object					editObject		= null;		// the object to edit
		/// <summary>
		/// Result of the dialog. It stays Guid.Empty unless OnViewerDeActivate finds a focused list
		/// item with a non-empty Guid.
		/// </summary>
		private System.Guid				ansprechID		= System.Guid.Empty;
		/// <summary>
		/// Partner to preselect. It is cleared only after its list item is found, so while it is
		/// set, every fillLV call repeats the lookup in set2AnsprechPartner.
		/// </summary>
		private System.Guid				initialID		= System.Guid.Empty;
		/// <summary>
		/// Must be assigned before OnViewerLoad; buildTree, fillLV, set2AnsprechPartner and all
		/// edit and delete handlers dereference it.
		/// </summary>
		private DallelioFactory				dallelioFactory		= null;
		/// <summary>
		/// True makes a list double-click act like OK; false opens the partner editor instead.
		/// </summary>
		private bool	dlgCloseOnDoubleClick = true;
		#endregion

		public DlgAnsprech()
		{
		}
		#region automatic property implementation
		public bool DlgCloseOnDoubleClick
		{
			get{ return dlgCloseOnDoubleClick; }
			set{ dlgCloseOnDoubleClick = value; }
		}
		public object EditObject
		{
			get
			{
				return editObject;
			}
			set
			{
				editObject = value;
			}
		}
		
		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get{ return null; }
		}

		public System.Guid InitialID
		{
			set	{ initialID	= value; }
		}

		public DallelioFactory DallelioFactory
		{
			get{ return dallelioFactory;  }
			set	{ dallelioFactory = value; }
		}
		/// <summary>
		/// Read after the dialog closes with OK; after Abort it keeps its earlier value.
		/// </summary>
		public System.Guid AnsprechPartnerID
		{
			get	{ return ansprechID; }
		}
		#endregion
		// event handlers
		public bool OnViewerLoad()
		{
			// The tree is built before AfterSelect is wired, so building it does not fill the
			// list. The handlers are wired before set2AnsprechPartner, so selecting the initial
			// bank node there runs onTreeViewSelectedEvent and loads that bank's partners. The
			// method always returns true.
			bool retVal = false;
			// fill the tree
			buildTree();

			// create the TV context menu
			createTVContectMenu();

			// create the LV
			createLV();

			// create the context menu
			createContextMenu();
			#region event handlers for the GUI widgets
			// create event handler for tree
			tv.AfterSelect		+= new TreeViewEventHandler( this.onTreeViewSelectedEvent);

			// create event handler for standard buttons
			pb_ok.Click			+= new EventHandler( this.pb_ok_click );
			pb_exit.Click		+= new EventHandler( this.pb_exit_click);
			lv.DoubleClick		+= new EventHandler( this.onLvDoubleClick );
			// create event handler for the LV
			lv.SelectedIndexChanged	+= new EventHandler(this.onSelectedItemChanged);
			#endregion
			// set images
			lv.SmallImageList	= AppConfig.GetSmallImageList("standard");
			lv.LargeImageList	= AppConfig.GetLargeImageList("standard");
			//
			base.KeyPreview		= true;

			// setzen auf den entsprechenden Partner
			set2AnsprechPartner();
			retVal = true;

			return retVal;
		}

		/// <summary>
		/// With closing enabled, this goes through pb_ok_click, so the dialog closes only if a
		/// focused item yields a Guid. Otherwise onMnuEdit runs, which acts only while the list has
		/// focus.
		/// </summary>
		private void onLvDoubleClick(object sender, EventArgs e)
		{
			if(dlgCloseOnDoubleClick != false)
				pb_ok_click(sender,e);
			else
				onMnuEdit(sender,e);
		}
		/// <summary>
		/// The tree and the list each get their own menu with the same entries and shortcuts
		/// (Ctrl+B, Ctrl+N, Ctrl+L). The handlers pick their target by which control has focus, not
		/// by which menu was opened.
		/// </summary>
		private void createTVContectMenu()
		{
			XContextMenu	cm		= new XContextMenu();
			MenuItem		mnuEdit	= new MenuItem("&Bearbeiten",new EventHandler(onMnuEdit),Shortcut.CtrlB);
			MenuItem		mnuNew	= new MenuItem("&Neu",new EventHandler(onMnuNew),Shortcut.CtrlN);
			MenuItem		mnuDel	= new MenuItem("&Löschen",new EventHandler(onMnuDelete),Shortcut.CtrlL);
			
			cm.MenuItems.Add(mnuEdit);
			cm.MenuItems.Add(mnuNew );
			cm.MenuItems.Add("-");
			cm.MenuItems.Add(mnuDel );
	
			tv.ContextMenu = cm;
		}
		
		private void createContextMenu()
		{
			XContextMenu	cm		= new XContextMenu();
			MenuItem		mnuEdit	= new MenuItem("&Bearbeiten",new EventHandler(onMnuEdit),Shortcut.CtrlB);
			MenuItem		mnuNew	= new MenuItem("&Neu",new EventHandler(onMnuNew),Shortcut.CtrlN);
			MenuItem		mnuDel	= new MenuItem("&Löschen",new EventHandler(onMnuDelete),Shortcut.CtrlL);
			
			cm.MenuItems.Add(mnuEdit);
			cm.MenuItems.Add(mnuNew );
			cm.MenuItems.Add("-");
			cm.MenuItems.Add(mnuDel );
	
			lv.ContextMenu = cm;
		}

		/// <summary>
		/// The view is chosen by comparing the clicked item's caption with the case labels. A
		/// caption that matches none of them only moves the check mark and leaves lv.View
		/// unchanged.
		/// </summary>
		private void onMnuViewStyle(object sender, System.EventArgs e)
		{
			// uncheck current selected menu item
			mnuItem.Checked = false;
			mnuItem = (MenuItem) sender;				// new selected item

			// check this menu item
			mnuItem.Checked = true;
			switch(mnuItem.Text)
			{
				case "Große Symbole":
					lv.View = View.LargeIcon;
					break;
				case "Kleine Symbole":
					lv.View = View.SmallIcon;
					break;
				case "Liste":
					lv.View = View.List;
					break;
				case "Detail":
					lv.View = View.Details;
					break;
			}		
		}
		/// <summary>
		/// In the list, the first selected partner is edited. In the tree, the selected bank is
		/// edited. The root node is excluded because its Tag is null (see buildTree).
		/// </summary>
		private void onMnuEdit(object sender, System.EventArgs e)
		{
			ListViewItem	lvi		= null;
			TreeNode		node	= null;
			// check ob wir in der LV man befinden
			if(lv.Focused)
			{
				if(lv.SelectedItems.Count > 0)
				{
					lvi	= lv.SelectedItems[0];
					if(lvi != null)
						onEdit(lvi, (ListItem) lvi.Tag);
				}
			}
			else if(tv.Focused)
			{
				node = tv.SelectedNode;
				if( (node != null) && (node != tv.Nodes[0]) )
					onEdit(node, (ListItem) node.Tag);
			}
		}

		/// <summary>
		/// The two focus checks are independent ifs. Only one control holds focus, so at most one
		/// delete runs. A selected root node passes a null Tag, so onDelete(TreeNode) does nothing.
		/// </summary>
		private void onMnuDelete(object sender, System.EventArgs e)
		{
			// check ob wir in der LV man befinden
			if(lv.Focused)
			{
				if(lv.SelectedItems.Count > 0)
					onDelete(lv.SelectedItems[0]);
			}
			if(tv.Focused)
			{
				onDelete(tv.SelectedNode);
			}
		}

		// DELETE
		private void onDelete(ListViewItem lvi)
		{
			ListItem			item	= null;
			AnsprechPartner		p		= null;

			if( (lvi != null) && (lvi.Tag != null) )
			{
				item= (ListItem) lvi.Tag;
				p	= (AnsprechPartner) dallelioFactory.OpenObject(item.TextValue, (System.Guid) item.Value);
			}
			if(p == null)
				throw new Exception("Fehler (lvi)DlgAnsprech.onDelete(): " + item.TextValue.ToString() + " - " + item.Value.ToString());

			// check ob der Ansprechparter noch einem Konto zugeordnet ist
			if(p.CanDelete() == true)
			{
				p.Delete();
				p.Save();
				lvi.Remove();
				if(lv.Items.Count == 0)
					updateGui();
			}
			else
			{
				MessageBox.Show(this,  string.Format("Löschen von {0} nicht möglich!\nÜberprüfen Sie, ob der Ansprechpartner\nnoch einem oder mehreren Konten zugeordnet ist!",p.Description),
					"Fehler",MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Delete followed by Save. The tree node is removed only when Save returns true; otherwise
		/// a message names the bank. The list is not refreshed here.
		/// </summary>
		private void onDelete(TreeNode node)
		{
			ListItem			item	= null;
			Bank				bank	= null;

			if( (node != null) && (node.Tag != null) )
			{
				item= (ListItem) node.Tag;
				bank= (Bank) dallelioFactory.OpenObject(item.TextValue, (System.Guid) item.Value);
			}
			if(bank != null)
			{
				bank.Delete();
				if(bank.Save() == true)
					node.Remove();
				else
					MessageBox.Show(this, string.Format("Löschen von {0} nicht möglich!",bank.Firma1.Trim()),
						"Fehler",MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		// NEW
		private void onMnuNew(object sender, System.EventArgs e)
		{
			// check ob wir in der LV man befinden
			if(lv.Focused)
			{
				// wir müssen einen Knoten markiert haben
				if( (tv.SelectedNode != null) && (tv.SelectedNode != tv.Nodes[0]) ) 
					onEdit((ListViewItem) null, null);
				else
					return;
			}
			// The tree branch opens the bank editor for a new bank whichever tree node is
			// selected, the root included. The list branch above instead requires a bank node,
			// because the new partner takes its BankId from it.
			if(tv.Focused)
				onEdit((TreeNode) null, null);
		}

		/// <summary>
		/// A null item means a new partner created by the factory. Otherwise the partner is opened
		/// by class name and Guid from listItem.
		/// </summary>
		private void onEdit(ListViewItem item, ListItem listItem)
		{
			DlgEditAnsprechpartner	dlb			= null;
			AnsprechPartner			partner		= null;
			bool					bIsNew		= false;
			string					dlgTitle	= string.Empty;

			if(item != null)
			{
				dlgTitle= "Kontobetreuer bearbeiten...";
				partner	= (AnsprechPartner) dallelioFactory.OpenObject(listItem.TextValue, (System.Guid) listItem.Value);
			}
			else
			{
				bIsNew		= true;
				dlgTitle	= "Kontobetreuer neu...";
				partner		= (AnsprechPartner) dallelioFactory.NewObject("AnsprechPartner");
			}
			if(partner == null)
				throw new Exception("Fehler in (lvi)DlgAnsprech.onEdit(): " + listItem.TextValue.ToString() + ", " +  listItem.Value.ToString());

			dlb				= new DlgEditAnsprechpartner();
			dlb.EditObject	= partner;
			dlb.DlgDesc		= dlgTitle;
			// listItem is reused here to read the selected bank's Guid, which becomes the editor's
			// BankId.
			if(tv.SelectedNode != null)
			{
				listItem		= (ListItem) tv.SelectedNode.Tag;
				dlb.BankId		= (System.Guid) listItem.Value;
			}
			// The editor is shown only if both its load and activate steps return true. dlb is
			// disposed either way.
			if(dlb.OnViewerLoad() && dlb.OnViewerActivate())
			{
				dlb.ShowDialog();
				if(dlb.DialogResult == DialogResult.OK)
				{
					// A new partner gets a list item tagged with its class name and ObjectID, so
					// later OpenObject calls can find it. Its text is then set from the saved
					// fields.
					if(bIsNew == true)
					{
						item		= new ListViewItem();
						item.ImageIndex	= 1;
						item.Tag	= new ListItem("AnsprechPartner", partner.ObjectID);
						lv.Items.Add(item);
					}
					onDescLvi(item, partner);
					// After a successful edit, the first list item is selected rather than the
					// edited one, and focus returns to the list.
					if(lv.Items.Count > 0)
					{
						item				= lv.Items[0];
						item.Focused		= true;
						item.Selected		= true;
						lv.Select();
						lv.Focus();
					}
					else
					{
						lv.Select();
						lv.Focus();
					}
					updateGui();
				}
			}
			dlb.Dispose();
		}
	
		/// <summary>
		/// The bank counterpart of the partner editor. A new bank is appended as the last child of
		/// the root node, without re-sorting, and its label comes from onDescNode.
		/// </summary>
		private void onEdit(TreeNode node, ListItem listItem)
		{
			DlgEditBanken				dlb			= null;
			Bank						bank		= null;
			bool						bIsNew		= false;
			string						dlgTitle	= string.Empty;

			if(node != null)
			{
				dlgTitle= "Bank bearbeiten...";
				bank	= (Bank) dallelioFactory.OpenObject(listItem.TextValue, (System.Guid) listItem.Value);
			}
			else
			{
				bIsNew		= true;
				dlgTitle	= "Bank neu...";
				bank		= (Bank) dallelioFactory.NewObject("Bank");
			}
			if(bank == null)
				throw new Exception("Fehler DlgAnsprech.onEdit(): " + listItem.TextValue.ToString() + " - " + listItem.Value.ToString());

			dlb				= new DlgEditBanken();
			dlb.EditObject	= bank;
			dlb.DlgDesc		= dlgTitle;
			if(dlb.OnViewerLoad() && dlb.OnViewerActivate())
			{
				dlb.ShowDialog();
				if(dlb.DialogResult == DialogResult.OK)
				{
					if(bIsNew == true)
					{
						node		= new TreeNode();
						node.Tag	= new ListItem("Bank", bank.ObjectID);
						tv.Nodes[0].Nodes.Add(node);
					}
					onDescNode(node, bank);
				}
			}
			dlb.Dispose();

		}
		/// <summary>
		/// The label is "Firma1, Firma2", and the comma is dropped when Firma2 is blank. Only the
		/// joined result is trimmed, so Firma1 "Stadtbank " and Firma2 "Nord" give "Stadtbank ,
		/// Nord", whereas buildTree trims each part.
		/// </summary>
		private void onDescNode(TreeNode node, Bank bank)
		{
			System.Text.StringBuilder	sb		= null;

			sb		= new System.Text.StringBuilder();
			sb.Append(bank.Firma1.ToString());
			if(bank.Firma2.ToString().Trim() != string.Empty)
			{
				sb.Append(", ");
				sb.Append(bank.Firma2.ToString());
			}
			node.Text	= sb.ToString().Trim();
		}

		/// <summary>
		/// Same format as the bank label, but built from Nachname and Vorname ("Nachname, Vorname"
		/// or just "Nachname").
		/// </summary>
		private void onDescLvi(ListViewItem item, AnsprechPartner partner)
		{
			System.Text.StringBuilder	sb		= null;

			sb		= new System.Text.StringBuilder();
			sb.Append(partner.Nachname.ToString());
			if(partner.Vorname.ToString().Trim() != string.Empty)
			{
				sb.Append(", ");
				sb.Append(partner.Vorname.ToString());
			}
			item.Text	= sb.ToString().Trim();
		}

		/// <summary>
		/// Looks up the partner's FK_Bank and searches only the direct children of the root for it.
		/// It returns true once the bank node is found, even if the partner's list item is not.
		/// Setting SelectedNode to a different node fires AfterSelect, which refills the list
		/// before the list is searched below.
		/// </summary>
		private bool set2AnsprechPartner()
		{
			DataSet					ds			= null;
			System.Guid				bankID		= System.Guid.Empty;
			XTreeNode				node		= null;
			ListViewItem			item		= null;
			ListItem				li			= null;
			bool					retVal		= false;

			// wenn wir keine initiale ID haben, dann haben wir nichts zu tun
			if(initialID == System.Guid.Empty)
				return false;
			// holen uns die initiale ID
			ds		= dallelioFactory.GetAnsprechPartner(initialID);
			// check ob wir etwas gefunden haben => Partner noch existent
			if(ds.Tables[0].Rows.Count == 0)
				return false;

			// we found data
			bankID	= (System.Guid) ds.Tables[0].Rows[0]["FK_Bank"];

			// suchen den TreeNode in der TV
			for(int i=0; i < tv.Nodes[0].Nodes.Count;i++)
			{
				node	= (XTreeNode) tv.Nodes[0].Nodes[i];
				li		= (ListItem) node.Tag;
				// if we found the treenode break
				if((System.Guid) li.Value	== bankID)
				{
					tv.SelectedNode		= node;
					retVal				= true;
					break;
				}
			}
			//
			if(retVal)
			{
				// selcet the object in the LV
				for(int i=0; i < lv.Items.Count;i++)
				{
					item	= lv.Items[i];
					li		= (ListItem) item.Tag;
					if((System.Guid) li.Value == initialID)
					{
						item.Selected	= true;
						item.Focused	= true;
						initialID		= System.Guid.Empty;
						break;
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Replaces the list with the managers of one bank, ordered by Nachname, and then applies
		/// the pending preselection or selects the first item.
		/// </summary>
		private void fillLV(System.Guid bankID)
		{
			ListViewItem			item		= null;
			DataSet					ds			= null;
			DataTable				tbl			= null;
			DataRow					row			= null;
			System.Text.StringBuilder		sb		= null;
			DataTable				tblNew		= null;

			lv.Items.Clear();
			ds			= dallelioFactory.GetAnsprechPartnerListByBankID(bankID);
			tbl			= ds.Tables[0];
			// The rows are copied in the DefaultView's sort order into an empty clone, so the
			// index loop below follows that order. For example, Nachname values "Z" then "A" are
			// added as "A", "Z".
			tblNew		= tbl.Clone();

			tbl.DefaultView.Sort	= "Nachname".Trim();
			foreach(DataRowView v in tbl.DefaultView)
			{
				DataRow	r	= tblNew.NewRow();
				r.ItemArray = v.Row.ItemArray;
				tblNew.Rows.Add(r);
			}
			sb		= new System.Text.StringBuilder();
			for(int i=0; i < tblNew.Rows.Count ; i++ )
			{
				row		= tblNew.Rows[i];
				sb.Length	= 0;
				sb.Append(row["Nachname"].ToString().Trim());
				if( row["Vorname"].ToString().Trim() != string.Empty)
				{
					sb.Append(", ");
					sb.Append(row["Vorname"].ToString().Trim());
				}
				item				= new ListViewItem();
				item.ImageIndex		= 1;
				item.Text			= sb.ToString();
				// The Tag keeps ClassName and PK. Edit, delete and OnViewerDeActivate rely on this
				// ListItem to reopen or return the partner.
				item.Tag			= new ListItem((string) row["ClassName"] , (System.Guid) row["PK"]);
				lv.Items.Add(item);
			}
			// When no preselection applies, the first item is selected and focused so OK has a
			// target. When set2AnsprechPartner succeeded, only focus is set.
			if(!set2AnsprechPartner())
			{
				if(lv.Items.Count > 0)
				{
					item				= lv.Items[0];
					item.Focused		= true;
					item.Selected		= true;
					lv.Select();
					lv.Focus();
				}	
			}
			else
			{
				lv.Select();
				lv.Focus();
			}
		}

		/// <summary>
		/// The root node carries a null Tag, so selecting it empties the list and resets the title.
		/// A bank node with an empty Guid also empties the list; any other bank loads its managers
		/// and shows its label as the title.
		/// </summary>
		private void onTreeViewSelectedEvent(object sender,TreeViewEventArgs e)
		{
			ListItem		li	= null;

			li				= (ListItem) e.Node.Tag;
			if(li != null)
			{
				if((System.Guid) li.Value != System.Guid.Empty)
				{
					fillLV((System.Guid) li.Value);
					lbTitle.Text	= e.Node.Text.ToString();
				}
				else
				{
					lv.Items.Clear();
				}
				updateGui();
			}
			else
			{
				lv.Items.Clear();
				lbTitle.Text	= "Kreditinstitute";
			}
		}	
		// IViewerEvents
		public bool OnViewerDeActivate()
		{
			// get the selected account
			bool		retval	= false;
			// Takes the focused item, not the selected one, and stores its Guid only when that
			// Guid is non-empty. A false result keeps pb_ok_click from closing the dialog.
			ListViewItem item	= null;
			ListItem	li		= null;
			System.Guid	ansprechPartnerID	= System.Guid.Empty;

			item			= lv.FocusedItem;
			if(item != null)
			{
				li									= (ListItem) item.Tag;
				ansprechPartnerID					= (System.Guid) li.Value;
				if(ansprechPartnerID  != System.Guid.Empty)
				{
					ansprechID						= ansprechPartnerID;
					retval							= true;
				}
			}

			return retval;	
		}
		/// <summary>
		/// Has no checks, so it always reports success.
		/// </summary>
		public bool OnViewerActivate()
		{
			bool		retVal	= false;

			retVal				= true;

			return retVal;	
		}

		#region methods
		/// <summary>
		/// The root's Tag is the still-null listItem. Edit, delete and the AfterSelect handler use
		/// that null to tell the root apart from bank nodes. Banks appear in the order the factory
		/// returns them, labelled "Firma1, Firma2" with each part trimmed.
		/// </summary>
		private void buildTree()
		{
			XTreeNode	topNode			= null;
			XTreeNode	node			= null;
			DataSet		ds				= null;
			DataTable	tbl				= null;
			DataRow		row				= null;
			System.Text.StringBuilder		sb		= null;
			ListItem	listItem		= null;
						
			topNode		= new XTreeNode("Kreditinstitute");
			topNode.Tag	= listItem;
			// create node for each Bank
			// get all banks from database
			ds			= dallelioFactory.GetBankenList();
			tbl			= ds.Tables[0];
			for(int i=0; i < tbl.Rows.Count; i++ )
			{
				row			= tbl.Rows[i];
				sb			= new System.Text.StringBuilder();
				sb.Append(row["Firma1"].ToString().Trim());
				if(row["Firma2"].ToString().Trim() != string.Empty)
				{
					sb.Append(", ");
					sb.Append(row["Firma2"].ToString().Trim());
				}
				node		= new XTreeNode(sb.ToString().Trim());
				listItem	= new ListItem((string) row["ClassName"], (Guid) row["PK"]);
				node.Tag	= listItem;
				topNode.Nodes.Add(node);
			}
			// add to the Tree
			tv.Nodes.Add(topNode);
			topNode.Expand();
		}
		
		/// <summary>
		/// A single "Kontobetreuer" column in Details view. MultiSelect is off, so SelectedItems[0]
		/// is the only selection the handlers read.
		/// </summary>
		protected void createLV()
		{
			ColumnHeader ch = null;

			ch				= new ColumnHeader();
			ch.Text			= "Kontobetreuer";
			ch.Width		= 220;
			ch.TextAlign	= HorizontalAlignment.Left;
			lv.Columns.Add(ch);

			lv.FullRowSelect= true;
			lv.LabelEdit	= false;
			lv.MultiSelect	= false;
			lv.GridLines	= true;
			lv.View			= View.Details;
		}
		#endregion
		#region Callbacks
		/// <summary>
		/// Closes with OK only when OnViewerDeActivate captured a partner Guid; otherwise the
		/// dialog stays open.
		/// </summary>
		protected void pb_ok_click(Object sender, EventArgs e)
		{
			if(OnViewerDeActivate() == true)
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}
		/// <summary>
		/// Leaving sets DialogResult.Abort, not Cancel, and does not touch AnsprechPartnerID.
		/// </summary>
		protected void pb_exit_click(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			Close();
		}

		private void onSelectedItemChanged(object sender, System.EventArgs e)
		{
			updateGui();
		}		
		#endregion
		#region methods
		/// <summary>
		/// OK is enabled only while an item is selected. The info line reads "Keine Kontobetreuer
		/// vorhanden..." for an empty list, "Ausgewählt: " plus the item text when one is selected,
		/// and "Kein Kontobetreuer ausgewählt" otherwise. For example, three items with none
		/// selected leave OK disabled.
		/// </summary>
		private void updateGui()
		{
			ListViewItem   lvi = null;
			int		i		= 0;

			// check ob wir werte in der LV haben
			if(lv.SelectedItems.Count == 0)
			{
				pb_ok.Enabled	= false;
				lbInfo.Text = "Kein Kontobetreuer ausgewählt";
			}
			else
				pb_ok.Enabled	= true;
			// aktualisieren der Infozeile
			i = lv.Items.Count;
			if(i == 0)
				lbInfo.Text	= "Keine Kontobetreuer vorhanden...";
			else if(lv.SelectedItems.Count > 0)
			{
				lvi	= lv.SelectedItems[0];
				lbInfo.Text	= "Ausgewählt: " + lvi.Text;
			}
		}

		#endregion

		/// <summary>
		/// Method to handle messages from the uplink to which we are subscribed
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">ObserverUpdateEventArgs</param>
		public void ObserverUpdate(Object sender, ObserverUpdateEventArgs e)
		{
			string		eventType	= e.EventType;

			switch(eventType)
			{
				case "put your changes here":
					break;
			}
		}
	}
}

/*
 * Shows one customer's data as a tree of the customer, its Vorhaben and their Beratungen, with
 * Szenario and Kreditreferat leaves, and puts the matching viewer into the content pane whenever a
 * node is selected. BuildTree picks a builder from the type of EditObject. Selecting a node runs
 * TV_BeforeSelect, which goes through the *Selected helpers and SetViewer to deactivate the old
 * viewer, move the Adam context (CurrentKunde, CurrentVorhaben, CurrentBeratung) and show a cached
 * or newly created viewer; the selection is cancelled if the old viewer refuses. Tree changes made
 * elsewhere arrive as Notifier events, which set EditObject and then call UpdateTree, so
 * EditObject must hold the new object before each UpdateTree call. Adam and PaneContent must be
 * assigned before any tree is built or node selected.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Viewers;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Panes
{
	/// <summary>
	/// Passes itself as IXMenuContext when the context menu is built, and receives the menu's
	/// clicks in OnMenuItemClick.
	/// </summary>
	public class PaneLeft : PaneLeft_vo, IXMenuContext
	{	
		// Zuweisen von Images zum TreeView
		internal class ImageContainer
		{
			/// <summary>
			/// Holds the six 16x16 node icons; BuildTree builds it once and hands the list to the
			/// tree view.
			/// </summary>
			private ImageList myImageList = null;
     
			/// <summary>
			/// Loads each named icon from the resource set in the listed order, turns it into a
			/// bitmap and makes its background transparent, so a name's position in the array is
			/// its index in the image list. A null result for any name makes ico.ToBitmap throw, so
			/// no partial list is returned.
			/// </summary>
			internal ImageContainer()
			{
				string lname = "BriraFen.Wohnbau.Resourcen.Images";

				string[] test = new string[]{"nav_kunde","nav_projekt","nav_vorhaben",
									 "nav_open","nav_closed","nav_leaf"};

				Bitmap bmp = null;
				Icon ico = null;
				myImageList = new ImageList();
				myImageList.ImageSize = new Size(16, 16);
				foreach(string name in test)
				{
					ico = (Icon)Resourcer.GetObject(lname, name);
					bmp = ico.ToBitmap();
					bmp.MakeTransparent();
					myImageList.Images.Add(bmp);
				}
			}
         
			internal ImageList ImageList
			{
				get
				{
					return myImageList ;
				}
			}
         
			/// <summary>
			/// These are fixed image-list positions used as ImageIndex values, and each must stay
			/// below the six images the constructor adds; Leaf is the one given to Szenario and
			/// Kreditreferat nodes.
			/// </summary>
			public static int Kunde
			{
				get
				{
					return 0 ;
				}
			}
         
			public static int Vorhaben
			{
				get
				{
					return 1 ;
				}
			}
         
			public static int Projekt
			{
				get
				{
					return 2 ;
				}
			}
         
			public static int Open
			{
				get
				{
					return 3 ;
				}
			}
         
			public static int Closed
			{
				get
				{
					return 4 ;
				}
			}
         
			public static int Leaf
			{
				get
				{
					return 5 ;
				}
			}
		}

		/// <summary>
		/// Kind of object that UpdateTree adds or removes; together with Operation it picks one
		/// branch there, and pairs with no branch, such as Szenario with Clonen, leave the tree
		/// unchanged.
		/// </summary>
		public enum NewObject
		{
			Vorhaben,
			Beratung,
			Szenario,
			Kreditreferat
		}

		/// <summary>
		/// What UpdateTree does with the object: Einfuegen and ClonenOeffnen add the node and then
		/// select it, which opens its viewer; EinfuegenOhneOeffnen and Clonen only add it; Loeschen
		/// removes the currently selected node, whatever NewObject says.
		/// </summary>
		public enum Operation
		{
			Einfuegen,
			Loeschen,
			ClonenOeffnen,
			Clonen,
			EinfuegenOhneOeffnen
		}

		private		Adam						adam = null;
		private		PaneContent					paneContent =null;
		/// <summary>
		/// Cache of viewers looked up by ViewerInfo.Viewer, so each viewer kind is created once and
		/// then reused for every node that names it.
		/// </summary>
		private		ViewerManager				vm;
		/// <summary>
		/// The object the next BuildTree or UpdateTree works on; TV_BeforeSelect also overwrites it
		/// with the target node's object before it decides whether the selection goes through.
		/// </summary>
		private		object						editObject;
		/// <summary>
		/// The node selected last. TV_AfterSelect updates it, so during TV_BeforeSelect it still
		/// refers to the node being left.
		/// </summary>
		private		WohnbauTreeNode				currentNode;
		/// <summary>
		/// The viewer now shown in the content pane. SetViewer asks it to deactivate before
		/// switching, and Save commits only through it.
		/// </summary>
		private		IViewer						currentViewer;
		/// <summary>
		/// This field is static, so the most recently constructed pane sets it for all panes. It is
		/// a regular-style copy of the tree font, used for Szenario and Kreditreferat nodes.
		/// </summary>
		private		static Font					font;
		private		XContextMenu				menu = null;

		/// <summary>
		/// Subscribes to the two static events Notifier.NotifyEvent and ViewVorhaben.Duplizieren,
		/// so notifications from any sender reach this pane, including those from this pane's own
		/// OnNewBeratung and Clone.
		/// </summary>
		public PaneLeft():base()
		{
			this.vm = new ViewerManager();

			this.TV.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TV_BeforeSelect);
			this.TV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_AfterSelect);
			this.TV.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.TV_AfterCollapse);
			this.TV.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.TV_AfterExpand);
			this.TV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TV_MouseDown);
			this.TV.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TV_BeforeExpand);
			BriraFen.Wohnbau.Utility.Notifier.NotifyEvent +=new BriraFen.Wohnbau.Utility.NotifyEventHandler(Notifier_NotifyEvent);

			ViewVorhaben.Duplizieren += new EventHandler(this.ViewVorhaben_Duplizieren);

			font = new Font(TV.Font.Name, TV.Font.Size, FontStyle.Regular);
			this.Load += new EventHandler(PaneLeft_Load);
		}

		internal static Font RegularFont
		{
			get
			{
				return font;
			}
		}

		private XContextMenu Menu
		{
			get
			{
				// Built on first use from the explorer's contextTreeView menu definition, with
				// this pane passed as the context; later calls reuse the same instance.
				if (menu == null)
				{
					menu = new XContextMenu();

					// Menu laden
					menu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextTreeView", this));
				}

				return menu;
			}
		}

		public object EditObject
		{
			get
			{
				return this.editObject;
			}

			set
			{
				this.editObject = value;
			}
		}

		public IViewer CurrentViewer
		{
			get
			{
				return this.currentViewer;
			}
			set
			{
				this.currentViewer = value;
			}
		}

		public WohnbauTreeNode CurrentNode
		{
			get
			{
				return this.currentNode;
			}
			set
			{
				this.currentNode = value;
			}
		}

		private WohnbauTreeView TV
		{
			get
			{
				return this.tv;
			}
		}

		internal ViewerManager VM
		{
			get
			{
				// The constructor always sets vm, so this check only turns a missing manager into
				// a named exception.
				if (vm == null)
					throw new NullReferenceException("PaneLeft.ViewerManager ist nicht initialisiert.");

				return vm;
			}
		}

		internal BriraFen.Wohnbau.Bll.Adam Adam
		{
			get
			{
				// Tree building, SetViewer and the On... methods all read or change the context
				// held here, so it must be set first; the getter throws while it is null.
				if (adam == null)
					throw new NullReferenceException("PaneLeft.Adam ist nicht initialisiert.");
				
				return this.adam;
			}

			set
			{
				this.adam = value;
			}
		}

		internal PaneContent PaneContent
		{
			get
			{
				// Its Content panel holds the active viewer. SetViewer clears the panel before
				// adding a viewer, so only one viewer is shown at a time.
				if (this.paneContent == null)
					throw new NullReferenceException("PanelLeft.PaneContent ist nicht initialisiert.");
				
				return this.paneContent;
			}
		
			set
			{
				this.paneContent = value;
			}
		}
		
		/// <summary>
		/// Builds a separate 9x12 list of the open, closed and leaf images from the same resource
		/// set; unlike ImageContainer, it expects the resources to be bitmaps rather than icons.
		/// </summary>
		private ImageList GetImageList()
		{
			ImageList imgList = null;
			string lname = null;
			Bitmap bmp = null;
			
			imgList = new ImageList();
			imgList.ImageSize = new Size(9,12);

			lname = "BriraFen.Wohnbau.Resourcen.Images";
			
			bmp = (Bitmap)Resourcer.GetObject(lname,"tv_open");
			bmp.MakeTransparent();
			imgList.Images.Add(bmp);
			
			bmp = (Bitmap)Resourcer.GetObject(lname,"tv_closed");
			bmp.MakeTransparent();
			imgList.Images.Add(bmp);

			bmp = (Bitmap)Resourcer.GetObject(lname,"tv_leaf");
			bmp.MakeTransparent();
			imgList.Images.Add(bmp);

			return imgList;
		}

		/// <summary>
		/// Adds the customer as a root node. Under it goes one expanded node per Vorhaben, and
		/// under each of those one collapsed node per Beratung, labelled with the short date, a
		/// comma and a space, then the Bezeichnung. The method returns TV.Nodes[0], which is this
		/// customer node only because BuildTree clears the nodes first. A customer without any
		/// Vorhaben gets a new one, for the Bundesland stored in preferences, plus a first Beratung
		/// for the current user.
		/// </summary>
		private WohnbauTreeNode BuildTreeKunde(Kunde kunde)
		{
			WohnbauTreeNode node = null;
			TreeNodeKunde tn_kunde = null;
			TreeNodeVorhaben tn_vorhaben = null;
			TreeNodeBeratung tn_beratung = null;
			Beratung beratung = null;
			Vorhaben tmp = null;
			string s = string.Empty;

			try
			{
				tn_kunde = new TreeNodeKunde(kunde.ToString());
				tn_kunde.EditObject = kunde;
				// Each node's Tag holds its ViewerInfo, and the selection, search and image code
				// all cast from it, so every node needs one.
				tn_kunde.Tag = tn_kunde.ViewerInfo;
				this.TV.Nodes.Add(tn_kunde);

				if (kunde.Vorhaben.Count > 0)
				{
					foreach(Vorhaben vorhaben in kunde.Vorhaben)
					{
						tn_vorhaben = new TreeNodeVorhaben(vorhaben.Bezeichnung);
						tn_vorhaben.EditObject = vorhaben;
						tn_vorhaben.Text = vorhaben.Bezeichnung;
						tn_vorhaben.Tag = tn_vorhaben.ViewerInfo;
						tn_vorhaben.Expand();
						tn_kunde.Nodes.Add(tn_vorhaben);
						foreach( Beratung item in vorhaben.Beratungen)
						{
							s = item.Datum.ToShortDateString()+", "+item.Bezeichnung;
							tn_beratung = new TreeNodeBeratung(s);
							tn_beratung.EditObject = item;
							tn_beratung.Tag = tn_beratung.ViewerInfo;
							tn_beratung.Collapse();
							tn_vorhaben.Nodes.Add(tn_beratung);
						}
					}
				}
				else
				{
					// The preference is read as a string and parsed as a Guid, falling back to
					// Bundesland.Default; a stored value that is not a Guid throws here and comes
					// out as a WohnbauException.
					tmp = kunde.CreateVorhaben((new Guid(Adam.Preferences.GetString("ViewVorhaben", "Bundesland", Bundesland.Default.ToString()))));
					tn_vorhaben = new TreeNodeVorhaben("neues Vorhaben");
					tn_vorhaben.EditObject = tmp;
					tn_vorhaben.Tag = tn_vorhaben.ViewerInfo;
					tn_vorhaben.Expand();
					tn_kunde.Nodes.Add(tn_vorhaben);
	
					beratung = tmp.CreateBeratung(Adam.User);
			
					tn_beratung = new TreeNodeBeratung("neue Beratung");
					tn_beratung.EditObject = beratung;
					tn_beratung.Tag = tn_beratung.ViewerInfo;
					tn_beratung.Expand();
					tn_vorhaben.Nodes.Add(tn_beratung);
				}
				
				node = this.TV.Nodes[0] as WohnbauTreeNode;
			}
			catch(Exception e)
			{				
				throw new WohnbauException("PanelLeft.BuildTreeKunde()", e);
			}

			return node;
		}

		/// <summary>
		/// Builds the full tree of the Vorhaben's customer, not only that one Vorhaben. It returns
		/// the node whose edit object is this same instance, or null if the instance is not in
		/// kunde.Vorhaben, in which case BuildTree selects nothing.
		/// </summary>
		private WohnbauTreeNode BuildTreeVorhaben(Vorhaben vorhaben)
		{
			WohnbauTreeNode selectedNode = null;
			TreeNodeKunde tn_kunde = null;
			TreeNodeVorhaben tn_vorhaben = null;
			TreeNodeBeratung tn_beratung = null;
			Kunde kunde = null;
			string name = string.Empty;

			try
			{
				kunde = vorhaben.Kunde;

				tn_kunde = new TreeNodeKunde(kunde.ToString() );
				tn_kunde.EditObject = kunde;
				tn_kunde.Tag = tn_kunde.ViewerInfo;
				this.TV.Nodes.Add(tn_kunde);

				foreach(Vorhaben v in kunde.Vorhaben)
				{
					tn_vorhaben = new TreeNodeVorhaben(v.Bezeichnung);
					tn_vorhaben.EditObject = v;
					tn_vorhaben.Text = v.Bezeichnung;
					tn_vorhaben.Tag = tn_vorhaben.ViewerInfo;
					tn_vorhaben.Expand();

					tn_kunde.Nodes.Add(tn_vorhaben);
					
					if(tn_vorhaben.EditObject == vorhaben)
					{
						selectedNode = tn_vorhaben;
					}

					foreach( Beratung beratung in v.Beratungen)
					{
						name = beratung.Datum.ToShortDateString()+", "+beratung.Bezeichnung;
						tn_beratung = new TreeNodeBeratung(name);
						tn_beratung.EditObject = beratung;
						tn_beratung.Tag = tn_beratung.ViewerInfo;
						tn_beratung.Collapse();
						tn_vorhaben.Nodes.Add(tn_beratung);
					}
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("PanelLeft1.BuildTreeVorhaben", ex);
			}
	
			return selectedNode;
		}

		/// <summary>
		/// Builds the customer's full tree in the same way as BuildTreeVorhaben. It expands only
		/// the Beratung node that matches by reference, collapses all the others, and returns that
		/// node or null.
		/// </summary>
		public WohnbauTreeNode BuildTreeBeratung(Beratung beratung)
		{
			TreeNodeKunde tn_kunde = null;
			TreeNodeVorhaben tn_vorhaben = null;
			TreeNodeBeratung tn_beratung = null;
			WohnbauTreeNode selectedNode = null;
			Kunde kunde = null;
			Vorhaben vorhaben = null;
			string name = string.Empty;
			
			try
			{
				vorhaben = beratung.Vorhaben;
				kunde = vorhaben.Kunde;

				tn_kunde = new TreeNodeKunde(kunde.ToString() );
				tn_kunde.EditObject = kunde;
				tn_kunde.Tag = tn_kunde.ViewerInfo;
				this.TV.Nodes.Add(tn_kunde);

				foreach(Vorhaben v in kunde.Vorhaben)
				{
					tn_vorhaben = new TreeNodeVorhaben(v.Bezeichnung);
					tn_vorhaben.EditObject = v;
					tn_vorhaben.Text = v.Bezeichnung;
					tn_vorhaben.Tag = tn_vorhaben.ViewerInfo;
					tn_vorhaben.Expand();

					tn_kunde.Nodes.Add(tn_vorhaben);
					
					foreach( Beratung b in v.Beratungen)
					{
						name = b.Datum.ToShortDateString()+", "+b.Bezeichnung;
						tn_beratung = new TreeNodeBeratung(name);
						tn_beratung.EditObject = b;
						tn_beratung.Tag = tn_beratung.ViewerInfo;
						
						if(b == beratung)
						{
							tn_beratung.Expand();
							selectedNode = tn_beratung;
						}
						else
						{
							tn_beratung.Collapse();
						}
						tn_vorhaben.Nodes.Add(tn_beratung);
					}
				}
			}
			catch(Exception e)
			{
				throw new WohnbauException("PanelLeft.BuildTreeBeratung()", e);
			}
			
			return selectedNode;			
		}
		/// <summary>
		/// Rebuilds the tree for EditObject, which must be a Kunde, Vorhaben or Beratung; any other
		/// type, null included, throws. Setting SelectedNode afterwards raises TV_BeforeSelect, so
		/// building the tree also opens the viewer for the selected node.
		/// </summary>
		public void BuildTree()
		{
			WohnbauTreeNode selectedNode = null;
			Kunde kunde = null;
			Beratung beratung = null;
			Vorhaben vorhaben = null;
			
			try
			{
				// The image list is created only if none is set, so repeated rebuilds keep the
				// same list.
				if (this.TV.ImageList == null)
					this.TV.ImageList = (new ImageContainer()).ImageList;
				this.TV.ContextMenu = this.Menu;
				// Removing the handler before adding it keeps exactly one Popup handler however
				// often BuildTree runs; removing a handler that is not attached does nothing.
				this.TV.ContextMenu.Popup -= new System.EventHandler(ContextMenu_Popup);
				this.TV.ContextMenu.Popup += new System.EventHandler(ContextMenu_Popup);
				
				this.TV.Nodes.Clear();

				kunde = this.EditObject as Kunde;
				if (kunde != null)
				{
					selectedNode = this.BuildTreeKunde(kunde);	
				}
				else
				{
					vorhaben = this.EditObject as Vorhaben;
					if (vorhaben != null)
					{
						selectedNode = BuildTreeVorhaben(vorhaben);
					}
					else
					{
						beratung = this.EditObject as Beratung;
						if (beratung != null)
						{
							selectedNode = this.BuildTreeBeratung(beratung);
						}
						else
						{
							throw new Exception("PanelLeft.BuildTree der Typ des EditObjects ist ungültig!");
						}
					}
				}
				
				// Knoten markieren			
				this.TV.SelectedNode = selectedNode;
				// Read back from TV.SelectedNode rather than selectedNode, because TV_BeforeSelect
				// may have cancelled the selection.
				this.CurrentNode = this.TV.SelectedNode as WohnbauTreeNode;
				
				// Expands the customer root and each Vorhaben, so every Beratung node is visible
				// after a rebuild whatever state the builder left.
				this.TV.Nodes[0].Expand();
				foreach (WohnbauTreeNode node in this.TV.Nodes[0].Nodes)
				{
					node.Expand();
				}		
			}
			catch(Exception e)
			{
				throw new WohnbauException("PaneLeft.BuildTree()", e);
			}
		}

		/// <summary>
		/// Removes only the nodes; the viewer, EditObject and the Adam context stay as they were.
		/// </summary>
		public void ClearTree()
		{
			TV.Nodes.Clear();
		}

		/// <summary>
		/// Runs before every selection change, whether it comes from a click, from the right-click
		/// in TV_MouseDown or from code setting SelectedNode. It cancels the change when the helper
		/// reports that the current viewer would not deactivate, and the helpers use CurrentNode,
		/// which still points to the node being left, to collapse it.
		/// </summary>
		private void TV_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			Object editobject = null;
			ViewerInfo cnInfo = null;
		
			try
			{	
				cnInfo = (ViewerInfo)e.Node.Tag;
				
				// With no node selected yet there is nothing to collapse, so the target's viewer
				// is shown directly.
				if(this.CurrentNode != null)
				{
					ViewerInfo candidate = (ViewerInfo)this.CurrentNode.Tag;

					// EditObject takes the target's object even if the selection is then
					// cancelled.
					editobject = ((ViewerInfo)e.Node.Tag).EditObject;
					this.EditObject = editobject ;

					if (editobject is Beratung)
					{ 
						if(!BeratungSelected(e.Node as WohnbauTreeNode))
						{
							e.Cancel = true;
						}
					}
					else if (editobject is Vorhaben)
					{
						if(!VorhabenSelected(e.Node as WohnbauTreeNode))
						{
							e.Cancel = true ;
						}
					}
					else if(editobject is Kunde)
					{
						if(!KundeSelected(e.Node as WohnbauTreeNode))
						{
							e.Cancel = true;
						}
					}
					else if(editobject is Szenario)
					{
						// Szenario and Kreditreferat nodes are leaves with nothing to collapse, so
						// they go straight to SetViewer.
						if(!SetViewer(cnInfo, e.Node as WohnbauTreeNode))
						{
							e.Cancel = true;
						}
					}
					else if (editobject is Kreditreferat)
					{
						if(!SetViewer(cnInfo, e.Node as WohnbauTreeNode))
						{
							e.Cancel = true ;
						}
					}
				}
				else
				{
					if(!this.SetViewer(cnInfo, e.Node as WohnbauTreeNode))
					{
						e.Cancel = true;
					}
				}
			}
			catch(Exception exp)
			{
				throw new WohnbauException("PanelLeft.TV_BeforeSelect"+exp,exp);
			}
		}

 		/// <summary>
 		/// Only switches the viewer; the customer root has no sibling state to tidy up.
 		/// </summary>
 		private bool KundeSelected(WohnbauTreeNode node)
		{	
			try
			{
				ViewerInfo vi = node.Tag as ViewerInfo;
				if (!SetViewer(vi, node))
				{
					return false;
				}
				return true;
			}
			catch (Exception e)
			{
				throw new WohnbauException("PanelLeft.KundeSelected", e);
			}
		}

		/// <summary>
		/// Collapses what belonged to the previous selection, chosen by the type of its edit
		/// object, then shows the Vorhaben's viewer and expands the new node. Example: moving from
		/// a Beratung of Vorhaben A to Vorhaben B collapses that Beratung's node before B's viewer
		/// opens, or its parent if the node left is not a Beratung node; moving from a Beratung of
		/// B itself leaves the tree as it is.
		/// </summary>
		private bool VorhabenSelected(WohnbauTreeNode node)
		{
			Object oldObject = null;
			Object newObject = null;
			ViewerInfo nodeInfo = null;

			try
			{
				// CurrentNode is non-null here, because TV_BeforeSelect calls this method only
				// when a node is already selected.
				oldObject = ((ViewerInfo)this.CurrentNode.Tag).EditObject ;
				nodeInfo = node.Tag as ViewerInfo;
				newObject = nodeInfo.EditObject;

				if(oldObject is Vorhaben)
				{	
					// Erst die Beratungsknoten verstecken, danach das Anzeigen
					
					foreach(TreeNodeBeratung anode in this.CurrentNode.Nodes)
					{
						anode.Collapse();
					}

					if (!SetViewer(nodeInfo, node))
					{
						return false;
					}
				}
				else if(oldObject is Kunde)
				{
					if (!SetViewer(nodeInfo, node))
					{
						return false;
					}
				}
				else if (oldObject is Beratung)
				{
					if (((Beratung)oldObject).Vorhaben == newObject)
					{
						if (!SetViewer(nodeInfo, node))
						{
							return false;
						}
					}
					else
					{
						WohnbauTreeNode ctn = this.currentNode as TreeNodeBeratung;
						if (ctn != null)
						{
							this.currentNode.Collapse();
						}
						else
						{
							this.currentNode.Parent.Collapse();
						}

						if (!SetViewer(nodeInfo, node))
						{
							return false;
						}
					}
				}

				node.Expand();

				return true;
			}
			catch(Exception exp)
			{
				throw new WohnbauException("PanelLeft1.VorhabenSelected", exp);
			}	
		}
		
		/// <summary>
		/// Follows the same pattern for a Beratung target: collapse what is being left, switch the
		/// viewer, then expand the target. Reselecting the same Beratung only runs SetViewer again,
		/// and coming from the Beratung's own Vorhaben collapses that Vorhaben's expanded Beratung
		/// nodes but keeps the Vorhaben open.
		/// </summary>
		private bool BeratungSelected(WohnbauTreeNode node)
		{
			Object oldObject = null;
			Object newObject = null;
			ViewerInfo nodeInfo = null;

			try
			{
				oldObject = ((ViewerInfo)this.CurrentNode.Tag).EditObject;
				nodeInfo = (ViewerInfo)node.Tag;
				newObject = nodeInfo.EditObject;

				if(oldObject is Beratung)
				{
					if (oldObject == newObject)
					{
						if (!SetViewer(nodeInfo, node))
						{
							return false;
						}
					}
					else 
					{
						TreeNodeBeratung ctn = this.CurrentNode as TreeNodeBeratung;
						if (ctn == null)
						{
							if (this.CurrentNode.Parent.IsExpanded)
							{
								this.CurrentNode.Parent.Collapse();
							}
						}
						else
						{
							if (this.CurrentNode.IsExpanded)
							{
								this.CurrentNode.Collapse();
							}
						}
	
						if (!SetViewer(nodeInfo, node))
						{
							return false;
						}
					}
				}
				else if(oldObject is Vorhaben)
				{
					// newObject is a Beratung here, because TV_BeforeSelect calls this method only
					// for Beratung objects.
					if((Vorhaben)oldObject == ((Beratung)newObject).Vorhaben)
					{
						foreach(WohnbauTreeNode abstractBeratung in this.CurrentNode.Nodes)
						{
							if(abstractBeratung.IsExpanded)
							{
								abstractBeratung.Collapse();
							}
						}
						
						if (!SetViewer(nodeInfo, node))
						{
							return false;
						}
					}
					else
					{
						// Leaving a different Vorhaben collapses all of its Beratung nodes; the
						// cast in the foreach expects only Beratung children there.
						foreach(TreeNodeBeratung abstractBeratung in this.CurrentNode.Nodes)
						{
							abstractBeratung.Collapse();
						}

						if (!this.SetViewer(nodeInfo, node))
						{
							return false;
						}
					}
				}
				else if(oldObject is Kunde || oldObject is Szenario || oldObject is Kreditreferat)
				{
					if (!SetViewer(nodeInfo, node))
					{
						return false;
					}
				}
				
				node.Expand();
				return true;
			}
			catch(Exception e)
			{
				throw new WohnbauException("PanelLeft.BeratungSelected", e);
			}	
		}

		// Viewer bilden und an entsprechender Stelle anzeigen
		private bool SetViewer(ViewerInfo vinfo, WohnbauTreeNode node)
		{
			IViewer viewer = null;

			try
			{
				// If the current viewer refuses to deactivate, nothing below runs and false makes
				// the caller cancel the selection.
				if (this.CurrentViewer != null)
				{
					if(!this.CurrentViewer.OnViewerDeactivate())
					{
						return false;
					}
				}

				// Kontext
				if(vinfo.EditObject is Kunde)
				{ 
					this.Adam.CurrentKunde = (Kunde)vinfo.EditObject; 
					this.Adam.CurrentVorhaben = null;
					this.Adam.CurrentBeratung = null;
				}
				else if(vinfo.EditObject is Vorhaben)
				{ 
					this.Adam.CurrentVorhaben = (Vorhaben)vinfo.EditObject;
					this.Adam.CurrentKunde = ((Vorhaben)vinfo.EditObject).Kunde;
					this.Adam.CurrentBeratung = null;
				}
				else if(vinfo.EditObject is Beratung)
				{
					this.Adam.CurrentBeratung = (Beratung)vinfo.EditObject;
					this.Adam.CurrentVorhaben = ((Beratung)vinfo.EditObject).Vorhaben;
					this.Adam.CurrentKunde = ((Beratung)vinfo.EditObject).Vorhaben.Kunde;
				}
				else if (vinfo.EditObject is Szenario)
				{
					this.Adam.CurrentBeratung = ((Szenario)vinfo.EditObject).Beratung;
					this.Adam.CurrentVorhaben = this.Adam.CurrentBeratung.Vorhaben;
					this.Adam.CurrentKunde = this.Adam.CurrentVorhaben.Kunde;
				}
				else if (vinfo.EditObject is Kreditreferat)
				{
					this.Adam.CurrentBeratung = ((Kreditreferat)vinfo.EditObject).Beratung;
					this.Adam.CurrentVorhaben = this.Adam.CurrentBeratung.Vorhaben;
					this.Adam.CurrentKunde = this.Adam.CurrentVorhaben.Kunde;
				}

				// Viewer Handling
				viewer = this.VM[vinfo.Viewer];
				
				// First use of this viewer kind: it is created, given the Adam instance, loaded
				// and activated, then cached in VM, so later selections take the else branch and
				// only activate it.
				if (viewer == null)
				{
					viewer = this.VM.Create(vinfo.Viewer);
					((ViewerBase)viewer).Adam = this.Adam;
				
					// A single cached ViewSzenario serves every scenario node, so its Szenario is
					// replaced on each selection before activation.
					if(viewer is ViewSzenario) 
						((ViewSzenario)viewer).Szenario = (BriraFen.Wohnbau.Bll.Szenario)vinfo.EditObject;
				
					viewer.OnViewerLoad();

					viewer.OnViewerActivate();
					
					this.VM.Add(viewer);
					this.CurrentViewer = viewer;

					// The content panel holds one control at a time, docked to fill it, and the
					// header label shows the node's text.
					this.PaneContent.Content.Controls.Clear();
					this.PaneContent.Content.Controls.Add((Control)viewer);
					this.PaneContent.Content.Controls[0].Dock = System.Windows.Forms.DockStyle.Fill;
					if (!this.PaneContent.Content.Controls[0].Visible)
					{
						this.PaneContent.Content.Controls[0].Visible = true;
					}

					this.PaneContent.ApplicationLabel = node.Text;
				}
				else
				{

					// The cached scenario viewer is pointed at the newly selected scenario before
					// it is activated again.
					if(viewer is ViewSzenario) 
						((ViewSzenario)viewer).Szenario = (BriraFen.Wohnbau.Bll.Szenario) vinfo.EditObject;

					viewer.OnViewerActivate();
					this.CurrentViewer = viewer;
					
					this.PaneContent.Content.Controls.Clear();
					this.PaneContent.Content.Controls.Add((Control)viewer);
					this.PaneContent.Content.Controls[0].Dock = System.Windows.Forms.DockStyle.Fill;
					if (!this.PaneContent.Content.Controls[0].Visible)
					{
						this.PaneContent.Content.Controls[0].Visible = true;
					}

					this.PaneContent.ApplicationLabel = node.Text;
					
				}

				return true;
			}
			catch(Exception e)
			{
				throw new WohnbauException("PanelLeft.SetViewer", e);
			}

		}

		/// <summary>
		/// Runs only for selections that TV_BeforeSelect did not cancel, so CurrentNode tracks the
		/// last node whose viewer was shown.
		/// </summary>
		private void TV_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.CurrentNode = this.TV.SelectedNode as WohnbauTreeNode;
		}

		/// <summary>
		/// Turns notifications into tree updates. Each branch sets EditObject first, because
		/// UpdateTree and its helpers read the new object from there; ids not listed here are
		/// ignored.
		/// </summary>
		private void Notifier_NotifyEvent(object sender, NotifyEventArgs e)
		{
			try
			{
				if (e.Id == NotifyEventId.TreeAddBeratung)
				{
					this.EditObject = e.Tag as BriraFen.Wohnbau.Bll.Beratung;
					if(this.EditObject != null)
					{
						this.UpdateTree(PaneLeft.NewObject.Beratung, PaneLeft.Operation.Einfuegen);
					}
				}
				else if ((e.Id == NotifyEventId.TreeCloneBeratungOpen) ||(e.Id == NotifyEventId.TreeCloneBeratung))
				{
					Beratung b = null;
					b = e.Tag as Beratung;
					
					if (!this.VorhabenExists(b.Vorhaben))
					{
						this.EditObject = b.Vorhaben;
						if (e.Id == NotifyEventId.TreeCloneBeratungOpen)
						{
							this.UpdateTree(PaneLeft.NewObject.Vorhaben, PaneLeft.Operation.Einfuegen);
						}
						else
						{
							this.UpdateTree(PaneLeft.NewObject.Vorhaben, PaneLeft.Operation.EinfuegenOhneOeffnen);						
						}
					}
					this.EditObject = b; 
					if(this.EditObject != null)
					{
						if (e.Id == NotifyEventId.TreeCloneBeratungOpen)
						{
							this.UpdateTree(PaneLeft.NewObject.Beratung, PaneLeft.Operation.ClonenOeffnen);
						}
						else
						{
							this.UpdateTree(PaneLeft.NewObject.Beratung, PaneLeft.Operation.Clonen);						
						}

					}
				}
				else if (e.Id == NotifyEventId.NewKunde)
				{
					this.OnNewKunde();
				}
				else if(e.Id == NotifyEventId.TreeMarkBeratung)
				{
					WohnbauTreeNode node = null;
					Beratung b = null;
				
					b = e.Tag as Beratung;
					// Searches from the root customer node through the whole tree; if no node is
					// found, the selection stays as it is.
					node = this.GetBeratungNode(b, this.TV.Nodes[0] as WohnbauTreeNode);
								
					if (node != null)
					{
						this.TV.SelectedNode = node;
					}
				}
				else if(e.Id == NotifyEventId.TreeRemoveBeratung)
				{
					WohnbauTreeNode node = null;
					Beratung b = null;

					b = e.Tag as Beratung;
					node = this.GetBeratungNode(b, this.TV.Nodes[0] as WohnbauTreeNode);

					// Expects the Beratung to have a node in the tree.
					node.Remove();
					this.TV.Refresh();

					if(this.TV.SelectedNode == node)
					{
						this.TV.SelectedNode = this.TV.TopNode;
					}
				}
				else if(e.Id ==NotifyEventId.TreeAddSzenario)
				{
					// Wichtig ist, das EditObject zu setzen,
					// Beim ersten Speichern wird sonst ein NULL Objekt gespeichert.
					
					this.EditObject = e.Tag as Szenario;
					// The scenario reaches AddNodeSzenario through EditObject, which is set just
					// above.
					this.AddSzenario(e.Tag as Szenario);
				}
				else if (e.Id == NotifyEventId.TreeOpenSzenario)
				{
					this.OpenSzenario(e.Tag as Szenario);
				}
				else if (e.Id == NotifyEventId.TreeRemoveSzenario)
				{
					this.RemoveSzenario(e.Tag as Szenario);
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("PanelLeft.Notifier_NotifyEvent",ex);
			}
		}

		/// <summary>
		/// The search starts at the selected node, so it covers that node's subtree and the
		/// siblings that follow it, and the scenario's node is expected to be found there.
		/// </summary>
		private void RemoveSzenario(Szenario s)
		{
			WohnbauTreeNode node = null;

			node = this.GetSzenarioNode(s, this.TV.SelectedNode as WohnbauTreeNode);

			node.Remove();
			this.TV.Refresh();

			if(this.TV.SelectedNode == node)
			{
				this.TV.SelectedNode = node.Parent;
			}
		}

		/// <summary>
		/// Relies on EditObject already holding the scenario, as Notifier_NotifyEvent sets it just
		/// before this call.
		/// </summary>
		private void AddSzenario(Szenario s)
		{
			this.UpdateTree(PaneLeft.NewObject.Szenario, PaneLeft.Operation.Einfuegen);
		}

		/// <summary>
		/// Depth-first search by reference: it tests the node, then the subtree under its first
		/// child, then its next sibling, so one call on the root reaches every node. Every visited
		/// node must carry a ViewerInfo tag, or the search throws; it returns null when the object
		/// is not in the tree.
		/// </summary>
		private WohnbauTreeNode GetBeratungNode(Beratung b, WohnbauTreeNode node)
		{
			ViewerInfo vinfo = null;

			if (node == null)
			{
				return null;
			}

			vinfo = node.Tag as ViewerInfo;

			if (vinfo != null)
			{
				if (vinfo.EditObject == b)
				{
					return node;
				}
				else
				{
					WohnbauTreeNode found = this.GetBeratungNode(b, node.FirstNode as WohnbauTreeNode);
					if (found == null)
					{
						found = this.GetBeratungNode(b, node.NextNode as WohnbauTreeNode);
					}
					return found;
				}
			}
			else
			{
				throw new WohnbauException("PaneLeft.GetBeratungTreeNode Node.Tag ist nicht vom Typ ViewerInfo");			
			}
		}

		/// <summary>
		/// Runs the same search as GetBeratungNode, matching a Szenario instance instead.
		/// </summary>
		private WohnbauTreeNode GetSzenarioNode(Szenario s, WohnbauTreeNode node)
		{
			ViewerInfo vinfo = null;

			if (node == null)
			{
				return null;
			}

			vinfo = node.Tag as ViewerInfo;

			if (vinfo != null)
			{
				if (vinfo.EditObject == s)
				{
					return node;
				}
				else
				{
					WohnbauTreeNode found = this.GetSzenarioNode(s, node.FirstNode as WohnbauTreeNode);
					if (found == null)
					{
						found = this.GetSzenarioNode(s, node.NextNode as WohnbauTreeNode);
					}
					return found;
				}
			}
			else
			{
				throw new WohnbauException("PaneLeft.GetBeratungTreeNode Node.Tag ist nicht vom Typ ViewerInfo");			
			}
		}

		// Berater, Vorhaben, Beratung adden
		private void UpdateTree(NewObject nobject, Operation o)
		{
			ViewerInfo vinfo = null;
			WohnbauTreeNode tn_k = null;
			TreeNodeBeratung tn_b = null;
			TreeNodeVorhaben tn_v = null;
			string name = string.Empty;
			Beratung beratung = null;

			try
			{					
				// A new Beratung goes under the Vorhaben node whose object is
				// Adam.CurrentVorhaben, which is the Vorhaben that OnNewBeratung created it for;
				// selecting the new node then opens its viewer.
				if ((nobject == NewObject.Beratung) && (o == Operation.Einfuegen))
				{
					 // In diesem Fall existiert kein Knoten zum Selektieren
					 // wir müssen also den Knoten des neuen Vorhabens suchen
			
					foreach(WohnbauTreeNode anode in this.TV.Nodes[0].Nodes)
					{
						vinfo = anode.Tag as ViewerInfo;
						if(vinfo != null)
						{
							if (vinfo.EditObject == this.Adam.CurrentVorhaben)
							{
								beratung = this.EditObject as Beratung;
								name = beratung.Datum.ToShortDateString()+", "+beratung.Bezeichnung;
								tn_b = new TreeNodeBeratung(name);
								tn_b.EditObject = this.EditObject as Beratung;
								tn_b.Tag = tn_b.ViewerInfo;
								anode.Nodes.Add(tn_b);
								// Only the first matching Vorhaben node gets the new node.
								break;
							}
						}
					}

					this.TV.Refresh();					
					this.TV.SelectedNode = tn_b;
				}
				else
				{
					if(nobject == NewObject.Beratung)
					{
						// A clone is placed under its own Vorhaben rather than the one in the
						// context, because it may belong to a different or a just-created
						// Vorhaben.
						if ((o == PaneLeft.Operation.ClonenOeffnen) || (o == PaneLeft.Operation.Clonen))
						{
							beratung = this.EditObject as Beratung;
							foreach(WohnbauTreeNode anode in this.TV.Nodes[0].Nodes)
							{
								vinfo = anode.Tag as ViewerInfo;
								if(vinfo != null)
								{
									if (vinfo.EditObject == beratung.Vorhaben)
									{
										name = beratung.Datum.ToShortDateString()+", "+beratung.Bezeichnung.Trim();
										tn_b = new TreeNodeBeratung(name);
										tn_b.EditObject = this.EditObject as Beratung;
										tn_b.Tag = tn_b.ViewerInfo;
										anode.Nodes.Add(tn_b);
										break;
									}
								}
							}

							this.TV.Refresh();
							if(o == Operation.ClonenOeffnen)
							{
								this.TV.SelectedNode = tn_b;
							}
						}
					}

					if(nobject == NewObject.Vorhaben)
					{
						if((o == PaneLeft.Operation.Einfuegen) || (o == PaneLeft.Operation.EinfuegenOhneOeffnen))
						{	
							tn_k = this.TV.Nodes[0] as WohnbauTreeNode;
							// The node shows the placeholder label instead of the Vorhaben's
							// Bezeichnung.
							tn_v = new TreeNodeVorhaben("neues Vorhaben");
							tn_v.EditObject = this.EditObject as Vorhaben;
							tn_v.Tag = tn_v.ViewerInfo;
							tn_k.Nodes.Add(tn_v);

							this.TV.Refresh();
							if (o == Operation.Einfuegen)
							{
								this.TV.SelectedNode = tn_v;
							}
						}
					}

					// Removes whichever node is selected, so callers must call this while the
					// target node is selected, as OnDelete does. The top node then becomes the
					// selection, which opens its viewer.
					if(o == PaneLeft.Operation.Loeschen)
					{
						this.TV.SelectedNode.Remove();
						this.TV.Refresh();
						this.TV.SelectedNode = this.TV.TopNode;
					}

					if(nobject == PaneLeft.NewObject.Szenario && o == PaneLeft.Operation.Einfuegen)
					{
						AddNodeSzenario();
					}

					if(nobject == PaneLeft.NewObject.Kreditreferat && o == PaneLeft.Operation.Einfuegen)
					{
						AddNodeKreditreferat();
					}
				}
			}
			catch(Exception exp)
			{
				throw new WohnbauException("Fehler in PanelLeft.UpdateTree", exp);
			}
		}

		/// <summary>
		/// Hangs a leaf labelled Kreditreferat under the node of the referat's Beratung and selects
		/// it. The ViewerInfo names the viewer type by its full name, which SetViewer passes to the
		/// ViewerManager, and all three icon slots use Leaf, so the leaf shows the same image in
		/// every state.
		/// </summary>
		private void AddNodeKreditreferat()
		{
			WohnbauTreeNode node = null;
			WohnbauTreeNode container = null;
			Kreditreferat kreditreferat = null;
			Beratung beratung = null;

			kreditreferat = this.EditObject as Kreditreferat;

			beratung = kreditreferat.Beratung;

			// Expects the Beratung to be in the tree.
			node = this.GetBeratungNode(beratung, this.TV.Nodes[0] as WohnbauTreeNode);

			container = new WohnbauTreeNode("Kreditreferat");

			container.NodeFont = PaneLeft.RegularFont;
			container.ImageIndex	= ImageContainer.Leaf;
			container.SelectedImageIndex = ImageContainer.Leaf;

			container.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewKreditreferat", kreditreferat,
				ImageContainer.Leaf, ImageContainer.Leaf, ImageContainer.Leaf); 

			node.Nodes.Add(container);
			this.TV.Refresh();
			this.TV.SelectedNode = container;

		}

		/// <summary>
		/// Adds the scenario as a leaf under the child of the Beratung node that is labelled
		/// exactly Szenarien, and selects it; this exact text match is the only way the container
		/// is found, so that child must exist.
		/// </summary>
		private void AddNodeSzenario()
		{
			WohnbauTreeNode container = null;
			WohnbauTreeNode szenarioNode = null;
			WohnbauTreeNode node = null;
			
			Szenario szenario = null;

			Beratung beratung = null;

			szenario = this.EditObject as Szenario;

			beratung = szenario.Beratung;

			node = this.GetBeratungNode(beratung, this.TV.Nodes[0] as WohnbauTreeNode);

			// Szenerien Container suchen
			foreach(WohnbauTreeNode n in node.Nodes)
			{
				if(n.Text == "Szenarien")
				{
					szenarioNode = n;
					break;
				}
			}

			container = new WohnbauTreeNode(szenario.Name);

			container.NodeFont = PaneLeft.RegularFont;
			container.ImageIndex	= ImageContainer.Leaf;
			container.SelectedImageIndex = ImageContainer.Leaf;

			container.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewSzenario", szenario,
										   ImageContainer.Leaf,ImageContainer.Leaf,ImageContainer.Leaf); 

			szenarioNode.Nodes.Add(container);
			this.TV.Refresh();
			this.TV.SelectedNode = container;
		}

		private void OpenSzenario(Szenario s)
		{
			// TopKnoten (das aktuelle Szenario noch nicht in der Collection)
			WohnbauTreeNode tn = null;
			tn = this.GetSzenarioNode(s, this.TV.Nodes[0] as WohnbauTreeNode);

			this.EditObject = s;
			// Selecting the found node runs TV_BeforeSelect, which shows the scenario viewer for
			// it.
			this.TV.SelectedNode = tn;
		}

		/// <summary>
		/// Checks only the direct children of the root customer node, matching by reference.
		/// </summary>
		private bool VorhabenExists(Vorhaben v)
		{
			ViewerInfo vinfo = null;
			bool result = false;
			
			foreach(WohnbauTreeNode tn in this.TV.Nodes[0].Nodes)
			{
				vinfo = tn.Tag as ViewerInfo;
				if(vinfo != null)
				{
					if(vinfo.EditObject == v)
					{
						result = true;
						break;
					}
				}
			}

			return result;
		}
		

		#region OnTreeMethods

		/// <summary>
		/// Offers to save the open customer, drops the current viewer and context, creates a
		/// customer through the Mandant and rebuilds the tree for it. Clearing CurrentViewer before
		/// BuildTree means the old viewer is not asked to deactivate again when the new node is
		/// selected, and if the new customer has no Vorhaben, BuildTreeKunde adds a default
		/// Vorhaben and Beratung.
		/// </summary>
		public void OnNewKunde()
		{
			Kunde k = null;
			
			try
			{
				if (this.Adam.CurrentKunde != null)
				{
					if (MessageBox.Show(this,
						string.Format("Änderungen am Kunden {0} speichern ?",this.Adam.CurrentKunde.ToString()),
						"Speichern",
						System.Windows.Forms.MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						this.Save();
					}
				}

				this.CurrentViewer = null;

				if(this.PaneContent.Content.Controls.Count > 0)
				{
					this.PaneContent.Content.Controls.Remove(this.PaneContent.Content.Controls[0]);
				}

				// Programmzustand zurücksetzen
				this.Adam.CurrentKunde = null;

				// Neuen Kunden anlegen
				k = this.Adam.Mandant.CreateKunde();
				this.EditObject = k;
				
				// TreeView neu aufbauen
				this.TV.Nodes.Clear();
				this.BuildTree();
			}
			catch(Exception e)
			{
				throw new WohnbauException("PanelLeft.OnNewKunde", e);
			}
			
		}

		/// <summary>
		/// Commits only when a viewer is active and agrees to deactivate; with no viewer nothing is
		/// committed, and if the viewer refuses, a message is shown instead of committing.
		/// </summary>
		public void Save()
		{
			try
			{
				if(this.CurrentViewer != null)
				{
					if(!this.CurrentViewer.OnViewerDeactivate())
					{
						MessageBox.Show("Fehler beim Deaktivieren des aktuellen Viewers!");
					}
					else
					{
						this.Adam.Commit();
					}
				}
			}
			catch(Exception e)
			{
				throw new WohnbauException("WohnbauExplorer.OnSave() Fehlgeschlagen!",e);
			}
		}

		/// <summary>
		/// Needs a current customer. The new Vorhaben takes its Bundesland from preferences as in
		/// BuildTreeKunde, and it is added to the tree and selected, which opens its viewer.
		/// </summary>
		public void OnNewVorhaben()
		{
			Vorhaben item = null;

			try
			{
				// Item am Kunden zufügen
				item = this.Adam.CurrentKunde.CreateVorhaben((new Guid(Adam.Preferences.GetString("ViewVorhaben", "Bundesland", Bundesland.Default.ToString()))));

				// alles speicherfertig
				// Neues Objekt bekanntmachen
				
				this.EditObject = item;

				// TreeView erneuern
				this.UpdateTree(PaneLeft.NewObject.Vorhaben, PaneLeft.Operation.Einfuegen);
			}
			catch(Exception e)
			{
				throw new WohnbauException("ViewVorhabenListe.OnNew",e);
			}
		}

		/// <summary>
		/// Does not change the tree itself. It raises TreeAddBeratung, which this pane receives in
		/// Notifier_NotifyEvent and turns into an UpdateTree call, and the Status is set before any
		/// listener sees the object.
		/// </summary>
		public void OnNewBeratung()
		{
			Beratung item = null;

			try
			{
				item = this.Adam.CurrentVorhaben.CreateBeratung(this.Adam.User);
				item.Status = 1;

				NotifyEventArgs args = new NotifyEventArgs(NotifyEventId.TreeAddBeratung, item);
				Notifier.Notify(this, args);
			}
			catch(Exception e)
			{
				throw new WohnbauException("PanelLeft.OnNewBeratung", e);
			}
		}

		/// <summary>
		/// Needs a current Beratung. It creates that Beratung's Kreditreferat, stores it in
		/// EditObject for AddNodeKreditreferat, and the new node ends up selected.
		/// </summary>
		public void OnNewKreditreferat()
		{
			this.Adam.CurrentBeratung.CreateKreditreferat();
			this.EditObject = this.Adam.CurrentBeratung.Kreditreferat;
			
			this.UpdateTree(NewObject.Kreditreferat, Operation.Einfuegen);
		}

		#endregion

		#region OnEventMethods

		/// <summary>
		/// Hands this pane and the item's MethodName to Prober.Send; the menu names that
		/// ContextMenu_Popup toggles, such as OnDelete, are public methods of this class.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			if(sender is XMenuItem)
			{
				XMenuItem mi = (XMenuItem)sender;
				Prober.Send(this, mi.MethodName, null);
			}
		}

		#endregion

		/// <summary>
		/// Duplicates the Beratung in the context, which SetViewer sets whenever a Beratung,
		/// Szenario or Kreditreferat is shown.
		/// </summary>
		public void OnClone()
		{
			this.Clone(this.Adam.CurrentBeratung);
		}

		/// <summary>
		/// Asks the user how to duplicate, then copies the Beratung through org.Clone and attaches
		/// the copy to the chosen Vorhaben or to a new one with the same Bundesland. It then strips
		/// every part the dialog left unticked and sends a notification, on which
		/// Notifier_NotifyEvent adds the nodes; a cancelled dialog changes nothing.
		/// </summary>
		private void Clone(Beratung b)
		{
			DlgDuplicateBeratung dlg = null;
			
			Beratung org = null;
			Beratung clone = null;
			Vorhaben vorhaben = null;

			NotifyEventArgs args = null;
			
			org = b;

			if(org == null)
			{
				throw new NullReferenceException("Keine Beratung zum Duplizieren ausgewählt!");
			}
			
			dlg = new DlgDuplicateBeratung();

			dlg.Beratung = org;
			dlg.ShowDialog();
		
		
			// Alles was kopiert wird, muss die Add Methode der jeweiligen Collection, in die der Wert kopiert wird,
			// benötigen. Weil das Objekt durch die Add Methode in das Bauherrenaggregat übernommen werden kann.
			// Wenn man die bestehenden Objekte benutzt, enthalten die Kollektion der orginalen Beratung einen invaliden SateDir.
			
			if (dlg.DialogResult == DialogResult.OK)
			{
				clone = org.Clone() as BriraFen.Wohnbau.Bll.Beratung;

				vorhaben = dlg.SelectedVorhaben;
				// If no Vorhaben was picked in the dialog, a new one is created for the current
				// customer.
				if(vorhaben == null)
				{
					vorhaben =  this.Adam.CurrentKunde.CreateVorhaben(org.Vorhaben.Bundesland);
				}

				// Setting the back-reference and adding the clone to the collection together keeps
				// both sides of the link in step.
				clone.Vorhaben = vorhaben;
				vorhaben.Beratungen.Add(clone);

				clone.Bezeichnung = dlg.BeratungBezeichnung;
				clone.Benutzer = this.Adam.User;

				// Außer an Objekten werden bestimmte Eigenschaften nicht kopiert.
				// Diese sind im Dialog zum Duplikat im Bezug dazu ( Ja/Nein) markiert.

				if (dlg.ImportEinkommen == false)
				{
					clone.Einkommen.Content = string.Empty;
				}

				if(dlg.ImportHHBudget == false)
				{ 
					// The part is taken out through its own Remove before the reference is
					// cleared, in the same way as the Kreditreferat below.
					clone.Haushaltbudget.Remove();
					clone.Haushaltbudget = null;
				}
				
				if(dlg.ImportProjekkosten == false)
				{
					// Projektkostenkollektion ist nur aus den Anschaffungskosten befüllt.
					// Alle Projektkosten eingeben.
					clone.ClearProjektkosten();
				}

				if(dlg.ImportEigenmittel == false)
				{
					clone.Barmittel.Clear();
				}
				
				if(dlg.ImportEigenleistungen == false)
				{
					clone.Eigenleistungen.Clear();
				}
				
				if(dlg.ImportFoerderungen == false)
				{
					// Dropping the Foerderungen also empties Stammdaten.
					clone.Foerderungen.Clear();
					clone.Stammdaten = string.Empty;
				}

				if(dlg.ImportBauspardarlehen == false)
				{
					clone.Bausparer.Clear();
				}
				
				if(dlg.ImportKredite == false)
				{
					clone.Kredite.Clear();
				}
				
				if(dlg.ImportSonstiges == false)
				{
					clone.SonstigeDZ.Clear();                           
				}

				if(dlg.ImportSzenarien == false)
				{
					clone.Szenarien.Clear();
				}

				if(dlg.ImportKreditreferat == false)
				{
					clone.Kreditreferat.Remove();
					clone.Kreditreferat = null;
				}

				// The notification id decides whether the tree selects and opens the clone.
				if(dlg.OpenBeratung == false)
				{	
					args = new NotifyEventArgs(NotifyEventId.TreeCloneBeratung,clone);
				}
				else
				{
					args = new NotifyEventArgs(NotifyEventId.TreeCloneBeratungOpen,clone);
				}

				Notifier.Notify(this, args);
			}
			// Disposed whether or not the user confirmed.
			dlg.Dispose();
		}

		/// <summary>
		/// Deletes the selected node's object, chosen by its type. For a Vorhaben, Beratung or
		/// Kreditreferat, the node is removed first through UpdateTree's Loeschen path while it is
		/// still selected, and the object is then taken out of its parent. Only deleting a customer
		/// asks for confirmation, clears the whole pane and calls Adam.Commit.
		/// </summary>
		public void OnDelete()
		{
			try
			{
				if ((((ViewerInfo)this.TV.SelectedNode.Tag).EditObject) is BriraFen.Wohnbau.Bll.Vorhaben)
				{
					BriraFen.Wohnbau.Bll.Vorhaben tmp = ((ViewerInfo)this.TV.SelectedNode.Tag).EditObject as BriraFen.Wohnbau.Bll.Vorhaben;

					// löschen						
					this.UpdateTree(NewObject.Vorhaben, Operation.Loeschen);
					tmp.Kunde.Vorhaben.Remove(tmp);

				}
				else if((((ViewerInfo)this.TV.SelectedNode.Tag).EditObject) is BriraFen.Wohnbau.Bll.Beratung)
				{
					BriraFen.Wohnbau.Bll.Beratung tmp = ((ViewerInfo)this.TV.SelectedNode.Tag).EditObject as BriraFen.Wohnbau.Bll.Beratung;
					BriraFen.Wohnbau.Bll.Vorhaben v = null;

					// löschen						
					this.UpdateTree(NewObject.Beratung, Operation.Loeschen);
					v = tmp.Vorhaben;
					v.Beratungen.Remove(tmp);
				}
				else if((((ViewerInfo)this.TV.SelectedNode.Tag).EditObject) is BriraFen.Wohnbau.Bll.Kunde)
				{
					BriraFen.Wohnbau.Bll.Kunde tmp = null;

					// Nachfragen
					if(System.Windows.Forms.MessageBox.Show(this,
						string.Format("Möchten Sie den Kunden {0} wirklich löschen?",this.Adam.CurrentKunde.Name1),
						"Löschen",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.Yes)
					{	
						tmp = ((ViewerInfo)this.TV.SelectedNode.Tag).EditObject as BriraFen.Wohnbau.Bll.Kunde;
						// löschen
						this.TV.Nodes.Clear();
						this.CurrentViewer = null;
							
						// Paneldisplay überschreiben
						this.PaneContent.Content.Controls.Clear();
						// No node is left after this, so the header goes back to the application
						// title.
						this.PaneContent.ApplicationLabel = "Wohnbaufinanzierung";


						tmp.Remove();
						// Kontext
						this.Adam.CurrentKunde = null;

						this.Adam.Commit();
					}
				}
				else if((((ViewerInfo)this.TV.SelectedNode.Tag).EditObject) is BriraFen.Wohnbau.Bll.Kreditreferat)
				{
					BriraFen.Wohnbau.Bll.Kreditreferat kr = (((ViewerInfo)this.TV.SelectedNode.Tag).EditObject) as BriraFen.Wohnbau.Bll.Kreditreferat;
				
					this.UpdateTree(PaneLeft.NewObject.Kreditreferat, PaneLeft.Operation.Loeschen);
					kr.Beratung.RemoveKreditreferat();
				}
			}
			catch(Exception exp)
			{
				throw new WohnbauException("PanelLeft.OnDelete",exp);
			}
		}

		/// <summary>
		/// Enables the entries that fit the selected node. New Beratung works under a Vorhaben or
		/// Beratung, new Vorhaben under a customer or Vorhaben, a new Kreditreferat only for a
		/// Beratung that has none yet, cloning only for a Beratung, and deleting for customer,
		/// Vorhaben, Beratung and Kreditreferat nodes; new customer is always enabled. Example: a
		/// Szenario node enables only OnNewKunde.
		/// </summary>
		private void ContextMenu_Popup(object sender, System.EventArgs e)
		{
			XContextMenu menu = null;
			bool isVorhaben			= false;
			bool isBeratung			= false;
			bool isKunde			= false;
			bool enableRemove	    = false;
			bool exitsKreditreferat = false;

			menu = ((XContextMenu)this.TV.ContextMenu);

			if(((ViewerInfo)this.TV.SelectedNode.Tag).EditObject is Vorhaben)
			{
				isVorhaben = true;
			}
			else if(((ViewerInfo)this.TV.SelectedNode.Tag).EditObject is Beratung)
			{
				isBeratung = true;
				// This reads the context rather than the node; SetViewer sets CurrentBeratung when
				// a Beratung node is selected, which the right-click in TV_MouseDown does before
				// the menu opens.
				exitsKreditreferat = Adam.CurrentBeratung.HasKreditreferat;
			}
			else if(((ViewerInfo)this.TV.SelectedNode.Tag).EditObject is Kunde)
			{
				isKunde = true;
			}

			if ((this.TV.SelectedNode is TreeNodeBeratung) || (this.TV.SelectedNode is TreeNodeKunde) || (this.TV.SelectedNode is TreeNodeVorhaben))
			{
				enableRemove = true;
			}
			else if (((ViewerInfo)this.TV.SelectedNode.Tag).EditObject is Kreditreferat)
			{
				enableRemove = true;
			}   

			menu.SetMenuItemStateVirtual("OnNewKunde",XMenuItem.MenuItemState.Enabled);
			menu.SetMenuItemStateVirtual("OnNewBeratung",((isBeratung || isVorhaben) ? XMenuItem.MenuItemState.Enabled : XMenuItem.MenuItemState.Disabled));
			menu.SetMenuItemStateVirtual("OnNewVorhaben",((isVorhaben || isKunde) ? XMenuItem.MenuItemState.Enabled: XMenuItem.MenuItemState.Disabled ));
			menu.SetMenuItemStateVirtual("OnNewKreditreferat",((isBeratung && !exitsKreditreferat) ? XMenuItem.MenuItemState.Enabled : XMenuItem.MenuItemState.Disabled ));
			menu.SetMenuItemStateVirtual("OnClone",(isBeratung ? XMenuItem.MenuItemState.Enabled : XMenuItem.MenuItemState.Disabled));
			menu.SetMenuItemStateVirtual("OnDelete",(enableRemove ? XMenuItem.MenuItemState.Enabled : XMenuItem.MenuItemState.Disabled));
			 
			menu.SetMenuItemState();
		}

		/// <summary>
		/// A right-click selects the node under the pointer before the context menu opens, so the
		/// popup and the On... methods act on that node, though TV_BeforeSelect can still cancel
		/// the selection. A click on empty space keeps the old selection.
		/// </summary>
		private void TV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right )
				{
					WohnbauTreeNode tmp = TV.GetNodeAt(e.X, e.Y) as WohnbauTreeNode;
			
					if (tmp != null)
					{
						this.TV.SelectedNode = tmp;
					}
				}		
			}
			catch(Exception exp)
			{
				throw new WohnbauException("PanelLeft.TV_MouseDown", exp);
			}
		}
		
		private void TV_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Keeps the node's icon in step with whether it is open or closed.
			this.SetImages(e.Node);
		}

		private void TV_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.SetImages(e.Node);    
		}

		// BearbeitungsStatus kodieren zur Bildwahl
		private void SetImages(TreeNode node)
		{
			// Nodes mit Bildern belegen
			if(node.IsExpanded)
			{	
				// A node with children shows the open or closed image from its ViewerInfo; a
				// childless node shows the sheet image in either state. The Tag must be a
				// ViewerInfo, or the cast throws.
				if(node.Nodes.Count > 0)
				{
					node.ImageIndex = ((ViewerInfo)node.Tag).Ico_bookOpened;
					node.SelectedImageIndex = node.ImageIndex;
				}
				else
				{
					node.ImageIndex = ((ViewerInfo)node.Tag).Ico_Sheet;
					node.SelectedImageIndex = node.ImageIndex;
		
				}
			}
			else
			{
				if(node.Nodes.Count > 0)
				{
					node.ImageIndex = ((ViewerInfo)node.Tag).Ico_bookClosed;
					node.SelectedImageIndex = node.ImageIndex;
				}
				else
				{
					node.ImageIndex = ((ViewerInfo)node.Tag).Ico_Sheet;					
					node.SelectedImageIndex = node.ImageIndex;
				}
			}
		}

		private void TV_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{

		}
		#region EventMethoden

		private void PaneLeft_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Handles a duplication requested from the Vorhaben view. e is expected to be a
		/// DuplicateEventArgs carrying the Beratung to copy, which then goes through the same
		/// dialog as OnClone.
		/// </summary>
		private void ViewVorhaben_Duplizieren(object sender, EventArgs e)
		{
			ViewVorhaben.DuplicateEventArgs tag = null;

			tag = e as ViewVorhaben.DuplicateEventArgs;
			this.Clone(tag.Beratung);
		}

		#endregion

		
	}
}

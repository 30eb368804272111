/*
 * Main window of the SQL administration tool: it mirrors a Business.SqlRootNode hierarchy into a
 * tree view and shows, in panelData, the viewer of the selected node. OnViewerLoad sets up
 * logging, the resource assembly and the viewer manager, hooks BeforeSelect and then builds the
 * tree, storing each business node in its TreeNode's Tag and observing it. Any selection change,
 * whether by the user, by Navigate2Config or by an "OnItemSelect" notification arriving through
 * ObserverUpdate, raises BeforeSelect, where onSetViewer swaps the viewer. The connection info and
 * folders must be set before OnViewerLoad, because buildTree copies them into the root at that
 * point.
 */
namespace BriraFen.Framework.SqlAdmin
{
	#region namespaces

	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Reflection;

	using Xerces = BriraFen.Framework.Utility;

	using Java = BriraFen.Framework.Java;

	using UI = BriraFen.Framework.UI;

	#endregion

	public class SqlManager : SqlManager_vo, Java.IObserver
	{
		#region declarations

		private Guid kundeID = Guid.Empty;
		private Guid kontoID = Guid.Empty;

		UI.ViewerManager viewerManager = null;

		private Framework.Interfaces.IConnectionInfo connInfo = null;
		private String databaseFolder = String.Empty;
		private String backupFolder = String.Empty;

		#endregion

		#region construction

		public SqlManager()
		{
		}

		#endregion

		#region properties

		public Framework.Interfaces.IConnectionInfo ConnectionInfo
		{
			set { this.connInfo = value; }
		}

		public String DatabaseFolder
		{
			set { this.databaseFolder = value; }
		}

		public String BackupFolder
		{
			set { this.backupFolder = value; }
		}

		#endregion

		//-----------
		// MAIN
		//-----------

		#region public methods : private version

		public static void Main()
		{
			// Only ConnectionInfo is supplied here, so DatabaseFolder and BackupFolder are still
			// empty strings when buildTree copies them into the root node.
			SqlManager mng = new SqlManager();
			mng.ConnectionInfo = new Business.ConnectionInfo();

			// The form is shown only if initialization succeeded; a false return, meaning an
			// exception in OnViewerLoad that has already been logged, ends the application without
			// showing a window.
			if (mng.OnViewerLoad())
				Application.Run(mng);
			else
				Application.Exit();
		}

		#endregion

		//-----------
		// MANAGER
		//-----------

		#region public methods : IObserver

		public void ObserverUpdate(Object sender, Java.ObserverUpdateEventArgs e)
		{
			try
			{
				// Only "OnItemSelect" is handled, and its Cargo must be a Business.ViewerNode; the
				// finally block catches nothing, so a failed cast leaves this method as an
				// exception.
				switch (e.EventType)
				{
					case "OnItemSelect" :
						onItemSelect((Business.ViewerNode) e.Cargo);
						break;
				}
			}
			finally
			{}
		}

		#endregion

		#region private methods : onItemSelect

		private void onItemSelect(Business.ViewerNode item)
		{
			TreeNode rootNode = null;
			TreeNode node = null;

			try
			{	
				// The search starts at the children of the single top node, so the top node itself
				// is never matched; the loop stops at the first branch in which findNode selected
				// something.
				rootNode = treeView.Nodes[ 0 ];

				// Project suchen
				for ( int i = 0; i < rootNode.Nodes.Count; i++)
				{
					node = rootNode.Nodes[ i ];

					if (findNode(node, item))
						break;
				}
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("SqlManager.onItemSelect -> " + ex.Message, ex.InnerException);
			}
			finally
			{
			}
		}

		private bool findNode(TreeNode root, Business.ViewerNode item)
		{
			bool result = false;

			try
			{
				// Tag is compared by reference, so the same ViewerNode instance must be in the
				// tree. Setting SelectedNode raises BeforeSelect and so loads the node's viewer
				// through onSetViewer. The search is depth-first and the first match ends it.
				if (root.Tag == item)
				{
					treeView.SelectedNode = root;
					result = true;
				}
				else
					for (int i = 0; i < root.Nodes.Count; i++)
						if (findNode(root.Nodes[i], item))
						{
							result = true;
							break;
						}

				return result;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("SqlManager.findNode() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{
			}
		}

		#endregion

		#region public methods : Naviagation

		public bool Navigate2Config()
		{
			TreeNodeCollection nodes = null;
			bool result = false;

			try
			{
				// Only the direct children of the top node are examined; the first one whose Tag
				// is a SqlConfig is selected, and false comes back if there is none or on any
				// exception.
				nodes = treeView.Nodes[0].Nodes;

				for (int i = 0; i < nodes.Count; i++)
					if (nodes[i].Tag is Business.SqlConfig)
					{
						treeView.SelectedNode = nodes[i];
						result = true;
						break;
					}

				return result;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("SqlManager.Navigate2Config() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{
			}
		}

		#endregion

		#region event handling and initialization : OnClientLoad -> Viewer

		public bool OnViewerLoad()
		{
			try
			{
				this.Text = "Datenbankadministrator";
				pb_exit.Click += new EventHandler(onExit);

				// log file and the scripts of the resource assembly (kill_process, backup, restore, update)
				Xerces.XLog.Application = Application.ProductName;
				// Removing ProductVersion from the per-version data path moves the log one level
				// up, so <base>\<product>\<version> becomes <base>\<product>\ followed by
				// SqlAdmin.debug.xml, and every version writes to the same file.
				Xerces.XLog.FileName = Application.LocalUserAppDataPath.Replace(Application.ProductVersion, "") + "SqlAdmin.debug.xml";
				Xerces.Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.Database", Assembly.LoadFrom(System.IO.Path.Combine(Application.StartupPath, "BriraFen.Dallelio.Resourcen.dll")));

				viewerManager = new UI.ViewerManager();
				viewerManager.Panel = panelData;

				// add viewer's guiAssembly
				viewerManager.AddGuiAssemblyName(Assembly.GetExecutingAssembly().Location);

				// This is hooked before buildTree so that the selection of the top node at the end
				// of buildTree already loads that node's viewer.
				treeView.BeforeSelect += new TreeViewCancelEventHandler(onSetViewer);
				
				buildTree();

				return true;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("SqlManager.OnViewerLoad() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{
			}
		}

		protected void onSetViewer(Object sender, TreeViewCancelEventArgs e)
		{
			Framework.Interfaces.IViewerClient viewer = null;

			try
			{
				// Every node's Tag must implement IViewerClient; if the cast fails, the error is
				// logged and the selection still goes ahead without a viewer change, since Cancel
				// is never set.
				viewer = (Framework.Interfaces.IViewerClient)e.Node.Tag;
				viewerManager.SetViewer(sender, viewer);

				// legend text
				lbCaption.Text = " " + viewer.Description;

				updateGui();
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("ReportManager.onSetViewer() -> " + ex.Message, ex.InnerException);
			}
			finally
			{}
		}

		protected void updateGui()
		{
			TreeNode selectedNode = null;

			try
			{
				selectedNode = treeView.SelectedNode;

				if ( selectedNode == null )
				{
					return;
				}
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("SqlManager.updateGui() -> " + ex.Message, ex.InnerException);
			}
			finally
			{}
		}

		protected void onExit(Object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region protected methods : build tree

		protected void buildTree()
		{
			TreeNode node = null;
			TreeNode newNode = null;

			Business.SqlRootNode root = null;
			Business.SqlNode bnode = null;

			try
			{
				root = new Business.SqlRootNode();
				root.ConnectionInfo = this.connInfo;
				root.DatabaseFolder = this.databaseFolder;
				root.BackupFolder = this.backupFolder;

				// The top node's direct children are added here and deeper levels are added by the
				// overload. Every business node, the root included, gets this form as an observer,
				// so notifications from any node reach ObserverUpdate.
				node = new TreeNode(root.Description);
				node.Tag = root;
				root.AddObserver(this);
				root.BuildTree();

				for (int i = 0; i < root.Count; i ++)
				{
					bnode = (Business.SqlNode) root[i];

					newNode = new TreeNode(bnode.Description);
					newNode.Tag = bnode;

					node.Nodes.Add(newNode);

					bnode.AddObserver(this);

					buildTree(newNode, bnode);
				}

				treeView.Nodes.Add(node);
				node.ExpandAll();
				treeView.SelectedNode = node;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("SqlNode.buildTree() -> " + ex.Message, ex.InnerException);
			}
			finally
			{}
		}

		/// <summary>
		/// This adds each child of parent under parentNode in index order and recurses into
		/// children that have their own children. An exception is caught at the level where it
		/// happens, so that level stops while the caller's loop goes on with its next sibling.
		/// </summary>
		protected void buildTree(TreeNode parentNode, Business.SqlNode parent)
		{
			TreeNode newNode = null;
			Business.SqlNode childNode = null;

			try
			{
				for (int i = 0; i < parent.Count; i ++)
				{
					childNode = (Business.SqlNode) parent[i];

					newNode = new TreeNode(childNode.Description);
					newNode.Tag = childNode;

					childNode.AddObserver(this);

					parentNode.Nodes.Add(newNode);

					if (childNode.Count > 0)
						buildTree(newNode, childNode);

				}
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("SqlManager.buildTree(<parentNode>, <parent>) -> " + ex.Message, ex.InnerException);
			}
			finally
			{}
		}

		#endregion

	}
}

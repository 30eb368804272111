/*
 * Shows a tree of maintenance areas and, beside it, the viewer for the selected node. Each tree
 * node names a viewer type relative to the client namespace. Changing the selection first asks the
 * active viewer to deactivate, and it may refuse. The new node's viewer is created, loaded and
 * cached once per node; later selections only show and activate it again. Menus are built from an
 * XML resource, and a click is dispatched by method name to the active viewer's Context, or else
 * to the window itself.
 */
namespace BriraFen.Wohnbau.Wartung.Client
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Wartung.Client.Helpers;
	using BriraFen.Wohnbau.Wartung.Client.Interfaces;

	/// <summary>
	/// Fenster der Wartung (Optionen): links der Baum der Wartungsbereiche, rechts der Viewer des gewählten Knotens.
	/// Menüs kommen aus der Menü-XML der Ressourcen; ein Klick geht an den Context des aktiven Viewers.
	/// </summary>
	public class WartungExplorer : WartungExplorer_vo, IXMenuContext
	{
		#region Members
		/// <summary>
		/// Set in the constructor and cleared on Closed only if it still refers to this window, so
		/// it tracks the most recently constructed window.
		/// </summary>
		private static WartungExplorer instance = null;
		private Adam adam = null;
		private IViewer currentViewer = null;
		/// <summary>
		/// Keyed by tree node. A viewer stays in the pane, hidden while inactive, so its state
		/// survives when its node is selected again.
		/// </summary>
		private System.Collections.Hashtable viewers = new System.Collections.Hashtable();
		private BriraFen.Wohnbau.Client.Common.Helpers.ViewerManager viewerManager = new BriraFen.Wohnbau.Client.Common.Helpers.ViewerManager();
		/// <summary>
		/// The trailing dot lets relative names be appended directly, e.g. "Viewers.ViewSpesen"
		/// becomes "BriraFen.Wohnbau.Wartung.Client.Viewers.ViewSpesen".
		/// </summary>
		private const string Namespace = "BriraFen.Wohnbau.Wartung.Client.";
		#endregion

		#region Konstruktoren
		public WartungExplorer(Adam adam)
		{
			this.adam = adam;
			instance = this;
			this.tvWartung.AfterSelect += new TreeViewEventHandler(this.tvWartung_AfterSelect);
			this.tvWartung.BeforeSelect += new TreeViewCancelEventHandler(this.tvWartung_BeforeSelect);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.WartungExplorer_Closing);
			this.Closed += new EventHandler(this.WartungExplorer_Closed);
		}
		#endregion

		#region Properties
		public static WartungExplorer Instance
		{
			get { return instance; }
		}

		public Adam Adam
		{
			get { return this.adam; }
		}

		public IViewer CurrentViewer
		{
			get { return this.currentViewer; }
		}
		#endregion

		#region Viewer-Implementation
		public bool OnViewerLoad()
		{
			bool bret = false;
			try
			{
				try
				{
					// A missing or unreadable icon resource is ignored, so loading still
					// continues.
					this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
				}
				catch (Exception)
				{
				}
				// The "tree" list holds ico_open, ico_close and ico_leaf at indices 0, 1 and 2,
				// which AddNode's image indices rely on.
				this.tvWartung.ImageList = WartungExplorer.GetSmallImageList("tree");
				this.CreateTree();
				// Setting the selection raises BeforeSelect and AfterSelect, so the root's viewer
				// is shown. The root is added without a type check, so Nodes[0] exists here.
				this.tvWartung.SelectedNode = this.tvWartung.Nodes[0];
				this.tvWartung.Nodes[0].Expand();
				bret = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("WartungExplorer.OnViewerLoad", ex);
			}
			return bret;
		}

		/// <summary>
		/// Baum der Wartungsbereiche: jeder Knoten nennt den Viewer, der ihn zeigt; Gruppen zeigen ViewFirst mit ihren Unterknoten.
		/// </summary>
		private void CreateTree()
		{
			WartungTreeNode root = null;
			WartungTreeNode node = null;

			this.tvWartung.Nodes.Clear();
			root = new WartungTreeNode("Wartung", Namespace + "Viewers.ViewFirst");
			this.tvWartung.Nodes.Add(root);

			// The groups are attached in this order, and their children are shown in the order
			// they are added.
			node = this.AddNode(root, "Benutzer und System", "Viewers.ViewFirst");
			this.AddNode(node, "Benutzerverwaltung", "Viewers.ViewBenutzerList");
			this.AddNode(node, "Systemeinstellungen", "Viewers.ViewSystemSettings");

			node = this.AddNode(root, "Finanzierung", "Viewers.ViewFirst");
			this.AddNode(node, "Bausparkassen und Tarife", "Viewers.ViewBausparkassen");
			this.AddNode(node, "Kredite und Währungen", "Viewers.ViewKrediteSonstiges");
			this.AddNode(node, "Kreditassistenten", "Controls.ctlKreditAssistenten");
			this.AddNode(node, "Spesen", "Viewers.ViewSpesen");
			this.AddNode(node, "Förderungen", "Viewers.ViewFoerderungDefault");

			node = this.AddNode(root, "Assistenten", "Viewers.ViewFirst");
			this.AddNode(node, "Baukostenassistent", "Viewers.ViewBkAssistent");
			this.AddNode(node, "Baukostenassistent WBF", "Viewers.ViewBaukostenassistentWbf");
			this.AddNode(node, "Baukostenaufteilung", "Viewers.ViewBaukostenaufteilung");
			this.AddNode(node, "Sanierungskostenassistent", "Viewers.ViewSanierungskostenassistent");
			this.AddNode(node, "Kostenassistenten", "Controls.ctlAssistenten");
			this.AddNode(node, "Haushaltsbudget", "Viewers.ViewHhbAssistent");
			this.AddNode(node, "Vorhabenliste", "Viewers.ViewVorhabenListe");

			node = this.AddNode(root, "Dokumente", "Viewers.ViewFirst");
			this.AddNode(node, "Textbausteine", "Viewers.ViewTextbausteine");
			this.AddNode(node, "Kodex-Vorlagen", "Viewers.ViewKodexVorlagen");
			this.AddNode(node, "Verbraucherkreditinformation", "Viewers.ViewVkiVorlagen");
			this.AddNode(node, "Kopf- und Fußzeilen", "Viewers.ViewHeaderFooter");
			this.AddNode(node, "Formatvorlagen", "Viewers.ViewFormatvorlagen");
		}

		/// <summary>
		/// Hängt einen Knoten an, wenn die Wartung den Viewer enthält (Name relativ zu BriraFen.Wohnbau.Wartung.Client).
		/// </summary>
		private WartungTreeNode AddNode(WartungTreeNode parent, string text, string viewer)
		{
			WartungTreeNode node = new WartungTreeNode(text, Namespace + viewer);
			// Group nodes show the closed icon (1) when unselected and the open icon (0) when
			// selected; leaves use the leaf icon (2) in both states.
			bool group = (viewer == "Viewers.ViewFirst");
			node.ImageIndex = group ? 1 : 2;
			node.SelectedImageIndex = group ? 0 : 2;
			// A node is attached only if its viewer type exists in this assembly. It is still
			// returned, so if a group's viewer type is missing, its children hang on a detached
			// node and the whole group is absent.
			if (typeof(WartungExplorer).Assembly.GetType(node.Viewer) != null)
			{
				parent.Nodes.Add(node);
			}
			return node;
		}

		/// <summary>
		/// Zeigt den Viewer des Knotens: einmal erzeugt und geladen (Adam, EditObject), bei jeder Wahl aktiviert.
		/// </summary>
		private void ShowViewer(WartungTreeNode node)
		{
			IViewer viewer = null;
			Control ctrl = null;

			// Returns null on a node's first selection, which leads to creating its viewer.
			viewer = this.viewers[node] as IViewer;
			if (viewer == null)
			{
				viewer = this.viewerManager.Create(node.Viewer);
				// Adam is injected only when Prober.IsAccess reports an Adam member on the viewer.
				if (Prober.IsAccess(viewer, "Adam"))
				{
					Prober.NoIVarPut(viewer, "Adam", this.Adam);
				}
				// Every node built by CreateTree has no edit object, so an IViewerWartung here
				// receives the node itself.
				if (viewer is IViewerWartung)
				{
					((IViewerWartung)viewer).EditObject = node.EditObject;
				}
				ctrl = (Control)viewer;
				ctrl.Dock = DockStyle.Fill;
				// The viewer is added hidden and cached before OnViewerLoad, so later selections
				// skip both creation and loading.
				ctrl.Visible = false;
				this.PaneContent.Controls.Add(ctrl);
				this.viewers[node] = viewer;
				viewer.OnViewerLoad();
			}
			ctrl = (Control)viewer;
			this.currentViewer = viewer;
			this.viewerManager.Current = viewer;
			this.lbCaption.Text = node.Text;
			ctrl.Visible = true;
			// All cached viewers fill the same pane, so the shown one is brought to the front.
			ctrl.BringToFront();
			viewer.OnViewerActivate();
		}

		/// <summary>
		/// Returns true when no viewer is active. If the active viewer refuses, it stays visible
		/// and current, and the caller cancels the selection change or the closing.
		/// </summary>
		private bool DeactivateViewer()
		{
			bool bret = true;
			if (this.currentViewer != null)
			{
				bret = this.currentViewer.OnViewerDeactivate();
				if (bret)
				{
					((Control)this.currentViewer).Visible = false;
					this.currentViewer = null;
				}
			}
			return bret;
		}
		#endregion

		#region Menü
		public XMenuItem[] GetMenu(string menu_name)
		{
			return this.GetMenu(menu_name, this);
		}

		public XMenuItem[] GetMenu(string menu_name, IXMenuContext context)
		{
			System.Xml.XmlDocument doc = null;
			System.Xml.XmlNodeList nl = null;
			XMenuItem[] mis = null;
			int i = 0;

			try
			{
				doc = new System.Xml.XmlDocument();
				doc.LoadXml(Resourcer.GetStringFromBinary("BriraFen.Wohnbau.Resourcen.System", "MainMenu"));
				// A menu name with no matching element makes SelectSingleNode return null; the
				// resulting exception is wrapped as a WohnbauException.
				nl = doc.SelectSingleNode("//Menues/Menu[@name='" + menu_name + "']").ChildNodes;
				mis = new XMenuItem[nl.Count];
				foreach (System.Xml.XmlElement xe in nl)
				{
					mis[i++] = this.CreateMenuItem(xe, context);
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("WartungExplorer.GetMenu(" + menu_name + ")", ex);
			}
			return mis;
		}

		private XMenuItem CreateMenuItem(System.Xml.XmlElement xe, IXMenuContext context)
		{
			XMenuItem m = null;
			Bitmap bmp = null;
			Shortcut sc = Shortcut.None;
			string shortcut = xe.GetAttribute("shortcut");
			string image = xe.GetAttribute("image");

			if (shortcut != string.Empty)
			{
				// GetAttribute yields an empty string for absent attributes. A present shortcut
				// must be a Shortcut member name, e.g. "CtrlS".
				sc = (Shortcut)Enum.Parse(typeof(Shortcut), shortcut);
			}
			if (image != string.Empty)
			{
				bmp = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.MenuImages", image);
				if (bmp != null) bmp.MakeTransparent();
			}
			// Every item, including nested ones, sends its click to the same context.
			m = new XMenuItem(xe.GetAttribute("name"), new EventHandler(context.OnMenuItemClick), sc, bmp);
			if (xe.GetAttribute("checked") == "true") m.Checked = true;
			if (xe.GetAttribute("enabled") == "false") m.Enabled = false;
			if (xe.GetAttribute("radio") == "true") m.RadioCheck = true;
			if (xe.GetAttribute("methodname") != string.Empty) m.MethodName = xe.GetAttribute("methodname");
			// Recursion turns child elements into submenu items at any depth.
			foreach (System.Xml.XmlElement child in xe.ChildNodes)
			{
				m.MenuItems.Add(this.CreateMenuItem(child, context));
			}
			return m;
		}

		/// <summary>
		/// Klick auf ein Menü ohne eigenen Context: die Methode des aktiven Viewers (dessen Context) wird gerufen.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			XMenuItem m = sender as XMenuItem;
			object o = this;

			if (m == null || m.MethodName == string.Empty) return;
			// The viewer's Context wins when it has the method. Otherwise the window itself is
			// tried, and a message box reports a method found in neither. E.g. "Save" goes to the
			// Context only if that Context has Save.
			if (this.currentViewer != null && this.currentViewer.Context != null && Prober.IsMethod(this.currentViewer.Context, m.MethodName))
			{
				o = this.currentViewer.Context;
			}
			if (Prober.IsMethod(o, m.MethodName))
			{
				Prober.Send(o, m.MethodName);
			}
			else
			{
				MessageBox.Show(this, string.Format("Methode {0} in\r\n{1}\r\nnicht implementiert!", m.MethodName, o.GetType().FullName), "WartungExplorer.OnMenuItemClick()", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion

		#region ImageList
		public static ImageList GetLargeImageList(string type)
		{
			return WartungExplorer.GetImageList(type, 32);
		}

		public static ImageList GetSmallImageList(string type)
		{
			return WartungExplorer.GetImageList(type, 16);
		}

		private static ImageList GetImageList(string type, int size)
		{
			ImageList il = null;
			string[] icons = null;
			Bitmap bmp = null;

			try
			{
				il = new ImageList();
				il.ImageSize = new Size(size, size);
				// An unknown type leaves icons null and yields an empty list of the requested
				// size.
				switch (type)
				{
					case "tabpage":
						icons = new string[] { "ico_properties", "ico_editor", "ico_item" };
						break;
					case "tree":
						icons = new string[] { "ico_open", "ico_close", "ico_leaf" };
						break;
					case "listview":
						icons = new string[] { "ico_item", "ico_leaf", "ico_checked", "ico_unchecked" };
						break;
				}
				if (icons != null)
				{
					foreach (string icon in icons)
					{
						// The order of the names sets each image's index in the list.
						bmp = ((Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", icon)).ToBitmap();
						bmp.MakeTransparent();
						il.Images.Add(bmp);
					}
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("WartungExplorer.GetImageList()", ex);
			}
			return il;
		}
		#endregion

		#region Eventhandler
		private void tvWartung_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			// Keeps the old node selected when its viewer refuses to deactivate.
			e.Cancel = !this.DeactivateViewer();
		}

		private void tvWartung_AfterSelect(object sender, TreeViewEventArgs e)
		{
			WartungTreeNode node = e.Node as WartungTreeNode;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				if (node != null)
				{
					this.ShowViewer(node);
				}
			}
			catch (Exception ex)
			{
				// Errors from creating, loading or activating a viewer are shown with their inner
				// message, and the cursor is reset in every case.
				MessageBox.Show(this, ex.Message + (ex.InnerException != null ? "\r\n" + ex.InnerException.Message : string.Empty), "Wartung", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void WartungExplorer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing is blocked while the active viewer refuses to deactivate.
			e.Cancel = !this.DeactivateViewer();
		}

		private void WartungExplorer_Closed(object sender, EventArgs e)
		{
			if (instance == this) instance = null;
		}
		#endregion
	}
}

/*
 * Shows the help contexts of a control and its parent chain as a tree and lets the user edit,
 * save, clear or test the selected one. Setting CurrentControl rebuilds the tree, and each node's
 * Tag holds the HelpContext from HelpManager.Instance or a new one with map id 0. Selecting a node
 * hands its context to ctlHelpContext; the buttons then write it back through HelpManager.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Utility.Windows.Help
{
	/// <summary>
	/// Summary description for DlgHelpManager.
	/// </summary>
	public class DlgHelpManager : DlgHelpManager_vo
	{
		/// <summary>
		/// Set only through CurrentControl, which rebuilds the viewer.
		/// </summary>
		private Control currentControl;

		/// <summary>
		/// Erbaut einen HelpManagerDialog
		/// </summary>
		public DlgHelpManager()
		{
			this.OnDelete.Click += new System.EventHandler(this.OnDelete_Click);
			this.OnSave.Click += new System.EventHandler(this.OnSave_Click);
			this.OnTest.Click += new System.EventHandler(this.OnTest_Click);
		}

		public Control CurrentControl 
		{
			get 
			{
				return currentControl;
			}

			set 
			{
				this.currentControl = value;
				// The value must not be null, because loadViewer reads its container and walks its
				// parents.
				loadViewer();
			}
		}

		/// <summary>
		/// With withName the id is the container's type name plus the control name, for example a
		/// form type Ns.FormX and a control tbName give Ns.FormX.tbName. Without it, the control's
		/// own type name is used, except that TabPage and GroupBox also take container plus name,
		/// and TabControl and Panel yield an empty id so loadViewer skips them.
		/// </summary>
		public string getIdFromControl( Control c, bool withName )
		{
			string id = string.Empty;

			try
			{
				// wenn ganzes Formular geholt wird, reicht der Klassen-Name!
				if ( withName )
					id = c.GetContainerControl().GetType().FullName + "." + c.Name;
				else
				{
					id = c.GetType().FullName;

					if ( c is TabPage || c is GroupBox )
						id = c.GetContainerControl().GetType().FullName + "." + c.Name;
					else if ( c is TabControl || c is Panel )
						id = "";
				}
			}
			catch( Exception e )
			{
				throw e;
			}

			return id;
		}

		/// <summary>
		/// Returns the part after the last dot, so Ns.FormX.tbName gives tbName; an id without a
		/// dot comes back unchanged.
		/// </summary>
		private string getCaptionFromId( string id )
		{
			string[] ids;
			string caption = string.Empty;

			try
			{
				ids = id.Split(".".ToCharArray());

				// wenn Länge des Arrays = 0 ist, enthält kein Punkt, also auch kein qualifizierter Typ
				if ( ids.Length == 0 )
					throw new ApplicationException( "Die Id enthält keinen Punkt - offensichtlich kein qualifizierter Typ Name!" );

				// Letztes Element wird genommen, weil es der einfache Typname ist
				caption = ids[ids.Length-1];
			}
			catch( Exception e )
			{
				throw e;
			}

			return caption;
		}

		/// <summary>
		/// The tree has one root, then the control itself, then its ancestors outward to the
		/// top-level parent, in that order.
		/// </summary>
		private void loadViewer()
		{
			TreeNode root = null;
			TreeNode node = null;
			Control cc = null;
			HelpContext hc = null;

			string id = string.Empty;

			try
			{
				// Aufruf durch ein Control, Form X
				root = new TreeNode( "Hierarchie" );
				cc = this.CurrentControl;

				id = getIdFromControl( cc, true );
				node = new TreeNode( getCaptionFromId(id) );
				// A null result means no stored context, so a fresh one with map id 0 is attached;
				// this code does not write it.
				hc = HelpManager.Instance[id];

				if ( hc == null )
					hc = new HelpContext( id, null, 0 );

				node.Tag = hc;
				root.Nodes.Add( node );

				while( cc.Parent != null )
				{
					cc = cc.Parent;
					id = getIdFromControl( cc, false );

					// The parent is already taken, so skipping still moves the walk upward.
					if ( id == string.Empty )
						continue;

					node = new TreeNode( getCaptionFromId(id) );
					hc = HelpManager.Instance[id];
					
					if ( hc == null )
						hc = new HelpContext( id, null, 0 );

					node.Tag = hc;
					root.Nodes.Add( node );
				}

				// Hinzufügen des Root-Knotens zum Viewer-TreeView
				tv.Nodes.Clear();
				tv.Nodes.Add(root);
				root.Expand();

				if ( root.Nodes.Count > 0 )
					tv.SelectedNode = root.Nodes[0];
				else
					tv.SelectedNode = root;

				// Removing before adding keeps exactly one handler when CurrentControl is set
				// repeatedly.
				tv.BeforeSelect -= new TreeViewCancelEventHandler(tv_BeforeSelect);
				tv.BeforeSelect += new TreeViewCancelEventHandler(tv_BeforeSelect);
				updateStatusbar();

				if ( !this.ctlHelpContext.OnViewerLoad() )
					throw new ApplicationException( "Fehler beim Laden von ctlHelpContext aus DlgHelpManager" );
			}
			catch( Exception e )
			{
				throw e;
			}
		}

		private void tv_BeforeSelect( object sender, TreeViewCancelEventArgs e )
		{
			HelpContext hc = null;

			try
			{
				// Only the root node has no Tag; for it the validation control replaces the
				// editor. The title strips the dot plus node text from the id, so Ns.FormX.tbName
				// under node tbName shows Ns.FormX.
				hc = (HelpContext)e.Node.Tag;

				if ( hc != null )
				{
					if ( !ctlHelpContext.Visible )
						ctlHelpContext.Show();

					// Validation-Control wieder verbergen (im falle eines Aufrufs von validate)
					if ( ctlHelpValidate.Visible )
						ctlHelpValidate.Visible = false;

					// Titel aktualisieren
					lbTitle.Text = hc.Id.Replace("." + e.Node.Text,"");
		
					// Editieren der Helpcontext-Element im Viewer aktivieren
					ctlHelpContext.EditObject = hc;
				}
				else
				{
					// ggf. Context-Control verbergen (wenn noch sichtbar)
					this.ctlHelpContext.Hide();

					// Validation-Control anzeigen
					this.ctlHelpValidate.Show();

					// Titel aktualisieren
					lbTitle.Text = " Hilfemanager";
				}

				updateStatusbar();
			}
			catch( Exception ae )
			{
				throw ae;
			}
		}

		private void updateStatusbar()
		{
			// Shows the number of stored entries and of help files.
			this.sbp_info.Text = HelpManager.Instance.Count + 
						string.Format( " Einträge für {0} Hilfedateien vorhanden!", 
						HelpManager.Instance.Files.Count.ToString() );

			return;
		}

		/// <summary>
		/// Nothing happens when no node, or the root, is selected.
		/// </summary>
		private void OnDelete_Click( object sender, EventArgs e )
		{
			HelpContext hc = null;
			TreeNode node = null;

			try
			{
				node = tv.SelectedNode;

				if ( node == null || node.Tag == null )
					return;

				hc = (HelpContext)node.Tag;

				if ( hc != null )
				{
					// Clearing means setting the map id to 0 and writing the context back, not
					// removing it; the editor is refreshed with the cleared object.
					hc.Mapid = 0;

					this.ctlHelpContext.EditObject = hc;

					HelpManager.Instance.Write( hc );
				}

				updateStatusbar();
			}
			catch( Exception ae )
			{
				throw ae;
			}
		}

		private void OnSave_Click( object sender, EventArgs e )
		{
			HelpContext hc = null;
			TreeNode node = null;

			try
			{
				node = tv.SelectedNode;

				if ( node == null || node.Tag == null )
					return;

				// The object in the editor is saved, after Gather copies the field values into it.
				hc = this.ctlHelpContext.EditObject;

				if ( hc != null )
				{
					this.ctlHelpContext.Gather(); // Daten vom Control in das Object füllen
					HelpManager.Instance.Write( hc );
				}

				updateStatusbar();
			}
			catch( Exception ae )
			{
				throw ae;
			}
		}

		private void OnTest_Click( object sender, EventArgs e )
		{
			try
			{
				// Testing is handed to the editor's own test handler.
				this.ctlHelpContext.pb_try_Click( sender, e );
			}
			catch( Exception ae )
			{
				throw ae;
			}
		}
	}
}

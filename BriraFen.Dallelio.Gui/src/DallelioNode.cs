/*
 * Tree node that observes business objects and updates itself or its children when they raise
 * events. It renames itself when a description changes, adds, selects or removes account nodes,
 * and passes additions and deletions on through MessageServer. Each event arrives as a type string
 * plus a cargo object, and the cargo's runtime type must match its case or the cast throws.
 */
using System.Windows.Forms;

using BriraFen.Framework.XTended;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for DallelioNode.
	/// </summary>
	public class DallelioNode : BriraFen.Framework.XTended.XTreeNode
	{
		public DallelioNode(string caption) : base(caption){}

		public override void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			string eventType = e.EventType;

			// Je nach EventTyp entsprechende Maßnahme setzen
			switch(eventType)
			{
				case "tabKStammdaten_DescriptionChanged":

					tabKStammdaten stammdaten = (tabKStammdaten)e.Cargo;
					this.Text = stammdaten.Description;

					break;

				case "tabKonto_DescriptionChanged":

					tabKonto kontoTab = (tabKonto)e.Cargo;
					this.Text = kontoTab.Description;


					break;

				case "OnNewKonto":
					
					onNewKonto(sender, (Konto)e.Cargo);
			
					break;

				case "OnKontoSelect":

					onKontoSelect(sender, (int)e.Cargo);
					
					break;

				case "OnKontoDeleted":

					onKontoDeleted(sender, (Konto)e.Cargo);
			
					break;
				default :
					// nix machen;
					break;
			} 
		}

		private void onKontoDeleted(object sender, Konto konto)
		{
			TreeNode node = this.Parent;

			// IMMER erst den selektierten Node ändern!!!
			this.TreeView.SelectedNode = node;
		
			// The selection moves before removal because TreeView is null once the node is
			// detached, so it could not be set afterwards.
			this.TreeView.Nodes.Remove(this);

			MessageServer.OnServerEvent(konto,"OnKontoDeleted");
		}
		
		private void onNewKonto(object sender, Konto konto)
		{
			DallelioNode dynaNode = null;
			
			// Neuen Treenode generieren
		    dynaNode = new DallelioNode(konto.Description);

			dynaNode.Tag = konto;

			// Reference darf erst nach Setzen der Tag-Eigenschaft übergeben werden
			konto.AddObserver(dynaNode);

			// The node is added before it is selected because dynaNode.TreeView stays null until
			// the node belongs to a tree.
			this.Nodes.Add(dynaNode);
			
			MessageServer.OnServerEvent(konto,"OnKontoAdded");

			dynaNode.TreeView.SelectedNode = dynaNode;
		
		}

		private void onKontoSelect(object sender, int position)
		{		
			DallelioNode dynaNode = null;

			// position indexes this node's own children; an index out of range, or a child that is
			// not a DallelioNode, throws.
			dynaNode = (DallelioNode)this.Nodes[position];

			this.TreeView.SelectedNode = dynaNode;
		}
	}
}

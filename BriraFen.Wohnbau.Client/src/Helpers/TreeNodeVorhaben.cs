/*
 * Tree node for a Vorhaben, following the same pattern as the Kunde node. EditObject sets the
 * label from ToString, and ViewerInfo is created once for ViewVorhaben with the Vorhaben image for
 * all three icons. A TreeEventManager handler relabels the node for label changes of its own
 * Vorhaben. It adds no child nodes.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Viewers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Client.Panes;

namespace BriraFen.Wohnbau.Client.Helpers
{
	/// <summary>
	/// Zusammenfassung für TreeNodeVorhaben.
	/// </summary>
	public class TreeNodeVorhaben : WohnbauTreeNode
	{
		private Vorhaben vorhaben;
		private ViewerInfo vi;

		public TreeNodeVorhaben(string text) : base(text)
		{
			TreeEventManager.LabelChanged += new TreeNodeLabelChanged(TreeEventManager_LabelChanged);
			this.ImageIndex = PaneLeft.ImageContainer.Vorhaben;
			this.SelectedImageIndex = PaneLeft.ImageContainer.Vorhaben; ;
		}
		public ViewerInfo ViewerInfo
		{
			get
			{
				if (this.vi == null)
				{
					// Captures EditObject at first read, so a later reassignment is not reflected
					// here. It throws if the Vorhaben is still unset.
					this.vi = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewVorhaben", this.EditObject,
						PaneLeft.ImageContainer.Vorhaben,
						PaneLeft.ImageContainer.Vorhaben,
						PaneLeft.ImageContainer.Vorhaben);
				}
				return this.vi;
			}
		}

		public Vorhaben EditObject
		{
			get
			{
				if (this.vorhaben == null)
					throw new WohnbauException("TreeNodeVorhaben.Vorhaben ist nicht initialisiert.");
				return this.vorhaben;
			}
			set
			{
				this.vorhaben = value;
				// A null assignment clears the field but keeps the previous label.
				if (this.vorhaben != null)
				{
					this.Text = this.vorhaben.ToString();
				}
			}
		}
		private void TreeEventManager_LabelChanged(object sender, TreeLabelEventArgs e)
		{
			Vorhaben objCheck = null;
			try
			{
				objCheck = sender as Vorhaben;
				if (objCheck != null)
				{
					// Compares references through the EditObject getter, so an uninitialized node
					// throws here. The catch wraps that failure, like any other, in a
					// WohnbauException naming this handler.
					if (objCheck == this.EditObject)
					{
						Text = e.Text;
					}
				}
			}
			catch (Exception exp)
			{
				throw new WohnbauException("TreeNodeVorhaben.TreeEventManager_LabelChanged", exp);
			}
		}
	}
}

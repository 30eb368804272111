/*
 * Tree node for a Kunde. Setting EditObject labels the node with the Kunde's ToString. ViewerInfo
 * lazily ties the node to ViewKunde with the Kunde image for all three icons. A TreeEventManager
 * handler relabels the node when its own Kunde reports a label change. Unlike the Beratung node,
 * it builds no children.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Client.Panes;
using BriraFen.Wohnbau.Client.Viewers;

namespace BriraFen.Wohnbau.Client.Helpers
{
	public class TreeNodeKunde : WohnbauTreeNode
	{
		private Kunde kunde;
		private ViewerInfo vi;

		public TreeNodeKunde(string text) : base(text)
		{
			TreeEventManager.LabelChanged += new TreeNodeLabelChanged(TreeEventManager_LabelChanged);
			this.ImageIndex = PaneLeft.ImageContainer.Kunde;
			this.SelectedImageIndex = PaneLeft.ImageContainer.Kunde; ;
		}
		public ViewerInfo ViewerInfo
		{
			get
			{
				if (this.vi == null)
				{
					// Cached with the EditObject current at first read. It throws WohnbauException
					// while EditObject is unset.
					this.vi = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewKunde", this.EditObject,
						PaneLeft.ImageContainer.Kunde,
						PaneLeft.ImageContainer.Kunde,
						PaneLeft.ImageContainer.Kunde);
				}
				return this.vi;
			}
		}
		public Kunde EditObject
		{
			get
			{
				if (this.kunde == null)
					throw new WohnbauException("TreeNodeKunde.Kunde ist nicht initialisiert.");
				return this.kunde;
			}
			set
			{
				this.kunde = value;
				if (this.kunde != null)
				{
					this.Text = this.kunde.ToString();
				}
			}
		}
		private void TreeEventManager_LabelChanged(object sender, TreeLabelEventArgs e)
		{
			Kunde objCheck = null;
			try
			{
				objCheck = sender as Kunde;
				// Reads the field rather than EditObject, so an uninitialized node ignores the
				// event instead of throwing. Object.Equals returns false for a null field and
				// otherwise uses the Kunde's Equals.
				if (objCheck != null && Object.Equals(objCheck, this.kunde))
				{
					Text = e.Text;
				}
			}
			catch (Exception exp)
			{
				throw new WohnbauException("TreeNodeKunde.TreeEventManager_LabelChanged", exp);
			}
		}
	}
}

/*
 * Base tree node that can search a subtree by exact runtime type and renames itself when the
 * scenario it edits gets a new label. Nodes built with a description subscribe to the static
 * TreeEventManager.LabelChanged event; the parameterless constructor does not.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Client.Helpers
{
  public class WohnbauTreeNode : BriraFen.Wohnbau.Utility.Windows.Gui.XTreeNode
  {
    #region "Konstruktoren"

    public WohnbauTreeNode(string description)
      : base(description)
    {
      BriraFen.Wohnbau.Bll.Events.TreeEventManager.LabelChanged += new TreeNodeLabelChanged(this.TreeEventManager_LabelChanged);
    }

    public WohnbauTreeNode()
    {
    
    }

    #endregion

    #region "statische Methoden"

    /// <summary>
    /// Depth-first, pre-order: returns the node itself if its type matches exactly (subclasses do
    /// not count), else the first match among its children, else null. The final break limits the
    /// while loop to one pass. Every child must be a WohnbauTreeNode, because the foreach casts
    /// each one.
    /// </summary>
    public static WohnbauTreeNode FindByType(WohnbauTreeNode node, Type type)
    {
      WohnbauTreeNode n = null;
      while (n == null)
      {
        if (node.GetType() == type)
        {
          n = node;
          break;
        }
        else
        {
          foreach (WohnbauTreeNode subNode in node.Nodes)
          {
            n = WohnbauTreeNode.FindByType(subNode, type);
            if (n != null)
            {
              break;
            }
          }
        }
        break;
      }
      return n;
    }

    #endregion

    #region "Properties"
    /// <summary>
    /// Derived nodes override this with their viewer type; the base getter throws.
    /// </summary>
    public virtual Type Viewer
    {
      get
      {
        throw new NotImplementedException("WohnbautreeNode.Viewer wurde nicht definiert!");
      }
    }

    #endregion

    #region "Eventhandler"

    void TreeEventManager_LabelChanged(object sender, TreeLabelEventArgs e)
    {
      Szenario szenario = null;

      ViewerInfo info = base.Tag as ViewerInfo;
      // The label changes only when the node's Tag is a ViewerInfo editing a Szenario and the
      // sender is that same object.
      if (info != null && info.EditObject is Szenario)
      {
        szenario = sender as Szenario;
        if (szenario != null && szenario == info.EditObject)
        {
          base.Text = e.Text;
        }
      }
    }
    #endregion

  }
}

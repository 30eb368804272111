using System;
using System.Windows.Forms;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

namespace BriraFen.Framework.XTended
{
	/// <summary>
	/// Baumknoten, der als Beobachter seines Objekts (Tag) angemeldet werden kann.
	/// </summary>
	public class XTreeNode : TreeNode, IObserver, IXMenuContext
	{
		public XTreeNode() : base()
		{
		}

		public XTreeNode(string text) : base(text)
		{
		}

		public virtual void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
		}

		public virtual void OnMenuItemClick(object sender, EventArgs e)
		{
		}
	}
}

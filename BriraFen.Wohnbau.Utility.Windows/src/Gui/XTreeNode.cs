/*
 * Tree node subclass whose two constructors just forward to TreeNode.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System.Windows.Forms;

	public class XTreeNode : TreeNode
	{
		public  XTreeNode(string description) : base(description)
		{
		}

		public  XTreeNode() : base()
		{
		}
	}
}

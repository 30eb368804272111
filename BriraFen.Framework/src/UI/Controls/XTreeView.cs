/*
 * A TreeView subclass that adds nothing beyond the base TreeView behavior.
 */
using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	public class XTreeView : System.Windows.Forms.TreeView
	{
		private void InitializeComponent()
		{

		}

		public XTreeView()
		{
		}
	}
}

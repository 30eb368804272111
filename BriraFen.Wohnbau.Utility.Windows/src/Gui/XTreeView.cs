/*
 * TreeView subclass with an empty constructor, adding nothing to the base control.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System.Windows.Forms;

	public class XTreeView : TreeView
	{
		public XTreeView()
		{
		}
    }
}

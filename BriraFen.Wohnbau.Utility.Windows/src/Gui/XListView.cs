/*
 * Subclasses ListView and offers a static helper that assigns every subitem of an item back to its
 * own index.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class XListView : ListView
	{
		public XListView()
		{
		}

        public static void UpdateListViewItem(ListViewItem item)
        {
            for (int i = 0; i < item.SubItems.Count; i++)
                item.SubItems[i] = item.SubItems[i];

        }
	}
}

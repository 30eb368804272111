/*
 * Subclasses Button without adding any behavior; the constructor is empty.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class XButton : Button
	{
		public XButton()
		{
		}
	}
}

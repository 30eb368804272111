/*
 * Derives from the WinForms TextBox without adding anything; the constructor only calls the base
 * constructor.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui {
	public class XTextBox : TextBox
	{	
		public XTextBox() : base()
		{
		}
	}
}

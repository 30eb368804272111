/*
 * Derives from the WinForms PictureBox without adding anything; the constructor only calls the
 * base constructor.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows
{
	public class XPictureBox : PictureBox
	{	
		public XPictureBox() : base()
		{
		}
	}
}

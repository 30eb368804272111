/*
 * Derives from the WinForms NumericUpDown without adding anything, so the empty constructor keeps
 * every base default.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;



namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class XNumericUpDown:System.Windows.Forms.NumericUpDown
	{
		public XNumericUpDown()
		{
		}
	}
}

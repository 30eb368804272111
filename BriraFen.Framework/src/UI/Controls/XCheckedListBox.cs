using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XCheckedListBox.
	/// </summary>
	public class XCheckedListBox : CheckedListBox
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XCheckedListBox class.
		///	</summary>
		public XCheckedListBox()
		{
		}
        
	}
}

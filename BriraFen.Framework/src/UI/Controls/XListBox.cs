using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XListBox.
	/// </summary>
	public class XListBox : ListBox
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XListBox class.
		///	</summary>
		public XListBox() : base()
		{
		}
		
        
	}
}

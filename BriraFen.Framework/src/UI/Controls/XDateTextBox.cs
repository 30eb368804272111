using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XDateTextBox.
	/// </summary>
	public class XDateTextBox : TextBox 
	{
		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XDateTextBox class.
		///	</summary>
		public XDateTextBox()
		{
		}
		
	}
}

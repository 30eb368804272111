using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XCheckBox.
	/// </summary>
	public class XCheckBox : CheckBox
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XCheckBox class.
		///	</summary>
		public XCheckBox()
		{
		}
		
	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	///  Summary description for XComboBox.
	/// </summary>
	public class XComboBox : ComboBox
	{


		/// <summary>
		///		Initializes a new instance of the XComboBox class.
		///	</summary>
		public XComboBox()
		{
		}
        
	}
}

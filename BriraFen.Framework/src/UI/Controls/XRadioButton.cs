using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XRadioButton.
	/// </summary>
	public class XRadioButton : RadioButton
	{


		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XRadioButton class.
		///	</summary>
		public XRadioButton()
		{
		}
        
	}
}

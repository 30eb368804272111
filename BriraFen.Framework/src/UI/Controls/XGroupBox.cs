using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	///  Summary description for XGroupBox.
	/// </summary>
	public class XGroupBox : GroupBox
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XGroupBox class.
		///	</summary>
		public XGroupBox()
		{
		}
        
	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	///  Summary description for XButton.
	/// </summary>
	public class XButton: Button
	{

		/// <summary>
		///		Initializes a new instance of the XButton class.
		///	</summary>
		public XButton()
		{
		}
	}
}

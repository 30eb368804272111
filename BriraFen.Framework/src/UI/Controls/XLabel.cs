using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	///  Summary description for XLabel.
	/// </summary>
	public class XLabel : Label
	{
		/// <summary>
		///		Initializes a new instance of the XLabel class.
		///	</summary>
		public XLabel()
		{
		}
	}
}

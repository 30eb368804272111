using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XLinkLabel.
	/// </summary>
	public class XLinkLabel : LinkLabel
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XLinkLabel class.
		///	</summary>
		public XLinkLabel()
		{
		}
        
	}
}

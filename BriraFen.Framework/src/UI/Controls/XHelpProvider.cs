using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XHelpProvider.
	/// </summary>
	public class XHelpProvider : HelpProvider
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XHelpProvider class.
		///	</summary>
		public XHelpProvider() : base()
		{
		}
		
	}
}

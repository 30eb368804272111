using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XPanel.
	/// </summary>
	public class XPanel : Panel
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XPanel class.
		///	</summary>
		public XPanel()
		{
		}
		
	}
}

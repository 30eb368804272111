using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XListView.
	/// </summary>
	public class XListView : ListView
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XListView class.
		///	</summary>
		public XListView() : base()
		{
            
		}
		
	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XHScrollBar.
	/// </summary>
	public class XHScrollBar : HScrollBar
	{


		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XHScrollBar class.
		///	</summary>
		public XHScrollBar()
		{
		}
        
	}
}

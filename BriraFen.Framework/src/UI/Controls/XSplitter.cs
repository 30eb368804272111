using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XSplitter.
	/// </summary>
	public class XSplitter : Splitter
	{

		private void InitializeComponent()
		{
		}


		/// <summary>
		///		Initializes a new instance of the XSplitter class.
		///	</summary>
		public XSplitter() : base()
		{
		}
	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XRichTextBox.
	/// </summary>
	public class XRichTextBox : RichTextBox
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XRichTextBox class.
		///	</summary>
		public XRichTextBox() : base()
		{
		}
	}
}

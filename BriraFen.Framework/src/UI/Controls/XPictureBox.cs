using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XPictureBox.
	/// </summary>
	public class XPictureBox : PictureBox
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XPictureBox class.
		///	</summary>
		public XPictureBox() : base()
		{
		}
		
	}
}

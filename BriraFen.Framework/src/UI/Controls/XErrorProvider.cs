using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XErrorProvider.
	/// </summary>
	public class XErrorProvider : ErrorProvider
	{

		private void InitializeComponent()
		{
		}


		/// <summary>
		///		Initializes a new instance of the XErrorProvider class.
		///	</summary>
		public XErrorProvider()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XErrorProvider class.
		///	</summary>
		public XErrorProvider(ContainerControl parentControl) : base(parentControl)
		{
		}
	}
}

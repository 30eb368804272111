using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	///  Summary description for XDateTimePicker.
	/// </summary>
	public class XDateTimePicker : DateTimePicker
	{

		private void InitializeComponent()
		{
		}


		/// <summary>
		///		Initializes a new instance of the XDateTimePicker class.
		///	</summary>
		public XDateTimePicker()
		{
		}

	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	///  Summary description for XNumericUpDown.
	/// </summary>
	public class XNumericUpDown : NumericUpDown
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XNumericUpDown class.
		///	</summary>
		public XNumericUpDown()
		{
		}

	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XMonthCalendar.
	/// </summary>
	public class XMonthCalendar : MonthCalendar
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XMonthCalendar class.
		///	</summary>
		public XMonthCalendar() : base()
		{
		}
		
	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XDataGrid.
	/// </summary>
	public class XDataGrid : DataGrid
	{


		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XDataGrid class.
		///	</summary>
		public XDataGrid()
		{
		}
      
	}
}

using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XDomainUpDown.
	/// </summary>
	public class XDomainUpDown : DomainUpDown
	{

		private void InitializeComponent()
		{
		}

		/// <summary>
		///		Initializes a new instance of the XDomainUpDown class.
		///	</summary>
		public XDomainUpDown()
		{
		}
		
	}
}

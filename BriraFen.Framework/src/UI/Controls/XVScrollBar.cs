namespace BriraFen.Framework.UI.Controls
{
	using System.Windows.Forms;

	/// <summary>
	/// Summary for XVScrollBar<br/>
	/// Eingeführt, damit ein VScrollBar gleichermaßen wie die anderen Controls
	/// initialisiert werden kann.
	/// </summary>
	public class XVScrollBar : System.Windows.Forms.VScrollBar
	{
		#region Contstructors
	
		#region XVScrollBar()
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public XVScrollBar() : base()
		{
		}

		#endregion
	
		#endregion


		#region InitializeComponent()

		/// <summary>
		/// private method (per default)
		/// </summary>
		private void InitializeComponent()
		{
		}

		#endregion
	}
}

#region using

using System.Windows.Forms;

#endregion

namespace BriraFen.Framework.UI.Controls
{
	#region Docs

	/// <summary>
	/// Die Klasse XStatusBar.
	/// </summary>

	#endregion
	public class XStatusBar : System.Windows.Forms.StatusBar
	{
		#region Constructors
	
		#region XStatusBar()

		/// <summary>
		/// Constructor.
		/// </summary>
		public XStatusBar() : base()
		{
		}

		#endregion

		#endregion 


		#region Protected Methods
	
		#region OnDrawItem(StatusBarDrawItemEventArgs e)

		/// <summary>
		/// OnDrawItem Handle
		/// </summary>
		/// <param name="e">Event args</param>
		protected override void OnDrawItem(System.Windows.Forms.StatusBarDrawItemEventArgs e)
		{
			XStatusBarPanel panel=null;
			
			if (e.Panel is XStatusBarPanel)
			{
				panel = (XStatusBarPanel)e.Panel;
				panel.DrawPanel(e);
			}
			else
				//In all other cases use base class drawing.
				base.OnDrawItem (e);
		}

		#endregion
	
		#endregion 

	}
}

/*
 * A TrackBar subclass with no added behavior: its constructor forwards to the base and its private
 * InitializeComponent is empty, so it acts exactly like TrackBar.
 */
#region using


#endregion

namespace BriraFen.Framework.UI.Controls
{
	#region Docs

	/// <summary>
	/// Die Klasse XTrackbar.
	/// </summary>

	#endregion
	public class XTrackBar : System.Windows.Forms.TrackBar
	{
		#region Constructors

		#region XTrackBar()
	
		/// <summary>
		/// Constructor.
		/// </summary>
		public XTrackBar() : base()
		{
		}

		#endregion


		#endregion


		#region Private Methods
	
		#region InitializeComponent()

		private void InitializeComponent()
		{
		}

		#endregion
	
		#endregion 

	}
}

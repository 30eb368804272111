/*
 * A Windows Forms Timer subclass that adds no behavior: both constructors forward to the base, the
 * IContainer overload letting a designer container dispose the timer with its other components,
 * and the private InitializeComponent is empty.
 */
#region using

using System.ComponentModel;

#endregion

namespace BriraFen.Framework.UI.Controls
{
	#region Docs

	/// <summary>
	/// Zusammenfassung für XTimer.
	/// </summary>

	#endregion
	public class XTimer : System.Windows.Forms.Timer
	{
		#region Constructors

		#region Constructors
	
		#region XTimer()

		/// <summary>
		/// Constructor.
		/// </summary>
		public XTimer() : base()
		{
		}

		#endregion
	
		#region XTimer(IContainer container)

		/// <summary>
		/// Constructor.
		/// </summary>
		public XTimer(IContainer container) : base(container)
		{
		}

		#endregion
	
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

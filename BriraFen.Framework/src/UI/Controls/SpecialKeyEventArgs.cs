using System;
using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Event args für eine gemeldete Sondertaste.
	/// </summary>
	public class SpecialKeyEventArgs : EventArgs
	{
		#region Locals

		private Keys key;
		private string id;

		#endregion 

		#region Constructors

		#region SpecialKeyEventArgs()

		/// <summary>
		/// Constructor.
		/// </summary>
		public SpecialKeyEventArgs()
		{
		}

		#endregion

		#region SpecialKeyEventArgs(Keys key, string id)

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="key">Gedrückte Taste.</param>
		/// <param name="id">Kennung der Taste.</param>
		public SpecialKeyEventArgs(Keys key, string id)
		{
			this.key = key;
			this.id = id;
		}

		#endregion

		#endregion 

		#region Properties

		#region ID

		/// <summary>
		/// Kennung der Taste.
		/// </summary>
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		#endregion

		#region Key

		/// <summary>
		/// Gedrückte Taste.
		/// </summary>
		public Keys Key
		{
			get { return key; }
			set { key = value; }
		}

		#endregion

		#endregion 
	}
}

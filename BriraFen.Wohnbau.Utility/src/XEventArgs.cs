using System;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Enthält Zusatzinformationen zu einem Event
	/// </summary>
	public partial class XEventArgs : EventArgs
	{
		private object tag = null;
		
		
		/// <summary>
		/// Konstruktor der neue <see langword="XEventArgs" />-Instanzen erzeugt
		/// </summary>
		public XEventArgs(object tag)
		{
			this.tag = tag;
		}

		
		/// <summary>
		/// Default-Konstruktor
		/// </summary>
		public XEventArgs()
		{
			// Absicht
		}


		/// <summary>
		/// Zusatzinformation zum Event
		/// </summary>
		public object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}
	}
}

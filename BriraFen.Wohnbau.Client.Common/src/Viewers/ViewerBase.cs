using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Common.Viewers
{
	/// <summary>
	/// Basisklasse der Viewer: ein Benutzer-Control (mit Hilfe wie ctlBaseClass), das den Adam kennt.
	/// </summary>
	public class ViewerBase : ctlBaseClass
	{
		#region fields
		Adam adam = null;
		#endregion

		#region constructors
		public ViewerBase()
		{
		}
		#endregion

		#region properties
		public Adam Adam
		{
			get
			{
				if (adam == null) throw new NullReferenceException("ViewerBase.Adam ist nicht initialisiert!");
				return adam;
			}
			set { adam = value; }
		}
		#endregion
	}
}

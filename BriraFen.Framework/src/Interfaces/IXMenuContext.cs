using System;

namespace BriraFen.Framework.Interfaces
{
	/// <summary>
	/// Empfaenger der Klicks auf XMenuItems.
	/// </summary>
	public interface IXMenuContext
	{
		void OnMenuItemClick(object sender, EventArgs e);
	}
}

using System;

namespace BriraFen.Wohnbau.Utility.Windows.Interfaces
{
	/// <summary>
	/// Interface for Client Applications implementing Context Menus
	/// </summary>
	public interface IXMenuContext
	{
		void OnMenuItemClick(object sender, EventArgs e);
	}
}

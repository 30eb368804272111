using System.Collections.Specialized;

namespace BriraFen.Wohnbau.Utility.Windows.Interfaces
{
	/// <summary>
	/// Interface for Client Applications implementing Context Menus
	/// </summary>
	public interface IMenuClient
	{
		StringCollection MenuItems { get; }
	}
}

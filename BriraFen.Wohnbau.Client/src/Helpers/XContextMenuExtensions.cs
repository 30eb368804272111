using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client
{
	/// <summary>
	/// SetMenuItemStateVirtual with a bool state, as the cost and own-work lists call it
	/// (true = enabled, false = disabled).
	/// </summary>
	public static class XContextMenuExtensions
	{
		public static void SetMenuItemStateVirtual(this XContextMenu menu, string methodName, bool enabled)
		{
			menu.SetMenuItemStateVirtual(methodName, enabled ? MenuItemState.Enabled : MenuItemState.Disabled);
		}
	}
}

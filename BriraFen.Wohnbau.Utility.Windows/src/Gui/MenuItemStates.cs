/*
 * Integer constants under the different names that menu and button clients pass as the virtual
 * item status. In every group 0 stands for disabled and 1 for enabled, and
 * XContextMenu.SetMenuItemState reads them that way.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	// Werte für SetMenuItemStateVirtual / SetButtonStateVirtual, unter den Namen, die die
	// Menü-Clients verwenden. SetMenuItemState setzt Status 0 in Enabled = false und Status 1 in
	// Enabled = true um.

	public sealed class MenuItemState
	{
		public const int Disabled = 0;
		public const int Enabled = 1;
		public const int disabled = 0;
		public const int enabled = 1;
	}

	public sealed class eMenuState
	{
		public const int Disabled = 0;
		public const int Enabled = 1;
	}

	public sealed class MenuState
	{
		public const int Disabled = 0;
		public const int Enabled = 1;
	}

	public sealed class ItemStates
	{
		public const int Disabled = 0;
		public const int Enabled = 1;
	}

	public sealed class ControlState
	{
		public const int Disabled = 0;
		public const int Enabled = 1;
	}

	public sealed class ContextMenuItemState
	{
		public const int DISABLED = 0;
		public const int ENABLED = 1;
	}

	public sealed class XMenuItemState
	{
		public const int DISABLED = 0;
		public const int ENABLED = 1;
	}

	public sealed class StateMenuObjectViewer
	{
		public const int DISABLED = 0;
		public const int ENABLED = 1;
	}

	/// <summary>
	/// Same numbers as the other groups, so when passed to the status setters RequireSelection acts
	/// as disabled and Allways as enabled.
	/// </summary>
	public sealed class WohnbauMenuItemState
	{
		public const int RequireSelection = 0;
		public const int Allways = 1;
	}

	public sealed class en_MenuState
	{
		/// <summary>
		/// all_disable and disable share the value 0 and are interchangeable.
		/// </summary>
		public const int all_disable = 0;
		public const int disable = 0;
		public const int enable = 1;
	}
}

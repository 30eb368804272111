/*
 * Toolbar for XToolBarButtons that turns each button's integer Status into its Enabled flag. The
 * SetButtonStateVirtual overloads set Status for all buttons, for a list of method names or for
 * one name, and SetButtonState applies those values.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace BriraFen.Framework.XTended
{
	/// <summary>
	/// Toolbar aus XToolBarButtons; ToolBarButtons haelt alle hinzugefuegten Knoepfe.
	/// </summary>
	public class XToolBar : ToolBar
	{
		/// <summary>
		/// Static, so it collects the buttons added by every XToolBar instance; the state methods
		/// work only on this toolbar's Buttons.
		/// </summary>
		private static ArrayList toolBarButtons = new ArrayList();

		public XToolBar() : base()
		{
		}

		public static ArrayList ToolBarButtons
		{
			get { return toolBarButtons; }
		}

		public void Add(XToolBarButton button)
		{
			toolBarButtons.Add(button);
			this.Buttons.Add(button);
		}

		public void SetButtonState()
		{
			// The typed foreach casts every entry, so Buttons must hold only XToolBarButtons,
			// separators included.
			foreach (XToolBarButton button in this.Buttons)
			{
				if (button.Style == ToolBarButtonStyle.Separator)
				{
					continue;
				}
				// Status 0 disables a button and Status 1 enables it; other values leave Enabled
				// unchanged.
				if (button.Enabled && button.Status == 0)
				{
					button.Enabled = false;
				}
				else if (!button.Enabled && button.Status == 1)
				{
					button.Enabled = true;
				}
			}
		}

		public void SetButtonStateVirtual(int status)
		{
			foreach (XToolBarButton button in this.Buttons)
			{
				button.Status = status;
			}
		}

		public void SetButtonStateVirtual(StringCollection collection, int status)
		{
			foreach (string methodName in collection)
			{
				this.SetButtonStateVirtual(methodName, status);
			}
		}

		public void SetButtonStateVirtual(string methodName, int status)
		{
			// Every button with this MethodName is updated, not only the first one as in
			// XContextMenu.
			foreach (XToolBarButton button in this.Buttons)
			{
				if (button.MethodName == methodName)
				{
					button.Status = status;
				}
			}
		}
	}
}

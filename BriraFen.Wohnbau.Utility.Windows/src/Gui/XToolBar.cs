/*
 * Buttons only change Enabled when SetButtonState runs, so callers first record statuses with the
 * SetButtonStateVirtual overloads and then call SetButtonState. A status of 0 disables an enabled
 * button, 1 enables a disabled one, and any other value leaves Enabled as it is.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System;
	using System.Windows;
	using System.Windows.Forms;
	using System.Collections.Specialized;

	public class XToolBar : ToolBar
	{
		public XToolBar() : base()
		{
		}

		public void Add(XToolBarButton button)
		{
			this.Buttons.Add(button);
		}

		public void SetButtonState()
		{
			// Each button is cast to XToolBarButton, so any other button type in Buttons makes
			// this loop throw.
			foreach (XToolBarButton button in this.Buttons)
			{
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
			XToolBarButton xToolBarButton = null;
			try
			{
				for (int i=0;i<this.Buttons.Count;i++)
				{
					xToolBarButton = (XToolBarButton)this.Buttons[i];
					xToolBarButton.Status = status;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	
		public void SetButtonStateVirtual(StringCollection collection, int status)
		{
			foreach (string methodName in collection)
			{
				this.SetButtonStateVirtual(methodName, status);
			}
		}

		/// <summary>
		/// Names match ignoring case and surrounding whitespace, and only the first matching button
		/// is updated; a null methodName throws at Trim.
		/// </summary>
		public void SetButtonStateVirtual(string methodName, int status)
		{
			methodName = methodName.Trim().ToLower();

			try
			{
				foreach (XToolBarButton button in this.Buttons)
				{
					if (button.MethodName.Trim().ToLower() == methodName)
					{
						button.Status = status;
						break;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}

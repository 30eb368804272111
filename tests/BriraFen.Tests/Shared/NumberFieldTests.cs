using System;
using System.Windows.Forms;
using Xunit;

namespace BriraFen.Tests.Shared
{
	// The number fields of Dallelio (BriraFen.Framework) and Wohnbau (BriraFen.Wohnbau.Utility.Windows): a right-click while the clipboard is empty (Mono's
	// clipboard object is then null) offers the menu with "Einfügen" disabled, and no error.
	public class NumberFieldTests
	{
		// raises the field's context menu Popup, as a right-click does, and tells whether "Einfügen" is enabled
		private static bool EinfuegenNachRechtsklick(TextBox field)
		{
			Clipboard.Clear();
			BriraFen.Tests.Wartung.WartungTests.Popup(field.ContextMenu);
			foreach (MenuItem item in field.ContextMenu.MenuItems)
				if (item.Text == "Einfügen") return item.Enabled;
			throw new MissingMemberException("Einfügen");
		}

		[Fact]
		public void RightClickWithEmptyClipboardOffersNoPaste()
		{
			Assert.False(EinfuegenNachRechtsklick(new BriraFen.Framework.UI.Controls.XNumericTextBox()));
			Assert.False(EinfuegenNachRechtsklick(new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox()));
		}

		// Dallelio's field (BriraFen.Framework) that showed a negative amount shows the positive amount its viewer sets next
		[Fact]
		public void PositiveValueAfterANegativeOneStaysPositive()
		{
			BriraFen.Framework.UI.Controls.XNumericTextBox field = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			field.Value = -250m;
			Assert.Equal(-250m, field.Value);
			field.Value = 100m;
			Assert.Equal(100m, field.Value);
		}
	}
}

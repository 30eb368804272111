/*
 * Typed list of ComboTextBoxItem. Add raises AfterItemAdd with the item as sender, which
 * ComboTextBox uses to rebuild its menu; Remove raises nothing, so the menu is not rebuilt.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class ComboTextBoxItemCollection : CollectionBase
	{
		public ComboTextBoxItemCollection()
		{ }

		public ComboTextBoxItem this[int index]
		{
			get { return this.List[index] as ComboTextBoxItem; }
		}
		public void Add(ComboTextBoxItem item)
		{
			List.Add(item);
			OnItemAdded(item);
		}
		public void Remove(ComboTextBoxItem item)
		{
			List.Remove(item);
		}

		internal event EventHandler AfterItemAdd;

		private void OnItemAdded(ComboTextBoxItem item)
		{
			if (this.AfterItemAdd != null) AfterItemAdd(item, EventArgs.Empty);
		}
	}
}

/*
 * Keeps a lookup from method name to menu item for a context menu, so items can be found and
 * enabled or disabled by name. The table fills lazily on the first read of Items, walking every
 * top-level item and its submenus depth-first. Items with an empty method name are left out, and
 * so are later items that repeat a name. Status values set through SetMenuItemStateVirtual reach
 * Enabled only when SetMenuItemState runs, which calls the overridable UpdateMenu hook first.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class XContextMenu : System.Windows.Forms.ContextMenu
	{
		public sealed class MenuItemStates
		{
			public const int Disabled = 0;
			public const int Normal = 1;
		}

		private Hashtable items = new Hashtable();

	
		public XContextMenu()
		{
		}

		public void Add(XMenuItem item)
		{
			if (item.MethodName != string.Empty && ! items.ContainsKey(item.MethodName))
				items.Add(item.MethodName, item);
		}

		private void buildList(XMenuItem parent)
		{
			XMenuItem child = null;
			for (int i = 0; i < parent.MenuItems.Count; i++)
			{
				child = (XMenuItem)parent.MenuItems[i];
				Add(child);
				buildList(child);
			}
		}

		public Hashtable Items
		{
			get	
			{
				// Only an empty table triggers the walk, so items added to the menu after the
				// first read are never indexed. Every item must be an XMenuItem or the cast
				// throws.
				if (items.Count == 0)
					foreach (XMenuItem action in MenuItems)
					{
						Add(action);
						buildList(action);
					}
				return items;
			}

		
		}
		
		public XContextMenu(XMenuItem[] items) : base(items)
		{
		}
		
		public void SetMenuItemState()
		{
			XMenuItem item = null;
			UpdateMenu();
			foreach (DictionaryEntry de in Items)
			{
				item = (XMenuItem)de.Value;
				// An item named Toc is always given status 1 but its Enabled is not changed here.
				// For other items, status 0 disables, status 1 enables, and any other value leaves
				// Enabled as it is.
				if (item.MethodName == "Toc")
				{
					item.Status = 1;
				}
				else
					if (item.Enabled && item.Status == 0)
				{
					item.Enabled = false;
				}
				else
					if (item.Enabled == false && item.Status == 1)
				{
					item.Enabled = true;
				}
			}
		}

		public void SetMenuItemStateVirtual(int status)
		{
			XMenuItem item = null;
			try
			{
				foreach (DictionaryEntry de in Items)
				{
					item = (XMenuItem)de.Value;
					item.Status = status;
				}
			}
			catch(Exception e)
			{
				throw e;
			}

		}

		public void SetMenuItemStateVirtual(StringCollection collection, int status)
		{
			foreach(string methodenName in collection)
			{
				SetMenuItemStateVirtual(methodenName, status);
			}
		}

		public void SetMenuItemStateVirtual(string methodName, int status)
		{
			XMenuItem item = null;
			try
			{
				item = GetMenuItemByMethod(methodName);

				if (item == null)
				{
					throw new Exception("Item ist null!");
				}

				item.Status = status;

			}
			catch(Exception e)
			{
				throw e;
			}
		}


		public XMenuItem GetMenuItemByMethod(string methodName)
		{
			XMenuItem item = null;
		
			try
			{
				// A missing name yields null from the Hashtable, which is turned into an
				// exception, so callers never receive null.
				item = (XMenuItem)Items[methodName];

				if (item == null)
				{
					throw new Exception("Methode " + methodName + " im der MenuItemCollection von " + this.GetType().FullName + " nicht gefunden!");
				}

			}
			catch (Exception e)
			{
				throw e;
			}

			return item;
		}

		public virtual void UpdateMenu()
		{
		}



	}
}

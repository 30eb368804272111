/*
 * Gives a main menu the same lazy method-name lookup as the context menu, filled from every menu
 * level on the first read of Items. Here an unknown name returns null, and setting its status does
 * nothing instead of throwing. SetMenuItemState still calls UpdateMenu first and then turns status
 * 0 into disabled and status 1 into enabled.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{

	public class XMainMenu : System.Windows.Forms.MainMenu
	{
		private Hashtable items = new Hashtable();

	
		public XMainMenu()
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
				// An empty table is rebuilt on each read; once it is filled, later menu changes
				// are not indexed.
				if (items.Count == 0)
					foreach (XMenuItem action in MenuItems)
					{
						Add(action);
						buildList(action);
					}
				return items;
			}

		
		}
		
		public XMainMenu(XMenuItem[] items) : base(items)
		{
		}
		
		public void SetMenuItemState()
		{
			XMenuItem item = null;
			UpdateMenu();
			foreach (DictionaryEntry de in Items)
			{
				item = (XMenuItem)de.Value;
				// Toc always receives status 1 and keeps its current Enabled value.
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

		/// <summary>
		/// Names are applied in collection order, and unknown names are skipped.
		/// </summary>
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

				if (item != null)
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
				// The ContainsKey check keeps unknown names at null. Items is read twice, and the
				// first read builds the table if it is empty.
				if (Items.ContainsKey(methodName))
				{
					item = (XMenuItem)Items[methodName];
				}

				return item;
			}
			catch (Exception e)
			{
				throw e;
			}
		}


		public virtual void UpdateMenu()
		{
		}



	}
}

/*
 * Context menu that keeps its own list of XMenuItem objects next to the base menu and turns each
 * item's integer Status into its Enabled flag. Callers set Status through the
 * SetMenuItemStateVirtual overloads: for all items, for a collection of method names, or for one
 * method name. SetMenuItemState then runs the overridable UpdateMenu hook and enables or disables
 * each listed item. Items are found by MethodName. Only items passed to the array constructor or
 * to AddXMenuItem are in the list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Design;
using System.Windows.Forms;
using System.Collections.Specialized;
using BriraFen.Framework.Utility;


namespace BriraFen.Framework.XTended
{
	/// <summary>
	/// Class XContextMenu.
	/// <see cref="System.Windows.Forms.ContextMenu"/>
	/// </summary>
	[ToolboxBitmap(@"C:\daten\dotnet\projekte\dallelio\framework\resourcen\toolbox\XContextMenu.bmp")]
	public class XContextMenu : System.Windows.Forms.ContextMenu
	{
    /// <summary>
    /// Searched by the state methods and by GetMenuItemByMethod; only the array constructor and
    /// AddXMenuItem fill it.
    /// </summary>
    private ArrayList itemList = new ArrayList();

    /// <summary>
    /// Standard constructor
    /// <seealso cref="BriraFen.Framework.XTended.XContextMenu"/>
    /// </summary>
		public XContextMenu()
		{
		}

    /// <summary>
    /// Contructor with XMenuItem's as arguments.
    /// The items will appended in the tree of XMenuItem's
    /// <seealso cref="BriraFen.Framework.XTended.XContextMenu"/>
    /// </summary>
    /// <param name="items"></param>
		public XContextMenu(XMenuItem[] items)
			:base(items)
		{
			// Each item is also recorded in itemList so the state methods can reach it.
			foreach(XMenuItem item in items)
				itemList.Add(item);
		}

    
		/// <summary>
		/// Adds the item to itemList only, not to the base MenuItems collection, so it is tracked
		/// for state changes but not shown unless it is added there as well.
		/// </summary>
		public void AddXMenuItem(XMenuItem item)
		{
			itemList.Add(item);
		}


		public void SetMenuItemState()
		{
			XMenuItem item = null;
			// UpdateMenu runs first so a subclass can set Status values before they are turned
			// into Enabled states.
			this.UpdateMenu();
			foreach(XMenuItem i in itemList)
			{
        item = i;
        

        // An item whose MethodName is "Toc" is forced to Status 1, and its Enabled flag is left as
        // it is in this pass.
        if(item.MethodName == "Toc")
				{
					item.Status =1; 
				}
				else
				{
					// Status 0 disables an enabled item and Status 1 enables a disabled item; any
					// other Status value leaves Enabled unchanged.
					if(item.Enabled && item.Status == 0)
					{
						item.Enabled = false;
					}
					else if(!item.Enabled && item.Status == 1)
					{
						item.Enabled = true;
					}
				}
			}
		}


    /// <summary>
    /// Sets the same Status on every tracked item; for example, 0 followed by SetMenuItemState
    /// disables all of them except a "Toc" item.
    /// </summary>
    public void SetMenuItemStateVirtual(int status)
    {
      XMenuItem  item = null;
      try
      {
        for (int i=0;i<itemList.Count;i++)
        {
          item = (XMenuItem)itemList[i];
          item.Status = status;
        }
      }
      catch(Exception ex)
      {
        throw ex;
      }
    }


    /// <summary>
    /// Applies the status to each method name in turn; a name that matches no item changes nothing.
    /// </summary>
    public void SetMenuItemStateVirtual(StringCollection collection,int status)
    {
      foreach(string item in collection)
      {
        this.SetMenuItemStateVirtual(item,status);
      }
    }


    public void SetMenuItemStateVirtual(string methodName,int status)
    {
      try
      {
        foreach(XMenuItem item in itemList)
        {
          if(item.MethodName == methodName)
          {
            item.Status = status;
            // Only the first item with this MethodName changes; later items with the same name
            // keep their Status.
            break;
          }
        }
      }
      catch(Exception ex) 
      {
        throw ex;
      }
    }
    

    /// <summary>
    /// Returns the first tracked item whose MethodName equals methodName, or null if none matches.
    /// </summary>
    public XMenuItem GetMenuItemByMethod(string methodName)
		{
			XMenuItem result = null;
			try
			{
				foreach(XMenuItem item in itemList)
				{
					if( item.MethodName == methodName)
					{
						result = item;
						break;
					}
				}
				return result;
			}
			catch(Exception ex)
			{
				throw ex;
			}

		}
    

    /// <summary>
    /// Virtual
    /// Implement this methode in the mainclass.
    /// Call this only in the SetMenuItemState() methode.
    /// <seealso cref="BriraFen.Framework.XTended.XContextMenu"/>
    /// </summary>
    public virtual void  UpdateMenu()
    {
    }
	}
}

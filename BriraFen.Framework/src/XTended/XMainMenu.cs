/*
 * Extends the Windows Forms main menu with a table of XMenuItem entries keyed by MethodName,
 * filled by walking the whole menu tree the first time Items is read while the table is empty.
 * Callers set an integer Status on items one at a time by name, for a list of names, or for all
 * items at once. SetMenuItemState then calls the overridable UpdateMenu hook and sets each item's
 * Enabled flag from its Status.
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
	/// Class XMainMenu.
	/// <see cref="System.Windows.Forms.MainMenu"/>
	/// </summary>
	[ToolboxBitmap(@"C:\daten\dotnet\projekte\dallelio\framework\resourcen\toolbox\XMainMenu.bmp")]
	public class XMainMenu : System.Windows.Forms.MainMenu
	{
    #region - Variablen -

    /// <summary>
    /// If Add is called before Items is first read, the table is no longer empty, so the tree walk
    /// in Items is skipped.
    /// </summary>
    private Hashtable items = new Hashtable();

    #endregion

    #region - Contructors -

    /// <summary>
    /// Standard constructor
    /// </summary>
		public XMainMenu()
		{
    }


    public void Add(XMenuItem item)
    {
      // Items with an empty name are skipped, and for a repeated name the first item added is
      // kept.
      if(item.MethodName!=string.Empty && !items.ContainsKey(item.MethodName))
        this.items.Add(item.MethodName,item);
    }


	  private void buildList(XMenuItem parent)
    {
      XMenuItem item = null;
      // This walks the tree depth-first, and each child is cast to XMenuItem, so a plain MenuItem
      // anywhere in the tree throws InvalidCastException.
      for (int i=0;i<parent.MenuItems.Count;i++)
      {
        item = (XMenuItem)parent.MenuItems[i];
        this.Add(item);
        this.buildList(item);
      }
    }




    public Hashtable Items
    {
      get
      {
        // The table is built only while it is empty, so items added to the menu after the first
        // fill are not picked up.
        if(items.Count==0)
        {
          foreach(XMenuItem item in this.MenuItems)
          {
            this.Add(item);
            this.buildList(item);
          }
        }
        return items;
      }
    }


    /// <summary>
    /// Contructor with XMenuItem's as arguments.
    /// The items will appended in the tree of XMenuItem's
    /// </summary>
    /// <param name="items"></param>
		public XMainMenu(XMenuItem[] items)
			:base(items)
		{
    }
    #endregion
    #region - Methoden -

		public void SetMenuItemState()
		{
			XMenuItem item = null;
			// UpdateMenu runs first so that an override can change Status values before they are
			// applied.
			this.UpdateMenu();

      foreach(DictionaryEntry de in this.Items)
			{
        item = (XMenuItem)de.Value;

        if(item.MethodName == "Toc")
				{
					item.Status =1; 
				}
				else
				{
					// Status 0 disables the item and Status 1 enables it; any other value leaves
					// Enabled unchanged.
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


    public void SetMenuItemStateVirtual(int status)
    {
      XMenuItem item = null;
      try
      {
        foreach(DictionaryEntry de in this.Items)
        {
          item = (XMenuItem)de.Value;
          item.Status = status;
        }
      }
      catch(Exception ex)
      {
        throw new Exception(string.Format("Fehler in {0}.SetMenuItemStateVirtual() -> {1}" ,this.GetType().FullName,ex.ToString()));
      }
    }


    public void SetMenuItemStateVirtual(StringCollection collection,int status)
    {
      foreach(string item in collection)
      {
        // Each name goes through the single-name overload, so an unknown name stops the loop after
        // the earlier names were already updated.
        this.SetMenuItemStateVirtual(item,status);
      }

    }


    public void SetMenuItemStateVirtual(string methodName,int status)
    {
			XMenuItem item = null;
      try
      {
        item = this.GetMenuItemByMethod(methodName);
        if(item == null)
        {
          throw new Exception("Methode "+ methodName + " im der MenuItemCollection von " + this.GetType().FullName + " nicht gefunden!");
        } 
        item.Status = status;
      }
      catch(Exception ex) 
      {
        throw new Exception(string.Format("Fehler in {0}.SetMenuItemStateVirtual() -> {1}" ,this.GetType().FullName,ex.ToString()));
      }

    }
    

    public XMenuItem GetMenuItemByMethod(string methodName)
		{
			XMenuItem result = null;
			try
			{
        // The Hashtable indexer returns null for a missing key, which becomes the "not found"
        // exception below; a null name makes the indexer throw, and that error is wrapped too.
        result = (XMenuItem) this.Items[methodName];

        if(result == null)
        {
          throw new Exception("Methode "+ methodName + " im der MenuItemCollection von " + this.GetType().FullName + " nicht gefunden!");
        } 
				
        return result;
			}
			catch(Exception ex)
			{
				// The new message embeds the inner exception's full text, so nested calls stack
				// their messages.
				throw new Exception(string.Format("Fehler in {0}.GetMenuItemByMethod() -> {1}" ,this.GetType().FullName,ex.ToString()));
			}
		}

    public virtual void  UpdateMenu()
    {
    }
    #endregion
  }
}

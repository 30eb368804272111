/*
 * Holds viewers under their full type name, remembers which one is current and creates viewers by
 * type name through reflection.
 */
using System.Collections;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Client.Common.Helpers
{
	public class ViewerManager
	{
		IViewer current;
		Hashtable list = new Hashtable();

    #region Properties
		public IViewer Current
		{
			get{return current;}
			set{current = value;}
		}

    /// <summary>
    /// Hashtable returns null for an unknown key, so this indexer yields null rather than throwing.
    /// </summary>
    public IViewer this[string type]
    {
      get
      {
        IViewer viewer = null;

        viewer = (IViewer)list[type];

        return viewer;
      }
    }
    #endregion
    #region ViewerManager
    public ViewerManager()
		{
		}
    #endregion
    #region Public Methodes
    public void Add(IViewer viewer)
		{
			// The key is the runtime type's full name, so adding a second viewer of the same type
			// throws from Hashtable.Add.
			list.Add(viewer.GetType().FullName, viewer);
		}

		/// <summary>
		/// The type is looked up in the assembly of the method that calls Create, so type names
		/// from other assemblies yield null. A type that is missing or not an IViewer also gives
		/// null. The new viewer is not added to the list.
		/// </summary>
		public IViewer Create(string type)
		{
			IViewer viewer = null;
			Assembly assembly = null;

			assembly = Assembly.GetCallingAssembly();
			viewer = assembly.CreateInstance(type) as IViewer;

			return viewer;
		}
    #endregion
	}
}

/*
 * Keeps viewers keyed by their full type name and tracks a current one. Create builds a new viewer
 * from a type name by reflection but does not register it, so reuse requires a separate call to
 * Add.
 */
using System.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Panes;
using BriraFen.Wohnbau.Client.Viewers;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Helpers
{
	/// <summary>
	/// Zusammenfassung für ViewerManager.
	/// </summary>
	public class ViewerManager
	{
		private IViewer current;
		private Hashtable list = new Hashtable();

		public ViewerManager()
		{
		}

		public IViewer Current
		{
			get { return current; }
			set { current = value; }
		}

		public IViewer this[string type]
		{
			get
			{
				IViewer v = null;
				// Hashtable returns null for an unregistered type name, so this indexer does too.
				v = (IViewer)this.list[type];
				return v;
			}
		}

		public void Add(IViewer viewer)
		{
			// Hashtable.Add throws ArgumentException when a viewer of the same type is already
			// registered.
			this.list.Add(viewer.GetType().FullName, viewer);
		}
		public IViewer Create(string type)
		{
			IViewer v = null;
			System.Reflection.Assembly a = null;
			// GetCallingAssembly returns the assembly of the method that calls Create, so the type
			// must be defined there. An unknown name, or a type that does not implement IViewer,
			// yields null.
			a = System.Reflection.Assembly.GetCallingAssembly();
			v = a.CreateInstance(type) as IViewer;
			return v;
		}
	}
}

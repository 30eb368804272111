/*
 * A viewer that does no work. Its load, activate and deactivate steps succeed at once, its Context
 * is the view itself, and its menu is whatever WohnbauMenu.GetConnectedItems returns.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewEmpty : ViewEmpty_vo, IViewer, IMenuClient
	{		
		public ViewEmpty()
		{
			
		}

		#region IViewer Member

		public IViewer Context
		{
			get { return this; }
		}

		public bool OnViewerLoad()
		{
			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}

		public bool OnViewerActivate()
		{
			return true;
		}

		#endregion		

		#region ImenuClient Members

		public StringCollection MenuItems
		{
			get 
			{
				// A new collection is built on each read, so no two callers share one instance.
				StringCollection result = new StringCollection();
				result.AddRange(WohnbauMenu.GetConnectedItems());
				return result;
			}
		}

		#endregion
	}
}

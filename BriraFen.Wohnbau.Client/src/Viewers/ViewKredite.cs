/*
 * Adapts the embedded control ctlKredite to the viewer and menu-client contracts by forwarding
 * each lifecycle step and the menu list to it. Loading first copies the base class's Adam onto the
 * control and then runs the control's load. Each step either returns true or rethrows the
 * control's exception as a WohnbauException named after the method. The boolean results from the
 * control itself are ignored.
 */
using System;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Helpers;
using System.Collections.Specialized;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewKredite : ViewKredite_vo, IViewer, IMenuClient
	{

		#region Constructors

		public ViewKredite()
			: base()
		{
		}

		#endregion

		#region IViewer Member

		/// <summary>
		/// Das Context ist der Kredite UserControl das in das Hauptfenster platziert ist.
		/// </summary>
		public IViewer Context
		{
			get { return this.ctlKredite; }
		}

		public bool OnViewerLoad()
		{
			bool result = false;
			try
			{				
				this.ctlKredite.Adam = base.Adam;
				this.ctlKredite.OnViewerLoad();
				// result becomes true only after both calls finish. An exception skips this line
				// and the catch rethrows, so false is never returned.
				result = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewKredite.OnViewerLoad", ex);
			}

			return result;
		}
		public bool OnViewerDeactivate()
		{
			bool result = false;
			try
			{
				this.ctlKredite.OnViewerDeactivate();
				result = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewKredite.OnViewerDeactivate", ex);
			}

			return result;
		}
		public bool OnViewerActivate()
		{
			bool result = false;

			try
			{
				this.ctlKredite.OnViewerActivate();
				result = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewKredite.OnViewerActivate", ex);
			}

			return result;
		}
		#endregion

		#region ImenuClient Members

		public StringCollection MenuItems
		{
			// The menu list comes straight from the control, so it matches whatever the control
			// offers.
			get { return this.ctlKredite.MenuItems; }
		}

		#endregion
	}
}

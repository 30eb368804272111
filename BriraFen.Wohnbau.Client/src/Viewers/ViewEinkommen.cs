/*
 * Adapts the embedded control ctlEinkommen to the viewer and menu-client contracts by forwarding
 * each lifecycle step and the menu list to it. Loading is where the base class's Adam is handed to
 * the control, before the control's own load runs. Each step either returns true or rethrows the
 * control's exception wrapped in a WohnbauException named after the method.
 */
using System;
using System.Collections.Specialized;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewEinkommen : ViewEinkommen_vo, IViewer, IMenuClient
	{
		public ViewEinkommen()
		{
		}

		#region IViewer Member

		/// <summary>
		/// Callers get the inner control rather than this view.
		/// </summary>
		public IViewer Context
		{
			get { return this.ctlEinkommen; }
		}

		public bool OnViewerLoad()
		{
			bool result = false;

			try
			{				
				result = true;
				// Adam is copied before the control loads, so the control already has it during
				// its load.
				this.ctlEinkommen.Adam = base.Adam;
				this.ctlEinkommen.OnViewerLoad();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewEinkommen.OnViewerLoad()", ex);
			}                    

			return result;
		}

		public bool OnViewerDeactivate()
		{
			bool result = false;

			try
			{
				this.ctlEinkommen.OnViewerDeactivate();
				result = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewEinkommen.OnViewerDeactivate()", ex);
			}                    

			return result;
		}

		public bool OnViewerActivate()
		{
			bool result = false;

			try
			{
				this.ctlEinkommen.OnViewerActivate();
				result = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewEinkommen.OnViewerActivate()", ex);
			}                    

			return result;
		}

		#endregion		

		#region ImenuClient Members

		public StringCollection MenuItems
		{
			get { return this.ctlEinkommen.MenuItems; }
		}

		#endregion
	}
}

/*
 * Thin wrapper that forwards the IViewer lifecycle, Context and MenuItems to its single child
 * control ctlEigenleistung, handing it Adam before the child loads. Exceptions from the child are
 * rethrown as a WohnbauException.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	/// <summary>
	/// Description of ViewEigenleistungen.
	/// </summary>
	public class ViewEigenleistungen : 
		ViewEigenleistungen_vo, 
		IViewer, 
		IMenuClient
	{
		#region ---------- constructor/destructor ---------
		public ViewEigenleistungen()
		{
		}
		#endregion
		#region --------- IXMenuContext ---------
		public IViewer Context
		{
			get { return this.ctlEigenleistung.Context; }
		}
		#endregion
		#region ---------- IViewer ---------
		public bool OnViewerLoad()
		{
			try
			{
				this.ctlEigenleistung.Adam = base.Adam;
				this.ctlEigenleistung.OnViewerLoad();
				return true;
			}
			catch(Exception exc)
			{
				throw new WohnbauException("ViewEigenleistung.OnViewerLoad",exc);
			}
		}

		public bool OnViewerDeactivate()
		{
			try
			{
				// The child's return value is ignored, so deactivation reports true whenever no
				// exception occurs.
				this.ctlEigenleistung.OnViewerDeactivate();
				return true;
			}
			catch(Exception exc)
			{
				throw new WohnbauException("ViewEigenleistung.OnViewerDeactivate",exc);
			}
		}

		public bool OnViewerActivate()
		{
			try
			{
				this.ctlEigenleistung.OnViewerActivate();
				return true;
			}
			catch(Exception exc)
			{
				throw new WohnbauException("ViewEigenleistung.OnViewerActivate",exc);
			}
		}
		#endregion
		
		#region --------- IMenuClient ---------
	 	public System.Collections.Specialized.StringCollection MenuItems
	 	{
	 		get
	 		{
				// Returns the child's collection as is; this wrapper adds and removes no entries.
				return this.ctlEigenleistung.MenuItems;	 			
	 		}
	 	}
		#endregion
	}
}

/*
 * Hosts the Baukostenaufteilung control as a maintenance viewer and passes each lifecycle call on
 * to it. On load the control first receives the Adam application object and then its own
 * OnViewerLoad; activation is forwarded as well, and deactivation does nothing. Any exception from
 * the control is wrapped in a new Exception with an empty message.
 */
using System;

using BriraFen.Wohnbau.Bll; 
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Wartung.Client.Interfaces; 

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	///  Klasse ViewBaukostenaufteilung
	/// </summary>
	public class ViewBaukostenaufteilung : ViewBaukostenaufteilung_vo, IViewerWartung
	{
		#region private properties		
		#endregion private properties

		#region ctor
		public ViewBaukostenaufteilung()
		{
		}
		#endregion ctor

		#region public properties
		/// <summary>
		/// Reports no edit object; the getter always returns null and assigned values are dropped.
		/// </summary>
		public object EditObject
		{
			get
			{
				return null;
			}
			set
			{
			}
		}


		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				// Context comes from the embedded control rather than from this viewer.
				return ctlBaukostenaufteilung.Context;
			}
		}
		#endregion public properties

		#region public methods
		public bool OnViewerLoad() 
		{
			try
			{
				// Dem Control das Anwendungsobjekt uebergeben
				ctlBaukostenaufteilung.Adam = this.Adam;
				// Adam must be set before this call, because the control's load runs with whatever
				// Adam it holds at that moment.
				ctlBaukostenaufteilung.OnViewerLoad();
				return true;
			}
			catch(Exception x)
			{
				throw new Exception("",x);
			}
		}

		public bool OnViewerDeactivate()
		{
			try
			{
				return true;
			}
			catch(Exception x)
			{
				throw new Exception("",x);
			}
		}

		public bool OnViewerActivate()
		{
			try
			{
				// Unlike load, activation does not hand Adam over again; it relies on the
				// assignment made in OnViewerLoad.
				ctlBaukostenaufteilung.OnViewerActivate();
				return true;
			}
			catch(Exception x)
			{
				throw new Exception("",x);
			}
		}

		#endregion public methods
	}
}

/*
 * Shows the Bausparkassen of the current Mandant in a BausparkassenControl. Load and deactivation
 * do no work and return true. Each activation gives the control the current collection from
 * Adam.Mandant.Bausparkassen and then the Adam object. Any exception raised during activation is
 * rethrown to the caller.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll; 
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;


namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	///  Klasse ViewBausparkassen
	/// </summary>
	public class ViewBausparkassen : ViewBausparkassen_vo, IViewerWartung
	{
		#region private properties
		#endregion private properties

		#region public properties
		private object editObject;


		/// <summary>
		/// Guards access to the control: if the backing field is null, reading this throws a
		/// NullReferenceException with a German message. Activation therefore stops at that point
		/// rather than failing somewhere less clear.
		/// </summary>
		private BausparkassenControl Bausparkassen
		{
			get
			{
				if (this.bausparkassen == null)
					throw new NullReferenceException("BausparkassenControl ist nicht initialisiert!");
				return bausparkassen;
			}
		}

		/// <summary>
		/// Stores whatever the host assigns, without checking or using it anywhere in this class.
		/// </summary>
		public object EditObject
		{
			get
			{
				return this.editObject;
			}
			set
			{
				this.editObject = value;
			}
		}
		
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				// The viewer itself serves as the IViewer context.
				return this;
			}
		}
		#endregion public properties

		#region ctor
		public ViewBausparkassen()
		{
		}
		#endregion ctor	

		#region public methods
		public bool OnViewerLoad() 
		{
			bool ret = false;
			
			
			ret = true;

			return ret;
		}

		public bool OnViewerDeactivate()
		{
			bool ret = false;

			ret = true;

			return ret;
		}

		public bool OnViewerActivate()
		{
			bool ret = false;
			try
			{	
				// The collection is read again on each activation, so the control always gets the
				// current Mandant's list.
				Bausparkassen.Collection = Adam.Mandant.Bausparkassen;
				Bausparkassen.Adam = Adam;
			}
			catch(Exception tx)
			{
				// The exception is rethrown unchanged rather than wrapped, so callers see the
				// original exception type.
				throw tx;
			}

			ret = true;

			return ret;
		}

		#endregion public methods
	}
}

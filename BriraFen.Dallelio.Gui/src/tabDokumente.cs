/*
 * Tab that hosts a ctlDokumente control and forwards each IViewer call to it. EditObject must
 * implement IDokumente. Setting it passes that object's context id and document manager on to the
 * control. When the control adds a document, a still-new edit object is saved first. Observer
 * updates are ignored.
 */
using System;
using System.Windows.Forms;
using BriraFen.Framework.Common;
using BriraFen.Framework.Interfaces;
using BriraFen.Dallelio.BusinessObjects.Interfaces;
using BriraFen.Dallelio.BusinessObjects;


namespace BriraFen.Dallelio.Gui
{
	public class tabDokumente: tabDokumente_vo, IViewer, BriraFen.Framework.Java.IObserver
	{
		private object editObject=null;

		#region Init

		public tabDokumente() : base()
		{
			// Subscribed once in the constructor, so the handler runs for every document the
			// control adds.
			this.ctlDokumente.DocumentAdded += ctlDokumente_DocumentAdded;
		}
		#endregion

		#region IViewer Members

		public bool OnViewerLoad()
		{
			return ctlDokumente.OnViewerLoad();
		}

		public object EditObject
		{
			get
			{
				if ( editObject == null )
				{
					// Reading before a value is set throws, and this includes the DocumentAdded
					// handler.
					throw new System.NullReferenceException( "EditObject nicht initialisiert!" );
				}
				return editObject;
			}
			set
			{
				editObject = value;
				// editObject is already assigned before this cast. A value that is not IDokumente,
				// or null, throws here after the field has changed.
				ctlDokumente.IdContext = ( ( IDokumente )editObject ).IdContext;
				ctlDokumente.Dokumentenmanager = ( ( IDokumente )editObject ).Dokumentenmanager;
			}
		}

		public bool OnViewerDeActivate()
		{
			return ctlDokumente.OnViewerDeActivate();
		}

		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get
			{
				return ctlDokumente.EnabledMenuItems;
			}
		}

		public bool OnViewerActivate()
		{
			return ctlDokumente.OnViewerActivate();
		}

		#endregion

		#region IObserver Members

		public void ObserverUpdate( object sender, BriraFen.Framework.Java.ObserverUpdateEventArgs e )
		{
		}

		#endregion

		private  void ctlDokumente_DocumentAdded(object sender, System.EventArgs e)
		{
			// Only a new edit object is saved; an existing one is left unchanged.
			if ( ( ( IDokumente )EditObject ).IsNew )
			{			
				( ( IDokumente )EditObject ).SaveObject();
			}
		}
		/// <summary>
		/// The tab passes itself as sender with empty event args; OnOpen and OnDelete do the same.
		/// </summary>
		public void OnNew()
		{
			ctlDokumente.OnNew(this, System.EventArgs.Empty);
		}

		public void OnOpen()
		{
			ctlDokumente.OnOpen(this, System.EventArgs.Empty);
		}

		public void OnDelete() 
		{
			ctlDokumente.OnDelete(this, System.EventArgs.Empty);
		}
	}
}

/*
 * Account detail view that holds three tabs in tcKonto: account data, rollovers and documents. It
 * forwards the view's lifecycle calls and edited record to them. A load failure becomes an
 * exception, deactivation returns the tab control's own result, and a successful activation moves
 * the selection back to the first tab. Menu state and the current page are read from the selected
 * tab.
 */
using System;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Summary description for ViewKonto.
	/// </summary>
	public class ViewKonto : ViewKonto_vo, IViewer, IObserver
    {
        #region Members
		private object editObject = null;
        #endregion

        #region Construction
        public ViewKonto()
        {
            tabKonto tabpage1 = new tabKonto();
            tabRollOvers tabpage2 = new tabRollOvers();
            tabDokumente tabpage3 = new tabDokumente();

            this.tcKonto.ImageList  = AppConfig.GetImageList("tabpage");

            // The order of these adds fixes the indices: 0 is the account tab, 1 rollovers, 2
            // documents, and activation selects index 0.
            this.tcKonto.Add("Konto",tabpage1);
            this.tcKonto.Add("Rollover",tabpage2);
            this.tcKonto.Add("Dokumente",tabpage3);
        }

        #endregion


        #region IViewer-Member        

        /// <summary>
        /// aktiele tabPage (Encapsulated von tcKonto)
        /// </summary>
        public IViewer CurrentTabPage
        {
            get 
            {
                return tcKonto[tcKonto.SelectedIndex];
                
            }
            
        }
		/// <summary>
		/// gibt die aktiven MenuItems zurück.
		/// Encapsuliert von tcKonto
		/// </summary>
		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get 
			{ 
				IViewer viewer = tcKonto[tcKonto.SelectedIndex];
				return viewer.EnabledMenuItems;
			}
		}

        /// <summary>
        /// Reicht das EditObject an alle Tabs weiter
        /// </summary>
        public object EditObject
        {
            get { return editObject; }
            set 
            {
				editObject = value;
				
				// Every tab receives the same object, the account itself, with no per-tab mapping
				// as in the customer view.
				for (int i = 0; i < tcKonto.TabCount; i++)
				{
					tcKonto[i].EditObject = value;
				}
			}
        }
		/// <summary>
		/// Typed view of EditObject: it yields null when no record is set and throws
		/// InvalidCastException if the record is not a Konto.
		/// </summary>
		public Konto Konto{ get{return (Konto)this.EditObject;}} 
        #endregion

		#region IViewer Members

		public bool OnViewerLoad()
		{
			bool result = false;

			if (!this.tcKonto.OnViewerLoad())
			{
				throw new System.Exception("viewKonto.OnViewerLoad() schlug fehl!");
			}

			result = true;

			return result;
		}
		/// <summary>
		/// Hook für Viewer DeActivation
		/// </summary>
		public bool OnViewerDeActivate()
		{
			bool result = false;

			// Unlike load, a failed deactivation is reported to the caller as false rather than
			// thrown.
			result = this.tcKonto.OnViewerDeActivate();

			return result;
		}
		/// <summary>
		/// Hook für Viewer Activation
		/// </summary>
		public bool OnViewerActivate()
		{
			bool result = false;

			// Only a successful activation resets the selection to the first tab, but the method
			// returns true either way.
			if (this.tcKonto.OnViewerActivate())
			{
				this.tcKonto.SelectedIndex = 0;
			}
			result = true;
			
			return result;
		}

		#endregion

		#region IObserver Members

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch (e.EventType)
			{
				case "put your changes here":
					break;
                
			}
		}

        #endregion
	}
}

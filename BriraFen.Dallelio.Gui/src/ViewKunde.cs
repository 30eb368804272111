/*
 * Customer view with four tabs in tcKunde: master data, repayment vehicles, contacts and
 * documents. Setting EditObject hands the Kunde to three tabs and its Tilgungstraeger to the
 * repayment-vehicle tab, so that tab edits the related object instead of the customer. Load,
 * activation and refresh all leave the first tab selected. A failed load is logged and returns
 * false, while a failed activation throws.
 */
using System;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Java;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Viewer für Kunden
	/// </summary>
    public class ViewKunde : ViewKunde_vo, IViewer, IObserver
    {
        #region Members
        private object editObject = null;
        #endregion

        #region Construction

        public ViewKunde()
        {

            // The order of the adds below sets the indices the EditObject setter uses: 0 master
            // data, 1 repayment vehicles, 2 contacts, 3 documents. Reordering the adds means
            // changing the setter as well.
            tabKStammdaten tabpage1 = new tabKStammdaten();
            tabTTraeger tabpage2 = new tabTTraeger();
            tabKontakte tabpage3 = new tabKontakte();
            tabDokumente tabpage6 = new tabDokumente();

            this.tcKunde.ImageList = AppConfig.GetImageList("tabpage");
			
            this.tcKunde.Add("Stammdaten", tabpage1);
            this.tcKunde.Add("Tilgungsträger", tabpage2);
            this.tcKunde.Add("Kontakte", tabpage3);
            this.tcKunde.Add("Dokumente", tabpage6);
        }
        #endregion

        #region Properties

		/// <summary>
		/// gibt die aktiven MenuItems zurück.
		/// Encapsuliert von tcKunde
		/// </summary>
		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get 
			{ 
				IViewer viewer = tcKunde[tcKunde.SelectedIndex];
				return viewer.EnabledMenuItems;
			}
		}

        /// <summary>
        /// setzt/gibt das BusinessObject
        /// </summary>
        public object EditObject
        {
            get { return this.editObject; }
            set
            {
                // The value must be a Kunde: any other type throws InvalidCastException here, and
                // null passes the cast but then throws NullReferenceException at
                // kunde.Tilgungstraeger.
                Kunde kunde = (Kunde)value;
                
                this.editObject = kunde;

                tcKunde[0].EditObject = kunde;
                // Tab 1 gets the customer's repayment-vehicle object, not the customer, so it
                // works on that related object directly.
                tcKunde[1].EditObject = kunde.Tilgungstraeger;
                tcKunde[2].EditObject = kunde;
                tcKunde[3].EditObject = kunde;

            }
        }

        /// <summary>
        /// Aktuell dargestellte TabPage (Encapsulated von tcKunde)
        /// </summary>
        public IViewer CurrentTabPage
        {
            get 
            {
                return tcKunde[tcKunde.SelectedIndex];
            }
        }
        #endregion

        #region IViewer-Member

        public bool OnViewerLoad()
        {
            bool blnResult = false;

            // Every failure is caught here, including the exception thrown for a false tab load.
            // Only its message goes to XLog, and the caller sees false instead of an exception.
            try
            {
                if (!tcKunde.OnViewerLoad())
                {
                    throw new System.Exception("Viewerload schlug fehl");
                }
                // After a successful load the first tab, master data, is brought to the front.
                tcKunde.SelectedIndex = 0;

                blnResult = true;

                return (blnResult);
            }
            catch (System.Exception ex)
            {
                XLog.WriteLine(ex.Message);

                return (blnResult);
            }
        }
        /// <summary>
        /// Hook für Viewer DeActivation
        /// </summary>
        public bool OnViewerDeActivate()
        {
            bool result = false;
			result = false;

			// Returns the tab control's result unchanged; a false result is not turned into an
			// exception.
			if (tcKunde.OnViewerDeActivate())
			{
				result = true;
			}

			return result;
        }
        /// <summary>
        /// Hook für Viewer Activation
        /// </summary>
        public bool OnViewerActivate()
        {
            bool result = false;

			// A failed activation throws, unlike a failed load, which is only logged.
			if (!tcKunde.OnViewerActivate())
			{
				throw new System.Exception("ViewKunde.OnViewerActivate() schlug fehl");
			}

            tcKunde.SelectedIndex = 0;
            result = true;

			return result;
        }

		public new void OnViewerRefresh()
		{
			// Refresh only brings the first tab to the front and sends nothing to the tabs
			// themselves; being declared new, it is chosen by the static type of the reference.
			if (this.tcKunde.SelectedIndex != 0)
			{
				this.tcKunde.SelectedIndex = 0;
			}
		}
		
		#endregion

        #region IObserver Members

        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            switch (e.EventType)
            {
                case "Put your changes here":
					break;
                
            }
        }

        #endregion

    }
}

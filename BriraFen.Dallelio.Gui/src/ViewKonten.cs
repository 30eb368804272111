/*
 * Shows the account list as a single tab inside tcKonten and makes that tab control stand in for
 * the whole view. The view's load, activate and deactivate calls go to tcKonten, and a false
 * result there becomes an exception. The edited record is copied to every tab, and menu state
 * comes from whichever tab is selected. A Konto_Added notice runs activation again so the tabs can
 * take up the new account.
 */
using System;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Java;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// ViewKonten
    /// </summary>
    public class ViewKonten : ViewKonten_vo, IViewer, IObserver
    {
        #region Members 
        #endregion

        #region Construction
        public ViewKonten()
        {
            this.tcKonten.ImageList = AppConfig.GetImageList("tabpage");

            // Only one tab is added, so index 0 is the only tab that CurrentTabPage and
            // EnabledMenuItems can return.
            tabKonten tabpage2 = new tabKonten();
            this.tcKonten.Add("Konten", tabpage2);


        }
        #endregion

        #region Properties

        public IViewer CurrentTabPage
        {
            get 
            {
                return tcKonten[tcKonten.SelectedIndex];
            }

        }

        /// <summary>
        /// gibt die aktiven MenuItems zurück.
        /// Encapsuliert von tcKonten
        /// </summary>
        public System.Collections.Specialized.StringCollection EnabledMenuItems
        {
            get 
            { 
                IViewer viewer = tcKonten[tcKonten.SelectedIndex];
                return viewer.EnabledMenuItems;
            }
        }

        private object editObject = null;
        /// <summary>
        /// Reicht das EditObject an alle Tabs weiter
        /// </summary>
        public object EditObject
        {
            get { return editObject; }
            set 
            {
                editObject = value;

                // Tabs only see the record when this setter runs; a tab added later keeps its old
                // record until the next assignment.
                for (int i = 0; i < tcKonten.TabCount; i++)
                {
                    tcKonten[i].EditObject = value;
                }
            }
        } 
        #endregion

        #region IViewer-Member
        public bool OnViewerLoad()
        {
            // A false result becomes an exception, so this method either returns true or throws
            // and never returns false.
            if (!this.tcKonten.OnViewerLoad ())
            {
                throw new System.Exception ("ViewKonten.OnViewerLoad() Schlug fehl!!!! ");
            }

            return true;
        }
        public new void OnViewerRefresh()
        {
            // The refresh is handed to tcKonten by method name, as a string, so the compiler does
            // not check that name against the tabs.
            this.tcKonten.SendMethod("OnViewerRefresh");
        }
        public bool OnViewerActivate()
        {
            if (!this.tcKonten.OnViewerActivate ())
            {
                throw new System.Exception ("ViewKonten.OnViewerActivate() Schlug fehl!!!! ");

            }

            return true;
        }
        public bool OnViewerDeActivate()
        {
            if (!this.tcKonten.OnViewerDeActivate ())
            {
                throw new System.Exception ("ViewKonten.OnViewerDeActivate()Schlug fehl!!!! ");

            }

            return true;
        } 
        #endregion

		#region IObserver Members

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			// Only Konto_Added is acted on, and every other event type is ignored; its Cargo must
			// be a Konto or the cast throws InvalidCastException.
			switch (e.EventType)
			{
                case "Konto_Added":
                    this.onNewKonto(sender, (Konto)e.Cargo);
                    break;
                
			}
		}

        #endregion

		#region Help-Methods

        private void onNewKonto(object sender, Konto konto)
        {
            // Reacts by activating the whole view again, so an activation failure comes back to
            // the notifier as the exception from OnViewerActivate.
            this.OnViewerActivate();
        }
        #endregion
    }
}

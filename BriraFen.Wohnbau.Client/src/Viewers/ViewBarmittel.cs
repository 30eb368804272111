/*
 * Exposes the ctlBarmittel control as a viewer and menu client: its context and menu items come
 * straight from the control, and load and activate calls are passed on to it, while deactivation
 * returns true without touching it.
 */
using System.Collections.Specialized;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewBarmittel : ViewBarmittel_vo, IViewer, IMenuClient
    {
        #region Construction
        public ViewBarmittel()
        {
        }

        #endregion Construction
        #region Properties
        public IViewer Context { get { return ctlBarmittel.Context; } }
        #endregion Properties
        #region Methods
        public bool OnViewerLoad()
        {
            // Adam is set before the control's OnViewerLoad runs, so the value is already in place
            // while the control loads.
            ctlBarmittel.Adam = Adam;
            ctlBarmittel.OnViewerLoad();

            return true;
        }
        public bool OnViewerDeactivate()
        {
            return true;
        }
        public bool OnViewerActivate()
        {
            ctlBarmittel.OnViewerActivate();

            return true;
        }
        public StringCollection MenuItems
        {
            get
            {
                return ctlBarmittel.MenuItems;
            }
        }
        #endregion Methods
    }
}

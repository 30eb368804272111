/*
 * Hosts ctlHhbAssistent and forwards the viewer lifecycle to it. OnViewerLoad first hands over
 * Adam and then loads the control, while activation and deactivation are passed straight through.
 * Each method returns true once the forwarded call completes, and any exception is rethrown as
 * WohnbauException with the original as inner exception.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Wartung.Client.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;					

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    public class ViewHhbAssistent : ViewHhbAssistent_vo, IViewerWartung
    {
        # region Constructor

        public ViewHhbAssistent()
		{
		}

        #endregion

        #region Interface Implementation

        # region IViewer Members

        public bool OnViewerLoad()
		{
            try
            {
                // Adam is assigned before ctlHhbAssistent.OnViewerLoad is called.
                this.ctlHhbAssistent.Adam = this.Adam;
                this.ctlHhbAssistent.OnViewerLoad();

                return true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewHhbAssistent.OnViewerLoad", e);
            }
		}

		public IViewer Context
		{
			get{return this;}
		}
		
		public bool OnViewerDeactivate()
		{
            try
            {
                // Wird beim Verlassen des Viewers aufgerufen ...
                this.ctlHhbAssistent.OnViewerDeactivate();

                return true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewHhbAssistent.OnViewerDeactivate", e);
            }
		}

		public bool OnViewerActivate()
		{
            try
            {
                // Wird beim Aufrufen des Viewers aufgerufen ...
                this.ctlHhbAssistent.OnViewerActivate();

                return true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewHhbAssistent.OnViewerActivate", e);
            }
		}

		/// <summary>
		/// The getter returns null and the setter ignores its value.
		/// </summary>
		public object EditObject
		{
			get{return null;}
			set{}
		}


        # endregion

        # endregion

    }
}

/*
 * A modal dialog that edits one object on two tab pages, "Tilgungsträger" and "Beschreibung", and
 * passes each viewer lifecycle call on to both pages. The constructor creates the pages and adds
 * them to tc. Setting EditObject gives the same object to both pages. OnViewerLoad wires the
 * buttons and loads the pages. OK closes the dialog only when both pages agree to deactivate.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Zusammenfassung für DlgTTraeger.
	/// </summary>
	public class DlgTTraeger : BriraFen.Dallelio.Gui.DlgTTraeger_vo , IViewer, IObserver
	{
		#region Fields (4) 

        private object editObject = null;

        private bool isNew = false;

        private tabTTraegerDlg ttdlg = null;

		private tabTTraegerDlgBeschreibung ttdlgbe = null;

		#endregion Fields 

		#region Constructors (1) 

		public DlgTTraeger()
		{
            tc.ImageList = AppConfig.GetImageList("tabpage");
            
			// Tabs der Tilgungsträgeransicht referenzieren
			ttdlg = new tabTTraegerDlg();
			ttdlgbe = new tabTTraegerDlgBeschreibung();

			// Tabs über die Tabcontrol hinzufügen 
			tc.Add("Tilgungsträger", ttdlg);
			tc.Add("Beschreibung", ttdlgbe);
		}

		#endregion Constructors 

		#region Properties (4) 


		public StringCollection EnabledMenuItems
		{
			get
			{
				// Always null, so the dialog lists no menu items of its own.
				return null;
			}
		}

		public bool IsNew
		{
			get
			{
				return isNew;
			}

			set
			{
				this.isNew = value;
			}
		}
        public object EditObject
        {
            get
            {
                return this.editObject;
            }
            set
            {
                // Both pages get the same reference, so they edit one shared object.
                this.editObject = value;

                // Weitergabe des Objektes an die Kinderansichten 
                ttdlg.EditObject = value;
                ttdlgbe.EditObject = value;
            }
        }

        /// <summary>
        /// Editobject als Tilgungsträger-Wert
        /// </summary>
        public TTraeger TTraeger
        {
            get
            {
                // The cast throws if EditObject holds anything other than a TTraeger, and yields
                // null when nothing is set.
                return (TTraeger)EditObject;
            }
        }
		#endregion Properties 

		#region Methods (6) 

		// Public Methods (4) 

		public bool OnViewerLoad()
		{
            bool isOk = false;

            // The handlers are attached here rather than in the constructor, so the buttons
            // respond only after OnViewerLoad has run.
            pb_ok.Click += new EventHandler(pb_ok_click);
			pb_exit.Click += new EventHandler(pb_exit_click);


            //
            // Anwendungssymbol
            //
            this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_app"); 

			// Aufruf der OnViewerLoad-Methoden der Sohn- (Tabbed)Views
			if (ttdlg.OnViewerLoad() && ttdlgbe.OnViewerLoad())
			{
				// Because && short-circuits, if ttdlg fails to load, ttdlgbe.OnViewerLoad is never
				// called.
				isOk = true;
			}

            return isOk;
        }

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			string et = e.EventType;

			// beliebige eigene Event-Implementierungen
			switch (et)
			{
				case "put your changes here":
					break;
			}
		}
		// Protected Methods (2) 

		protected void pb_exit_click(object sender, EventArgs e)
		{
            // Cancel tells the caller that the dialog was closed without accepting changes.
            DialogResult = DialogResult.Cancel;

            Close();
		}

		protected void pb_ok_click(object sender, EventArgs e)
		{
            // If either page returns false, the dialog stays open with no result set.
            if (OnViewerDeActivate())
            {
                DialogResult = DialogResult.OK;
                
                Close();
            }
		}

		public bool OnViewerDeActivate()
		{
            bool isOk = false;

			// The page order matters: a refusal from ttdlg skips the check on ttdlgbe.
			if (ttdlg.OnViewerDeActivate() && ttdlgbe.OnViewerDeActivate()) 
			{
				isOk = true;
			}

			return isOk;
        }

		public bool OnViewerActivate()
		{
            bool isOk = false;

			// As with loading, ttdlgbe is activated only if ttdlg activated successfully.
			if (ttdlg.OnViewerActivate() && ttdlgbe.OnViewerActivate()) 
			{
				isOk = true;
			}

			return isOk;
        }
		#endregion Methods 
	}
}

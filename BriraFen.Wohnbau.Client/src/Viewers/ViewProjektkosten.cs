/*
 * A tabbed view of four project cost pages that share one Adam, pass activation, deactivation,
 * context and menu queries on to the page on the selected tab, and show the total project cost in
 * a text box. OnViewerLoad gives each page the Adam, loads it and records the first tab in
 * oldSelected. Each tab change deactivates the page in oldSelected, activates the newly selected
 * page and then records that page. Activation subscribes to the project cost change event so the
 * total is updated while the view is shown. All failures are rethrown as WohnbauException.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewProjektkosten : ViewProjektkosten_vo, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer, IMenuClient
    {
        #region private Attributes

        /// <summary>
        /// Holds the page that was active before the latest tab change, so the SelectedIndexChanged
        /// handler can deactivate it; it is null until OnViewerLoad sets it.
        /// </summary>
        private TabPage oldSelected;

        #endregion 

        #region Properties

        public TabPage OldSelected
        {
            get { return oldSelected; }
            set { oldSelected = value; }
        }
 
        #endregion

        #region Constructors


        public ViewProjektkosten()
            :
            base()
        {
            this.Load += new EventHandler(ViewProjektkosten_Load);

            // Wenn Selected geändert wird muss der Context geändert werden
            tcProjektkosten.SelectedIndexChanged += new EventHandler(tcProjektkosten_SelectedIndexChanged);
        }

  
        #endregion

        #region Public Properties
        /// <summary>
        /// der aktuell angezeigte Viewer 
        /// </summary>
        public IViewer Context
        {
            // Casts the selected tab's first control to IViewer and returns that control's own
            // Context, not the control itself; a tab without such a control makes the cast throw.
            get { return ((IViewer)tcProjektkosten.SelectedTab.Controls[0]).Context; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// läd den Viewer
        /// </summary>
        /// <returns></returns>
        public bool OnViewerLoad()
        {
            try
            {
                string resHome = string.Empty;
                // hier können die Komponenten vorbeladen werden
                resHome = "BriraFen.Wohnbau.Resourcen.Images";
                ico.Image = Utility.Resourcer.GetBitmap(resHome, "projekt3");

                // Setzen der Icons
                tcProjektkosten.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
                // Every tab uses image 0 of the list; indexing pages 0 to 3 requires at least four
                // tab pages.
                tcProjektkosten.TabPages[0].ImageIndex = 0;
                tcProjektkosten.TabPages[1].ImageIndex = 0;
                tcProjektkosten.TabPages[2].ImageIndex = 0;
                tcProjektkosten.TabPages[3].ImageIndex = 0;

                // Records the first tab so that the first tab change has a page to deactivate;
                // this matches the display only if page 0 is selected at load.
                oldSelected = tcProjektkosten.TabPages[0];

                // alle Pages laden
                this.controlKauf.Adam = this.Adam;
                // Each page gets this view's Adam before its own OnViewerLoad runs, so all four
                // pages work on the same object.
                this.controlKauf.OnViewerLoad();
                this.ctlSanierungskosten.Adam = this.Adam;
                this.ctlSanierungskosten.OnViewerLoad();
                this.ctlBaukosten.Adam = this.Adam;
                this.ctlBaukosten.OnViewerLoad();
                this.ctlSonstigeKosten.Adam = this.Adam;
                this.ctlSonstigeKosten.OnViewerLoad();

                return true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewProjektkosten.OnViewerLoad fehlgeschlagen", e); ;
            }
        }

        public bool OnViewerDeactivate()
        {
            IViewer theContext = null;
            TabPage activePage = null;
            bool viewerDeactivated = false;

            try
            {
                activePage = this.tcProjektkosten.SelectedTab;
                // An error here, including a selected tab whose first control is not an IViewer,
                // is wrapped and rethrown, so the method either returns true or throws.
                theContext = ((IViewer)activePage.Controls[0]).Context;
                theContext.OnViewerDeactivate();
                viewerDeactivated = true;
            }
            catch (Exception e)
            {
                throw new WohnbauException("ViewProjektkosten.OnViewerDeactivate", e);
            }

            return viewerDeactivated;


        }
        public bool OnViewerActivate()
        {
            bool viewerActivated = false;

            try
            {
                // Eventhandling für Kaufnebenkosten, wenn Kosten verändert wird
                base.Adam.CurrentBeratung.Projektkosten.ProjektkostenChanged -= new ProjektkostenChangedEvent(Projektkosten_ProjektkostenChanged);
                // Removing the handler before adding it leaves exactly one subscription however
                // often the view is activated; without the removal each activation would add
                // another call to the total update.
                base.Adam.CurrentBeratung.Projektkosten.ProjektkostenChanged += new ProjektkostenChangedEvent(Projektkosten_ProjektkostenChanged);
 

                // The purchase tab is activated directly on controlKauf, while any other tab is
                // activated through the Context of its first control.
                if (tcProjektkosten.SelectedTab == this.kauf)
                {
                    controlKauf.OnViewerActivate();
                }
                else
                {
                    ((IViewer)tcProjektkosten.SelectedTab.Controls[0]).Context.OnViewerActivate();
                }
                // Refreshes the total after the page activation from the current Projektkosten, so
                // the display is right even if no change event fires.
                this.tbProjektkosten.Value = Adam.CurrentBeratung.Projektkosten.Value;
                viewerActivated = true;
            }

            catch (Exception e)
            {
                throw new WohnbauException("ViewProjektkosten.OnViewerActivate fehlgeschlagen", e);
            }

            return viewerActivated;


        }


        #endregion

        #region Events and EventHandling

        void ViewProjektkosten_Load(object sender, EventArgs e)
        {
           

        }

        void tcProjektkosten_SelectedIndexChanged(object sender, EventArgs e)
        {
            IViewer theContext = null;
            try
            {
                // The old page is deactivated before the new one is activated; if either call
                // throws, oldSelected keeps the previous page.
                theContext = ((IViewer)oldSelected.Controls[0]).Context;
                theContext.OnViewerDeactivate();
                theContext = ((IViewer)tcProjektkosten.SelectedTab.Controls[0]).Context;
                theContext.OnViewerActivate();
                oldSelected = tcProjektkosten.SelectedTab;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ViewProjektkosten.tcProjektkosten_SelectedIndexChanged", ex);
            }
           
        }

        /// <summary>
        /// aktualisiert die Summe der Projektkosten, wird ausgelöst in der Kaufnebenkostenseite
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Kaufnebenkosten_Changed(object sender, ProjektkostenChangedEventArgs e)
        {
            this.tbProjektkosten.Value = this.Adam.CurrentBeratung.Projektkosten.Value;
 
        }

        void Projektkosten_ProjektkostenChanged(object sender, ProjektkostenChangedEventArgs e)
        {
            // Takes the total from the event arguments instead of reading it again from Adam.
            this.tbProjektkosten.Value = e.Projektkosten.Value;
        }
    

        #endregion

        #region IMenuClient
        /// <summary>
        /// Die vom dargestellten Viewer zu unterstützten zusätzlichen Menüs
        /// </summary>
        /// <seealso cref="BriraFen.Wohnbau.Utility.Windows.Interfaces.IMenuClient"/>
        public System.Collections.Specialized.StringCollection MenuItems
        {
            // The menu items belong to the selected tab's first control, which must implement
            // IMenuClient or the cast throws.
            get { return ((IMenuClient)(tcProjektkosten.SelectedTab.Controls[0])).MenuItems; }
        }

        #endregion

    }
}

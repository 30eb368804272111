/*
 * Shows a dialog with three tab pages for rollover dates, interest warnings and rate warnings. The
 * constructor builds the pages. The EditObject setter hands the current factory to every page.
 * OnViewerLoad then reads the newest interest and rate from that factory, loads the tab control
 * and wires the buttons, so EditObject must be set before it runs. The load button, or Show when
 * auto-load is on, asks each page in turn to load its data and copies the selected page's message
 * into the status label. The edit button raises a server event with the customer and account IDs,
 * but only when both are set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.Reports.Gui;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Das <b>DlgQuickInfo</b> zeigt übersichtsartig kurzfristige
    /// und langfristige Elemente an
    /// </summary>
    public class DlgQuickInfo : DlgQuickInfo_vo, BriraFen.Framework.Interfaces.IViewer, BriraFen.Framework.Java.IObserver
    {
        #region privat

        /// <summary>
        /// Factory and DallelioFactory cast this value to DallelioFactory, so it must hold one
        /// before OnViewerLoad or any button handler runs; a null value makes those properties
        /// return null.
        /// </summary>
        private object editObject = null;

        /// <summary>
        /// Both IDs start as Guid.Empty; isValid becomes true only once both have been set to
        /// non-empty values.
        /// </summary>
        private Guid kontoID = Guid.Empty;
        private Guid kundeID = Guid.Empty;

        /// <summary>
        /// Kurs and Zins stay null until OnViewerLoad fills them with the entries at the latest
        /// date; the rate/interest button reads them.
        /// </summary>
        private Kurs kurs = null;
        private Zins zins = null;
        #endregion

        #region public Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        public DlgQuickInfo()
        {
            this.tcQuick.ImageList = AppConfig.GetImageList("tabpage");

            // The pages are added in this order, so index 0 is rollover, 1 is interest warnings
            // and 2 is rate warnings for tcQuick[i] and SelectedIndex.
            tabQuickRollover rollover = new tabQuickRollover();
            tabQuickZinswarn zinswarn = new tabQuickZinswarn();
            tabQuickKurswarn kurswarn = new tabQuickKurswarn();

            rollover.Owner = this;
            zinswarn.Owner = this;
            kurswarn.Owner = this;

            this.tcQuick.Add("Rollovertermine", rollover);
            this.tcQuick.Add("Zinswarnungen", zinswarn);
            this.tcQuick.Add("Kurswarnungen", kurswarn);
        }
        #endregion

        #region IQuickInfo Members

        /// <summary>
        /// Secure: Archiv über die AccountID eines Kontos
        /// </summary>
        public Guid KontoID
        {
            get
            {
                return this.kontoID;
            }
            set
            {
                this.kontoID = value;
            }
        }
        /// <summary>
        /// Secure: Archiv über die KundenID
        /// </summary>
        public Guid KundeID
        {
            get
            {
                return this.kundeID;
            }
            set
            {
                this.kundeID = value;
            }
        }
        #endregion

        #region BriraFen.Framework.Interfaces.IViewer Members


        private bool isValid
        {
            get
            {
                // True only when both IDs are non-empty; for example, a customer ID set with an
                // empty account ID gives false and OnEdit shows a hint instead of opening
                // anything.
                return (this.kundeID != Guid.Empty && this.kontoID != Guid.Empty);
            }
        }

        /// <summary>
        /// Das Viewer - Control kann dem MenuInterface bzw.
        /// den Implementierungen darin mitteilen, welche
        /// Items enabled oder disabled sein sollen.
        /// </summary>
        public System.Collections.Specialized.StringCollection EnabledMenuItems
        {
            get
            {
                // A new collection is built on every read, so a caller that adds or removes items
                // does not change what later reads return; its contents are
                // DallelioMenu.SureItems.
                System.Collections.Specialized.StringCollection col =
                    new System.Collections.Specialized.StringCollection();

                col.AddRange(DallelioMenu.SureItems);

                return col;
            }
        }
        /// <summary>
        /// Das Interface bietet die Möglichkeit dem Control mitzuteilen,
        /// das es in eine Statuszeile o.ä. kommunizieren soll.
        /// </summary>
        public string UserMessage
        {
            set
            {
                // There is no getter; the text written here is kept only in lbInfo.
                this.lbInfo.Text = value;
            }
        }

        public DallelioFactory Factory
        {
            get
            {
                return (DallelioFactory)this.EditObject;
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
                // The object is stored first and then copied to every tab page; all three pages
                // exist from the constructor, so each one receives it.
                this.editObject = value;

                for (int i = 0; i < this.tcQuick.TabCount; i++)
                {
                    this.tcQuick[i].EditObject = value;
                }
            }
        }

        public DallelioFactory DallelioFactory
        {
            get { return (DallelioFactory)this.EditObject; }
        }

        /// <summary>
        /// Aktueller Kurs
        /// </summary>
        public Kurs Kurs
        {
            get { return this.kurs; }
        }

        /// <summary>
        /// Aktueller Zins
        /// </summary>
        public Zins Zins
        {
            get { return this.zins; }
        }


        /// <summary>
        /// Implementierung des <see cref="IViewer"/>-Interface
        /// </summary>
        /// <returns></returns>
        public bool OnViewerLoad()
        {
            // Uses Max_Date of each collection, so the dialog always works with the newest
            // interest and rate; this needs EditObject to be a DallelioFactory already.
            this.zins = this.Factory.Zinsen.GetZins(this.Factory.Zinsen.Max_Date);
            this.kurs = this.Factory.Kurse.GetKurs(this.Factory.Kurse.Max_Date);

            // A false result from the tab control is turned into an exception, so this method
            // either returns true or throws.
            if (!this.tcQuick.OnViewerLoad())
            {
                throw new Exception("DlgQuickInfo.OnViewerLoad() schlug fehl!");
            }

            // The handlers are attached here rather than in the constructor, so the buttons do
            // nothing before OnViewerLoad; a second call would attach them again and each click
            // would then run twice.
            this.pb_Edit.Click += new EventHandler(onEdit);
            this.pb_Exit.Click += new EventHandler(onExit);
            this.pb_Load.Click += new EventHandler(onLoad);

            this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_tip");

            this.tcQuick.SelectedIndexChanged += new EventHandler(onTabIndexChanged);
            this.pb_KursZins.Click += new EventHandler(pb_KursZins_click);

            return true;
        }

        /// <summary>
        /// Auf Änderungen im TabIndex reagieren.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void onTabIndexChanged(object sender, EventArgs e)
        {
            IQuickTabPage page = null;

            // The cast goes through object because the page type is not statically an
            // IQuickTabPage; a page that lacks the interface would throw InvalidCastException
            // here.
            page = (IQuickTabPage)(object)this.tcQuick[this.tcQuick.SelectedIndex];
            this.UserMessage = page.UserMessage;
        }

        /// <summary>
        /// Implementierung des <see cref="IViewer"/>-Interface
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeActivate()
        {
            // Forwards to the tab control and reports failure as an exception instead of returning
            // false.
            if (!this.tcQuick.OnViewerDeActivate())
            {
                throw new Exception("DlgSearch.OnViewerDeActivate schlug fehl");
            }
            return true;
        }

        /// <summary>
        /// Implementierung des <see cref="IViewer"/>-Interface
        /// </summary>
        /// <returns></returns>
        public bool OnViewerActivate()
        {
            // Forwards to the tab control and reports failure as an exception instead of returning
            // false.
            if (!this.tcQuick.OnViewerActivate())
            {
                throw new Exception("DlgSearch.OnViewerActivate() schlug fehl");
            }
            return true;
        }

        #endregion

        #region ObserverUpdate
        /// <summary>
        /// Member des <see cref="BriraFen.Framework.Java.IObserver"/>-Interface
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            // EventArgs nach dem Typ des EventArgs filtern
            string key = e.EventType;

            switch (key)
            {
                case "put your changes here":
                    {
                        break;
                    }
            }
        }
        #endregion

        private void onExit(object sender, EventArgs e)
        {
            // The dialog closes with OK only if deactivation succeeds; because OnViewerDeActivate
            // throws on failure, the exception leaves this click handler and the dialog stays
            // open.
            if (this.OnViewerDeActivate())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Zeigt den Dialog an.
        /// Um das ganze ein wenig schneller zu machen,
        /// kann man über die Einstellungen einstellen das die Informationen
        /// automatisch geladen werden.
        /// </summary>
        public new void Show()
        {
            // Declared with new rather than override, so auto-load happens only when Show is
            // called through a DlgQuickInfo reference; a call through a Form reference skips it.
            base.Show();

            if (UserSettings.AutoLoadQuickInfo)
            {
                // Repaints the now-visible form before the page loading, which may take a while,
                // so the dialog is drawn first.
                this.Update();
                this.onLoad(this, new EventArgs());
            }
        }




        /// <summary>
        /// Löst das Laden von Informationen
        /// aus dem tab aus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onLoad(object sender, EventArgs e)
        {
            IQuickTabPage page = null;

            // Pages load in tab order; the first one that returns false stops the loop with an
            // exception naming its type, and the pages after it stay unloaded.
            for (int i = 0; i < this.tcQuick.TabCount; i++)
            {
                page = (IQuickTabPage)(object)this.tcQuick[i];
                if (!page.OnLoadData())
                {
                    throw new Exception("Fehler bei " + page.GetType().FullName +
                                        ".OnLoadData()");
                }
            }

            // After loading, the status label shows the message of whichever page is currently
            // selected.
            page = (IQuickTabPage)(object)this.tcQuick[this.tcQuick.SelectedIndex];
            this.UserMessage = page.UserMessage;
        }


        public void OnEdit()
        {
            if (!this.isValid)
            {
                MessageBox.Show(this,
                    "Kein Konto zum Bearbeiten\r\n" +
                    "ausgewählt!", "Bitte Konto wählen...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Sends the event "OnOpenKontoFromQuickInfo" with a two-element array: index 0
                // holds the customer ID and index 1 holds the account ID.
                MessageServer.OnServerEvent(this,
                    // Event
                    "OnOpenKontoFromQuickInfo",
                    // EventArgs
                    new Guid[] { this.kundeID, this.kontoID });
            }
        }

        private void onEdit(object sender, EventArgs e)
        {
            this.OnEdit();
        }

        /// <summary>
        /// Aufgerufen wird der Koponeten-Editor von
        /// <see cref="BriraFen.Dallelio.Reports.Gui.DlgKursZinsSelect"/>.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pb_KursZins_click(object sender, EventArgs e)
        {
            // This handler is attached only in OnViewerLoad after Zins and Kurs are read, so the
            // date passed on is the one from the newest interest entry.
            DlgKursZinsSelect dlg = new DlgKursZinsSelect();
            dlg.Datum = this.Zins.Datum;
            dlg.Zins = this.Zins;
            dlg.Kurs = this.Kurs;
            dlg.Factory = this.Factory;

            // The selection dialog is shown modally only if both its load and its activate steps
            // return true; it is disposed in both cases.
            if (dlg.OnViewerLoad())
            {
                if (dlg.OnViewerActivate())
                {
                    dlg.ShowDialog(this);
                }
            }
            dlg.Dispose();
        }
    }
}

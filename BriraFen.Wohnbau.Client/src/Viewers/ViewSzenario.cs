/*
 * Hosts a single Szenario and hands nearly all work to the embedded ctlSzenario control. Lifecycle
 * calls, menu items and the Szenario value are passed through, while menu clicks are routed by
 * method name via Prober.Send.
 */
namespace BriraFen.Wohnbau.Client.Viewers {
    using System;
    using System.Collections.Specialized;
    using System.Windows.Forms;
    using BriraFen.ER.WF;
    using BriraFen.UL;
    using BriraFen.Wohnbau;
    using BriraFen.Wohnbau.Core;
    using BriraFen.Wohnbau.Core.Bll;
    using BriraFen.Wohnbau.Bll;
    using static BriraFen.Wohnbau.Bll.Beratung;
    using BriraFen.Wohnbau.Bll.Charting;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Utility.Windows.Gui;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Client;
    using BriraFen.Wohnbau.Client.Helpers;
    using BriraFen.Wohnbau.Client.Viewers;

    public class ViewSzenario : ViewSzenario_vo, IViewer, IMenuClient, IXMenuContext {
        private Szenario szenario;

        public ViewSzenario()
            : base() {
        }

        public Szenario Szenario {
            get {
                return szenario;
            }
            set {
                // The field is always updated, but the control receives the value only if it
                // already exists; a value set before that is kept only in the field.
                szenario = value;
                if (ctlSzenario != null) {
                    ctlSzenario.Szenario = value;
                }
            }
        }

        #region IViewer Members

        public IViewer Context {
            get { return this; }
        }

        #endregion

        #region IMenuClient Members

        public StringCollection MenuItems {
            // No items of its own are added; the main menu shows whatever the control reports.
            get { return ctlSzenario.MenuItems; }
        }

        #endregion

        #region IViewer Members

        public bool OnViewerLoad() {
            // The control's lifecycle result is not passed on; this viewer reports success
            // regardless.
            ctlSzenario.OnViewerLoad();
            return true;
        }

        public bool OnViewerDeactivate() {
            ctlSzenario.OnViewerDeactivate();
            return true;
        }

        public bool OnViewerActivate() {
            ctlSzenario.OnViewerActivate();
            return true;
        }
        #endregion

        #region Event
        public void OnMenuItemClick(object sender, EventArgs e) {
            // Non-XMenuItem senders are ignored; for a menu item, its MethodName is sent to
            // Prober.Send with this view as target.
            if (typeof(XMenuItem).IsInstanceOfType(sender)) {
                XMenuItem item = (XMenuItem)sender;
                Prober.Send(this, item.MethodName, null);
            }
        }
        #endregion

    }
}

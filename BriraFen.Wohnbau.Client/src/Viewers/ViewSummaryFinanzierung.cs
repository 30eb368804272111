/*
 * Fills a summary screen with formatted amounts from the current consultation status and draws a
 * cumulative timeline chart. Activation assigns Adam.CurrentBeratung.BeratungStatus to Info. The
 * Info setter raises the private Updated event, whose handler refreshes the household labels, then
 * the project-cost labels, then the chart image. OnViewerLoad must run before the first
 * activation, because the handler draws through the chart object created there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Viewers {


    public class ViewSummaryFinanzierung : ViewSummaryFinanzierung_vo, IViewer, IMenuClient {

        #region Fields (3) 

        private Bll.Beratung.Info info;
        /// <summary>
        /// Raised by the Info setter on every assignment, even when the same instance is assigned
        /// again. Its only subscriber is added in the constructor.
        /// </summary>
        private event EventHandler Updated;
        private Bll.Charting.KumulierteZeitlinie data;

        #endregion Fields 

        #region Constructors (1) 

        public ViewSummaryFinanzierung() {
            // wenn die Info-Instanz gewechselt wird, dann Event feuern
            Updated += new EventHandler(ViewSummaryFinanzierung_Updated);
        }

        #endregion Constructors 

        #region Properties (2) 

        new public IViewer Context {
            get {
                return this;
            }
        }

        private Bll.Charting.KumulierteZeitlinie Data {
            get {
                return data;
            }
            set {
                data = null;
            }
        }

        #endregion Properties 

        #region IViewer-Members (3) 

        public bool OnViewerLoad() {
            data = new Bll.Charting.KumulierteZeitlinie();
            return true;
        }

        public bool OnViewerDeactivate() {
            return true;
        }

        /// <summary>
        /// Reassigning Info here refreshes every label and the chart each time the viewer becomes
        /// active.
        /// </summary>
        public bool OnViewerActivate() {
            Info = Adam.CurrentBeratung.BeratungStatus;

            return true;
        }

        #endregion IViewer-Members 

        #region IMenuItems-Members (1) 

        /// <summary>
        /// Builds a fresh collection on every read, filled from WohnbauMenu.GetConnectedItems.
        /// </summary>
        public StringCollection MenuItems {
            get {
                StringCollection col = new StringCollection();
                col.AddRange(Client.Helpers.WohnbauMenu.GetConnectedItems());
                return col;
            }
        }

        #endregion IMenuItems-Members 

        #region Others (4) 

        public Bll.Beratung.Info Info { 
            get {
                if (info == null) {
                    throw new NullReferenceException("BeratungStatus.Info ist nicht initialisiert!");
                }

                return info;
            }
            set {
                info = value;

                // neue Instanz zugewiesen: alle Daten und Felder neu auslesen, da diese neu sind
                if (Updated != null)
                    Updated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Labels are refreshed before the chart. The chart takes its timelines from
        /// Adam.CurrentBeratung directly rather than from Info.
        /// </summary>
        private void ViewSummaryFinanzierung_Updated(object sender, EventArgs e) {
            UpdateHH();
            UpdatePK();

            Data.Zeitlinien = Adam.CurrentBeratung.ZeitlinienForChart;
            pictureBox.Image = Data.AsImage;
        }

        private void UpdatePK() {
            decimal erfordernis = new decimal(0.0);

            lbPk.Text = Bll.Format.Betrag(Info.Projektkosten,2);
            lbEm.Text = Bll.Format.Betrag(Info.Eigenmittel,2);
            lbEmDesc.Text = string.Format("{0} % Eigenmittel", Bll.Format.Betrag(Info.VerhaeltnisEigenmittelProjektkosten,2));
            lbFM.Text = Bll.Format.Betrag(Info.Fremdmittel,2);
            lbFmDesc.Text = string.Format("{0} % Fremdmittel", Bll.Format.Betrag(Info.VerhaeltnisFremdmittelProjektkosten,2));
            // The assignment inside the call keeps the signed amount for the check below. Unlike
            // lbResult in UpdateHH, this label shows the sign as well.
            lb2Finance.Text = Bll.Format.Betrag(erfordernis = Info.FinanzierenderBetrag,2);

            // For example, a FinanzierenderBetrag of -2000 gives 'Überfinanzierung', while 0 or
            // 2000 gives 'Finanzierungserfordernis'.
            if (erfordernis < new decimal(0))
                lb2FinanceDesc.Text = "Überfinanzierung";
            else
                lb2FinanceDesc.Text = "Finanzierungserfordernis";
        }

        private void UpdateHH() {
            decimal verbleibend = new decimal(0.0);

            lbAusgaben.Text = Bll.Format.Betrag(Info.Ausgaben,2);
            lbEinkommen.Text = Bll.Format.Betrag(Info.Einkommen,2);
            lbRatenDesc.Text = "Finanzierungsbelastung";
            lbRaten.Text = Bll.Format.Betrag(Info.Raten,2);
            // The label shows only the magnitude, so the sign is carried by lbResultDesc: -150.50
            // appears as 150.50 with 'Fehlbetrag', and 0 counts as 'verbleibendes Einkommen'.
            lbResult.Text = Bll.Format.Betrag(Math.Abs(verbleibend = Info.EinkommenVerbleibend),2);

            if (verbleibend < new decimal(0.0))
                lbResultDesc.Text = "Fehlbetrag";
            else
                lbResultDesc.Text = "verbleibendes Einkommen";
        }

        #endregion Others 
    }
}

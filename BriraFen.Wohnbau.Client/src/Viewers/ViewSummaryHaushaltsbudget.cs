/*
 * Fills a household-budget summary screen with formatted income, expense, repayment and
 * remaining-income amounts, then draws a chart from the same figures. Activation assigns the
 * current consultation status to Info, whose setter raises the private Updated event. The handler
 * subscribed in the constructor reads Info, writes the labels and passes the values to the chart
 * object, which OnViewerLoad must already have created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Viewers {


    public class ViewSummaryHaushaltsbudget : ViewSummaryHaushaltsbudget_vo, IViewer, IMenuClient {

        #region Fields (3) 

        private Bll.Beratung.Info info;
        private event EventHandler Updated;
        private Bll.Charting.Haushaltsbudget data;

        #endregion Fields 

        #region Constructors (1) 

        public ViewSummaryHaushaltsbudget() {
            // wenn die Info-Instanz gewechselt wird, dann Event feuern
            Updated += new EventHandler(ViewSummaryHaushaltsbudget_Updated);
        }

        #endregion Constructors 

        #region Properties (2) 

        new public IViewer Context {
            get {
                return this;
            }
        }

        /// <summary>
        /// Getter only. It holds the chart created in OnViewerLoad and is null before that call.
        /// </summary>
        private Bll.Charting.Haushaltsbudget Data {
            get {
                return data;
            }
        }

        #endregion Properties 

        #region IViewer-Members (3) 

        public bool OnViewerLoad() {
            data = new Bll.Charting.Haushaltsbudget();
            return true;
        }

        public bool OnViewerDeactivate() {
            return true;
        }

        public bool OnViewerActivate() {
            Info = Adam.CurrentBeratung.BeratungStatus;

            return true;
        }

        #endregion IViewer-Members 

        #region IMenuItems-Members (1) 

        public StringCollection MenuItems {
            get {
                StringCollection col = new StringCollection();
                col.AddRange(Client.Helpers.WohnbauMenu.GetConnectedItems());
                return col;
            }
        }

        #endregion IMenuItems-Members 

        #region Others (2) 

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

        private void ViewSummaryHaushaltsbudget_Updated(object sender, EventArgs e) {
            decimal verbleibend = new decimal(0.0);

            lbAusgaben.Text = Bll.Format.Betrag(Info.Ausgaben,2);
            lbEinkommen.Text = Bll.Format.Betrag(Info.Einkommen,2);
            lbRatenDesc.Text = "Finanzierungsbelastung";
            lbRaten.Text = Bll.Format.Betrag(Info.Raten,2);            
            // The label shows only the magnitude, and the sign decides lbResultDesc below. For
            // example, -150.50 shows 150.50 with 'Fehlbetrag'.
            lbResult.Text = Bll.Format.Betrag(Math.Abs(verbleibend = Info.EinkommenVerbleibend),2);

            if (verbleibend < new decimal(0.0))
                lbResultDesc.Text = "Fehlbetrag";
            else
                lbResultDesc.Text = "verbleibendes Einkommen";

            // These three amounts are parsed back from the label text rather than taken from Info.
            // The chart therefore gets the values as displayed, and decimal.Parse must accept that
            // text in the current culture or it throws.
            Data.Einkommen = decimal.Parse(lbEinkommen.Text);
            Data.HaushaltsAusgaben = decimal.Parse(lbAusgaben.Text);
            Data.Finanzierungsbelastung = decimal.Parse(lbRaten.Text);
            // Takes the signed value, not the absolute one shown in lbResult, so a shortfall
            // reaches the chart as a negative amount.
            Data.VerbleibendesEinkommen = verbleibend;

            pictureBox.Image = Data.AsImage;
        }

        #endregion Others 
    }
}

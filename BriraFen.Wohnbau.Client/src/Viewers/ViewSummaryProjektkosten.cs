/*
 * Shows a cost summary for the current Beratung: project costs, equity and borrowed capital with
 * their percentage shares, the amount still to finance, and a chart. Setting Info raises the
 * private Updated event, whose handler refills every label and redraws the chart from a
 * Gesamtfinanzierung. OnViewerLoad must run before the first OnViewerActivate, because activation
 * assigns Info and the handler then writes into Data, which stays null until load.
 */
namespace BriraFen.Wohnbau.Client.Viewers {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Collections.Specialized;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Client;
    using BriraFen.Wohnbau.Bll;
    using static BriraFen.Wohnbau.Bll.Beratung;
    using BriraFen.Wohnbau.Client.Helpers;
    using BriraFen.Wohnbau.Report;
    using BriraFen.Wohnbau.Bll.Charting;

    public class ViewSummaryProjektkosten : ViewSummaryProjektkosten_vo, IViewer, IMenuClient {
        /// <summary>
        /// Backing field for Info; it stays null until OnViewerActivate assigns it, and the Info
        /// getter throws while it is null.
        /// </summary>
        Info info;
        event EventHandler Updated;
        Gesamtfinanzierung data;

        public ViewSummaryProjektkosten() : base() {
            // The refresh handler is wired before any Info assignment, so every set of Info
            // updates the display.
            Updated += new EventHandler(ViewSummaryProjektkosten_Updated);
        }

        #region IViewer Members

        public IViewer Context {
            get { return this; }
        }

        Gesamtfinanzierung Data {
            get {
                return data;
            }
        }

        public bool OnViewerLoad() {
            data = new Gesamtfinanzierung();
            return true;
        }

        public bool OnViewerDeactivate() {
            return true;
        }

        public bool OnViewerActivate() {
            Info = Adam.CurrentBeratung.BeratungStatus;
            return true;
        }
        #endregion

        #region IMenuClient Members

        public StringCollection MenuItems {
            get {
                // A new collection is built on each read, so a caller can change it without
                // affecting later reads.
                StringCollection ret = new StringCollection();
                ret.AddRange(WohnbauMenu.GetConnectedItems());
                return ret;
            }
        }
        #endregion

        /// <summary>
        /// Higher level task undertaken by this ViewSummaryProjektkosten object:
        ///   Responsible for the entire update (actualization) of the ViewSummaryProjektkosten.
        /// 
        /// ! lbPk:=Label for displaying the projectcosts.
        /// ! lbEm:=Label for displaying the total equity capital sum.
        /// ! lbEmDesc:=Sets up an equity capital description in percent.
        /// ! Data:=Gesamtfinanzierung
        /// 
        /// </summary>
        public Info Info {
            get {
                if (info == null) {
                    throw new NullReferenceException("BeratungStatus.Info ist nicht initialisiert!");
                }
                return info;
            }
            set {
                info = value;
                if (Updated != null) {
                    Updated(this, EventArgs.Empty);
                }
            }
        }

        void ViewSummaryProjektkosten_Updated(object sender, EventArgs e) {
            decimal amount = 0.0M;

            lbPk.Text = Format.Betrag(Info.Projektkosten, 2);

            lbEm.Text = Format.Betrag(Info.Eigenmittel, 2);
            lbEmDesc.Text = 
                string.Format(
                    "{0} % Eigenmittel", 
                    Format.Betrag(Info.VerhaeltnisEigenmittelProjektkosten, 2)
                );

            lbFM.Text = Format.Betrag(Info.Fremdmittel, 2);
            lbFmDesc.Text = 
                string.Format(
                    "{0} % Fremdmittel", 
                    Format.Betrag(Info.VerhaeltnisFremdmittelProjektkosten, 2)
                );

            // The assignment inside the call keeps the raw amount for the sign test. A negative
            // value, e.g. -500, shows Überfinanzierung, while zero or a positive value shows
            // Finanzierungserfordernis.
            lb2Finance.Text = Format.Betrag(amount = Info.FinanzierenderBetrag, 2);
            if (amount < 0.0M) {
                lb2FinanceDesc.Text = "Überfinanzierung";
            } else {
                lb2FinanceDesc.Text = "Finanzierungserfordernis";
            }

            // The chart values are parsed back from the label texts, so Data gets the amounts as
            // formatted rather than Info's raw values. Decimal.Parse uses the current culture and
            // throws FormatException if a label text cannot be read as a number.
            Data.Eigenmittel = Decimal.Parse(lbEm.Text);
            Data.Fremdmittel = Decimal.Parse(lbFM.Text);
            Data.Projektkosten = Decimal.Parse(lbPk.Text);
            pictureBox.Image = Data.AsImage;
        }

    }
}

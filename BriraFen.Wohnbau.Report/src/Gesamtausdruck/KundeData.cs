/*
 * Writes the customer's address block for the combined printout, optionally starting on a new
 * page. The font is enlarged for the block and reduced again at the end, and any failure is
 * rethrown wrapped in WohnbauException.
 */
using System;
using TXTextControl;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Gesamtausdruck;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using Format = BriraFen.Wohnbau.Bll.Format;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck {
    public class KundeData : ReportItem {
        private object tag;
        private string description = "Kundendaten";
        /// <summary>
        /// True by default, so the block starts on a new page unless a caller turns this off.
        /// </summary>
        private Boolean startwithNewPage = true;

        #region Accessor
        public KundeData(ReportAbstract r)
            : base(r) {
        }

        public Boolean StartWithNewPage { get => startwithNewPage; set => startwithNewPage = value; }

        public string Description { get => description; set => description = value; }

        public override object Tag {
            get {
                if (tag == null) {
                    throw new NullReferenceException("Gesamtausdruck.KundeData.Tag nicht initialisiert!");
                }
                return tag;
            }
            set {
                tag = value;
            }
        }
        #endregion

        public override string ToString() {
            return Description;
        }


        #region private Methoden

        /// <summary>
        /// Taken from the report's current customer each time it is read.
        /// </summary>
        private Kunde Kunde {
            get {
                return Report.Adam.CurrentKunde;
            }
        }

        public override void Prepare() {
        }

        public override void Render() {
            WriteKunde();
        }


        //-Anrede - Nachname - Vorname
        //-Straße - PLZ - (Stadt)
        private void WriteKunde() {
            try {
                if (StartWithNewPage) {
                    Doc.Selection.Text = "\f";
                    Doc.Select(-1, 0);
                }

                FormatSelectionNormal();
                // The enlargement applies only to the address block. The matching
                // ChangeFontSize(-2) below restores the size, so the two calls must stay paired.
                Doc.ChangeFontSize(2, Doc.Selection);
                Write(Kunde.Anrede);
                // Write with false keeps the line open, so Name1 and Name2 share one line, as do
                // Plz and Ort below.
                Write(Kunde.Name1 + " ", false);
                Write(Kunde.Name2 + " ");
                Doc.NewLine();

                Write(Kunde.Strasse);
                Write(Kunde.Plz + " ", false);
                Write(Kunde.Ort);
                Doc.NewLine();

                Doc.ChangeFontSize(-2, Doc.Selection);
                Doc.Select(-1, 0);
            } catch (Exception ex) {
                throw new WohnbauException("BL_Data.WriteBelastungsrechner", ex);
            }
        }

        #endregion
    }
}

/*
 * Appends, for each credit of the current consultation whose info text is not empty, a block
 * headed by the credit name. The block holds the interest description and the info text with its
 * macros substituted. Render puts a page break only before the first such block, so all blocks
 * follow on from that one new page. Macros are replaced in two passes: first the report-wide ones,
 * then those specific to KreditAnnuitaet or KreditEndfaellig. The result is loaded as RTF or as
 * plain text depending on the credit.
 */
using System;
using System.Collections;
using TXTextControl;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using Format = BriraFen.Wohnbau.Bll.Format;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck {
    public class KreditinformationData : ReportItem {
        private object tag;
        private string description = "Kreditinformation";

        public KreditinformationData(ReportAbstract r)
            : base(r) {
        }

        public string Description { get => description; set => description = value; }

        public override object Tag {
            get {
                if (tag == null) {
                    throw new NullReferenceException("Gesamtausdruck.Kreditinformation.Tag nicht initialisiert!");
                }
                return tag;
            }
            set {
                tag = value;
            }
        }

        public override string ToString() {
            return Description;
        }

        private Beratung Beratung {
            get {
                return Report.Adam.CurrentBeratung;
            }
        }

        public override void Prepare() {
        }

        public override void Render() {

            // Set after the first page break so that later credits add no further break. If no
            // credit has info, nothing at all is written.
            Boolean blnNewPage = false;

            foreach (Kredit kredit in Beratung.Kredite) {
                if (!Report.IsEmptyRtf(kredit.Info)) {

                    if (!blnNewPage) {
                        Doc.Selection.Text = "\f";
                        blnNewPage = true;
                    }

                    WriteKreditinformation(kredit);
                }
            }
        }

        private void WriteKreditinformation(Kredit k) {
            string strText = string.Empty;
            int intStart = 0;
            ArrayList makros = new ArrayList();

            try {
                Doc.Select(-1, 0);
                SetStyleNormal(Doc.Selection.Start);

                FormatSelectionNormal();
                Doc.SavePosition();

                Doc.NewLines(3);
                FormatSelectionNormal();

                intStart = Doc.Selection.Start;
                Doc.Selection.Text = "<H5>" + k.Bezeichnung + "</H5>";
                SetStyle("H5", intStart);
                
                Doc.Select(-1, 0);
                Doc.NewLines(2);

                Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
                Doc.Selection.Text = k.ZinsBeschreibung;

                Doc.NewLines(2);
                FormatSelectionNormal();

                // Report-wide macros are replaced first, so a value that itself contains a
                // credit-specific id is resolved in the second pass. Credits of any other type
                // keep credit-specific ids unchanged.
                strText = ParseMakros(k.Info, Report.GetAllMakros());

                if (k is KreditAnnuitaet) {
                    makros.AddRange(VerbraucherkreditInformation.GetKreditAnnuitaetMakros(k as KreditAnnuitaet).ToArray());
                    strText = ParseMakros(strText, makros);
                } else if (k is KreditEndfaellig) {
                    makros.AddRange(VerbraucherkreditInformation.GetKreditEndfaelligMakros(k as KreditEndfaellig).ToArray());
                    strText = ParseMakros(strText, makros);
                }

                // isRtf decides which stream type the text is loaded with.
                if (k.isRtf) {
                    Doc.Selection.Load(strText, TXTextControl.StringStreamType.RichTextFormat);
                } else {
                    Doc.Selection.Load(strText, TXTextControl.StringStreamType.PlainText);
                }

                Doc.Select(-1, 0);
                SetStyleNormal(Doc.Selection.Start);
            } catch (Exception ex) {
                throw new WohnbauException("WriteKreditinformation", ex);
            }
        }

        /// <summary>
        /// Ersetzt die Makros in einem String.
        /// </summary>
        /// <param name="makros">ArrayList mit Makros, werden einzeln durchgegangen</param>
        private string ParseMakros(string info, ArrayList makros) {
            try {
                // Macros are processed in list order, and every occurrence of an id found in the
                // text is replaced, so a value inserted earlier can still be matched by a later
                // id. If reading a value throws WohnbauException, an error text goes in instead
                // and the remaining macros still run. Any other exception is wrapped and rethrown.
                foreach (Makro makro in makros) {
                    if (info.IndexOf(makro.Id) > -1) {
                        try {
                            info = info.Replace(makro.Id, makro.Value);
                        } catch (WohnbauException) {
                            info = info.Replace(makro.Id, "Makrofehler!");
                        }
                    }
                }
                return info;
            } catch (Exception ex) {
                throw new WohnbauException("KreditinformationData.ParseMakros", ex);
            }
        }

    }
}

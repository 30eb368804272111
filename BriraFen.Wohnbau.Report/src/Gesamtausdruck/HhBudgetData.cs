/*
 * Renders the household budget section of a combined printout into the shared text document, in
 * one of two modes chosen by IsUebersicht. In overview mode Render writes only a monthly summary:
 * income, household expenses, initial financing burden, and the amount left over or the shortfall.
 * In full mode it first writes the average monthly income, with an optional per-source income
 * table. It then lists each non-zero expense category with a sum and optional per-category detail
 * tables, and closes with the same summary. Footnote markers written beside a line are stored so
 * that each detail table carries the number of its marker.
 */
using System;
using TXTextControl;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Controls;
using BriraFen.Wohnbau.Report.Gesamtausdruck;
using BriraFen.Wohnbau.Report.Common;
using Format = BriraFen.Wohnbau.Bll.Format;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck {
    public class HhBudgetData : ReportItem {
        /// <summary>
        /// Stored by the Tag setter. The getter throws when the field was never set, so Tag must be
        /// assigned before anything reads it.
        /// </summary>
        private object tag;
        /// <summary>
        /// Chooses the output mode in Render and the text of Description. It is false by default,
        /// which gives the full budget.
        /// </summary>
        private bool isUebersicht = false;
        private string description = "Haushaltsbudget";

        public HhBudgetData(ReportAbstract r)
            : base(r) {
        }

        public bool IsUebersicht { get => isUebersicht; set => isUebersicht = value; }

        /// <summary>
        /// The getter overwrites the field on every call, so the result depends only on
        /// IsUebersicht. True gives the budget title and false gives the monthly-expenses title,
        /// whatever the field held before.
        /// </summary>
        public string Description {
            get {
                if (IsUebersicht) {
                    description = "Haushaltsbudget";
                } else {
                    description = "monatliche Ausgaben";
                }
                return description;
            }
        }

        public override object Tag {
            get {
                if (tag == null) {
                    throw new NullReferenceException("Gesamtausdruck.HhBudget.Tag nicht initialisiert!");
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


        #region private Methoden

        /// <summary>
        /// Read from the report on each access, so every write method works on whichever
        /// consultation is current when it runs.
        /// </summary>
        private Beratung Beratung {
            get {
                return Report.Adam.CurrentBeratung;
            }
        }

        public override void Prepare() {
        }

        /// <summary>
        /// Overview mode writes only the summary. Full mode ends with that same summary after the
        /// income and expense parts (see WriteHhBudget).
        /// </summary>
        public override void Render() {

            if (IsUebersicht) {
                WriteHhBudgetUebersicht();
            } else {
                WriteHhBudget();
            }
        }
        
        /// <summary>
        /// Writes a heading and four tabbed rows, each a label followed by a percentage and an
        /// amount in the columns set by TabData. Income is always shown as 100 %; expenses and
        /// financing burden show their ratios from Beratung.Info.
        /// </summary>
        private void WriteHhBudgetUebersicht() {
            int intStart = 0;
            string strbezeichnung = string.Empty;
            decimal decUeberdeckung = new decimal(0.0);
            Beratung.Info info = new Beratung.Info(Beratung);
            Doc.SavePosition();
            FormatSelectionNormal();

            // The heading is inserted as tagged text and then styled from intStart. Select(-1, 0)
            // moves the caret past it before the blank lines are added.
            intStart = Doc.Selection.Start;
            Doc.Selection.Text = "<H5>monatliches Haushaltsbudget</H5>";
            SetStyle("H5", intStart);
            Doc.Select(-1, 0);
            Doc.NewLines(2);
            FormatSelectionNormal();
            // Tab stops are cleared first so that stops inherited from earlier paragraphs cannot
            // shift the columns. The same reset is repeated at the start of each section.
            Doc.Selection.ParagraphFormat.ResetTabPositions();
            Doc.Selection.ParagraphFormat.ResetTabTypes();
            Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
            Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;
            // Write with false leaves the caret on the same line, so the tabbed values that follow
            // land beside their label.
            Write("Monatliches Haushaltseinkommen", false);
            Write(string.Format("\t{0} %\t{1}", Format.Betrag(new Decimal(100), 2), Format.Betrag(info.Einkommen, 2)));
            Write("- Monatliche Haushaltsausgaben", false);
            Write(string.Format("\t{0} %\t{1}", Format.Betrag(info.VerhaeltnisAusgabenEinkommen, 2), Format.Betrag(info.Ausgaben, 2)));
            Write("- Monatliche Finanzierungsbelastung (anfänglich)", false);
            Write(string.Format("\t{0} %\t{1}", Format.Betrag(info.VerhaeltnisFinanzierungsbelastungEinkommen, 2), Format.Betrag(Beratung.SummeMtlBelastung, 2)));
            // The double top line marks off the result row from the three rows above it. It is
            // switched off again once the result has been written.
            Doc.Selection.ParagraphFormat.Frame = Frame.TopLine;
            Doc.Selection.ParagraphFormat.FrameStyle = FrameStyle.Double;
            // For example, income 3000, expenses 1800 and burden 900 give 300, which is labelled
            // as remaining income. A result of exactly 0 or below is labelled as a shortfall,
            // because the test below is strictly greater than zero.
            decUeberdeckung = info.Einkommen - info.Ausgaben - Beratung.SummeMtlBelastung;

            if (decUeberdeckung > new Decimal(0.0)) strbezeichnung = "Verbleibendes Einkommen"; else strbezeichnung = "Unterdeckung";
            Write(strbezeichnung, false);
            Doc.Selection.Bold = true;
            // Two tabs skip the percentage column, so the result lines up under the other amounts.
            Write(string.Format("\t\t{0}", Format.Betrag(decUeberdeckung, 2)));
            
            Doc.Selection.Bold = false;
            Doc.Selection.ParagraphFormat.Frame = Frame.None;
            Doc.CheckPageBreak();
        }


        /// <summary>
        /// Writes one line per category whose value is not zero, then a bold sum under a double top
        /// line. When the report asks for budget details, it then adds one table per category that
        /// has items, placed below the sum in category order.
        /// </summary>
        private void WriteHhAusgaben() {
            int intStart = 0;
            // Holds, for each category, the footnote number written beside its line, or -1 where
            // no marker was written. It is indexed like Kategorien so the detail loop can look up
            // the number.
            int[] fnAusgaben = null;
            Haushaltbudget.Kategorie kategorie = null;
            try {
                intStart = Doc.Selection.Start;


                Doc.SavePosition();
                Doc.Selection.Text = "<H5>Monatliche Ausgaben</H5>";
                SetStyle("H5", intStart);
                Doc.Select(-1, 0);
                Doc.NewLines(2);
                FormatSelectionNormal();
                Doc.Selection.ParagraphFormat.ResetTabPositions();
                Doc.Selection.ParagraphFormat.ResetTabTypes();
                Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
                Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

                fnAusgaben = new Int32[Beratung.Haushaltbudget.Kategorien.Count];
                for (int i = 0; i < Beratung.Haushaltbudget.Kategorien.Count; i++) {
                    kategorie = Beratung.Haushaltbudget.Kategorien[i];

                    fnAusgaben[i] = -1;
                    // Zero-value categories are left out of the list entirely, so they get neither
                    // a line nor a footnote marker.
                    if (kategorie.Value != new decimal(0.0)) {
                        Write(kategorie.Bezeichnung, false);
                        if (Report.HhBudgetDetail) {
                            if (kategorie.Items.Count > 0) {
                                // The marker goes between label and amount. The number used is
                                // read back as Report.Fussnote minus one; for example, 3 when the
                                // counter stands at 4 after the call.
                                FussnoteToText();
                                fnAusgaben[i] = (Report.Fussnote - 1);
                            }
                        }
                        Write(string.Format("\t\t{0}", Format.Betrag(kategorie.Value, 2)));
                    }
                }


                Doc.Selection.ParagraphFormat.Frame = Frame.TopLine;
                Doc.Selection.ParagraphFormat.FrameStyle = FrameStyle.Double;
                Write("Summe", false);
                Doc.Selection.Bold = true;
                // The sum is the budget's own Value, not a total of the lines written above.
                Write(string.Format("\t\t{0}", Format.Betrag(Beratung.Haushaltbudget.Value, 2)));
                Doc.Selection.Bold = false;
                Doc.Selection.ParagraphFormat.Frame = Frame.None;
                Doc.NewLine();
                // intStart marks the position after the sum where the first detail table is
                // inserted. It is moved past each table so the next table follows it.
                intStart = Doc.Selection.Start;
                Doc.CheckPageBreak();


                //-> Details
                if (Report.HhBudgetDetail) {
                    for (int i = 0; i < Beratung.Haushaltbudget.Kategorien.Count; i++) {
                        kategorie = Beratung.Haushaltbudget.Kategorien[i];
                        if (kategorie.Items.Count > 0) {
                            Doc.Select(intStart, 0);
                            Doc.SavePosition();
                            //-->Vorher noch Formatierung bereinigen!!!
                            SetStyleNormal(intStart);
                            // The stored footnote number labels the table, so the table matches
                            // the marker in the list above.
                            FillTableAusgabenDetail(fnAusgaben[i], kategorie);
                            Doc.NewLine();
                            intStart = Doc.Selection.Start;
                            //-->Sonst setzt sich die Formatierung der Tabelle nachher in einen nächsten Abschnitt fort!!!
                            SetStyleNormal(intStart);
                            Doc.Selection.Bold = false;
                            Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
                            Doc.CheckPageBreak();
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure, including one from the helpers called here, is rethrown as
                // WohnbauException with the type name and the full text of the original exception.
                throw new WohnbauException(string.Format("Fehler in {0}.WriteHhbData() -> {1}", this.GetType().FullName, ex.ToString()));
            }
        }
        /// <summary>
        /// Full mode writes, in this order down the document: the income line, the optional income
        /// detail table, the expense list from WriteHhAusgaben, and the summary from
        /// WriteHhBudgetUebersicht.
        /// </summary>
        private void WriteHhBudget() {
            int intStart = 0;
            int fnEinkommen = 0;
            string strbezeichnung = string.Empty;
            try {
                Doc.NewLine();
                Doc.SavePosition();
                FormatSelectionNormal();

                intStart = Doc.Selection.Start;
                Doc.Selection.Text = "<H5>Monatliches Einkommen</H5>";
                SetStyle("H5", intStart);
                Doc.Select(-1, 0);
                Doc.NewLines(2);
                FormatSelectionNormal();

                Doc.Selection.ParagraphFormat.ResetTabPositions();
                Doc.Selection.ParagraphFormat.ResetTabTypes();
                Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
                Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

                Write("Monatliches Durchschnittseinkommen", false);
                // The marker is written only under the same condition that later produces the
                // income table. fnEinkommen therefore stays 0 unless there is a table for it to
                // label.
                if (Report.EinkommenDetail && Beratung.Einkommen.Kostenstellen.Count > 0) {
                    FussnoteToText();
                    fnEinkommen = Report.Fussnote - 1;
                }

                Decimal decUeberdeckung = Beratung.Einkommen.Monatlich - Beratung.Haushaltbudget.Value;
                Doc.Selection.Bold = true;
                Write(string.Format("\t\t{0}", Format.Betrag(Beratung.Einkommen.Monatlich, 2)));
                Doc.Selection.Bold = false;

                Doc.NewLine();
                if (Report.EinkommenDetail && Beratung.Einkommen.Kostenstellen.Count > 0) {
                    Doc.Select(-1, 0);
                    FillTableEinkommenDetail(fnEinkommen);
                    Doc.NewLine();
                    intStart = Doc.Selection.Start;
                    Doc.NewLine();
                }

                WriteHhAusgaben();

                WriteHhBudgetUebersicht();
            } catch (Exception ex) {
                throw new WohnbauException(string.Format("Fehler in {0}.WriteHhbData() -> {1}", this.GetType().FullName, ex.ToString()));
            }
        }


        /// <summary>
        /// Builds a four-column table with widths 5, 45, 30 and 20, holding the footnote label, the
        /// source name, the income type in a smaller font and the right-aligned amount. Row 1 holds
        /// the label and an italic title, and each following row holds one income source.
        /// </summary>
        private void FillTableEinkommenDetail(int fnEinkommen) {
            TableCell cell;
            Table table;
            EinkommenItem einkommen;
            int intRows = 0;
            Boolean blnOneOnly = false;
            int[] colsizes = { 5, 45, 30, 20 };

            intRows = Beratung.Einkommen.Kostenstellen.Count;
            // With a single source no sum row is added, so that source's amount is set bold in its
            // place.
            blnOneOnly = (intRows == 1 ? true : false);

            TableDetailled table_detailled = new TableDetailled(Doc, (intRows + 1), colsizes);
            table = table_detailled.Table;

            cell = table.Cells.GetItem(1, 1);
            cell.Text = fnEinkommen + ")";
            cell.Select();
            // A raised baseline and a smaller font make the label look like a footnote number.
            Doc.Selection.Baseline = 50;
            Doc.ChangeFontSize(-2, Doc.Selection);

            cell = table.Cells.GetItem(1, 2);
            cell.Text = "Einkommen detailliert";
            cell.Select();
            Doc.Selection.Italic = true;

            for (int i = 1; i <= intRows; i++) {
                // Row i+1 takes source i-1 because row 1 is the header. For example, with 3
                // sources rows 2, 3 and 4 are filled and PrintSumme appends a fifth row.
                einkommen = Beratung.Einkommen.Kostenstellen[i - 1] as EinkommenItem;
                Doc.Selection.Bold = false;

                cell = table.Cells.GetItem(i + 1, 2);
                cell.Text = einkommen.PrintBezeichnung;

                cell = table.Cells.GetItem(i + 1, 3);
                cell.Text = einkommen.Typ.Text;
                cell.Select();
                Doc.ChangeFontSize(-2, Doc.Selection);

                cell = table.Cells.GetItem(i + 1, 4);
                cell.Text = Format.Betrag(einkommen.Value, 2);
                cell.Select();
                Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;

                if (blnOneOnly) {
                    Doc.Selection.Bold = true;
                }
                Doc.Selection.Italic = false;
            }

            //-> Summe
            if (intRows > 1) {
                PrintSumme(table, Beratung.Einkommen.Monatlich);
            }

            // Normal style is reset at the end of the document so that the table formatting does
            // not carry into the text that follows.
            Doc.Select(-1, 0);
            int intStart = Doc.Selection.Start;
            SetStyleNormal(intStart);
            Doc.CheckPageBreak();
        }

        /// <summary>
        /// Uses the same layout as the income table, but with TableDetailled's default column sizes
        /// and for a single category. It writes a header row, then one row per item enumerated from
        /// kat, and a sum row of kat.Value when there are at least two items; column 3 stays empty.
        /// </summary>
        private void FillTableAusgabenDetail(int fn, Haushaltbudget.Kategorie kat) {
            TableCell cell;
            Table table;

            Haushaltbudget.Kategorie.Collection hhKategorien;
            int intRows = 0;


            hhKategorien = Beratung.Haushaltbudget.Kategorien;
            intRows = hhKategorien.Count;

            //-->Vorher noch Formatierung bereinigen!!!
            SetStyleNormal(Doc.Selection.Start);

            TableDetailled table_detailled = new TableDetailled(Doc, (kat.Items.Count + 1));
            table = table_detailled.Table;

            cell = table.Cells.GetItem(1, 1);
            cell.Text = fn + ")";
            cell.Select();
            Doc.Selection.Bold = false;
            Doc.Selection.Baseline = 50;
            Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
            Doc.ChangeFontSize(-2, Doc.Selection);

            cell = table.Cells.GetItem(1, 2);
            cell.Text = kat.Bezeichnung + " detailliert";
            cell.Select();
            Doc.Selection.Italic = true;
            Doc.Selection.Bold = false;
            Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;

            // Items start at row 2, below the header, and i advances once per item. The table must
            // therefore have been created with Items.Count + 1 rows.
            var i = 2;
            foreach (Haushaltbudget.Kategorie.Item item in kat) {
                Doc.Selection.Bold = false;

                cell = table.Cells.GetItem(i, 2);
                cell.Text = item.Bezeichnung;
                cell.Select();
                Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
                Doc.Selection.Bold = false;

                cell = table.Cells.GetItem(i, 4);
                cell.Text = Format.Betrag(item.Value, 2);
                cell.Select();
                Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
                Doc.Selection.Bold = false;
                i++;
            }

            //-> Summe
            if (kat.Items.Count > 1) {
                PrintSumme(table, kat.Value);
            }

            Doc.Select(-1, 0);
            int intStart = Doc.Selection.Start;
            SetStyleNormal(intStart);
        }


        /// <summary>
        /// Appends a row only when InsertTableRow reports success, then writes the label and the
        /// amount into the new last row. Columns 2 onwards get a top border, while the footnote
        /// column gets none. If no row could be inserted, nothing is written.
        /// </summary>
        private void PrintSumme(Table table, decimal summe) {
            TableCell cell;
            if (InsertTableRow(table)) {
                cell = table.Cells.GetItem(table.Rows.Count, 2);
                cell.Text = "Summe";
                cell.Select();
                Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;

                cell = table.Cells.GetItem(table.Rows.Count, 4);
                cell.Text = Format.Betrag(summe, 2);
                cell.Select();
                Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;

                for (int i = 2; i <= table.Columns.Count; i++) {
                    cell = table.Cells.GetItem(table.Rows.Count, i);
                    cell.CellFormat.TopBorderWidth = 20;
                }

                Doc.Selection.ParagraphFormat.Frame = Frame.None;
                // Bold is left on for the selection here; both table methods reset the style to
                // normal afterwards.
                Doc.Selection.Bold = true;
            }
        }

        #endregion
    }
}

/*
 * Writes four financing sections of the full printout into a TX Text Control document: own work
 * contributions, equity, overall financing and debt financing. Each class is a ReportItem whose
 * Render first checks the current Beratung for relevant amounts and writes nothing when they are
 * absent. When there is something to print, it writes an H5-styled heading and then label and
 * amount lines aligned by the TabData tab stops. Every formatting call acts on the document's
 * current selection, so the order of heading, tab setup, text writes and frame or bold changes
 * decides where each format lands. EigenleistungData takes its Beratung from Report.Adam, while
 * the other three classes cast Tag to Adam, so Tag must hold an Adam before they render.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Controls;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
    #region EigenleistungData

    /// <summary>
    /// Prints the own work section: a summary line with the share of building costs and the total.
    /// When Report.EigenleistungenDetail is set, it adds a footnote-marked detail table and an
    /// abbreviation legend.
    /// </summary>
    public class EigenleistungData : ReportItem
    {
        #region Members

      	/// <summary>
      	/// Backing field for Tag; the getter throws while it is still null.
      	/// </summary>
      	private object tag;
        /// <summary>
        /// Heading text, also returned by ToString; it can be replaced through Description before
        /// rendering.
        /// </summary>
        private string description = "Eigenleistungen";

        #endregion Members

        #region Construction / Deconstruction

        public EigenleistungData(ReportAbstract r) : base(r) { }

        #endregion Construction / Deconstruction

        #region Properties

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// The getter never returns null: reading Tag before it is assigned raises
        /// NullReferenceException.
        /// </summary>
        public override object Tag
        {
            get
            {
                if (tag == null)
                {
                    throw new NullReferenceException("Gesamtausdruck.ProjektskostenData.Tag nicht initialisiert!");
                }
                return tag;
            }
            set { tag = value; }
        }

        #endregion Properties

        #region Implementation
        #region Overrides

        public override string ToString() { return Description; }

        /// <summary>
        /// Comes from the report's Adam rather than from Tag, so this class's data does not depend
        /// on what Tag holds.
        /// </summary>
        private Beratung Beratung
        {
            get { return base.Report.Adam.CurrentBeratung; }
        }

        #endregion Overrides
        #region IReportItem Members

        public override void Prepare() {}

        /// <summary>
        /// With an empty Eigenleistungen list, not even the heading is written.
        /// </summary>
        public override void Render()
        {
            if (Beratung.Eigenleistungen.Count > 0)
            {
                WriteEigenleistung();
            }
        }
        #endregion
        #endregion Implementation

        private void WriteEigenleistung()
        {
            // startPos marks where the heading text begins so the H5 style can be applied from
            // there; footnote stays 0 unless detail mode sets it.
            int startPos = 0, footnote = 0;
            try
            {
                Doc.SavePosition();
                FormatSelectionNormal();
                startPos = base.Doc.Selection.Start;
                base.Doc.Selection.Text = "<H5>" + Description + "</H5>";
                SetStyle("H5", startPos);
                Doc.Select(-1, 0);
                Doc.NewLines(2);

                FormatSelectionNormal();
                // Tab stops are cleared and then set from TabData, so each "\t\t" prefix moves an
                // amount into the shared amount column; every section in this file repeats this
                // setup.
                base.Doc.Selection.ParagraphFormat.ResetTabPositions();
                base.Doc.Selection.ParagraphFormat.ResetTabTypes();
                Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
                Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

                Write(string.Format("Eigenleistungen ( entsprechen {0} % der Baukosten )",
                        Beratung.Eigenleistungen.Prozent), false);

                // FussnoteToText runs before the amount is written. The footnote is then read as
                // Report.Fussnote minus one and passed to FillTable, which prints it as "n)" in
                // the table's top-left cell; e.g. Fussnote 4 after the call gives "3)".
                if (Report.EigenleistungenDetail)
                {
                    FussnoteToText();
                    footnote = Report.Fussnote - 1;
                }
                // Two tabs place the total in the second tab column.
                Write(string.Format("\t\t{0}", Format.Betrag(Beratung.Eigenleistungen.Summe, 2)));
                // The doubled top line is set on the selection after the total. Frame is then
                // assigned a numeric enum value, the same value every sum block in this file ends
                // with.
                base.Doc.Selection.ParagraphFormat.Frame = TXTextControl.Frame.TopLine;
                base.Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.DoubledLine;
                base.Doc.Selection.ParagraphFormat.Frame = (TXTextControl.Frame)9371648;

                Doc.NewLines(2);

                // The legend only explains the table's column abbreviations, so it is written only
                // when the table is. The -2 and +2 font size changes must stay paired so text
                // after the legend returns to its size.
                if (Report.EigenleistungenDetail)
                {
                    FillTable(footnote);
                    Doc.Select(-1, 0);
                    SetStyleNormal(Doc.Selection.Start);
                    Doc.NewLine();
                    base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Left;
                    Doc.ChangeFontSize(-2, base.Doc.Selection);
                    Write("LA ... Lohnanteil");
                    Write("MA ... Materialanteil");
                    Write("GA ... Gesamtanteil");
                    Write("EL ... Eigenleistung");
                    Doc.ChangeFontSize(2, base.Doc.Selection);
                    Doc.NewLines(2);
                }
                // The page break check runs once the whole section, including any table and
                // legend, has been written.
                Doc.CheckPageBreak();
            }
            catch (Exception ex)
            {
                // Any failure becomes a WohnbauException whose message holds the full type name
                // and ex.ToString(). The original exception survives only as text, not as
                // InnerException.
                throw new WohnbauException(string.Format(
                    "Fehler in {0}.WriteProjektkosten() -> {1}",
                    GetType().FullName, ex.ToString()));
            }
        }

        /// <summary>
        /// Builds a table with itemCount + 2 rows. Row 1 holds the footnote mark and a title, row 2
        /// the column headers, and each entry takes one row from row 3 on; e.g. 3 entries give 5
        /// rows, and PrintSumme then adds a sixth. Column 1 is used only for the footnote mark,
        /// while columns 2 to 7 hold Bezeichnung, GA, MA, LA, EL and Betrag.
        /// </summary>
        private void FillTable(int footnote)
        {
            TXTextControl.TableCell tblCell = null;
            TXTextControl.Table doc_table = null;
            Eigenleistung el = null;
            int itemCount = 0;
            bool lastPageBreak = false;

            itemCount = Beratung.Eigenleistungen.Count;
            // With a single entry, no Summe row is added (see itemCount > 1 below), and that
            // entry's amount is set bold instead.
            lastPageBreak = (itemCount == 1);

            TableEigenleistungen tbl = new TableEigenleistungen(base.Doc, itemCount + 2);
            doc_table = tbl.Table;

            tblCell = doc_table.Cells.GetItem(1, 1);
            tblCell.Text = footnote + ")";
            tblCell.Select();
            // A shifted baseline and a smaller font set the footnote number apart from the title
            // in the next cell.
            Doc.Selection.Baseline = 50;
            Doc.ChangeFontSize(-2, base.Doc.Selection);

            tblCell = doc_table.Cells.GetItem(1, 2);
            tblCell.Text = "Eigenleistungen detailliert";
            tblCell.Select();
            base.Doc.Selection.Italic = true;

            tblCell = doc_table.Cells.GetItem(2, 2);
            tblCell.Text = "Bezeichnung";

            tblCell = doc_table.Cells.GetItem(2, 3);
            tblCell.Text = "GA";
            tblCell.Select();
            base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;

            tblCell = doc_table.Cells.GetItem(2, 4);
            tblCell.Text = "MA";
            tblCell.Select();
            base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;

            tblCell = doc_table.Cells.GetItem(2, 5);
            tblCell.Text = "LA";
            tblCell.Select();
            base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;

            tblCell = doc_table.Cells.GetItem(2, 6);
            tblCell.Text = "EL";
            tblCell.Select();
            base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;

            tblCell = doc_table.Cells.GetItem(2, 7);
            tblCell.Text = "Betrag";
            tblCell.Select();
            base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;

            // i is 1-based: entry i - 1 of the list fills table row i + 2. The EL column shows
            // el.Prozent, while GA, MA and LA show Gesamtanteil, Materialanteil and Lohnanteil.
            for (int i = 1; i <= itemCount; i++)
            {
                el = Beratung.Eigenleistungen[i - 1];
                base.Doc.Selection.Bold = false;
                tblCell = doc_table.Cells.GetItem(i + 2, 2);
                tblCell.Text = el.Bezeichnung;

                tblCell = doc_table.Cells.GetItem(i + 2, 3);
                tblCell.Text = Format.Betrag(el.Gesamtanteil, 2);
                tblCell.Select();
                base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;

                tblCell = doc_table.Cells.GetItem(i + 2, 4);
                tblCell.Text = Format.Betrag(el.Materialanteil, 2);
                tblCell.Select();
                base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;

                tblCell = doc_table.Cells.GetItem(i + 2, 5);
                tblCell.Text = Format.Betrag(el.Lohnanteil, 2);
                tblCell.Select();
                base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;

                tblCell = doc_table.Cells.GetItem(i + 2, 6);
                tblCell.Text = Format.Betrag(el.Prozent, 2);
                tblCell.Select();
                base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;

                tblCell = doc_table.Cells.GetItem(i + 2, 7);
                tblCell.Text = Format.Betrag(el.Betrag, 2);
                tblCell.Select();
                base.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;

                // At this point the selection is the Betrag cell just selected, so only that cell
                // turns bold.
                if (lastPageBreak) { base.Doc.Selection.Bold = true; }
                base.Doc.Selection.Italic = false;
            }

            if (itemCount > 1) { PrintSumme(doc_table); }

            // After the table, the selection is moved and normal style is reapplied from its
            // start, so following text is not styled like the table.
            Doc.Select(-1, 0);
            int ls = Doc.Selection.Start;
            SetStyleNormal(ls);

        }

        /// <summary>
        /// Appends a Summe row when InsertTableRow succeeds, and writes nothing when it returns
        /// false. The label goes in column 2 and the Eigenleistungen total in column 7. Columns 2
        /// to 7 of that row get a top border of width 20. The loop ends by selecting column 7, so
        /// the final Bold applies to the total cell.
        /// </summary>
        private void PrintSumme(TXTextControl.Table table)
        {
            TXTextControl.TableCell cell = null;
            if (InsertTableRow(table))
            {
                // Rows.Count is used as the row index, so the inserted row is taken to be the last
                // one.
                cell = table.Cells.GetItem(table.Rows.Count, 2);
                cell.Text = "Summe";
                cell.Select();


                cell = table.Cells.GetItem(table.Rows.Count, 7);
                cell.Text = Format.Betrag(Beratung.Eigenleistungen.Summe, 2);

                cell.Select();

                for (int x = 2; x <= 7; x++)
                {
                    cell = table.Cells.GetItem(table.Rows.Count, x);
                    cell.Select();
                    cell.CellFormat.TopBorderWidth = 20;
                }

                this.Doc.Selection.Bold = true;
            }
        }

    }

    #endregion
    #region EigenmittelData

    /// <summary>
    /// Prints the equity overview: cash (including one-off proceeds), own work and one-off grants,
    /// each on its own line, followed by a bold Summe line under a doubled top line.
    /// </summary>
    public class EigenmittelData : ReportItem
    {
        private object tag;

        public EigenmittelData(ReportAbstract r) : base(r) { }

        private string Description { get { return "Eigenmittelfinanzierung"; } }

        public override object Tag
        {
            get { return tag; }
            set { tag = value; }
        }


        /// <summary>
        /// "as" yields null when Tag is not an Adam, so the Beratung property then throws
        /// NullReferenceException.
        /// </summary>
        private Adam Adam { get { return Tag as Adam; } }

        private Beratung Beratung { get { return Adam.CurrentBeratung; } }

        // IReportItem members
        #region IReportItem Members

        public override void Render()
        {
            // The section is written when any of these holds: Barmittel has entries,
            // Eigenleistungen has entries, or one-off grants sum above zero. Each line below tests
            // its own sum, so a Barmittel list whose sum is zero yields only the heading and the
            // Summe line.
            if (Beratung.Barmittel.Count > 0 || Beratung.Eigenleistungen.Count > 0 || Beratung.SummeEinmaligeZuschuesse > 0)
            {
                WriteEigenmittelUebersicht();
            }
        }

        public override void Prepare() { }

        #endregion

        public void WriteEigenmittelUebersicht()
        {
            int startPos = this.Doc.Selection.Start;
            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.Text = "<H5>" + Description + "</H5>";
            SetStyle("H5", startPos);
            Doc.Select(-1, 0);
            Doc.NewLines(2);
            
            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.ParagraphFormat.ResetTabPositions();
            base.Doc.Selection.ParagraphFormat.ResetTabTypes();
            Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
            Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;


            // Only positive amounts get a line; zero and negative amounts are omitted. The Summe
            // line always prints Beratung.SummeEigenmittel, which is not added up here from the
            // lines shown.
            if (Beratung.SummeBarmittelinklEinmalerlaege > 0)
            {
                Write("Eigenmittel, Barmittel", false);
                Write(string.Format("\t\t{0}",
                    Format.Betrag(Beratung.SummeBarmittelinklEinmalerlaege, 2)));
            }

            if (Beratung.Eigenleistungen.Summe > 0)
            {
                Write("Eigenleistungen", false);
                Write(string.Format("\t\t{0}",
                    Format.Betrag(Beratung.Eigenleistungen.Summe, 2)));
            }


            if (Beratung.SummeEinmaligeZuschuesse > 0)
            {
                Write("einmalige Zuschüsse", false);
                Write(string.Format("\t\t{0}",
                    Format.Betrag(Beratung.SummeEinmaligeZuschuesse, 2)));
            }

            // The frame is set before the Summe label is written so the doubled line sits above
            // the total.
            base.Doc.Selection.ParagraphFormat.Frame = TXTextControl.Frame.TopLine;
            base.Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.DoubledLine;
            Write("Summe", false);
            // Bold is switched on only around the amount write, so the label stays regular.
            base.Doc.Selection.Bold = true;
            Write(string.Format("\t\t{0}",
                    Format.Betrag(Beratung.SummeEigenmittel), 2));
            base.Doc.Selection.Bold = false;
            base.Doc.Selection.ParagraphFormat.Frame = (TXTextControl.Frame)9371648;

            Doc.NewLines(2);
        }

    }

    #endregion
    #region FinanzierungData

    /// <summary>
    /// Prints the overall financing: project costs at a fixed 100 %, then equity and debt, each
    /// with its percentage of project costs. There is no sum line or frame.
    /// </summary>
    public class FinanzierungData : ReportItem
    {
        #region private fields

        private object tag;

        #endregion

        #region constructor / destructor

        public FinanzierungData(ReportAbstract r) : base(r) { }

        #endregion

        #region properties

        private string Description { get { return "Gesamtfinanzierung"; } }

        public override object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        private Adam Adam { get { return Tag as Adam; } }

        /// <summary>
        /// Same Tag requirement as in EigenmittelData: a Tag that is not an Adam makes this throw.
        /// </summary>
        private Beratung Beratung { get { return Adam.CurrentBeratung; } }

        #endregion

        #region overwrittens

        // IReportItem members
        #region IReportItem Members

        public override void Render()
        {
            // Skipped when project costs, equity and debt are all zero or below.
            if (Beratung.Projektkosten.Value > 0 || Beratung.SummeEigenmittel > 0 || Beratung.SummeFremdmittel > 0)
            {
                WriteFinanzierungUebersicht();
            }
        }

        public override void Prepare() { }

        #endregion

        #endregion

        public void WriteFinanzierungUebersicht()
        {
            int startPos = this.Doc.Selection.Start;
            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.Text = "<H5>" + Description + "</H5>";
            SetStyle("H5", startPos);
            Doc.Select(-1, 0);
            Doc.NewLines(2);

            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.ParagraphFormat.ResetTabPositions();
            base.Doc.Selection.ParagraphFormat.ResetTabTypes();
            Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
            Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;


            if (Beratung.Projektkosten.Value > 0)
            {
                Write("Projektkosten", false);
                // The format "\t{0} %\t{1}" puts the percentage in the first tab column and the
                // amount in the second. The other sections use two tabs and no percentage.
                Write(string.Format("\t{0} %\t{1}", Format.Betrag((100.0M), 2), Format.Betrag(Beratung.Projektkosten.Value, 2)));
            }

            if (Beratung.SummeEigenmittel > 0)
            {
                Write("Eigenmittel", false);
                // The percentages come precomputed from Beratung and are not derived here from the
                // printed amounts.
                Write(string.Format("\t{0} %\t{1}", Format.Betrag(Beratung.ProzentEigenmittelZuProjektkosten, 2), Format.Betrag(Beratung.SummeEigenmittel, 2)));
            }

            if (Beratung.SummeFremdmittel > 0)
            {
                Write("Fremdmittel", false);
                Write(string.Format("\t{0} %\t{1}", Format.Betrag(Beratung.ProzentFremdmittelZuProjektkosten, 2), Format.Betrag(Beratung.SummeFremdmittel, 2)));
            }

            Doc.NewLines(2);
        }
    }

    #endregion
    #region FremdmittelData

    /// <summary>
    /// Prints the debt financing, either as one total per category (IsUebersicht) or as every
    /// single item, and ends both forms with a bold Summe line.
    /// </summary>
    public class FremdmittelData : ReportItem
    {
        private object tag;
        /// <summary>
        /// Defaults to false, so without being set Render writes the itemised form.
        /// </summary>
        private bool isUebersicht;

        public FremdmittelData(ReportAbstract r) : base(r) { }

        private string Description { get { return "Fremdmittelfinanzierung"; } }

        public override object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public bool IsUebersicht
        {
            get { return isUebersicht; }
            set { isUebersicht = value; }
        }

        private Adam Adam { get { return Tag as Adam; } }

        private Beratung Beratung { get { return Adam.CurrentBeratung; } }

        // IReportItem members
        #region IReportItem Members

        public override void Render()
        {
            // Kredite is used both through its Value total here and as an enumerable collection in
            // WriteFremdmittel.
            if (Beratung.SummeDarlehenFoerderungen > 0 || Beratung.Kredite.Value > 0 || Beratung.SummeDarlehenSdz > 0 || Beratung.SummeDarlehenBausparer > 0)
            {
                if (IsUebersicht) { WriteFremdmittelUebersicht(); }
                else { WriteFremdmittel(); }
            }
        }

        public override void Prepare() { }
        #endregion

        private void WriteFremdmittelUebersicht()
        {
            int startPos = this.Doc.Selection.Start;
            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.Text = "<H5>" + Description + "</H5>";
            SetStyle("H5", startPos);
            Doc.Select(-1, 0);
            Doc.NewLines(2);

            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.ParagraphFormat.ResetTabPositions();
            base.Doc.Selection.ParagraphFormat.ResetTabTypes();
            Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
            Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;


            // Each category line appears only when its total passes its own check below.
            if (Beratung.SummeDarlehenFoerderungen > 0)
            {
                Write("Förderungen", false);

                Write(string.Format("\t\t{0}",
                    Format.Betrag(Beratung.SummeDarlehenFoerderungen, 2)));
            }

            if (Beratung.Kredite.Value > 0)
            {
                Write("Kredite", false);

                Write(string.Format("\t\t{0}",
                      Format.Betrag(Beratung.Kredite.Value, 2)));
            }

            // This check is != 0 rather than > 0, so a negative total for other loans is printed
            // too.
            if (Beratung.SummeDarlehenSdz != 0)
            {
                Write("Sonstige Darlehen", false);

                Write(string.Format("\t\t{0}",
                      Format.Betrag(Beratung.SummeDarlehenSdz, 2)));
            }

            if (Beratung.SummeDarlehenBausparer > 0)
            {
                Write("Bauspardarlehen", false);

                Write(string.Format("\t\t{0}",
                    Format.Betrag(Beratung.SummeDarlehenBausparer, 2)));
            }

            // Same sum block as in the equity overview: doubled top line, regular label, bold
            // amount, then the numeric Frame value.
            base.Doc.Selection.ParagraphFormat.Frame = TXTextControl.Frame.TopLine;
            base.Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.DoubledLine;
            Write("Summe", false);
            base.Doc.Selection.Bold = true;
            Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeFremdmittel), 2));
            base.Doc.Selection.Bold = false;
            base.Doc.Selection.ParagraphFormat.Frame = (TXTextControl.Frame)9371648;

            Doc.NewLines(2);
        }

        /// <summary>
        /// Lists every item of the four loan collections in a fixed order: subsidies, credits,
        /// other loans, then building society loans. Each row shows the item's Title and Betrag
        /// with the amount moved to the amount column by two tabs. An empty collection simply adds
        /// no rows.
        /// </summary>
        private void WriteFremdmittel()
        {
            int startPos = this.Doc.Selection.Start;
            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.Text = "<H5>" + Description + "</H5>";
            SetStyle("H5", startPos);
            Doc.Select(-1, 0);
            Doc.NewLines(2);

            Doc.SavePosition();
            FormatSelectionNormal();
            base.Doc.Selection.ParagraphFormat.ResetTabPositions();
            base.Doc.Selection.ParagraphFormat.ResetTabTypes();
            Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
            Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;


            foreach (IPrintableItem item in Beratung.DarlehenFoerderungen)
            {
                Write(string.Format("{0}\t\t{1}", item.Title, Format.Betrag(item.Betrag)));
            }

            foreach (IPrintableItem item in Beratung.Kredite)
            {
                Write(string.Format("{0}\t\t{1}", item.Title, Format.Betrag(item.Betrag)));
            }

            foreach (IPrintableItem item in Beratung.DarlehenSdz)
            {
                Write(string.Format("{0}\t\t{1}", item.Title, Format.Betrag(item.Betrag)));
            }

            foreach (IPrintableItem item in Beratung.DarlehenBausparer)
            {
                Write(string.Format("{0}\t\t{1}", item.Title, Format.Betrag(item.Betrag, 2)));
            }

            // The total comes from Beratung.SummeFremdmittel, not from the items just listed.
            base.Doc.Selection.ParagraphFormat.Frame = TXTextControl.Frame.TopLine;
            base.Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.DoubledLine;
            Write("Summe", false);
            base.Doc.Selection.Bold = true;
            Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeFremdmittel, 2)));
            base.Doc.Selection.Bold = false;
            base.Doc.Selection.ParagraphFormat.Frame = (TXTextControl.Frame)9371648;

            Doc.NewLines(2);
        }
    }
    #endregion
}

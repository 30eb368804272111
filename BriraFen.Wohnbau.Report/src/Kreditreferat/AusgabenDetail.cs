/*
 * Writes the monthly fixed costs section of a report into the shared document, using the household
 * budget of the consultation belonging to the Kreditreferat set as Tag. Render writes the heading,
 * then RenderAusgabenDetailliert lists the categories, and that method calls PrintSumme only when
 * more than one category was printed. Prepare does nothing, so Tag must be assigned before Render.
 */
using System;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using TXTextControl;
using BriraFen.Wohnbau.Report.Controls;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
    public class AusgabenDetail : ReportItem
    {
        #region Vars

        private object tag;
        private string description = "monatliche Fixkosten";

        #endregion

        #region Constructor

        public AusgabenDetail(ReportAbstract r) : base(r)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The getter throws NullReferenceException while no Tag is set. EditObject reads Tag with
        /// "as", so a Tag of another type gives null there, and Beratung then throws.
        /// </summary>
        public override object Tag
        {
            get
            {
                if (this.tag == null)
                {
                    throw new NullReferenceException("AusgabenDetail.Tag nicht inititalisiert!");
                }
                return this.tag;
            }
            set { this.tag = value; }
        }

        private Beratung Beratung
        {
            get { return this.EditObject.Beratung; }
        }

        /// <summary>
        /// Überschrift der Ausgaben
        /// </summary>
        private String Description
        {
            get { return this.description; }
        }

        private BriraFen.Wohnbau.Bll.Kreditreferat EditObject
        {
            get { return this.Tag as BriraFen.Wohnbau.Bll.Kreditreferat; }
        }

        #endregion

        #region Methods

        public override void Prepare()
        {
        }

        public override void Render()
        {
            int start = 0;

            this.Doc.Select(-1, 0);
            this.Doc.SavePosition();
            this.FormatSelectionNormal();
            // start is the caret position before the two blank lines and the heading, and SetStyle
            // gets this position for the H5 style.
            start = this.Doc.Selection.Start;
            this.Doc.NewLines(2);
            this.Doc.Selection.Text = "<H5>" + this.Description + "</H5>";
            this.SetStyle("H5", start);
            this.Doc.Select(-1, 0);
            this.Doc.NewLine();
            this.FormatSelectionNormal();

            this.RenderAusgabenDetailliert();
        }

        private void RenderAusgabenDetailliert()
        {
            int i = 0;

            // The tab stops are reset and replaced with the TabData set, so the "\t\t" in each
            // line aligns the amounts in one column.
            this.Doc.Selection.ParagraphFormat.ResetTabPositions();
            this.Doc.Selection.ParagraphFormat.ResetTabTypes();
            this.Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
            this.Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

            // A category with items prints a bold italic title and then one line per item. A
            // category without items prints a single line only if its own value is not zero. Any
            // other category is skipped and not counted in i.
            foreach (Haushaltbudget.Kategorie k in this.Beratung.Haushaltbudget.Kategorien)
            {
                if (k.Items.Count > 0)
                {
                    this.Doc.Select(-1, 0);
                    this.Doc.Selection.Bold = true;
                    this.Doc.Selection.Italic = true;
                    this.Doc.NewLine();
                    this.Doc.Selection.Text = k.Bezeichnung;
                    this.Doc.Select(-1, 0);
                    this.Doc.Selection.Bold = false;
                    this.Doc.Selection.Italic = false;
                    this.Doc.NewLine();

                    foreach (Haushaltbudget.Kategorie.Item item in k.Items)
                    {
                        this.Doc.Selection.Text = String.Format("{0}\t\t{1}", item.Bezeichnung, Format.Betrag(item.Value, 2));
                        this.Doc.NewLine();
                    }
                    i++;
                }
                else if (k.Value != 0.0M)
                {
                    this.Doc.NewLine();

                    this.Doc.Select(-1, 0);
                    this.Doc.Selection.Bold = true;
                    this.Doc.Selection.Italic = true;
                    this.Doc.Selection.Text = String.Format("{0}", k.Bezeichnung);
                    this.Doc.Select(-1, 0);
                    this.Doc.Selection.Bold = false;
                    this.Doc.Selection.Italic = false;

                    this.Doc.Selection.Text = String.Format("\t\t{0}", Format.Betrag(k.Value, 2));
                    this.Doc.NewLine();
                    i++;
                }
            }
            // i counts the printed categories. For example, a single category with three items
            // gives i = 1, so no Summe line is written.
            if (i > 1)
            {
                this.PrintSumme();
            }

            this.Doc.CheckPageBreak();
        }

        private void PrintSumme()
        {
            this.Doc.NewLine();
            this.Doc.Select(-1, 0);
            this.Doc.Selection.Bold = true;
            this.Doc.Selection.Text = "Summe";
            // The total is read from Haushaltbudget.Value and is not added up from the printed
            // lines.
            this.Doc.Selection.Text = String.Format("\t\t{0}", Format.Betrag(this.Beratung.Haushaltbudget.Value, 2));
            this.Doc.Select(-1, 0);
            this.Doc.Selection.Bold = false;
            this.Doc.NewLine();
        }
        #endregion

    }
}

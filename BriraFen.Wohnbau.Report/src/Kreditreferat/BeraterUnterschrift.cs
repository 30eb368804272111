/*
 * Adds the adviser's name and a blank signature line to the shared report document. The name comes
 * from the Kreditreferat set as Tag. Prepare does nothing, and Render writes both lines.
 */
using System;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using TXTextControl;
using BriraFen.Wohnbau.Report.Controls;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
    public class BeraterUnterschrift : ReportItem
    {
        #region Vars

        private object tag;

        #endregion

        #region Constructor

        public BeraterUnterschrift(ReportAbstract r)
            : base(r)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// The getter throws NullReferenceException until Tag is set, so Tag must be assigned
        /// before Render.
        /// </summary>
        public override object Tag
        {
            get
            {
                if (this.tag == null)
                {
                    throw new NullReferenceException("KreditreferatHeader.Tag nicht inititalisiert!");
                }
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }

        private BriraFen.Wohnbau.Bll.Kreditreferat EditObject
        {
            get { return this.Tag as BriraFen.Wohnbau.Bll.Kreditreferat; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Initialisierung
        /// </summary>
        public override void Prepare()
        {
        }

        /// <summary>
        /// Rendern
        /// </summary>
        public override void Render()
        {
            this.Doc.Select(-1, 0);
            this.Doc.NewLines(2);
            this.Doc.SavePosition();

            this.FormatSelectionNormal();

            this.Doc.Selection.ParagraphFormat.ResetTabPositions();
            this.Doc.Selection.ParagraphFormat.ResetTabTypes();
            // These are the header tab stops, so each label and its value are split by a single
            // tab.
            this.Doc.Selection.ParagraphFormat.TabTypes = TabData.TypesKReferatHead;
            this.Doc.Selection.ParagraphFormat.TabPositions = TabData.TabsKReferatHead;

            // The name is read through EditObject.Beratung.Benutzer.Makros. A Tag that is not a
            // Kreditreferat makes EditObject null, and this line then throws.
            this.Doc.Selection.Text = String.Format("Berater:\t{0}", EditObject.Beratung.Benutzer.Makros.Name);
            this.Doc.Select(-1, 0);
            this.Doc.NewLines(2);

            // The underscores after the tab give an empty line for the handwritten signature.
            this.Doc.Selection.Text = "Unterschrift:\t__________________________________";
            this.Doc.Select(-1, 0);
            this.Doc.NewLine();
        }

        #endregion
    }
}

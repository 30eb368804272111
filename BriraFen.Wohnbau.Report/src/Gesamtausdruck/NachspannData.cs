/*
 * Appends the free-form epilogue text (Nachspann) of the current Beratung to the document on a new
 * page. Render first skips it when Report.IsEmptyRtf reports the text as empty. WriteNachspann
 * inserts a form feed and resets the style to normal. ParseMakros then replaces every macro id
 * with its value, and the result is loaded as RTF at the cursor. Failures in either step are
 * rethrown wrapped in a WohnbauException with the original as inner exception.
 */
using System;
using  System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;


namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
    public class NachspannData : ReportItem
    {
        #region constructors

        public NachspannData(ReportAbstract r)
            : base(r)
        {

        }

        #endregion constructors

        #region public properties

        private string description = "Nachspann";
        /// <summary>
        /// Defaults to "Nachspann" and is what ToString returns.
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        private object tag = null;
        public override object Tag
        {
            get
            {
                // Reading Tag before it has been set throws instead of returning null.
                if (tag == null)
                    throw new NullReferenceException("Gesamtausdruck.NachspannData.Tag nicht initialisiert!");
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        public override string ToString()
        {
            return Description;
        }

        /// <summary>
        /// The Beratung is taken from Report.Adam, so the data does not depend on Tag.
        /// </summary>
        private Beratung Beratung
        {
            get
            {
                return Report.Adam.CurrentBeratung;
            }
        }


        #endregion public properties


        #region public methods

        public override void Prepare()
        {
        }

        /// <summary>
        /// ReportModul rendern
        /// </summary>
        public override void Render()
        {
            if (!Report.IsEmptyRtf(Beratung.Nachspann))
            {
                WriteNachspann();
            }
        }
        #endregion

        #region private methods

        private void WriteNachspann()
        {
            try
            {
                // The form feed starts a new page; the normal style is then applied at the
                // resulting cursor positions.
                Doc.Selection.Text = "\f";
                Doc.Select(-1, 0);
                SetStyleNormal(Doc.Selection.Start);
                Doc.Select(-1, 0);
                SetStyleNormal(Doc.Selection.Start);
                FormatSelectionNormal();

                Doc.SavePosition();
                if (Beratung.Nachspann != string.Empty)
                {
                    // Must run before Load, because Load reads the nachspannText field that
                    // ParseMakros fills.
                    ParseMakros();
                    // The text is loaded as RTF, so formatting contained in the epilogue is kept.
                    Doc.Selection.Load(nachspannText, TXTextControl.StringStreamType.RichTextFormat);
                    Doc.Select(-1, 0);
                    SetStyleNormal(Doc.Selection.Start);
                }

            }
            catch (Exception ex)
            {
                throw new WohnbauException("BL_Data.WriteBelastungsrechner", ex);
            }
        }

        /// <summary>
        /// Holds the macro-substituted copy; the Beratung's own Nachspann is left unchanged.
        /// </summary>
        private string nachspannText = string.Empty;

        private void ParseMakros()
        {
            ArrayList makros = new ArrayList();
            nachspannText = Beratung.Nachspann;

            try
            {
                makros = Report.GetAllMakros();
                // Macros are applied in list order and Replace swaps all occurrences. A value that
                // contains a later macro's id is replaced again by that macro.
                foreach (Makro m in makros)
                {
                    if (nachspannText.IndexOf(m.Id) > -1)
                        nachspannText = nachspannText.Replace(m.Id, m.Value);
                }

            }
            catch (Exception ex)
            {
                throw new WohnbauException("VorspannData.ParseMakros", ex);
            }

        }

        #endregion
    }
}

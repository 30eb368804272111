/*
 * Edits the credit department's statement as rich text through an embedded editor control.
 * Activating the viewer clears the editor and loads the stored RTF from
 * Adam.CurrentBeratung.Kreditreferat. Deactivating it saves the editor content as RTF back into
 * the same field and marks it as changed, so edits survive only if deactivation runs. Adam must be
 * set before activation or deactivation.
 */
using System;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlStellungnahme : ctlStellungnahme_vo, IViewer
	{

        #region c'tor
        public ctlStellungnahme() { }
        #endregion
        #region properties
        private Adam adam;

        public Adam Adam
        {
            get
            {
                // Gives a named error instead of a bare null dereference in the Kreditreferat
                // access.
                if (adam == null)
                    throw(new NullReferenceException("ctlStellungnahme.Adam nicht initialisiert!"));
                return adam;
            }
            set { adam = value; }
        }
        public IViewer Context { get { return this; } }
        #endregion
		#region IViewer Members

        public bool OnViewerLoad()
        {
            bool ret = false;

            try
            {
                this.ctlEditor.OnViewerLoad();
                ret = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlStellungnahme.OnViewerLoad",ex);
            }

            return ret;
        }

        public bool OnViewerDeactivate()
        {
            bool ret = false;
            string text = string.Empty;

            try
            {
                // The whole document is saved as an RTF string and replaces the stored statement,
                // even if nothing was edited.
                this.ctlEditor.TextControl.Save(out text, TXTextControl.StringStreamType.RichTextFormat);
                Adam.CurrentBeratung.Kreditreferat.Stellungsnahme = text;
                Adam.CurrentBeratung.Kreditreferat.SetChanged();

                ret = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlStellungnahme.OnViewerDeactivate",ex);
            }

            return ret;
        }

        public bool OnViewerActivate()
        {
            bool ret = false;

            try
            {
                // Reset clears the editor first, so content from a previous consultation is not
                // kept when the stored RTF is loaded.
                this.ctlEditor.Reset();
                this.ctlEditor.LoadRtf(Adam.CurrentBeratung.Kreditreferat.Stellungsnahme);

                ret = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlStellungnahme.OnViewerActivate",ex);
            }

            return ret;
        }

		#endregion
    }
}

/*
 * Edits the internal note of the current consultation as rich text. The base control ctlIntern_vo
 * hosts a docked ctlEditor. ctlBeratungIntern implements the viewer callbacks around that editor:
 * Load forwards to the editor, Activate clears the editor and loads
 * Adam.CurrentBeratung.InfoIntern, and Deactivate saves the editor content as RTF back into
 * InfoIntern and marks the consultation changed. The text lives only in the editor between
 * activation and deactivation.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class ctlBeratungIntern : ctlIntern_vo, IViewer
    {
        /// <summary>
        /// Has to be set before Activate or Deactivate, since both reach the consultation through
        /// Adam.
        /// </summary>
        private Adam adam = null;
        public ctlBeratungIntern()
        {

        }


        /// <summary>
        /// Ermöglicht den Zugriff zur Benutzeroberfläche
        /// </summary>
        public Adam Adam
        {
            get
            {
                if (adam == null)
                    throw (new NullReferenceException("ctlBeratungIntern.Adam nicht initialisiert!"));

                return adam;
            }
            set
            {
                adam = value;
            }
        }

        #region IViewer
        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        public bool OnViewerLoad()
        {
            bool success = false;
            try
            {
                // Forwards the load step so the editor can prepare itself once before any content
                // is loaded.
                this.ctlEditor.OnViewerLoad();
                
                success = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlBeratungIntern.OnViewerLoad", ex);
            }
            return success;
        }

        public bool OnViewerDeactivate()
        {
            bool success = false;
            string value = string.Empty;
            try
            {
                // Saves the whole editor content as an RTF string, which replaces InfoIntern
                // completely.
                ctlEditor.TextControl.Save(out value, TXTextControl.StringStreamType.RichTextFormat);
                
                Adam.CurrentBeratung.InfoIntern = value;
                // SetChanged flags the consultation as modified so the new note is picked up as a
                // change.
                Adam.CurrentBeratung.SetChanged();
                success = true;

            }
            catch (Exception ex)
            {
                throw (new WohnbauException("ctlBeratungIntern.OnViewerDeactivate", ex));

            }

            return success;
        }

        public bool OnViewerActivate()
        {
            bool success = false;
            try
            {
                // Reset clears the previous consultation's text, so LoadRtf starts from an empty
                // editor.
                this.ctlEditor.Reset();
                ctlEditor.LoadRtf(Adam.CurrentBeratung.InfoIntern);
                
              
                success = true;

            }
            catch (Exception ex)
            {
                throw (new WohnbauException("ctlBeratungIntern.OnViewerActivate", ex));

            }

            return success;
        }

        #endregion
    }

    /// <summary>
    /// Designer base that only creates the fill-docked editor; ctlBeratungIntern adds the data
    /// handling.
    /// </summary>
    public class ctlIntern_vo : System.Windows.Forms.UserControl
    {
        protected BriraFen.Wohnbau.Client.Controls.ctlEditor ctlEditor;
        private System.ComponentModel.Container components = null;
        public ctlIntern_vo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the editor fills the control and starts with a fixed empty RTF
        /// document.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlEditor = new BriraFen.Wohnbau.Client.Controls.ctlEditor();
            this.SuspendLayout();
            // 
            // ctlEditor
            // 
            this.ctlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEditor.Location = new System.Drawing.Point(0, 0);
            this.ctlEditor.Name = "ctlEditor";
            this.ctlEditor.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\uc0\\deff0{\\fonttbl\r\n{\\f0\\fswiss\\fcharset0\\fprq2 Arial;}\r\n{\\" +
                "f1\\froman\\fcharset2\\fprq2 Symbol;}}\r\n{\\colortbl;\\red0\\green0\\blue0;\\red255\\gre" +
                "en255\\blue255;}\r\n{\\stylesheet{\\s0\\f0\\fs24 [Normal];}{\\*\\cs10\\additive Default Par" +
                "agraph Font;}}\r\n{\\*\\generator TX_RTF32 10.1.322.500;}\r\n\\deftab1134\\paperw11894\\pape" +
                "rh16833\\margl1411\\margt1411\\margr1411\\margb1123\\pard\\plain\\f0\\fs20\\par }";
            this.ctlEditor.Size = new System.Drawing.Size(342, 246);
            this.ctlEditor.TabIndex = 0;
            // 
            // ctlIntern_vo
            // 
            this.Controls.Add(this.ctlEditor);
            this.Name = "ctlIntern_vo";
            this.ResumeLayout(false);

        }
    }
}

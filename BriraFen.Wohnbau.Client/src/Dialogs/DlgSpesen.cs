/*
 * Shows a KreditSpesenEditor in a modal dialog and passes the editor's validity, collection and
 * context straight through to the caller. OK commits the editor and closes with DialogResult.OK
 * only when the editor reports no error text; otherwise the error is shown and the dialog stays
 * open. Exit closes with Cancel. Both button handlers are attached in the Load handler, so the
 * buttons respond only after the form has loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgSpesen: DlgSpesen_vo

    {
        #region  public properties

        /// <summary>
        /// Only reads the editor's state; nothing in this dialog checks it before OK is accepted.
        /// </summary>
        internal bool IsValid
        {
            get { return Editor.IsValid; }
        }

        internal BriraFen.Wohnbau.Client.Controls.KreditSpesenEditor Editor
        {
            get { return this.editor; }
        }

        /// <summary>
        /// Setting this hands the collection to the editor, so the editor works on the caller's
        /// object and does not get a copy.
        /// </summary>
        internal BriraFen.Wohnbau.Bll.Collections.SpesenCollection Collection
        {
            get { return this.Editor.Collection; }
            set { this.Editor.Collection = value; }
        }

        internal BriraFen.Wohnbau.Bll.Spesen Context
        {
            get { return this.Editor.Context; }
            set { this.Editor.Context = value; }
        }
        #endregion


        public DlgSpesen()
            : base()
        {
            this.Load += new EventHandler(DlgSpesen_Load);
        }

        private void DlgSpesen_Load(object sender, EventArgs e)
        {
            // Hooking the handlers in Load instead of the constructor means a form that is never
            // shown never wires them.
            pb_OK.Click += new EventHandler(pb_OK_Click);
            pb_exit.Click += new EventHandler(pb_exit_Click);
        }


        void pb_OK_Click(object sender, EventArgs e)
        {
            this.Editor.Commit();
            // Commit runs first so that Error reflects the values just entered; any non-empty
            // error text blocks closing.
            if (this.Editor.Error.Length > 0)
            {
                MessageBox.Show(this,
                    this.Editor.Error.ToString(),
                    "Fehler",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                // Returning without setting DialogResult keeps the modal dialog open so the user
                // can correct the input.
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        void pb_exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }

}

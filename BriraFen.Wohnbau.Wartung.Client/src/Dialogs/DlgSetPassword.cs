/*
 * Lets the user set the password of a Benutzer. Load fills both text boxes with Crypter.Decrypt of
 * the stored Passwort and wires up the buttons. OK writes Crypter.Encrypt of the entry back only
 * when both boxes match. The caller assigns Benutzer before showing the dialog and reads
 * DialogResult afterwards. Exceptions in Load and OK are rethrown wrapped in a WohnbauException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    /// <summary>
    /// Zusammenfassung für DlgSetPassword.
    /// </summary>
    public class DlgSetPassword : DlgSetPassword_vo
    {
        private Benutzer benutzer;
        /// <summary>
        /// The dialog owns this tooltip and disposes it through the Disposed handler registered in
        /// the constructor.
        /// </summary>
        private ToolTip tt = new ToolTip();

        public DlgSetPassword()
        {
            this.Load += new System.EventHandler(this.DlgSetPassword_Load);
            this.Disposed += delegate { tt.Dispose(); };
        }

        /// <summary>
        /// Must be set before the dialog loads, because Load reads its Passwort.
        /// </summary>
        public Benutzer Benutzer
        {
            get { return benutzer; }
            set { benutzer = value; }
        }

        #region private Methoden

        private void pb_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // A mismatch only shows the error box; DialogResult stays unset, so the dialog
                // remains open and the password is unchanged.
                if (tbKennwort.Text.CompareTo(tbKennwort2.Text) != 0)
                {
                    MessageBox.Show(this, "Passwörter stimmen nicht überein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Benutzer.Passwort = Crypter.Encrypt(tbKennwort.Text);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSetPassword.OnViewerDeactivate()", ex);
            }
        }

        private void pb_Abbrechen_Click(object sender, EventArgs e)
        {
            // Closes with Abort, not Cancel, and leaves Benutzer untouched.
            this.DialogResult = DialogResult.Abort;
        }

        private void DlgSetPassword_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
                tt.SetToolTip(tbKennwort, "Neues Kennwort des Benutzers");
                tt.SetToolTip(tbKennwort2, "Bestätigen des neuen Kennwortes");

                tbKennwort.Text = tbKennwort2.Text = Crypter.Decrypt(Benutzer.Passwort);
                pb_OK.Click += new System.EventHandler(this.pb_OK_Click);
                pb_Abbrechen.Click += new System.EventHandler(this.pb_Abbrechen_Click);
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSetPassword.Load()", ex);
            }
        }
        #endregion
    }
}

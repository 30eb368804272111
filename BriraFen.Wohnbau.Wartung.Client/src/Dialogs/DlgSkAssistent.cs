/*
 * Edits the Bezeichnung and Betrag of a KostenItemAbsolut. Load copies both values from Item into
 * the controls, and OK copies them back and closes with OK only when the entry is valid. Item has
 * to be assigned before the dialog is shown. Errors in Load and OK are rethrown wrapped in a
 * WohnbauException.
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
    /// Zusammenfassung für DlgSkAssistent.
    /// </summary>
    public class DlgSkAssistent : DlgSkAssistent_vo
    {
        private KostenItemAbsolut item;

        public DlgSkAssistent()
        {
            this.Load += new System.EventHandler(this.DlgSkAssistent_Load);			
        }
        
        /// <summary>
        /// Must be set before Load, which reads its fields.
        /// </summary>
        public KostenItemAbsolut Item
        {
            get { return item; }
            set { item = value; }
        }

        #region private Methoden

        private void DlgSkAssistent_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
                pb_OK.Click += new System.EventHandler(this.pb_OK_Click);
                pb_Abbruch.Click +=new EventHandler(pb_Abbruch_Click);

                tbBezeichnung.Text = Item.Bezeichnung;
                tbBetrag.Value = Item.Betrag;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSkAssistent_Load", ex);
            }
        }

        private void pb_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires non-empty text and a nonzero amount, so negative amounts pass;
                // otherwise nothing happens and the dialog stays open without a message.
                if (tbBezeichnung.Text != string.Empty && tbBetrag.Value != decimal.Zero)
                {
                    Item.Bezeichnung = tbBezeichnung.Text;
                    Item.Betrag = tbBetrag.Value;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSkAssistent.pb_Ok_Click", ex);
            }
        }

        private void pb_Abbruch_Click(object sender, EventArgs e)
        {
            // Closes with Abort and leaves Item as it was.
            this.DialogResult = DialogResult.Abort;
        }
        #endregion
    }
}

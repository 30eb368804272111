/*
 * Lets the user edit the Bezeichnung of a KostenItemAssistent in tbBezeichnung. The text is copied
 * into the box when Assistent is set and again on Load, so the property may be assigned before or
 * after the form is shown. The edited text is exposed only through Bezeichnung and is never
 * written back to the object. OK closes with DialogResult.OK and Abbrechen with
 * DialogResult.Abort, so a caller checks the result before reading Bezeichnung.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    using BriraFen.Wohnbau.Utility;
    using System;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Bll;

    public class DlgAssistent : BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgAssistent_vo
    {
        private KostenItemAssistent assi = null;

        public DlgAssistent()
        {
            this.Load += new EventHandler(this.DlgAssistent_Load);
        }

        /// <summary>
        /// Reads the text box rather than the assistant, so it returns the user's edit even when
        /// Assistent is null.
        /// </summary>
        internal string Bezeichnung
        {
            get
            {
                return tbBezeichnung.Text;
            }
        }

        public KostenItemAssistent Assistent
        {
            get
            {
                return this.assi;
            }

            set
            {
                this.assi = value;

                if (this.assi != null)
                {
                    tbBezeichnung.Text = this.assi.Bezeichnung;
                }
            }
        }

        private void DlgAssistent_Load(object sender, EventArgs e)
        {
            this.Icon = (System.Drawing.Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");

            if (this.Assistent != null)
            {
                tbBezeichnung.Text = this.Assistent.Bezeichnung;
            }

            this.pbOk.Click += new EventHandler(this.pbOk_Click);
            this.pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);
        }

        private void pbOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void pbAbbrechen_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }
    }
}

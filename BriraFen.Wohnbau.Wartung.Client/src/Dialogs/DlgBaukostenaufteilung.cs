/*
 * Creates a new Baukostenaufteilung or renames an existing one, depending on whether
 * Baukostenaufteilung is null when the dialog runs. On OK, new mode obtains an object from
 * Adam.Mandant and gives it the typed Bezeichnung and that Mandant, while edit mode only sets the
 * new Bezeichnung. The caller then reads Baukostenaufteilung. Abbrechen closes with Abort and
 * changes nothing, because the text is written only on OK.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    using System;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Bll;
    using System.Windows.Forms;

    public class DlgBaukostenaufteilung : DlgBaukostenaufteilung_vo
    {
        private Adam adam = null;
        private Baukostenaufteilung aufteilung;

        public DlgBaukostenaufteilung()
        {
            this.Load += new EventHandler(this.DlgBaukostenaufteilung_Load);
        }

        private void DlgBaukostenaufteilung_Load(object sender, System.EventArgs e)
        {
            this.pbOk.Click += new EventHandler(this.pbOk_Click);
            this.pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);

            base.Icon = (System.Drawing.Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");

            if (!IsNew)
            {
                this.tbBezeichnung.Text = this.Baukostenaufteilung.Bezeichnung;
            }
        }


        private void pbOk_Click(object sender, EventArgs e)
        {
            if (this.IsNew)
            {
                // Adam is read only on this path, so editing an existing object works without it.
                // In new mode an unset Adam makes its getter throw.
                this.Baukostenaufteilung = this.Adam.Mandant.CreateBaukostenAufteilung();

                this.Baukostenaufteilung.Bezeichnung = this.tbBezeichnung.Text;
                this.Baukostenaufteilung.Mandant = Adam.Mandant;
            }
            else
            {
                this.Baukostenaufteilung.Bezeichnung = this.tbBezeichnung.Text;
            }

            DialogResult = DialogResult.OK;
        }

        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        public Adam Adam
        {
            get
            {
                // Throws a NullReferenceException that names this property, so a missing
                // assignment is reported here.
                if (this.adam == null)
                {
                    throw new NullReferenceException("DlgBaukostenaufteilung.Adam nicht initialisiert");
                }
                return this.adam;
            }

            set
            {
                this.adam = value;
            }
        }

        public Baukostenaufteilung Baukostenaufteilung
        {
            get
            {
                return aufteilung;
            }
            set
            {
                this.aufteilung = value;
            }
        }

        /// <summary>
        /// This is evaluated on each access. A caller that presets Baukostenaufteilung gets edit
        /// mode, and after OK creates an object it turns false.
        /// </summary>
        private bool IsNew
        {
            get
            {
                return Baukostenaufteilung == null;
            }
        }
    }
}

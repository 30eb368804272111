/*
 * Edits one absolute cost item that describes a built-up area, with a label, an area and a unit
 * price. The caller assigns KostenItem, may call Edit to copy the item's values into the fields,
 * and then shows the dialog. The item must be set before Edit or OK, because the getter throws
 * otherwise. While the user types, area times price is shown as the new-build value. OK checks the
 * input and writes label, area and price back through KostenItem, while cancelling writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgVerbauteFlaeche : DlgVerbauteFlaeche_vo
    {
        private KostenItemAbsolut item;
        private ToolTip tt;

        public DlgVerbauteFlaeche()
            : base()
        {
            // Both text boxes trigger the same recomputation, so editing either one refreshes the
            // computed value.
            Load += new EventHandler(DlgFlaeche_Load);
            tbVerbauteFlaeche.TextChanged += new System.EventHandler(this.tbFlaeche_TextChanged);
            tbPreis.TextChanged += new System.EventHandler(this.tbPreis_TextChanged);
        }

        private void DlgFlaeche_Load(Object sender, EventArgs e)
        {
            string resSourceName = string.Empty;
            Icon icon = null;
            try
            {
                // Icon, image and tooltips come from this resource source, and any failure while
                // loading is rethrown wrapped in WohnbauException.
                resSourceName = "BriraFen.Wohnbau.Resourcen.Images";

                icon = (Icon)Resourcer.GetObject(resSourceName, "ico_app");
                this.Icon = icon;
                this.ico.Image = Resourcer.GetBitmap(resSourceName, "money");

                this.tt = new ToolTip();
                tt.SetToolTip(this.tbBezeichnung, "Bezeichnung der Fläche");
                tt.SetToolTip(this.tbVerbauteFlaeche, "Ausmaß der Fläeche");
                tt.SetToolTip(this.tbNeuherstellungswert, "Neuherstellungswert der Fläche");
                tt.SetToolTip(this.tbPreis, "Preis der Fläche");

                this.pbOk.Click += new EventHandler(pbOk_Click);
                this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
            }
            catch (Exception ex)
            {
                throw new WohnbauException("adsfsd", ex);
            }
        }

        #region public methods

        public void Edit()
        {
            // Assigning these texts fires the TextChanged handlers, so the computed value
            // refreshes without being set here; Multiplikator holds the area and Betrag the price.
            this.tbBezeichnung.Text = this.KostenItem.Bezeichnung;
            this.tbVerbauteFlaeche.Text = this.KostenItem.Multiplikator.ToString();
            this.tbPreis.Text = this.KostenItem.Betrag.ToString();
        }

        #endregion
        #region Properties

        public string Label
        {
            set
            {
                // Sets both the window caption, with a fixed suffix, and the group box heading;
                // the property has no getter.
                this.Text = value + " - Verbaute Fläche";
                this.grpKosten.Text = value;
            }
        }

        public KostenItemAbsolut KostenItem
        {
            get
            {
                // An unassigned item throws at once, and both Edit and OK read the item through
                // this getter.
                if (item == null)
                {
                    throw new NullReferenceException("DlgFlaeche.KostenItem nicht initialisiert.");
                }

                return item;
            }
            set
            {
                item = value;
            }
        }

        #endregion

        private void pbOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A zero area, a zero price or an empty label shows an error and returns before
                // DialogResult is set, so the dialog stays open and the item is not changed.
                if (this.tbVerbauteFlaeche.Value == 0.0M || this.tbPreis.Value == 0.0M || this.tbBezeichnung.Text == string.Empty)
                {
                    MessageBox.Show(this, "Bitte befüllen Sie alle erforderlichen Felder!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                this.KostenItem.Bezeichnung = tbBezeichnung.Text;
                this.KostenItem.Multiplikator = tbVerbauteFlaeche.Value;
                this.KostenItem.Betrag = tbPreis.Value;

                // Setting DialogResult closes a modal dialog and reports OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgVerbauteFlaeche.pbOk_Click", ex);
            }
        }

        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            // Cancelling reports Abort and leaves the item untouched.
            this.DialogResult = DialogResult.Abort;
        }

        private void tbFlaeche_TextChanged(object sender, EventArgs e)
        {
            // For example, an area of 12.5 and a price of 80 give 1000.0 as the new-build value.
            decimal f = tbVerbauteFlaeche.Value * tbPreis.Value;
            tbNeuherstellungswert.Text = f.ToString();
        }

        private void tbPreis_TextChanged(object sender, EventArgs e)
        {
            decimal f = tbVerbauteFlaeche.Value * tbPreis.Value;
            tbNeuherstellungswert.Text = f.ToString();
        }
    }
}

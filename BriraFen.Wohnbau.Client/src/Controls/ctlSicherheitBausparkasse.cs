/*
 * A Windows Forms control that moves user input for one Sicherheit into the object held in
 * EditObject. The host assigns EditObject first. OnViewerLoad and OnViewerActivate only return
 * true. OnViewerDeactivate checks the name and amount, then writes them and a summary of the
 * contract number and contract sum into EditObject.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class ctlSicherheitBausparkasse : BriraFen.Wohnbau.Client.Controls.ctlSicherheitBausparkasse_vo, BriraFen.Wohnbau.Client.Interfaces.ISicherheitenControl
    {

        #region private member
        /// <summary>
        /// Stays null until the host assigns EditObject; OnViewerDeactivate writes into it.
        /// </summary>
        private Wohnbau.Bll.Kreditreferat.Collection.Sicherheit editObject;
        #endregion

        public ctlSicherheitBausparkasse()
        {
          
        }

        #region public properties
        public Wohnbau.Bll.Kreditreferat.Collection.Sicherheit EditObject
        {
            // Reading before assignment throws rather than returning null, and
            // OnViewerDeactivate's catch wraps that in a WohnbauException.
            get {
                if (this.editObject == null) {
                    throw new NullReferenceException("ctlSicherheitBausparkasse.EditObject nicht initialisiert!");
                }
                return this.editObject; 
            }
            set { this.editObject = value; }
        }

        /// <summary>
        /// Each part appears only when its field is filled, and the comma is added only after a
        /// first part, so a contract sum alone gives "Vertragssumme: ..." with no separator, and
        /// neither field gives an empty string.
        /// </summary>
        private string DescriptionText
        {
            get
            {
                string s = string.Empty;

                if (this.tbVNummer.Text.Length > 0)
                {
                    s += string.Format("Vertragsnummer: {0}", this.tbVNummer.Text.Trim());
                }
                if (this.tbVSumme.Value > 0)
                {
                    if(s.Length > 0) { s += ", "; }
                    s += string.Format("Vertragssumme: {0}", Wohnbau.Bll.Format.Betrag(this.tbVSumme.Value, 2));
                }
                return s;
            }
        }

        #endregion

        #region interface ISicherheitenControl

        public bool OnViewerLoad()
        {
            bool rc = false;
            try
            {
                rc = true;
            }
            catch (Exception ex)
            {
                throw new Wohnbau.Bll.WohnbauException("ctlSicherheitBausparkasse.OnViewerLoad()", ex);
            }
            return rc;
        }

        public bool OnViewerActivate()
        {
            bool rc = false;
            try
            {
                rc = true;
            }
            catch (Exception ex)
            {
                throw new Wohnbau.Bll.WohnbauException("ctlSicherheitBausparkasse.OnViewerActivate()", ex);
            }
            return rc;
        }

        /// <summary>
        /// Commits only when the trimmed name is non-empty and the amount is positive, then
        /// overwrites Text, Betrag and Description and returns true; otherwise it shows a message,
        /// leaves EditObject unchanged and returns false.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            bool rc = false;
            try
            {
                if (this.tbBezeichnung.Text.Trim().Length > 0 && this.tbBetrag.Value > 0)
                {
                    this.EditObject.Text = this.tbBezeichnung.Text.Trim();
                    this.EditObject.Betrag = this.tbBetrag.Value;
                    this.EditObject.Description = this.DescriptionText;
                    rc = true;
                }
                else
                {
                    MessageBox.Show(this, "Bitte überprüfen Sie ihre Eingaben", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                throw new Wohnbau.Bll.WohnbauException("ctlSicherheitBausparkasse.OnViewerDeactivate()", ex);
            }
            return rc;
        }
        #endregion
    }
}

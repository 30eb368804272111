/*
 * The same editing pattern as the other Sicherheit controls, but here the amount is derived from a
 * value and a percentage. OnViewerLoad subscribes to TextChanged on both inputs, so every edit
 * runs Calculate and rewrites tbBetrag. OnViewerDeactivate then checks the name and amount and
 * writes them, with a summary of the two inputs, into EditObject. EditObject must be assigned
 * before that.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class ctlSicherheitLiegenschaft : BriraFen.Wohnbau.Client.Controls.ctlSicherheitLiegenschaft_vo, BriraFen.Wohnbau.Client.Interfaces.ISicherheitenControl
    {

        #region private member
        /// <summary>
        /// Stays null until the host assigns EditObject; OnViewerDeactivate writes into it.
        /// </summary>
        private Wohnbau.Bll.Kreditreferat.Collection.Sicherheit editObject;
        #endregion

        public ctlSicherheitLiegenschaft()
        {
        }

        #region public properties
        public Wohnbau.Bll.Kreditreferat.Collection.Sicherheit EditObject
        {
            // Reading before assignment throws, and that surfaces from OnViewerDeactivate wrapped
            // in a WohnbauException.
            get
            {
                if (this.editObject == null)
                {
                    throw new NullReferenceException("ctlSicherheitLiegenschaft.EditObject nicht initialisiert!");
                }
                return this.editObject;
            }
            set { this.editObject = value; }
        }

        /// <summary>
        /// Lists Verkehrswert and the percentage, each only if positive, joined by a comma only
        /// when both are present; neither gives an empty string.
        /// </summary>
        private string DescriptionText
        {
            get
            {
                string s = string.Empty;

                if (this.tbVerkehrswert.Value > 0)
                {
                    s += string.Format("Verkehrswert: {0}", Wohnbau.Bll.Format.Betrag(this.tbVerkehrswert.Value, 2));
                }
                if (this.tbProzBW.Value > 0)
                {
                    if (s.Length > 0) { s += ", "; }
                    s += string.Format("Belehnwert: {0} %", Wohnbau.Bll.Format.Betrag(this.tbProzBW.Value, 2));
                }
                return s;
            }
        }

        #endregion

        #region interface ISicherheitenControl

        /// <summary>
        /// Until this runs, edits to Verkehrswert or the percentage do not recompute tbBetrag.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool rc = false;
            try
            {
                this.tbVerkehrswert.TextChanged += new EventHandler(tbVerkehrswert_TextChanged);
                this.tbProzBW.TextChanged += new EventHandler(tbProzBW_TextChanged);
                rc = true;
            }
            catch (Exception ex)
            {
                throw new Wohnbau.Bll.WohnbauException("ctlSicherheitLiegenschaft.OnViewerLoad()", ex);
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
                throw new Wohnbau.Bll.WohnbauException("ctlSicherheitLiegenschaft.OnViewerActivate()", ex);
            }
            return rc;
        }

        /// <summary>
        /// Commits only when the trimmed name is non-empty and the amount is positive; otherwise it
        /// shows a message, leaves EditObject unchanged and returns false.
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
                throw new Wohnbau.Bll.WohnbauException("ctlSicherheitLiegenschaft.OnViewerDeactivate()", ex);
            }
            return rc;
        }
        #endregion

        #region private event handling

        private void tbVerkehrswert_TextChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        private void tbProzBW_TextChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        /// <summary>
        /// Replaces tbBetrag on every edit of either input, discarding any amount typed by hand;
        /// for example 250000 at 80 gives 250000 * 80 / 100 = 200000, and a zero in either input
        /// gives 0.
        /// </summary>
        private void Calculate()
        {
            this.tbBetrag.Value = (this.tbVerkehrswert.Value * this.tbProzBW.Value / 100);
        }

        #endregion
    }
}

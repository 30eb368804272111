/*
 * Edits a Sicherheit record through input fields inherited from the base class. OnViewerLoad wires
 * the Depotwert and ProzBW fields so that every change recomputes tbBetrag, and OnViewerDeactivate
 * checks the input and copies the name, amount and a composed description into EditObject.
 * EditObject must be assigned before deactivation. Each call to OnViewerLoad adds one more handler
 * per field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows;
using static BriraFen.Wohnbau.Bll.Kreditreferat.Collection;
using BriraFen.Wohnbau.Client.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class ctlSicherheitWertpapiere : ctlSicherheitWertpapiere_vo, ISicherheitenControl
    {
        private Sicherheit editObject;

        public ctlSicherheitWertpapiere()
        {
        }

        /// <summary>
        /// The getter throws NullReferenceException while no object has been assigned, so the host
        /// must set this before OnViewerDeactivate reads it.
        /// </summary>
        public Sicherheit EditObject
        {
            get
            {
                if (this.editObject == null)
                {
                    throw new NullReferenceException("ctlSicherheitWertpapiere.EditObject nicht initialisiert!");
                }

                return this.editObject;
            }
            set
            {
                this.editObject = value;
            }
        }

        /// <summary>
        /// Joins only the parts that are present, with ", " between them; if the account number is
        /// empty and both values are zero or less, the result is an empty string.
        /// </summary>
        private string DescriptionText
        {
            get
            {
                string retVal = string.Empty;

                if (tbKtoNr.Text.Length > 0)
                {
                    retVal += string.Format("Kontonummer: {0}", tbKtoNr.Text.Trim());
                }

                if (tbDepotwert.Value > 0)
                {
                    if (retVal.Length > 0)
                    {
                        retVal += ", ";
                    }
                    retVal += string.Format("Depotwert: {0}", Format.Betrag(tbDepotwert.Value, 2));
                }

                if (tbProzBW.Value > 0)
                {
                    if (retVal.Length > 0)
                    {
                        retVal += ", ";
                    }
                    retVal += string.Format("Belehnwert: {0} %", Format.Betrag(tbProzBW.Value, 2));
                }

                return retVal;
            }
        }

        #region Viewer

        public bool OnViewerLoad()
        {
            bool retVal = false;

            try
            {
                this.tbDepotwert.TextChanged += new EventHandler(tbDepotwert_TextChanged);
                this.tbProzBW.TextChanged += new EventHandler(tbProzBW_TextChanged);

                retVal = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSicherheitWertpapiere.OnViewerLoad()", ex);
            }

            return retVal;
        }

        /// <summary>
        /// Performs no work on activation and returns true unless an exception is wrapped.
        /// </summary>
        public bool OnViewerActivate()
        {
            bool retVal = false;
            try
            {
                retVal = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSicherheitWertpapiere.OnViewerActivate()", ex);
            }

            return retVal;
        }

        public bool OnViewerDeactivate()
        {
            bool retVal = false;
            try
            {
                // Both a non-blank trimmed name and a positive amount are required. Otherwise the
                // user sees a warning, false is returned and EditObject keeps its earlier values.
                if (tbBezeichnung.Text.Trim().Length > 0 && tbBetrag.Value > 0)
                {
                    EditObject.Text = tbBezeichnung.Text.Trim();
                    EditObject.Betrag = tbBetrag.Value;
                    EditObject.Description = DescriptionText;

                    retVal = true;
                }
                else
                {
                    MessageBox.Show(this, "Bitte überprüfen Sie ihre Eingaben", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSicherheitWertpapiere.OnViewerDeactivate()", ex);
            }

            return retVal;
        }

        #endregion Viewer

        #region Events

        private void tbDepotwert_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void tbProzBW_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        #endregion Events

        #region Private Methods

        private void Calculate()
        {
            // The amount is the percentage of the deposit value: a Depotwert of 10000 and a ProzBW
            // of 60 give 6000. Any amount typed in by hand is overwritten by the next edit to
            // either field.
            tbBetrag.Value = (tbDepotwert.Value * tbProzBW.Value) / 100;
        }

        #endregion Private Methods
    }
}

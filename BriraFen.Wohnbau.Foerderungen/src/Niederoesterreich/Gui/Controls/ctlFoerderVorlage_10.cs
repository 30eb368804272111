/*
 * Shows a loan template in a viewer control. The caller stores the template object in
 * FoerderVorlage, and OnViewerLoad then reads it as FoerderVorlage_10 to fill the loan amount,
 * one-time grant, term and monthly repayment boxes. Activation and deactivation always succeed.
 */
using System;
using System.Drawing;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_10 : ctlFoerderVorlage_10_vo, IViewerVorlage, IViewer
    {
        public ctlFoerderVorlage_10()
        {
           

        }
        private Object foerderVorlage;
        public Object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// Uses an as-cast, so FoerderVorlage must hold a FoerderVorlage_10 before OnViewerLoad;
        /// any other object gives null here.
        /// </summary>
        private FoerderVorlage_10 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_10; }
        }

        #region IViewer Members

        public IViewer Context
        {
            // The control serves as its own viewer context.
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            tbDarlehenhoehe.Value = Vorlage.Darlehenhoehe;
            tbEinmalzuschuss.Value = Vorlage.EinmalZuschuss;
            tbLaufzeit.Value = Vorlage.Laufzeit;
            // The monthly repayment is computed by the template when the view loads, not read from
            // a stored field.
            tbmtlRueckzahlung.Value = Vorlage.GetMtlRueckzahlung();
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Always returns true; no text box values are written back to the template.
            return true;
        }

        public bool OnViewerActivate()
        {
            return true;
        }

        #endregion
    }
}

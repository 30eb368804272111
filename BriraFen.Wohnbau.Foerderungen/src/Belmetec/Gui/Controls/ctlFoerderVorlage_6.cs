/*
 * Ties the loan layout from ctlFoerderVorlage_6_vo to a FoerderVorlage_7 that the host hands in as
 * a plain object. OnViewerLoad adds tooltips and wires the loan field and the "<" button.
 * OnViewerActivate copies amount, monthly rate, term and interest rate from the template into the
 * fields. Each later edit of the amount is written back and the rate recomputed.
 * OnViewerDeactivate validates the template, and its return value reports whether the template is
 * valid.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;



namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class ctlFoerderVorlage_6 : ctlFoerderVorlage_6_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Vorlage reads this with an as-cast, so every viewer method and handler below needs a
        /// FoerderVorlage_7 here; any other object gives null and a NullReferenceException.
        /// </summary>
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();
        
        public ctlFoerderVorlage_6()
        {
        }

        /// <summary>
        /// The tooltip is released only on explicit disposal, before the base class disposes its
        /// designer container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
        #region IViewerVorlage Members

        public object FoerderVorlage
        {
            get
            {

                return foerderVorlage;


            }
            set
            {

                foerderVorlage = value;

            }
        }
        public FoerderVorlage_7 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_7;
            }
        }

        #endregion
        #region IViewer Members

        public IViewer Context
        {
            get
            {
                return this;

            }
        }
        /// <summary>
        /// Meant to run once: a second call would subscribe both handlers again, so each edit would
        /// write back and recompute twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tbLaufzeit, "Laufzeit");
            tt.SetToolTip(tbProzent, "Zinssatz");
            tt.SetToolTip(tbRate, "Höhe des monatlichen Rückzahlung");
            tt.SetToolTip(pbDarlehenshoehe, "Maximale Darlehenshöhe");
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            pbDarlehenshoehe.Click += new EventHandler(pbDarlehenshoehe_Click);
            
            return true;
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            tbDarlehen.Value = Vorlage.Foerderhoehe;
            tbRate.Value = Vorlage.GetRateMtl();
            tbLaufzeit.Value = Vorlage.Laufzeit;
            tbProzent.Value = Vorlage.Zinssatz;

            return true;
        }

        #endregion

        /// <summary>
        /// Fires on every text change, so the template amount and the read-only rate field follow
        /// each keystroke.
        /// </summary>
        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Foerderhoehe = tbDarlehen.Value;
            tbRate.Value = Vorlage.GetRateMtl();
        }

        private void pbDarlehenshoehe_Click(object sender, EventArgs e)
        {
            // Fills in the template's maximum amount, then recomputes the rate from it explicitly.
            tbDarlehen.Value = Vorlage.MaxFoerderhoehe;
            tbRate.Value = Vorlage.GetRateMtl();
        }

    }
}

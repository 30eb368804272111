/*
 * Displays a purchase-price subsidy model held in FoerderVorlage and keeps it in step with the
 * price box. The host sets the model, calls OnViewerLoad once to attach the price handler, image
 * and tooltips, then calls OnViewerActivate to fill the price, term, subsidy and rate boxes from
 * it. Each price edit writes the price into the model and refreshes the subsidy and rate from the
 * model's calculations. The second class reuses all of this and adds only a private accessor typed
 * as FoerderVorlage_20.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using System.Windows.Forms;
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Zusammenfassung für ctlFoerderVorlage_4.
    /// </summary>
    public class ctlFoerderVorlage_4:ctlFoerderVorlage_4_vo, IViewerVorlage
    {
        /// <summary>
        /// Stays null until the host assigns it; the FoerderVorlage getter throws rather than
        /// return null.
        /// </summary>
        private object foerderVorlage = null;
        private ToolTip tt = new ToolTip();
		public ctlFoerderVorlage_4()
		{
		}
        private FoerderVorlage_4 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_4; }
        }
        #region IViewerVorlage Member
        public object FoerderVorlage
        {
            get
            {
                if (foerderVorlage == null)
                {
                    throw new NullReferenceException("OOE.ctlFoerderVorlage_4.FoerderVorlage nicht initialisiert!");
                }
                return foerderVorlage;
            }
            set { foerderVorlage = value; }

        }
        #endregion
        #region IViewer Member
        public IViewer Context
        {
            get { return null; }
        }
        public bool OnViewerLoad()
        {
            // Attached on load rather than in the constructor, so no edit reaches Vorlage before a
            // model is set; after this, the price assignment in OnViewerActivate can run it too.
            tbKaufpreis.TextChanged += new System.EventHandler(this.tbKaufpreis_TextChanged);
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            tt.SetToolTip(this.tbKaufpreis,"Höhe des Kaufpreises");
            tt.SetToolTip(this.tbLaufzeit,"Laufzeit in Jahren");
            tt.SetToolTip(this.tbmonatlicheRate,"Höhe der monatlichen Rate in den ersten fünf Jahren");
            tt.SetToolTip(this.tbFoerderung,"Höhe der gewährten Förderung");
            return true;
        }
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Kaufpreis = this.tbKaufpreis.Value;
            return true;
        }
        public bool OnViewerActivate()
        {
            this.tbKaufpreis.Value = this.Vorlage.Kaufpreis;
            // Laufzeit is only displayed: no handler or deactivation step writes tbLaufzeit back
            // to the model.
            this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
            this.tbFoerderung.Value = this.Vorlage.GetFoerderHoehe();
            this.tbmonatlicheRate.Value = this.Vorlage.GetRate();
            return true;
        }
        private void tbKaufpreis_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Kaufpreis = this.tbKaufpreis.Value;
            this.tbFoerderung.Value = this.Vorlage.GetFoerderHoehe();
            this.tbmonatlicheRate.Value = this.Vorlage.GetRate();
        }
        #endregion IViewer Member

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Zusammenfassung für ctlFoerderVorlage_20.
    /// </summary>
    public class ctlFoerderVorlage_20 : ctlFoerderVorlage_4
    {
        public ctlFoerderVorlage_20()
        {
        }
        /// <summary>
        /// Being private, it leaves the inherited methods using the base Vorlage, which casts to
        /// FoerderVorlage_4.
        /// </summary>
        private FoerderVorlage_20 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_20; }
        }
    }
}

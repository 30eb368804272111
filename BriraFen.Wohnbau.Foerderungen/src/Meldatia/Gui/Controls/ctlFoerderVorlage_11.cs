/*
 * A variant of ctlFoerderVorlage_1 for FoerderVorlage_11 templates that overrides only
 * SetOtherValues. It takes rate, grant and burden as the template computes them and picks the
 * grant captions and messages from the grant's sign and size.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Win32;
using System.Drawing.Imaging;

using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlFoerderVorlage_11 : ctlFoerderVorlage_1
    {
        #region Instance Fields

        #endregion

        #region Constructors

        public ctlFoerderVorlage_11()
        {
        }

        #endregion

        #region Instance Properties

        /// <summary>
        /// Returns null when FoerderVorlage is not a FoerderVorlage_11, and SetOtherValues then
        /// throws on its first access.
        /// </summary>
        private FoerderVorlage_11 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_11; }
        }

        #endregion

        protected override void SetOtherValues()
        {
            lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", Format.Betrag(Vorlage.Foerdersatz, 2));

            tbRate.Value = Vorlage.Rate;
            tbZuschuss.Value = Vorlage.GetZuschuss();
            tbBelastung.Value = Vorlage.GetBelastung();

            // A negative grant stays negative in the box and switches the caption to the
            // increased-rate text with the shortened term.
            if (tbZuschuss.Value < 0)
            {
                lbAZuschuss.Text = "verstärkte Rate";
                lbZuschuss.Text = "";
                lbVerkuerzteLZ.Text = string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", Format.Betrag(Vorlage.Restlaufzeit, 0));
                lbVerkuerzteLZ.Visible = true;
            }
            else
            {
                lbZuschuss.Text = "";
                // A grant above 0 and below 3, such as 2.50, shows the minimum message but keeps
                // its value in the box.
                if (tbZuschuss.Value > 0 && tbZuschuss.Value < 3)
                {
                    this.lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
                }

                lbAZuschuss.Text = "mtl. Zuschuss";
                lbVerkuerzteLZ.Visible = false;
            }
        }
    }
}

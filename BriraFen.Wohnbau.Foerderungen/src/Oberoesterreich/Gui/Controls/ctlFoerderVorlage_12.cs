/*
 * Has the same structure as ctlFoerderVorlage_11: it inherits all loading from ctlFoerderVorlage_3
 * and overwrites only the lbWarning text once the base load has finished, while a private Vorlage
 * accessor views the bound FoerderVorlage as a FoerderVorlage_12.
 */
#region
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows;
#endregion

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
    /// <summary>
    /// GUI für die FörderVorlage mit Darlehen- und Annuitätenzuschüssen - Zubau/Dachgeschoß
    /// </summary>
    public class ctlFoerderVorlage_12 : ctlFoerderVorlage_3 {

        #region construktor

        public ctlFoerderVorlage_12() {
            
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns null whenever the bound FoerderVorlage is of some other type than
        /// FoerderVorlage_12.
        /// </summary>
        private FoerderVorlage_12 Vorlage {
            get {
                return FoerderVorlage as FoerderVorlage_12;
            }
        }
       
        #endregion

        #region IViewer Members

        /// <summary>
        /// Den Zubau Gui für eine FörderVorlage_12 laden
        /// </summary>
        public override  bool OnViewerLoad() {
            // Must come before the label assignment, because the base load could otherwise
            // overwrite the warning text.
            base.OnViewerLoad();
            lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";
            // Always reports success, because the base call's return value is discarded.
            return true;
        }

        #endregion
    }
}

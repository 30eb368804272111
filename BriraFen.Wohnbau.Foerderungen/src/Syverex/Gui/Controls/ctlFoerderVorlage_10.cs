/*
 * Reuses the ctlFoerderVorlage_4 viewer unchanged and only reads the bound object as
 * FoerderVorlage_10.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;

    public class ctlFoerderVorlage_10 : ctlFoerderVorlage_4
    {


        #region ctor
        public ctlFoerderVorlage_10() : base()
        {
        }
        #endregion


        #region Properties

        /// <summary>
        /// Hides the base Vorlage, so only callers typed as this class get FoerderVorlage_10.
        /// </summary>
        public new Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_10 Vorlage
        {
            get { return FoerderVorlage as Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_10; }
        }
        #endregion
    }
}

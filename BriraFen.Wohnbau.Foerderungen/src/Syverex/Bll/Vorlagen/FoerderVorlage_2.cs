/*
 * Declares a template type that derives from FoerderVorlage_1 and adds the IPrintableRaten
 * interface. It keeps the inherited loan amount calculation unchanged and names
 * ctlFoerderVorlage_1 as the control type used to show it.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Drawing.Printing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// Die Basisklasse für Darlehen und Annuitätenzuschüsse (Erweiterung des Wohnungseigentums ohne KZ) 
    /// </summary>
    public class FoerderVorlage_2 : FoerderVorlage_1, IPrintableRaten
    {
        public FoerderVorlage_2()
        {
        }


        #region Methods
        public override decimal GetDarlehen()
        {
            // Delegates to FoerderVorlage_1 without changes, so the loan amount comes entirely
            // from the base class logic.
            return base.GetDarlehen();
        }
        #endregion
        #region Properties
        public override Type ViewerType
        {
            get
            {
                // Hands back the control's Type, not an instance.
                return typeof(ctlFoerderVorlage_1);
            }
        }
        #endregion

    }
}

/*
 * Reuses the ctlFoerderVorlage_5 viewer for a FoerderVorlage_11 template, adding only a private
 * typed accessor that yields null for any other template type.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public class ctlFoerderVorlage_11 : ctlFoerderVorlage_5 
    {
        public ctlFoerderVorlage_11()
        {
        }

        /// <summary>
        /// Vorlagenklasse
        /// </summary>
        private FoerderVorlage_11 Vorlage
        {
            get { return (FoerderVorlage as FoerderVorlage_11);  }
        }
    }
}

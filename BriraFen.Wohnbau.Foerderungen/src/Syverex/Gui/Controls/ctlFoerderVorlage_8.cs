/*
 * Derives from ctlFoerderVorlage_1 and adds only a private accessor typed as FoerderVorlage_8.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_8:ctlFoerderVorlage_1
    {
        public ctlFoerderVorlage_8()
        {
        }

        private Bll.Vorlagen.FoerderVorlage_8 Vorlage
        {
            get
            {
                // The as cast gives null rather than throwing when FoerderVorlage holds another
                // type.
                return FoerderVorlage as Bll.Vorlagen.FoerderVorlage_8;
            }
        }
    }
}

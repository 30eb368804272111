/*
 * Derives from ctlFoerderVorlage_3 and adds only a private accessor typed as FoerderVorlage_9.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_9:ctlFoerderVorlage_3
    {
        public ctlFoerderVorlage_9()
        {
        }

        private Bll.Vorlagen.FoerderVorlage_9 Vorlage
        {
            get
            {
                // The as cast gives null rather than throwing when FoerderVorlage holds another
                // type.
                return FoerderVorlage as Bll.Vorlagen.FoerderVorlage_9;
            }
        }
    }
}

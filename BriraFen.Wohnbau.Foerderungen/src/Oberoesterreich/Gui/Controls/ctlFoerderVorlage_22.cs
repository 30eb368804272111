/*
 * Keeps all behaviour of ctlFoerderVorlage_16 and adds only a private accessor that presents the
 * inherited FoerderVorlage as a FoerderVorlage_22.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

    public class ctlFoerderVorlage_22 : ctlFoerderVorlage_16
    {
        public ctlFoerderVorlage_22()
        {
        }

        private FoerderVorlage_22 Vorlage
        {
            get
            {
                // The as cast returns null instead of throwing when the inherited FoerderVorlage
                // is null or not a FoerderVorlage_22, so callers must check for null.
                return (base.FoerderVorlage as FoerderVorlage_22);
            }
        }
    }
}

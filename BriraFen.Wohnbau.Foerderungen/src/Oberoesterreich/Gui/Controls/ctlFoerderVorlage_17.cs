/*
 * Keeps all behaviour of ctlFoerderVorlage_13 and adds only a private accessor that presents the
 * inherited FoerderVorlage as a FoerderVorlage_17.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

    public class ctlFoerderVorlage_17 : ctlFoerderVorlage_13
    {
        public ctlFoerderVorlage_17()
        {
        }

        private FoerderVorlage_17 Vorlage
        {
            get
            {
                // The as cast returns null instead of throwing when the inherited FoerderVorlage
                // is null or not a FoerderVorlage_17, so callers must check for null.
                return (base.FoerderVorlage as FoerderVorlage_17);
            }
        }
    }
}

/*
 * Keeps all behaviour of ctlFoerderVorlage_14 and adds only a private accessor that presents the
 * inherited FoerderVorlage as a FoerderVorlage_18.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

    public class ctlFoerderVorlage_18 : ctlFoerderVorlage_14
    {
        public ctlFoerderVorlage_18()
        {
        }

        private FoerderVorlage_18 Vorlage
        {
            get
            {
                // The as cast returns null instead of throwing when the inherited FoerderVorlage
                // is null or not a FoerderVorlage_18, so callers must check for null.
                return (base.FoerderVorlage as FoerderVorlage_18);
            }
        }
    }
}

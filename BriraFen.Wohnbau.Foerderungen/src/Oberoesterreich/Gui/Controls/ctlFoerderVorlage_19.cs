/*
 * Keeps all behaviour of ctlFoerderVorlage_15 and adds only a private accessor that presents the
 * inherited FoerderVorlage as a FoerderVorlage_19.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

    public class ctlFoerderVorlage_19 : ctlFoerderVorlage_15
    {
        public ctlFoerderVorlage_19()
        {
        }

        private FoerderVorlage_19 Vorlage
        {
            get
            {
                // The as cast returns null instead of throwing when the inherited FoerderVorlage
                // is null or not a FoerderVorlage_19, so callers must check for null.
                return (base.FoerderVorlage as FoerderVorlage_19);
            }
        }
    }
}

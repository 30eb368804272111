/*
 * Subclass of ctlFoerderVorlage_16 that adds no members; its constructor only calls the base
 * constructor.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class ctlFoerderVorlage_17 : ctlFoerderVorlage_16
    {
        public ctlFoerderVorlage_17()
            : base()
        {
        }
    }
}

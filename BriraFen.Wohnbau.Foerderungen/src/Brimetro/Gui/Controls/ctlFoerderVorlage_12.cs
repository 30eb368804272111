/*
 * Extends ctlFoerderVorlage_7 with a private view of FoerderVorlage typed as FoerderVorlage_12.
 */
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_12 : ctlFoerderVorlage_7
	{
		public ctlFoerderVorlage_12()
		{
		}
    private FoerderVorlage_12 Vorlage
    {
      get
      {
        // Returns null rather than throwing when FoerderVorlage is not a FoerderVorlage_12.
        return FoerderVorlage as FoerderVorlage_12;
      }
    }
	}
}

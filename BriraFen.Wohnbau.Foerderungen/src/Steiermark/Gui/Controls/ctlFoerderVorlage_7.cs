/*
 * Subclasses ctlFoerderVorlage_2 and adds a Vorlage property returning its FoerderVorlage cast to
 * FoerderVorlage_7.
 */
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_7 : ctlFoerderVorlage_2
	{
		public ctlFoerderVorlage_7() : base ()
		{
		}

		public new FoerderVorlage_7 Vorlage
		{
			// Returns null, not an exception, when FoerderVorlage is not a FoerderVorlage_7.
			get {return FoerderVorlage as FoerderVorlage_7;}
		}
	}
}

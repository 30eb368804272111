/*
 * Reuses ctlFoerderVorlage_11 unchanged and only adds a typed accessor for FoerderVorlage_17.
 */
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_17 : ctlFoerderVorlage_11
	{
		public ctlFoerderVorlage_17() : base()
		{
		}

		FoerderVorlage_17 Vorlage
		{
			// The accessor is null for any other template type.
			get { return this.FoerderVorlage as FoerderVorlage_17; }					
		}
	}
}

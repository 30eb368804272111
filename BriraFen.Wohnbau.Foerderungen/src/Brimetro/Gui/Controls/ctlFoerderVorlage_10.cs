/*
 * Extends ctlFoerderVorlage_6, adding only a typed private view of FoerderVorlage as a
 * FoerderVorlage_10.
 */
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_10 : ctlFoerderVorlage_6
	{

        public ctlFoerderVorlage_10() : base()
		{}

        #region Eigenschaften
        private FoerderVorlage_10 Vorlage
        {
            // The as cast yields null, not an exception, when FoerderVorlage is not a
            // FoerderVorlage_10.
            get { return FoerderVorlage as FoerderVorlage_10; }
        }
        #endregion

	}
}

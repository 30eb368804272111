/*
 * Variant of FoerderVorlage_18 that only swaps in its own viewer control; everything else is
 * inherited.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	public class FoerderVorlage_20 : FoerderVorlage_18
	{
		public FoerderVorlage_20()
		{
		}
        public override Type ViewerType { get { return typeof(Gui.Controls.ctlFoerderVorlage_20_100401); } }
    }
}

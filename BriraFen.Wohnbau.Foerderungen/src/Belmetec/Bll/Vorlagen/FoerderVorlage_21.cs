/*
 * Variant of FoerderVorlage_18 that uses its own viewer control and reports Gruppenwohnbau as
 * true.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	public class FoerderVorlage_21 : FoerderVorlage_18
	{
		public FoerderVorlage_21()
		{
		}

        public override Type ViewerType { get { return typeof(Gui.Controls.ctlFoerderVorlage_21_100401); } }
        internal override bool Gruppenwohnbau { get { return true; } }
	}
}

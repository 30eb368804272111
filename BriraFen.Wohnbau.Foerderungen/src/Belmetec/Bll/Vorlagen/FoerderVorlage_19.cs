/*
 * Variant of FoerderVorlage_18 that uses its own viewer control and reports Gruppenwohnbau as
 * true.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	public class FoerderVorlage_19 : FoerderVorlage_18
	{
		public FoerderVorlage_19()
		{
		}
        public override Type ViewerType { get { return typeof(Gui.Controls.ctlFoerderVorlage_19_100401); } }
        internal override bool Gruppenwohnbau { get { return true; } }
	}
}

/*
 * Adds an empty parameterless constructor to this part of partial class FoerderVorlage_13, a
 * FoerderVorlage implementing four interfaces.
 */
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces
{
	public partial class FoerderVorlage_13 : Wohnbau.Bll.FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IFoerderHost
	{
		public FoerderVorlage_13()
		{
		}
	}
}

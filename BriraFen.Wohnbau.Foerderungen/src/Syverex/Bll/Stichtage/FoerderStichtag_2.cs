/*
 * Behaves exactly like FoerderStichtag_1 and sets only a different Bezeichnung label.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderStichtag_2 : BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.FoerderStichtag_1
	{
		public FoerderStichtag_2() : base()
		{
			this.Bezeichnung = "Syverex, ab 01.01.2006";
		}
	}
}

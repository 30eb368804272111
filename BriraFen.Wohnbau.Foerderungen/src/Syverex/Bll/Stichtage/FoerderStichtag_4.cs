/*
 * Inherits all of FoerderStichtag_3's behaviour and changes only the Bezeichnung label.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderStichtag_4 : FoerderStichtag_3
	{
        public FoerderStichtag_4()
            : base()
		{
			this.Bezeichnung = "Syverex, ab 01.01.2010";
        }
	}
}

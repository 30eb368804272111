/*
 * Adds only a new label; every rate and limit, including the "FoerderStichtag_3" Template section,
 * comes from FoerderStichtag_3.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage
{
    public class FoerderStichtag_4 : FoerderStichtag_3
    {
        public FoerderStichtag_4()
        {
            Bezeichnung = "Steiermark, ab 01.01.2010";
        }
    }
}

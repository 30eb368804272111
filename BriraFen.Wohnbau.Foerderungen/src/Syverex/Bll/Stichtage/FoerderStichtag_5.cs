/*
 * Through FoerderStichtag_4 it keeps the lowered Sanierung term and rate of FoerderStichtag_3, and
 * it also lowers the fallback rates for Sanierung of Wohnungen and for Kleingartenhaus from 4.0 to
 * 3.0.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderStichtag_5 : FoerderStichtag_4
	{
        public FoerderStichtag_5()
            : base()
        {
            this.Bezeichnung = "Syverex, ab 01.01.2011";
            
        }

        internal override decimal WartungZinssatzSanierungWohnungen
        {
            get { return Template.GetDecimal("Wartung", "WartungZinssatzSanierungWohnungen", 3.0M); }
            set { Template.WriteDecimal("Wartung", "WartungZinssatzSanierungWohnungen", value); }
        }

        /// <summary>
        /// WartungLaufzeitKleingartenhaus is not virtual, so its fallback of 15 stays unchanged
        /// here.
        /// </summary>
        internal override decimal WartungZinssatzKleingartenhaus
        {
            get { return Template.GetDecimal("Wartung", "WartungZinssatzKleingartenhaus", 3.0M); }
            set { Template.WriteDecimal("Wartung", "WartungZinssatzKleingartenhaus", value); }
        }
	}
}

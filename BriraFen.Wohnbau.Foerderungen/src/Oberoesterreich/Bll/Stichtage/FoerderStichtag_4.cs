/*
 * Replaces the energy bonus list with three levels and relabels the Stichtag. Master data, Context
 * and viewer handling are inherited from FoerderStichtag_1.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	[Serializable()]
	public class FoerderStichtag_4 : FoerderStichtag_1
	{
        /// <summary>
        /// Own cache, separate from the private one in FoerderStichtag_1.
        /// </summary>
        EnergieCollection energieCol;


        public FoerderStichtag_4()
		{
            this.Bezeichnung = "Oberösterreich, ab 01.03.2008"; 
		}

        public override EnergieCollection EnergieCollection
        {
            get
            {
                if (this.energieCol == null)
                {
                    this.energieCol = new EnergieCollection();
                    //Keine Zuschläge
                    energieCol.Add(new EnergieItem(0, 0.0M, "Kein Energiezuschlag", String.Empty));
                    // The 10 000 € level of the base list is gone and the amounts drop to 7 000
                    // and 12 000. Index 1 therefore names a different level than in
                    // FoerderStichtag_1.
                    energieCol.Add(new EnergieItem(1, 7000.0M, "<= 30 kWh/m² Nutzfläche - 7 000€", "Niedrigenergiehaus"));
                    energieCol.Add(new EnergieItem(2, 12000.0M, "<= 10 kWh/m² Nutzfläche - 12 000€", "Passivhaus"));
                }
                return energieCol;
            }
        }
	}
}

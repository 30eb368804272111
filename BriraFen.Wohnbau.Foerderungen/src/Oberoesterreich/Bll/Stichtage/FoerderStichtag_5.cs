/*
 * Relabels the Stichtag and rebuilds the same three-level energy list as FoerderStichtag_4 in its
 * own cache. Everything else is inherited.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	public class FoerderStichtag_5 : FoerderStichtag_4
	{
        EnergieCollection energieCol;


        public FoerderStichtag_5()
		{
            this.Bezeichnung = "Oberösterreich, ab 01.01.2009"; 
		}

        public override EnergieCollection EnergieCollection
        {
            get
            {
                // Created once per object on first access, with the same indexes and amounts as
                // FoerderStichtag_4.
                if (energieCol == null)
                {
                    energieCol = new EnergieCollection();
                    //Keine Zuschläge
                    energieCol.Add(new EnergieItem(0, 0.0M, "Kein Energiezuschlag", string.Empty));
                    energieCol.Add(new EnergieItem(1, 7000.0M, "<= 30 kWh/m² Nutzfläche - 7 000€", "Niedrigenergiehaus"));
                    energieCol.Add(new EnergieItem(2, 12000.0M, "<= 10 kWh/m² Nutzfläche - 12 000€", "Passivhaus"));
                }
                return energieCol;
            }
        }	
    }
}

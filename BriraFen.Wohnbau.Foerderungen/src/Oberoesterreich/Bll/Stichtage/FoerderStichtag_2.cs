/*
 * FoerderStichtag_1 variant whose energy surcharge options are none (Id 0), 17000 for a
 * Niedrigenergiehaus (Id 1) and 20000 for a Passivhaus (Id 2). The list is built on first access
 * and cached in energieCol.
 */
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for FoerderStichtag_2.
	/// </summary>
	public class FoerderStichtag_2 : FoerderStichtag_1
	{
		private EnergieCollection energieCol = null;

		public FoerderStichtag_2()
		{
			this.Bezeichnung = "Oberösterreich, ab 01.01.2007";

		
		}

		/// <summary>
		/// Callers resolve a chosen option through the collection indexer, which throws for any Id
		/// other than 0, 1 or 2.
		/// </summary>
		public override EnergieCollection EnergieCollection
		{
			get
			{
				if (this.energieCol == null)
				{
					this.energieCol = new EnergieCollection();

					this.energieCol.Add(new EnergieItem(0, 0, "Kein Energiezuschlag", ""));
					this.energieCol.Add(new EnergieItem(1, 17000, "<= 30 kWh/m² Nutzfläche - 17 000€", "Niedrigenergiehaus"));
					this.energieCol.Add(new EnergieItem(2, 20000, "<= 10 kWh/m² Nutzfläche - 20 000€", "Passivhaus"));
				
				}

				return this.energieCol;
			}
		}
	}
}

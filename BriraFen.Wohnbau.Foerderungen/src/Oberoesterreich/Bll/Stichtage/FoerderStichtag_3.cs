/*
 * FoerderStichtag_1 variant with lower energy surcharges: none (Id 0), 7000 for a
 * Niedrigenergiehaus (Id 1) and 10000 for a Passivhaus (Id 2). The list is built once per instance
 * and cached in energieCol.
 */
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for FoerderStichtag_3.
	/// </summary>
	public class FoerderStichtag_3 : FoerderStichtag_1
	{
		private EnergieCollection energieCol = null;

		public FoerderStichtag_3()
		{
			this.Bezeichnung = "Oberösterreich, ab 01.11.2007";

		
		}

		/// <summary>
		/// The Ids stay the same as in the other variants, so a stored Id resolves here to the
		/// smaller amount.
		/// </summary>
		public override EnergieCollection EnergieCollection
		{
			get
			{
				if (this.energieCol == null)
				{
					this.energieCol = new EnergieCollection();

					this.energieCol.Add(new EnergieItem(0, 0, "Kein Energiezuschlag", ""));
					this.energieCol.Add(new EnergieItem(1, 7000, "<= 30 kWh/m² Nutzfläche - 7 000€", "Niedrigenergiehaus"));
					this.energieCol.Add(new EnergieItem(2, 10000, "<= 10 kWh/m² Nutzfläche - 10 000€", "Passivhaus"));
				
				}

				return this.energieCol;
			}
		}
	}
}

/*
 * Extends FoerderVorlage_1 but swaps in its own energy table of five bands, whose amounts rise as
 * the energy figure falls; the viewer is inherited unchanged. The table is built on first read and
 * kept in the inherited energiecol field, so later reads return the same collection.
 */
#region Using directives

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using System;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_2.
	/// </summary>
	public class FoerderVorlage_2 : FoerderVorlage_1
	{
		#region Contructor

		public FoerderVorlage_2()
		{
		}

		#endregion

		#region Überladene Methoden und Properties

		public override Type ViewerType
		{
			get { return base.ViewerType; }
		}

		///<summary>Sammelt die Items für eine Kombobox. Die Items sind vom Typ EnergieItem</summary>
		public override EnergieCollection EnergieCollection
		{
			get 
			{
				// Items are added only when energiecol is null, so a collection that is already
				// set is returned as is.
				if (this.energiecol==null)
				{
					this.energiecol=new EnergieCollection();

					// Each item pairs a key from 1 to 5 with an amount and a label, e.g. key 3 is
					// 25 to 21 kWh/m² with 21,900.
					this.energiecol.Add(new EnergieItem(1, 14600.00M, "von 50 bis 31 kWh/m² pro Jahr, € 14.600,-"));
					this.energiecol.Add(new EnergieItem(2, 18200.00M, "von 30 bis 26 kWh/m² pro Jahr, € 18.200,-"));
					this.energiecol.Add(new EnergieItem(3, 21900.00M, "von 25 bis 21 kWh/m² pro Jahr, € 21.900,-"));
					this.energiecol.Add(new EnergieItem(4, 25500.00M, "von 20 bis 16 kWh/m² pro Jahr, € 25.500,-"));
					this.energiecol.Add(new EnergieItem(5, 29100.00M, "15 und weniger kWh/m² pro Jahr, € 29.100,-"));
				}

				return energiecol;
			}
		}

		#endregion
	}
}

/*
 * A rate table like FoerdersatzCollection, but each row has four amounts: a base amount plus
 * levels 3 to 5. GetFoerdersatz looks up the row by an inclusive Nutzflaechenzahl range and an eco
 * level from 0 to 3.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Foerdersaetze.
	/// </summary>
	public class FoerdersatzCollection2 : IEnumerable
	{
		/// <summary>
		/// List.
		/// </summary>
		private ArrayList list = new ArrayList();
		

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerdersatzCollection2()
		{
		}

		/// <summary>
		/// Liste.
		/// </summary>
		private ArrayList List
		{
			get
			{
				return list;
			}
		}


		/// <summary>
		/// Item.
		/// </summary>
		public FoerdersatzItem2 this[int i]
		{
			get
			{
				// Positional access by insertion order; an index outside the list throws.
				return List[i] as FoerdersatzItem2;
			}
		}


		/// <summary>
		/// Add.
		/// </summary>
		public void Add(FoerdersatzItem2 item)
		{
			List.Add(item);
		}


		/// <summary>
		/// GetEnumerator.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return List.GetEnumerator();
		}

		/// <summary>
		/// Foesersatz der Nutzflächenzahl.
		/// </summary>
		public decimal GetFoerdersatz(decimal nutzflaechenzahl, decimal oekoStufe)
		{
			decimal dReturn = 0;

			// Every row is checked and the last match is kept, so overlapping ranges resolve to
			// the row added last.
			foreach(FoerdersatzItem2 ffItem in this)
			{
				if(nutzflaechenzahl >= ffItem.NutzflaechenzahlVon 
					&& nutzflaechenzahl <= ffItem.NutzflaechenzahlBis)
				{
					// Level 0 gives BetragStufeBasis, 1 to 3 give BetragStufe3 to 5. Level 4 or
					// higher returns 0 here, unlike in FoerdersatzCollection.
					if(oekoStufe == 0)
					{
						dReturn = ffItem.BetragStufeBasis;
					}
					else if(oekoStufe == 1)
					{
						dReturn = ffItem.BetragStufe3;
					}
					else if(oekoStufe == 2)
					{
						dReturn = ffItem.BetragStufe4;
					}
					else if(oekoStufe == 3)
					{
						dReturn = ffItem.BetragStufe5;
					}
				}
			}

			return dReturn;
		}

	}
}

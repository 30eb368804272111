/*
 * A table of subsidy rates in which each row covers an inclusive range of Nutzflaechenzahl and
 * holds five amounts. GetFoerdersatz finds the row whose range contains the given value. It then
 * picks the amount for eco level 0 to 4.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Foerdersaetze.
	/// </summary>
	public class FoerdersatzCollection : IEnumerable
	{
		/// <summary>
		/// List.
		/// </summary>
		private ArrayList list = new ArrayList();
		

		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerdersatzCollection()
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
		public FoerdersatzItem this[int i]
		{
			get
			{
				// Index is by position in insertion order, not by area value; an out-of-range
				// index throws from ArrayList.
				return List[i] as FoerdersatzItem;
			}
		}


		/// <summary>
		/// Add.
		/// </summary>
		public void Add(FoerdersatzItem item)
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

			// Scans every row without stopping, so if ranges overlap the last matching row added
			// wins.
			foreach(FoerdersatzItem ffItem in this)
			{
				// Both bounds are inclusive: a value equal to one row's Bis and the next row's Von
				// matches both, and the later row decides.
				if(nutzflaechenzahl >= ffItem.NutzflaechenzahlVon 
					&& nutzflaechenzahl <= ffItem.NutzflaechenzahlBis)
				{
					// Eco level 0 maps to BetragStufe1, up to 4 to BetragStufe5. Any other level,
					// or a value outside all ranges, returns 0. Example: value 10 in row 0..10
					// with level 2 gives BetragStufe3.
					if(oekoStufe == 0)
					{
						dReturn = ffItem.BetragStufe1;
					}
					else if(oekoStufe == 1)
					{
						dReturn = ffItem.BetragStufe2;
					}
					else if(oekoStufe == 2)
					{
						dReturn = ffItem.BetragStufe3;
					}
					else if(oekoStufe == 3)
					{
						dReturn = ffItem.BetragStufe4;
					}
					else if(oekoStufe == 4)
					{
						dReturn = ffItem.BetragStufe5;
					}
				}
			}

			return dReturn;
		}

	}
}

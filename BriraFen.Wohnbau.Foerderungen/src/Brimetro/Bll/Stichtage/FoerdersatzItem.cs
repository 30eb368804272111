/*
 * Read-only row of the rate table: an inclusive Nutzflaechenzahl range (Von to Bis) and five
 * amounts, one per eco level. FoerdersatzCollection.GetFoerdersatz picks among these amounts.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Foerdersatzitem.
	/// </summary>
	public class FoerdersatzItem
	{
		/// <summary>
		/// Lower bound, compared with &gt;= in GetFoerdersatz.
		/// </summary>
		private decimal nutzflaechenzahlVon;
		/// <summary>
		/// Upper bound, compared with &lt;=; if it is below Von, the row never matches any value.
		/// </summary>
		private decimal nutzflaechenzahlBis;
		/// <summary>
		/// Returned for eco level 0, so each amount's number is one higher than the level passed to
		/// GetFoerdersatz.
		/// </summary>
		private decimal betragStufe1;
		private decimal betragStufe2;
		private decimal betragStufe3;
		private decimal betragStufe4;
		/// <summary>
		/// Returned for eco level 4, the highest level the collection maps.
		/// </summary>
		private decimal betragStufe5;
		
		
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerdersatzItem(decimal nutzflaechenzahlVon, decimal nutzflaechenzahlBis, decimal betragStufe1, decimal betragStufe2, decimal betragStufe3, decimal betragStufe4, decimal betragStufe5)
		{
			// All seven parameters are decimals, so swapping two arguments compiles without error
			// and silently shifts the rates.
			this.nutzflaechenzahlVon = nutzflaechenzahlVon;
			this.nutzflaechenzahlBis = nutzflaechenzahlBis;
			this.betragStufe1 = betragStufe1;
			this.betragStufe2 = betragStufe2;
			this.betragStufe3 = betragStufe3;
			this.betragStufe4 = betragStufe4;
			this.betragStufe5 = betragStufe5;
		}


		/// <summary>
		/// NutzflaechenzahlVon.
		/// </summary>
		public decimal NutzflaechenzahlVon
		{
			get
			{
				return nutzflaechenzahlVon;
			}
		}

		/// <summary>
		/// NutzflaechenzahlBis.
		/// </summary>
		public decimal NutzflaechenzahlBis
		{
			get
			{
				return nutzflaechenzahlBis;
			}
		}

		/// <summary>
		/// BetragStufe1.
		/// </summary>
		public decimal BetragStufe1
		{
			get
			{
				return betragStufe1;
			}
		}

		/// <summary>
		/// BetragStufe2.
		/// </summary>
		public decimal BetragStufe2
		{
			get
			{
				return betragStufe2;
			}
		}

		/// <summary>
		/// BetragStufe3.
		/// </summary>
		public decimal BetragStufe3
		{
			get
			{
				return betragStufe3;
			}
		}

		/// <summary>
		/// BetragStufe4.
		/// </summary>
		public decimal BetragStufe4
		{
			get
			{
				return betragStufe4;
			}
		}

		/// <summary>
		/// BetragStufe5.
		/// </summary>
		public decimal BetragStufe5
		{
			get
			{
				return betragStufe5;
			}
		}
	}
}

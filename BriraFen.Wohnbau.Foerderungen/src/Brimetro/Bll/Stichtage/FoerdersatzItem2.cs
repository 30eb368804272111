/*
 * Read-only rate-table row with an inclusive Nutzflaechenzahl range and four amounts: a base
 * amount and levels 3 to 5. FoerdersatzCollection2 picks among these by eco level.
 */
namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Foerdersatzitem f. Kellerumbauten etc.
	/// </summary>
	public class FoerdersatzItem2
	{
		/// <summary>
		/// Inclusive lower bound; GetFoerdersatz matches values greater than or equal to it.
		/// </summary>
		private decimal nutzflaechenzahlVon;
		/// <summary>
		/// Inclusive upper bound; a row with Bis below Von matches nothing.
		/// </summary>
		private decimal nutzflaechenzahlBis;
		/// <summary>
		/// Returned for eco level 0; levels 1, 2 and 3 return BetragStufe3, 4 and 5.
		/// </summary>
		private decimal betragStufeBasis;
		private decimal betragStufe3;
		private decimal betragStufe4;
		private decimal betragStufe5;
		
		
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerdersatzItem2(decimal nutzflaechenzahlVon, decimal nutzflaechenzahlBis, decimal betragStufeBasis, decimal betragStufe3, decimal betragStufe4, decimal betragStufe5)
		{
			// The six decimal parameters follow the field order; swapped arguments are not caught
			// by the compiler.
			this.nutzflaechenzahlVon = nutzflaechenzahlVon;
			this.nutzflaechenzahlBis = nutzflaechenzahlBis;
			this.betragStufeBasis = betragStufeBasis;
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
		/// BetragStufeBasis.
		/// </summary>
		public decimal BetragStufeBasis
		{
			get
			{
				return betragStufeBasis;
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

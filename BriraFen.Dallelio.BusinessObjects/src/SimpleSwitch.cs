/*
 * Holds a date and seven parallel slots, each a currency code, an account number and an amount,
 * plus an optional remaining balance. All values are fixed in a constructor and can only be read
 * afterwards, and GesamtBetrag adds up the seven amounts.
 */
using System;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for SimpleSwitch.
	/// </summary>
	public class SimpleSwitch
	{
		private DateTime datum			= DateTime.MinValue;

		private string curr1			= String.Empty;
		private string curr2			= String.Empty;
		private string curr4			= String.Empty;
		private string curr5			= String.Empty;
		private string curr6			= String.Empty;
		private string curr7			= String.Empty;

		private string ktonr1			= String.Empty;
		private string ktonr2			= String.Empty;
		private string ktonr3			= String.Empty;
		private string ktonr4			= String.Empty;
		private string ktonr5			= String.Empty;
		private string ktonr6			= String.Empty;
		private string ktonr7			= String.Empty;

		/// <summary>
		/// Slot 3's currency is declared apart from the others but fills the same role as the rest.
		/// </summary>
		private string curr3			= String.Empty;
		private decimal wert1			= 0;
		private decimal wert2			= 0;
		private decimal wert3			= 0;
		private decimal wert4			= 0;
		private decimal wert5			= 0;
		private decimal wert6			= 0;
		private decimal wert7			= 0;
		private decimal restSaldo		= 0;

		/// <summary>
		/// Arguments come as all seven currencies, then all seven account numbers, then all seven
		/// amounts; slot N of each group describes the same position, so a shifted argument lands
		/// silently in the wrong slot, and restSaldo stays 0 here.
		/// </summary>
		public SimpleSwitch(DateTime datum, 
			string curr1, 
			string curr2, 
			string curr3, 
			string curr4, 
			string curr5, 
			string curr6, 
			string curr7,
			string ktonr1,
			string ktonr2,
			string ktonr3,
			string ktonr4,
			string ktonr5,
			string ktonr6,
			string ktonr7,
			decimal wert1,
			decimal wert2,
			decimal wert3,
			decimal wert4,
			decimal wert5,
			decimal wert6,
			decimal wert7
			)
		{

			this.datum		= datum;

			this.curr1		= curr1;
			this.curr2		= curr2;
			this.curr3		= curr3;
			this.curr4		= curr4;
			this.curr5		= curr5;
			this.curr6		= curr6;
			this.curr7		= curr7;

			this.ktonr1		= ktonr1;
			this.ktonr2		= ktonr2;
			this.ktonr3		= ktonr3;
			this.ktonr4		= ktonr4;
			this.ktonr5		= ktonr5;
			this.ktonr6		= ktonr6;
			this.ktonr7		= ktonr7;

			this.wert1		= wert1;
			this.wert2		= wert2;
			this.wert3		= wert3;
			this.wert4		= wert4;
			this.wert5		= wert5;
			this.wert6		= wert6;
			this.wert7		= wert7;		
		}

		/// <summary>
		/// Chains to the shorter constructor, then sets restSaldo, which is the only difference
		/// between the two.
		/// </summary>
		public SimpleSwitch(DateTime datum, 
			string curr1, 
			string curr2, 
			string curr3, 
			string curr4, 
			string curr5, 
			string curr6, 
			string curr7,
			string ktonr1,
			string ktonr2,
			string ktonr3,
			string ktonr4,
			string ktonr5,
			string ktonr6,
			string ktonr7,
			decimal wert1,
			decimal wert2,
			decimal wert3,
			decimal wert4,
			decimal wert5,
			decimal wert6,
			decimal wert7,
			decimal restSaldo
			) : this(datum,curr1,curr2,curr3,curr4,curr5,curr6,curr7,ktonr1,ktonr2,ktonr3,ktonr4,ktonr5,ktonr6,ktonr7, wert1, wert2, wert3, wert4, wert5, wert6, wert7)
		{

			this.restSaldo	= restSaldo;
		}

		public decimal GesamtBetrag
		{
			// Adds the raw amounts with no regard to Curr1 to Curr7, e.g. 100, 50 and five zeros
			// give 150.
			get { return wert1+wert2+wert3+wert4+wert5+wert6+wert7; }
		}

		public DateTime Datum
		{
			get { return datum; }
		}

		public string Curr1
		{
			get { return curr1; }
		}
		public string Curr2
		{
			get { return curr2; }
		}
		public string Curr3
		{
			get { return curr3; }
		}
		public string Curr4
		{
			get { return curr4; }
		}
		public string Curr5
		{
			get { return curr5; }
		}
		public string Curr6
		{
			get { return curr6; }
		}
		public string Curr7
		{
			get { return curr7; }
		}

		public string KtoNr1
		{
			get { return ktonr1; }
		}
		public string KtoNr2
		{
			get { return ktonr2; }
		}
		public string KtoNr3
		{
			get { return ktonr3; }
		}
		public string KtoNr4
		{
			get { return ktonr4; }
		}
		public string KtoNr5
		{
			get { return ktonr5; }
		}
		public string KtoNr6
		{
			get { return ktonr6; }
		}
		public string KtoNr7
		{
			get { return ktonr7; }
		}
		public decimal Wert1
		{
			get { return wert1; }
		}
		public decimal Wert2
		{
			get { return wert2; }
		}
		public decimal Wert3
		{
			get { return wert3; }
		}
		public decimal Wert4
		{
			get { return wert4; }
		}
		public decimal Wert5
		{
			get { return wert5; }
		}
		public decimal Wert6
		{
			get { return wert6; }
		}
		public decimal Wert7
		{
			get { return wert7; }
		}
		/// <summary>
		/// Zero unless it is set through the longer constructor.
		/// </summary>
		public decimal RestSaldo
		{
			get { return restSaldo; }
		}
	}
}

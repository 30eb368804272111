/*
 * Keeps, for eight currencies, the date range in which both rate ('kurs') and interest ('zins')
 * rows exist, as one shared instance reached through Instance. Assigning Factory triggers
 * Initialize, which asks the factory for a DataSet of per-currency minimum/maximum date strings
 * and turns each pair into a Min and a Max date. Callers then read the per-currency properties,
 * GetMinForCurrency, or MinMaxValue for the earliest end date over all currencies. Until a factory
 * is assigned, every date stays DateTime.MinValue.
 */
using System;
using System.Data;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class WaehrungDatumChecker
	{
		#region Fields
		/// <summary>
		/// Created lazily by Instance and cleared by Reset; a caller holding an older reference
		/// keeps that object after Reset.
		/// </summary>
		private static WaehrungDatumChecker instance = null;
		
		/// <summary>
		/// Each start field holds DateTime.MinValue until Initialize runs, then the later of the
		/// two start dates for its currency.
		/// </summary>
		private DateTime minEur = DateTime.MinValue;
		private DateTime minJpy = DateTime.MinValue;
		private DateTime minChf = DateTime.MinValue;
		private DateTime minUsd = DateTime.MinValue;
		private DateTime minSek = DateTime.MinValue;
		private DateTime minCzk = DateTime.MinValue;
		private DateTime minCad = DateTime.MinValue;
		private DateTime minGbp = DateTime.MinValue;
	
		/// <summary>
		/// Each end field holds DateTime.MinValue until Initialize runs, then the earlier of the
		/// two end dates, except EUR, which takes its single row's maximum.
		/// </summary>
		private DateTime maxEur = DateTime.MinValue;
		private DateTime maxJpy = DateTime.MinValue;
		private DateTime maxChf = DateTime.MinValue;
		private DateTime maxUsd = DateTime.MinValue;
		private DateTime maxSek = DateTime.MinValue;
		private DateTime maxCzk = DateTime.MinValue;
		private DateTime maxCad = DateTime.MinValue;
		private DateTime maxGbp = DateTime.MinValue;
	
		/// <summary>
		/// Stays null until the Factory setter runs; HasFactory reports this without the exception
		/// the Factory getter would throw.
		/// </summary>
		private DallelioFactory factory = null;
		#endregion
	
		#region Constructors
		private WaehrungDatumChecker()
		{

		}
		#endregion

		#region Properties
		public bool HasFactory
		{
			get { return (factory != null ? true : false);}
		}
		
		public DallelioFactory Factory
		{
			// Initialize reads the factory through this getter, so it can only succeed once the
			// field is non-null.
			get 
			{
				if (factory == null)
					throw new System.NullReferenceException("DallelioFactory nicht initialisiert!");
				return factory;
			}
			set 
			{ 
				// The field is stored before Initialize runs, so if loading throws, the factory
				// stays assigned while some dates may already be updated and others keep their old
				// values.
				factory = value;
				// Every assignment reloads all ranges from the database. Assigning null stores
				// null, then Initialize's call to the getter throws NullReferenceException.
				Initialize();
			}
		}

		/// <summary>
		/// A fresh instance has no factory and all dates at DateTime.MinValue until Factory is set.
		/// </summary>
		public static WaehrungDatumChecker Instance
		{
			get 
			{
				if(instance == null)
				{
					instance = new WaehrungDatumChecker();
				}
				return instance;
			}
		}

		public DateTime MinEur
		{
			get{return minEur;}
			set{minEur = value;}
		}
		public DateTime MinChf
		{
			get{return minChf;}
			set{minChf = value;}
		}
		public DateTime MinJpy
		{
			get{return minJpy;}
			set{minJpy = value;}
		}
		/// <summary>
		/// Returns the earliest of the eight end dates by carrying the running earlier value
		/// through each comparison. Example: MaxCad 2010-06-30, MaxCzk 2011-01-31, all others later
		/// gives 2010-06-30. Compare returns -1 only when the first date is earlier; on a tie the
		/// second is taken, which is the same value. Before Initialize every end date is MinValue,
		/// so the result is MinValue.
		/// </summary>
		public DateTime MinMaxValue
		{
			get
			{
				DateTime result;
				result = (DateTime.Compare(MaxCad, MaxCzk) == -1) ? MaxCad : MaxCzk;
				result = (DateTime.Compare(result, MaxEur) == -1) ? result : MaxEur;
				result = (DateTime.Compare(result, MaxGbp) == -1) ? result : MaxGbp;
				result = (DateTime.Compare(result, MaxJpy) == -1) ? result : MaxJpy;
				result = (DateTime.Compare(result, MaxChf) == -1) ? result : MaxChf;
				result = (DateTime.Compare(result, MaxSek) == -1) ? result : MaxSek;
				result = (DateTime.Compare(result, MaxUsd) == -1) ? result : MaxUsd;
				return result;
			}
		}
		public DateTime MinUsd
		{
			get{return minUsd;}
			set{minUsd = value;}
		}
		public DateTime MinCzk
		{
			get{return minCzk;}
			set{minCzk = value;}
		}
		public DateTime MinCad
		{
			get{return minCad;}
			set{minCad = value;}
		}
		public DateTime MinGbp
		{
			get{return minGbp;}
			set{minGbp = value;}
		}
		public DateTime MinSek
		{
			get{return minSek;}
			set{minSek = value;}
		}

		public DateTime MaxEur
		{
			get{return maxEur;}
			set{maxEur = value;}
		}
		public DateTime MaxChf
		{
			get{return maxChf;}
			set{maxChf = value;}
		}
		public DateTime MaxJpy
		{
			get{return maxJpy;}
			set{maxJpy = value;}
		}
		public DateTime MaxUsd
		{
			get{return maxUsd;}
			set{maxUsd = value;}
		}
		public DateTime MaxCzk
		{
			get{return maxCzk;}
			set{maxCzk = value;}
		}
		public DateTime MaxCad
		{
			get{return maxCad;}
			set{maxCad = value;}
		}
		public DateTime MaxGbp
		{
			get{return maxGbp;}
			set{maxGbp = value;}
		}
		public DateTime MaxSek
		{
			get{return maxSek;}
			set{maxSek = value;}
		}
		#endregion

		/// <summary>
		/// The string switch matches exactly and case-sensitively, and only CAD, SEK, CZK and GBP
		/// have a case. Any other code, including EUR, CHF, JPY, USD, lowercase forms or null,
		/// returns DateTime.MinValue without an exception.
		/// </summary>
		public DateTime GetMinForCurrency(string currency)
		{
			DateTime result = DateTime.MinValue;
			switch(currency)
			{
				#region case "CAD": result = MinCad;
				case "CAD":
					result = MinCad;
					break;
				#endregion
				#region case "SEK": result = MinSek;
				case "SEK":
					result = MinSek;
					break;
				#endregion
				#region case "CZK": result = MinCzk;
				case "CZK":
					result = MinCzk;
					break;
				#endregion
				#region case "GBP": result = MinGbp;
				case "GBP":
					result = MinGbp;
					break;
					#endregion
			}
			return result;
		}

		/// <summary>
		/// Fills every Min and Max property from the first table of the factory's DataSet, one
		/// currency section after another. Each section selects the row for a type and a currency
		/// code as written in the table ('sfr' for CHF). It parses the row's minimum and maximum
		/// strings as dates.
		/// </summary>
		private void Initialize()
		{
			DataSet ds = null;
			DataRow[] rows = null;
			string strH = string.Empty;
			string strI = string.Empty;
			DateTime dH = DateTime.MinValue;
			DateTime dI = DateTime.MinValue;
			DateTime dJ = DateTime.MinValue;
			DateTime dK = DateTime.MinValue;
			// A null DataSet stops loading before any date is changed.
			ds = Factory.GetDatumForWaehrung();
			if(ds == null)
				throw new System.NullReferenceException("DataSet zum Ermitteln des Datums für die Währung nicht initialisiert!");

			#region CHF
			/*Min-Datum = MAX(Kurs.minimumChf, Zins.minimumChf)*/
			rows = ds.Tables[0].Select("typ = 'kurs' AND waehrung = 'sfr'");
			// rows[0] throws IndexOutOfRangeException when Select finds no matching row; ToString
			// on a DBNull value gives an empty string, which then fails in Substring.
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			// The string is read as yyyyMMdd from its first eight characters. "20040315" gives
			// year 2004, month 3, day 15, and any characters after the eighth are ignored. A
			// shorter string makes Substring throw, non-digits make Convert.ToInt32 throw
			// FormatException, and an impossible date such as month 13 makes the DateTime
			// constructor throw.
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));

			rows = ds.Tables[0].Select("typ = 'zins' AND waehrung = 'sfr'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dI = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dK = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			// The usable range is where both series overlap: the later start and the earlier end.
			// Example: kurs 2001-01-02 to 2010-06-30 and zins 2003-05-01 to 2012-12-31 give MinChf
			// 2003-05-01 and MaxChf 2010-06-30. Nothing checks that the start is before the end
			// when the two ranges do not overlap.
			MinChf = (dH > dI) ? dH : dI;
			MaxChf = (dJ < dK) ? dJ : dK;
			#endregion

			#region Eur
			/*aus OPTION.MinimumTimestamp und MaximumTimestamp */
			rows = ds.Tables[0].Select("typ = 'zins' AND waehrung = 'eur'");
			// Only the 'zins' row is read for EUR, so its range is that row's range unchanged and
			// dI/dK still hold CHF values.
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			MinEur = dH;
			MaxEur = dJ;

			#endregion

			#region Jpn
			/*Min-Datum = MAX(Kurs.MinimumJpn, Zins.MinimumJpn)*/

			rows = ds.Tables[0].Select("typ = 'kurs' AND waehrung = 'jpy'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));

			rows = ds.Tables[0].Select("typ = 'zins' AND waehrung = 'jpy'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dI = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dK = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			// Same overlap rule as CHF, using the 'jpy' rows.
			MinJpy = (dH > dI) ? dH : dI;
			MaxJpy = (dJ < dK) ? dJ : dK;

			#endregion

			#region Usd
			/*Min-Datum = MAX(Kurs.MinimumUsd, Zins.MinimumUsd)*/

			rows = ds.Tables[0].Select("typ = 'kurs' AND waehrung = 'usd'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));

			rows = ds.Tables[0].Select("typ = 'zins' AND waehrung = 'usd'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dI = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dK = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			// Same overlap rule, using the 'usd' rows; these dates feed MinMaxValue through
			// MaxUsd.
			MinUsd = (dH > dI) ? dH : dI;
			MaxUsd = (dJ < dK) ? dJ : dK;
			#endregion

			#region CZK
			/*Min-Datum wird aus Kurs.minimumCZK und Zins.minimumCZK ermittelt*/

			rows = ds.Tables[0].Select("typ = 'kurs' AND waehrung = 'czk'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));

			rows = ds.Tables[0].Select("typ = 'zins' AND waehrung = 'czk'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dI = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dK = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			// Same overlap rule, using the 'czk' rows; MinCzk is also reachable through
			// GetMinForCurrency("CZK").
			MinCzk = (dH > dI) ? dH : dI;
			MaxCzk = (dJ < dK) ? dJ : dK;
			#endregion

			#region GBP
			/*Min-Datum wird aus Kurs.minimumGBP und Zins.minimumGBP ermittelt.*/

			rows = ds.Tables[0].Select("typ = 'kurs' AND waehrung = 'gbp'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));

			rows = ds.Tables[0].Select("typ = 'zins' AND waehrung = 'gbp'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dI = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dK = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			// Same overlap rule, using the 'gbp' rows.
			MinGbp = (dH > dI) ? dH : dI;
			MaxGbp = (dJ < dK) ? dJ : dK;
			#endregion
			
			#region CAD
			rows = ds.Tables[0].Select("typ = 'kurs' AND waehrung = 'cad'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));

			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dI = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dK = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			// The later of the two parsed starts and the earlier of the two parsed ends become the
			// CAD range.
			MinCad = (dH > dI) ? dH : dI;
			MaxCad = (dJ < dK) ? dJ : dK;
			#endregion

			#region SEK
			rows = ds.Tables[0].Select("typ = 'kurs' AND waehrung = 'sek'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dH = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dJ = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));

			rows = ds.Tables[0].Select("typ = 'zins' AND waehrung = 'sek'");
			strH = rows[0]["minimum"].ToString();
			strI = rows[0]["maximum"].ToString();
			dI = new System.DateTime(Convert.ToInt32(strH.Substring(0,4)),Convert.ToInt32(strH.Substring(4,2)), Convert.ToInt32(strH.Substring(6,2)));
			dK = new System.DateTime(Convert.ToInt32(strI.Substring(0,4)),Convert.ToInt32(strI.Substring(4,2)), Convert.ToInt32(strI.Substring(6,2)));
			// SEK is loaded last, so a failure in any earlier section leaves MinSek and MaxSek at
			// their previous values.
			MinSek = (dH > dI) ? dH : dI;
			MaxSek = (dJ < dK) ? dJ : dK;
			#endregion

		}

		/// <summary>
		/// Only the static reference is cleared. The next Instance call builds a new object that
		/// needs Factory assigned again before its dates mean anything.
		/// </summary>
		public void Reset()
		{
			instance = null;
		}
	}
}

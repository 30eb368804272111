/*
 * Wraps a DbZinsen data layer built from a connection string and exposes its rate queries, date
 * bounds, authentication and inserts, mostly by passing calls straight through. GetZins turns the
 * first stored row for a date into a Zins object holding 1, 3, 6, 9 and 12 month values for eight
 * currencies, and falls back to another date when the requested one has no row. The static GetDiff
 * and Zinssatz_gerundet need no database: they compute a percentage difference and a rate rounded
 * to a fixed step.
 */
using System;
using System.Data;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class Zinsen
	{
		/// <summary>
		/// Created in the constructor and used by every instance method; the Data property hands
		/// out this same object.
		/// </summary>
		protected DbZinsen dbZinsen = null;

		public Zinsen(string connectionString)
		{
			dbZinsen = new DbZinsen(connectionString);
		}

		public DateTime Min_Date
		{
			get{return this.dbZinsen.Min_Date;}
		}
	
		public DateTime Max_Date
		{
			get{return this.dbZinsen.Max_Date;}
		}

		public DbZinsen Data{get{return this.dbZinsen;}}

		public System.DateTime GetMaxDate(string waehrungID)
		{
			return this.dbZinsen.GetMaxDate(waehrungID);
		}

		public System.DateTime GetMinDate(string waehrungID)
		{
			return this.dbZinsen.GetMinDate(waehrungID);
		}

		/// <summary>
		/// Setting this changes the connection string on the shared dbZinsen, so later calls on
		/// this instance use the new value.
		/// </summary>
		public string ConnectionString
		{
			get{return this.dbZinsen.ConnectionString;}
			set{this.dbZinsen.ConnectionString = value;}
		}

		public System.Data.DataSet Zins_Liste_ab_Datum(DateTime datum)
		{
			return dbZinsen.Zins_Liste_ab_Datum(datum);
		}

		public bool IsAuthenticated(string application, string password)
		{
			return dbZinsen.IsAuthenticated(application, password);
		}

		public System.Data.DataSet Zins_Liste_Avg_Month(DateTime startDate, DateTime endDate)
		{
			return dbZinsen.Zins_Liste_Avg_Month(startDate, endDate);
			
		}

		public System.Data.DataSet Zins_Liste_Avg_Year(DateTime startDate, DateTime endDate)
		{
			return dbZinsen.Zins_Liste_Avg_Year(startDate, endDate);
		}

		public System.Data.DataSet Zins_Liste(DateTime startDate, DateTime endDate)
		{
			return dbZinsen.GetZinsen(startDate, endDate);
		}

		/// <summary>
		/// Returns null without touching the database for any date in 1988 or earlier. Otherwise,
		/// as long as the result has no table or its first table has no rows, it calls
		/// GetPrev_Date(datum) and queries the date that call returns. Only the first row is read,
		/// and every named column must hold a decimal, because unboxing DBNull to decimal throws
		/// InvalidCastException.
		/// </summary>
		public Zins GetZins(System.DateTime datum)
		{
			Zins zins = null;
			DataSet ds = null;
			DataTable dt = null;
			DataRow row = null;
			DateTime lastdate = DateTime.MinValue;
			int count = 0;

			if(datum.Year > 1988)
			{
				ds = dbZinsen.GetZinsen(datum);
				count = ds.Tables.Count;
				
				while(ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
				{
					lastdate = dbZinsen.GetPrev_Date(datum);
					ds = dbZinsen.GetZinsen(lastdate);
				}

				dt = ds.Tables[0];
				row = dt.Rows[0];
				zins = new Zins(
					(DateTime)row["datum"],
					(System.Decimal)row["chf_1"],
					(System.Decimal)row["chf_3"],
					(System.Decimal)row["chf_6"],
					(System.Decimal)row["chf_9"],
					(System.Decimal)row["chf_12"],
					(System.Decimal)row["jpy_1"],
					(System.Decimal)row["jpy_3"],
					(System.Decimal)row["jpy_6"],
					(System.Decimal)row["jpy_9"],
					(System.Decimal)row["jpy_12"],
					(System.Decimal)row["usd_1"],
					(System.Decimal)row["usd_3"],
					(System.Decimal)row["usd_6"],
					(System.Decimal)row["usd_9"],
					(System.Decimal)row["usd_12"],
					(System.Decimal)row["eur_1"],
					(System.Decimal)row["eur_3"],
					(System.Decimal)row["eur_6"],
					(System.Decimal)row["eur_9"],
					(System.Decimal)row["eur_12"],
					(System.Decimal)row["czk_1"],
					(System.Decimal)row["czk_3"],
					(System.Decimal)row["czk_6"],
					(System.Decimal)row["czk_9"],
					(System.Decimal)row["czk_12"],
					(System.Decimal)row["gbp_1"],
					(System.Decimal)row["gbp_3"],
					(System.Decimal)row["gbp_6"],
					(System.Decimal)row["gbp_9"],
					(System.Decimal)row["gbp_12"],
					(System.Decimal)row["cad_1"],
					(System.Decimal)row["cad_3"],
					(System.Decimal)row["cad_6"],
					(System.Decimal)row["cad_9"],
					(System.Decimal)row["cad_12"],
					(System.Decimal)row["sek_1"],
					(System.Decimal)row["sek_3"],
					(System.Decimal)row["sek_6"],
					(System.Decimal)row["sek_9"],
					(System.Decimal)row["sek_12"]
					);
			}
			return zins;
		}

		/// <summary>
		/// Shorthand for two decimal places with the basis_type 1 formula.
		/// </summary>
		public static decimal GetDiff(decimal basis, decimal aktuell)
		{
			return GetDiff(basis, aktuell,2,1);
		}

		/// <summary>
		/// basis_type 1 gives the change of aktuell against basis in percent; any other value gives
		/// 100 - 100 * basis / aktuell. For basis 4 and aktuell 5 these are 25 and 20. The result
		/// is rounded to round decimals with Math.Round's default round-half-to-even rule. It is 0
		/// when basis is 0 or, for the second formula, when aktuell is 0.
		/// </summary>
		public static decimal GetDiff(decimal basis, decimal aktuell, int round, int basis_type)
		{
			decimal zins = new System.Decimal();
			decimal perf = new System.Decimal();
			if(basis != 0)
			{
				if(basis_type==1)
				{
					perf = 100 / basis * aktuell - 100;
				}
				else
				{
					if(aktuell != 0)
					{
						perf = 100 - 100 * basis / aktuell;
					}
				}
				zins = Math.Round(perf,round);
			}
			return zins;
		}

		/// <summary>
		/// zinsRundung picks a step of 0.125 (2), 0.25 (3), 0.5 (4) or 0.1 (5) and the number of
		/// decimals to keep; a value of 1 or less returns zinssatz unchanged. With rundungsArtID
		/// "A" the rate is raised to the next multiple of the step, and any other value rounds to
		/// the nearest multiple.
		/// </summary>
		public static decimal Zinssatz_gerundet(
			decimal zinssatz, 
			int zinsRundung, 
			string rundungsArtID) // R/A
		{
			int int_rundung = 0;
			int decimal_round = 0;
			System.Decimal rundung = new System.Decimal();
			System.Decimal br1 = new System.Decimal();
			System.Decimal rnd_zinssatz = new System.Decimal();
			char decsep;
			bool auf = rundungsArtID == "A";
			string[] teile = null;
			System.Decimal dr = 0;
	
			switch (zinsRundung)
			{
				// int_rundung is the step in thousandths for the nearest-rounding branch and the
				// digits after the separator for the upward branch; decimal_round is the precision
				// of the nearest-rounding result.
				case 2: int_rundung = 125; decimal_round = 3; break; 
				case 3: int_rundung = 250; decimal_round = 2; break; 
				case 4: int_rundung = 500; decimal_round = 1; break; 
				case 5: int_rundung = 100; decimal_round = 4; break; 
				default: break;
			}
	
			
			if(zinsRundung > 1)
			{
				if(auf)
				{
					// The step is built as the text "0", then the current culture's currency
					// decimal separator, then the digits, so 125 becomes 0.125; the quotient's
					// text is later split on that same character.
					decsep = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
					rnd_zinssatz = Convert.ToDecimal("0" + decsep.ToString() + int_rundung.ToString());
					if(rnd_zinssatz > 0)
					{
						// The integer part of the quotient is kept and raised by one when its
						// fraction is non-zero. For example, 1.3 / 0.125 = 10.4 splits into "10"
						// and "4", becomes 11 and gives 1.375, while an exact quotient keeps its
						// integer value.
						rundung = zinssatz / rnd_zinssatz ;
						if(Convert.ToString(rundung).IndexOf(decsep) > 0)
						{
							teile = rundung.ToString().PadRight(3,'0').Split(decsep);
							rundung = Convert.ToDecimal(teile[0]);
							if(Convert.ToDecimal(teile[1]) > 0)
								rundung += 1;
						}
						zinssatz = rnd_zinssatz * rundung;
					}
				}
				else
				{
					// Nearest rounding: 1.3 with step 125 gives 1300 / 125 = 10.4, which rounds to
					// 10 and yields 10 * 125 / 1000 = 1.25, kept to 3 decimals. A quotient of
					// exactly 0.5 is nudged to 0.6, so it rounds to 1.
					dr = zinssatz * 1000 / int_rundung;
					if(dr == Convert.ToDecimal(0.5))
						dr += Convert.ToDecimal(0.1);
					br1 = Math.Round(dr,0,MidpointRounding.AwayFromZero);
					zinssatz =  Math.Round((br1  * int_rundung) / 1000 ,decimal_round);
				}
			}
			return zinssatz;
		}

		public int Zins_Count(DateTime datum)
		{
			// Counts rates from datum up to dbZinsen.Max_Date.
			return dbZinsen.Zins_Count(datum, dbZinsen.Max_Date);
		}
		
		public void Insert(DataSet ds)
		{
			// Only null is rejected here; any other DataSet goes to dbZinsen.Insert as it is.
			if(ds != null)
				this.dbZinsen.Insert(ds);
			else
				throw new Exception("Dataset enthält keine Tabelle oder ist null!");
		}

		/// <summary>
		/// Forwards the date and each currency's 1, 3, 6, 9 and 12 month values unchanged and in
		/// the same order.
		/// </summary>
		public void Insert(
			System.DateTime datum, 
			System.Decimal chf_1, 
			System.Decimal chf_3, 
			System.Decimal chf_6, 
			System.Decimal chf_9, 
			System.Decimal chf_12, 
			System.Decimal jpy_1, 
			System.Decimal jpy_3, 
			System.Decimal jpy_6, 
			System.Decimal jpy_9, 
			System.Decimal jpy_12, 
			System.Decimal usd_1, 
			System.Decimal usd_3, 
			System.Decimal usd_6, 
			System.Decimal usd_9, 
			System.Decimal usd_12, 
			System.Decimal eur_1, 
			System.Decimal eur_3, 
			System.Decimal eur_6, 
			System.Decimal eur_9, 
			System.Decimal eur_12,
			System.Decimal czk_1, 
			System.Decimal czk_3, 
			System.Decimal czk_6, 
			System.Decimal czk_9, 
			System.Decimal czk_12, 
			System.Decimal gbp_1,
			System.Decimal gbp_3, 
			System.Decimal gbp_6, 
			System.Decimal gbp_9, 
			System.Decimal gbp_12,
			System.Decimal cad_1,
			System.Decimal cad_3,
			System.Decimal cad_6,
			System.Decimal cad_9,
			System.Decimal cad_12,
			System.Decimal sek_1,
			System.Decimal sek_3,
			System.Decimal sek_6,
			System.Decimal sek_9,
			System.Decimal sek_12
			)
		{
			this.dbZinsen.Insert(
			datum, 
			chf_1, 
			chf_3, 
			chf_6, 
			chf_9, 
			chf_12, 
			jpy_1, 
			jpy_3, 
			jpy_6, 
			jpy_9, 
			jpy_12, 
			usd_1, 
			usd_3, 
			usd_6, 
			usd_9, 
			usd_12, 
			eur_1, 
			eur_3, 
			eur_6, 
			eur_9, 
			eur_12, 
			czk_1, 
			czk_3, 
			czk_6, 
			czk_9, 
			czk_12, 
			gbp_1,
			gbp_3, 
			gbp_6, 
			gbp_9, 
			gbp_12,
			cad_1,
			cad_3,
			cad_6,
			cad_9,
			cad_12,
			sek_1,
			sek_3,
			sek_6,
			sek_9,
			sek_12
			);
		}

	}
}

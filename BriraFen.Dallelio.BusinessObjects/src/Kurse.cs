/*
 * Wraps DbKurse for exchange-rate data: date bounds, rate lists and averages, counts, inserts and
 * application authentication are passed straight through. GetKurs turns a stored row into a Kurs
 * object, falling back to the previous stored date when the requested day has none.
 */
using System;
using System.Data;
using BriraFen.Framework;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;


namespace BriraFen.Dallelio.BusinessObjects
{
	using BriraFen.Dallelio.BusinessObjects.DataLayer;

	public class Kurse
	{
		protected DbKurse dbKurse = null;

		public Kurse( string connectionString )
		{
			// Every call in this class goes through this one data object, which also owns the
			// connection string.
			dbKurse = new DbKurse( connectionString );
		}

		public DateTime Min_Date{ get { return this.dbKurse.Min_Date; }}
		public DateTime Max_Date{get { return this.dbKurse.Max_Date; }}
		public string ConnectionString
		{ 
			get { return this.dbKurse.ConnectionString; }
			set { this.dbKurse.ConnectionString = value; }
		}
		public DateTime GetMaxDate( string waehrungID )
		{
			return this.dbKurse.GetMaxDate( waehrungID );
		}
		public DateTime GetMinDate( string waehrungID )
		{
			return this.dbKurse.GetMinDate( waehrungID );
		}
		public bool IsAuthenticated( string application, string password )
		{
			return this.dbKurse.IsAuthenticated( application, password );
		}
		public DataSet Kurs_Liste_ab_Datum(  DateTime datum )
		{
			return this.dbKurse.Kurs_Liste_ab_Datum( datum );
		}
		public int Kurs_Count(  DateTime datum )
		{
			// Counts rates from datum up to the latest stored date.
			return this.dbKurse.Kurs_Count( datum, this.dbKurse.Max_Date );
		}
		public DataSet Kurs_Liste_Avg_Month( DateTime startDate, DateTime endDate )
		{
			return this.dbKurse.Kurs_Liste_Avg_Month( startDate, endDate  );
		}
		public DataSet Kurs_Liste_Avg_Year( DateTime startDate, DateTime endDate )
		{
			return this.dbKurse.Kurs_Liste_Avg_Year( startDate, endDate  );
		}
		public DataSet Kurs_Liste( DateTime startDate, DateTime endDate )
		{
			return this.dbKurse.Kurs_Liste( startDate, endDate  );
		}
		public Kurs GetKurs( DateTime datum )
		{
			Kurs kurs = null;
			DataSet ds = null;
			DataTable dt = null;
			DataRow dr	 = null;
			DateTime prevDate = DateTime.MinValue;

			ds = this.dbKurse.GetKurse( datum );
			// When no rate exists for the day, asks for the previous stored date and retries once.
			if( ds.Tables[0].Rows.Count == 0 )
			{
				prevDate = this.dbKurse.GetPrev_Date( datum );
				ds = this.dbKurse.GetKurse( prevDate );
			}
			// If the fallback also finds nothing, reports the originally requested date, not the
			// previous one.
			if( ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 )
				throw new Exception( string.Format( "Kein Kurs mit dem Datum {0} gefunden!", datum.ToShortDateString() ) );

			dt = ds.Tables[0];
			// Only the first row is used if the query returns several.
			dr = dt.Rows[0];
			// Each column is cast directly, so a DBNull value throws InvalidCastException.
			kurs = new Kurs( (DateTime)dr["datum"], (decimal)dr["sfr"], (decimal)dr["jpy"], (decimal)dr["usd"], (decimal)dr["czk"], (decimal)dr["sek"], (decimal)dr["cad"], (decimal)dr["gbp"] );
			return kurs;
		}
		
		public void Insert(  DateTime datum, decimal sfr, decimal jpy, decimal usd, decimal czk, decimal gbp, decimal cad, decimal sek )
		{
			// Note gbp, cad, sek come in this order here, reversed against the Kurs constructor.
			this.dbKurse.Insert( datum, sfr, jpy, usd, czk, gbp, cad, sek );
		}

		public DbKurse Data
		{
			get { return dbKurse; }
		}

		public void Insert( DataSet ds )
		{
			// Only null is rejected; a dataset without tables is passed on.
			if( ds == null )
				throw new Exception( "Dataset enthält keine Tabelle oder ist null!" );
			this.dbKurse.Insert( ds );
		}


		public DataSet GetKursListe( DateTime datumVon, DateTime datumBis )
		{
			DataSet ds = null;

			ds = this.dbKurse.GetKurse( datumVon, datumBis );

			return ds;
		}


	}
}

/*
 * Reads and writes rows of seven decimal values (sfr, jpy, usd, czk, gbp, cad, sek) keyed by date,
 * and checks an application/password pair, all through named SQL Server stored procedures. Each
 * method that talks to the database opens its own SqlConnection from the stored connection string,
 * adds typed parameters, runs one procedure and closes the connection in a finally block, so no
 * connection is shared between calls and a changed ConnectionString applies from the next call on.
 * Range queries return a filled DataSet, while counts and date lookups unbox the single scalar
 * result. The bulk Insert walks the first table of a DataSet and raises OnKursInsertEvent before
 * each row is written.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects.DataLayer
{
	/// <summary>
	/// Summary description for DbKurse.
	/// </summary>
	public class DbKurse
	{
		public delegate void OnKursInsert(object sender, XEventArgs e);
		/// <summary>
		/// Raised only by Insert(DataSet), once per row and before that row is sent, so no event
		/// follows the last write.
		/// </summary>
		public event OnKursInsert OnKursInsertEvent;

		/// <summary>
		/// Read afresh by every database method when it opens its connection; the constructor and
		/// the setter overwrite it without any check.
		/// </summary>
		private string connectionString = string.Empty;

		public DbKurse(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public string ConnectionString
		{
			get	{ return connectionString; }
			set { connectionString = value; }
		}

		//
		// Beschreibung: Für die Reorganisation der Kurse.
		//
		public int Kurs_Count(DateTime startDate, DateTime endDate)
		{
			// Both bounds go out as given, time of day included, unlike GetKurse, which cuts them
			// to midnight. The scalar is unboxed as int, so a NULL result or a non-int column
			// throws instead of giving 0.
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlParameter sqlPara = null;
			int cnt = 0;

			try
			{
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();

				// Parameters
				sqlPara = new SqlParameter("@startDate", SqlDbType.DateTime);
				sqlPara.Value = startDate;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@endDate", SqlDbType.DateTime);
				sqlPara.Value = endDate;
				sqlCmd.Parameters.Add(sqlPara);

				// Open the Connection
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				// Build the Command Object
				sqlCmd.Connection = sqlCon;
				sqlCmd.CommandText = "Kurs_Count";
				sqlCmd.CommandType = CommandType.StoredProcedure;

				cnt = (int)sqlCmd.ExecuteScalar();

				return cnt;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				// Runs on success and on error, so the connection is released however the method
				// leaves.
				sqlCon.Close();
			}
		}

		/// <summary>
		/// Returns true only when Application_Access_Check yields exactly 1; a result of 0, or of 2
		/// or more, gives false, and a NULL result throws at the int unboxing.
		/// </summary>
		public bool IsAuthenticated(String application, String password)
		{
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlParameter sqlPara = null;
			int matches;
			bool ret = false;

			try
			{
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();

				// Parameters
				sqlPara = new SqlParameter("@application", SqlDbType.NChar);
				sqlPara.Value = application;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@password", SqlDbType.NChar);
				sqlPara.Value = password;
				sqlCmd.Parameters.Add(sqlPara);

				// Open the Connection
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				// Build the Command Object
				sqlCmd.Connection = sqlCon;
				sqlCmd.CommandText = "Application_Access_Check";
				sqlCmd.CommandType = CommandType.StoredProcedure;

				matches = (int)sqlCmd.ExecuteScalar();

				if(matches == 1)
				{
					ret = true;
				}

				return ret;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				sqlCon.Close();
			}
		}

		/// <summary>
		/// Writes one date's values through Kurs_Insert. Only datum.Date is sent, so a call at
		/// 14:30 stores midnight of that day, and the currency values are passed unchanged, zero
		/// included.
		/// </summary>
		public void Insert(DateTime datum, decimal sfr, decimal jpy, decimal usd, decimal czk, decimal gbp, decimal cad, decimal sek)
		{
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlParameter sqlPara = null;

			try
			{
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();

				// Parameters
				sqlPara = new SqlParameter("@datum", SqlDbType.DateTime);
				sqlPara.Value = datum.Date;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@sfr", SqlDbType.Decimal);
				sqlPara.Value = sfr;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@jpy", SqlDbType.Decimal);
				sqlPara.Value = jpy;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@usd", SqlDbType.Decimal);
				sqlPara.Value = usd;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@czk", SqlDbType.Decimal);
				sqlPara.Value = czk;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@gbp", SqlDbType.Decimal);
				sqlPara.Value = gbp;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@cad", SqlDbType.Decimal);
				sqlPara.Value = cad;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@sek", SqlDbType.Decimal);
				sqlPara.Value = sek;
				sqlCmd.Parameters.Add(sqlPara);

				// Open the Connection
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				// Build the Command Object
				sqlCmd.Connection = sqlCon;
				sqlCmd.CommandText = "Kurs_Insert";
				sqlCmd.CommandType = CommandType.StoredProcedure;

				sqlCmd.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				sqlCon.Close();
			}
		}


		/// <summary>
		/// Same as GetKurse(startDate, endDate), so both bounds are cut to midnight before
		/// Kurs_Select runs.
		/// </summary>
		public DataSet Kurs_Liste(DateTime startDate, DateTime endDate)
		{
			return GetKurse (startDate, endDate);	
		}

		//*******************************************************************************//
		public DataSet Kurs_Liste_Avg_Month(DateTime startDate, DateTime endDate)
		{
			// Fills a DataSet named after the procedure with whatever tables Kurs_Select_AVG_Month
			// returns; here the bounds keep their time of day.
			SqlConnection conn = null;
			DataSet dsData = null;
			SqlCommand cmd = null;
			SqlDataAdapter dataAdap = null;
			SqlParameter sqlPara = null;

			try
			{
				conn = new SqlConnection(connectionString);
				// The connection is already open when Fill runs, so Fill leaves it open and only
				// the finally block closes it.
				conn.Open();

				cmd = new SqlCommand();
				cmd.Connection = conn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "Kurs_Select_AVG_Month";

				sqlPara = new SqlParameter("@startDate", SqlDbType.DateTime);
				sqlPara.Value = startDate;
				cmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@endDate", SqlDbType.DateTime);
				sqlPara.Value = endDate;
				cmd.Parameters.Add(sqlPara);

				dsData = new DataSet(cmd.CommandText);
            
				dataAdap = new SqlDataAdapter();
				dataAdap.SelectCommand = cmd;
				dataAdap.Fill(dsData);

				return dsData;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				if(conn != null)
					conn.Close();
			}
		}

		//*******************************************************************************//
		public DataSet Kurs_Liste_Avg_Year(DateTime startDate, DateTime endDate)
		{
			// Same steps as Kurs_Liste_Avg_Month; only the procedure Kurs_Select_AVG_Year differs,
			// and it also names the DataSet.
			SqlConnection conn = null;
			DataSet dsData = null;
			SqlCommand cmd = null;
			SqlDataAdapter dataAdap = null;
			SqlParameter sqlPara = null;

			try
			{
				conn = new SqlConnection(connectionString);
				conn.Open();

				cmd = new SqlCommand();
				cmd.Connection = conn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "Kurs_Select_AVG_Year";

				sqlPara = new SqlParameter("@startDate", SqlDbType.DateTime);
				sqlPara.Value = startDate;
				cmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@endDate", SqlDbType.DateTime);
				sqlPara.Value = endDate;
				cmd.Parameters.Add(sqlPara);

				dsData = new DataSet(cmd.CommandText);
            
				dataAdap = new SqlDataAdapter();
				dataAdap.SelectCommand = cmd;
				dataAdap.Fill(dsData);

				return dsData;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				if(conn != null)
					conn.Close();
			}
		}

		//
		// Beschreibung: Datum des ersten Kurses im Bestand holen.
		//
		public DateTime Min_Date
		{
			// Runs the same procedure as GetMinDate(string.Empty). The DateTime unboxing throws on
			// a NULL result, so the initial MinValue is always overwritten before any return.
			get
			{
				DateTime dtm = DateTime.MinValue;
				// Created before the try block, so the finally can close it without a null check.
				SqlConnection sqlCon = new SqlConnection();
				SqlCommand sqlCmd = new SqlCommand();

				try
				{
					sqlCon.ConnectionString = connectionString;
					sqlCon.Open();

					sqlCmd.CommandText = "Kurs_Min_Date";
					sqlCmd.CommandType = CommandType.StoredProcedure;
					sqlCmd.Connection = sqlCon;

					dtm = (DateTime)sqlCmd.ExecuteScalar();

					return dtm;
				}
				catch(Exception e)
				{
					throw e;
				}
				finally
				{
					sqlCon.Close();
				}
			}
		}

		/// <summary>
		/// Single-day query: the same value is passed as both bounds, so after truncation both are
		/// midnight of that day.
		/// </summary>
		public DataSet GetKurse(DateTime datum)
		{
			return GetKurse(datum, datum);
		}

		//*******************************************************************************//
		public DataSet Kurs_Liste_ab_Datum(DateTime datum)
		{
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlParameter sqlPara = null;
			DataSet dsData = null;
			SqlDataAdapter dataAdap = null;
      
			// Rebuilding from year, month and day drops the time, so a value at 17:45 is sent as
			// midnight of the same day.
			DateTime von = new DateTime(datum.Year, datum.Month, datum.Day);

			try
			{
					
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();

				// Parameters
				sqlPara = new SqlParameter("@datum", SqlDbType.DateTime);
				sqlPara.Value = von;
				sqlCmd.Parameters.Add(sqlPara);

				// Open the Connection
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				// Build the Command Object
				sqlCmd.Connection = sqlCon;
				sqlCmd.CommandText = "Kurs_Liste_ab_Datum";
				sqlCmd.CommandType = CommandType.StoredProcedure;

				dsData = new DataSet("Kurse");

				dataAdap = new SqlDataAdapter();
				dataAdap.SelectCommand = sqlCmd;
				dataAdap.Fill(dsData);

				return dsData;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				sqlCon.Close();
			}
		}

		/// <summary>
		/// Only ds.Tables[0] is read. Its rows go in order through one command on one connection,
		/// and this method opens no transaction, so a failure on a row leaves all earlier rows
		/// already stored.
		/// </summary>
		public void Insert(DataSet ds)
		{
			int idx;
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlParameter sqlPara = null;
			DataTable dtbl = null;

			try
			{
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();

				// Parameters Addieren
				sqlPara = new SqlParameter("@datum", SqlDbType.DateTime);
				// Parameters are added in this fixed order and later filled by position
				// (Parameters[0] to [7]), so this order must match the indexes used in the loop.
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@sfr", SqlDbType.Decimal);
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@jpy", SqlDbType.Decimal);
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@usd", SqlDbType.Decimal);
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@czk", SqlDbType.Decimal);
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@gbp", SqlDbType.Decimal);
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@cad", SqlDbType.Decimal);
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@sek", SqlDbType.Decimal);
				sqlCmd.Parameters.Add(sqlPara);

				// Open the Connection
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				// Build the Command Object
				sqlCmd.Connection = sqlCon;
				sqlCmd.CommandText = "Kurs_Insert";
				sqlCmd.CommandType = CommandType.StoredProcedure;

				// Iterate Through table with Data
				dtbl = ds.Tables[0];

				// An empty table runs no pass, fires no event and inserts nothing.
				for(idx=0; idx < dtbl.Rows.Count; idx++) 
				{
					// Datum has no fallback: a DBNull value or a missing Datum column throws and
					// ends the run. Unlike the single-row Insert, the value keeps its time of day.
					sqlCmd.Parameters[0].Value = (System.DateTime)dtbl.Rows[idx]["Datum"];

					try
					{
						// Each currency cast has its own try, so a DBNull value, a missing column
						// or a non-decimal type (a double column, say) becomes 0m for that
						// currency only. For a row with usd DBNull and the rest set, usd is stored
						// as 0 and the others as given.
						sqlCmd.Parameters[1].Value = (decimal)dtbl.Rows[idx]["sfr"];
					}
					catch
					{
						sqlCmd.Parameters[1].Value = 0m;
					}
					try
					{
						sqlCmd.Parameters[2].Value = (decimal)dtbl.Rows[idx]["jpy"];
					}
					catch
					{
						sqlCmd.Parameters[2].Value = 0m;
					}
					try
					{
						sqlCmd.Parameters[3].Value = (decimal)dtbl.Rows[idx]["usd"];
					}
					catch
					{
						sqlCmd.Parameters[3].Value = 0m;
					}
					try
					{
						sqlCmd.Parameters[4].Value = (decimal)dtbl.Rows[idx]["czk"];
					}
					catch
					{
						sqlCmd.Parameters[4].Value = 0m;
					}
					try
					{
						sqlCmd.Parameters[5].Value = (decimal)dtbl.Rows[idx]["gbp"];
					}
					catch
					{
						sqlCmd.Parameters[5].Value = 0m;
					}
					try
					{
						sqlCmd.Parameters[6].Value = (decimal)dtbl.Rows[idx]["cad"];
					}
					catch
					{
						sqlCmd.Parameters[6].Value = 0m;
					}
					try
					{
						sqlCmd.Parameters[7].Value = (decimal)dtbl.Rows[idx]["sek"];
					}
					catch
					{
						sqlCmd.Parameters[7].Value = 0m;
					}

					// Feuert das Event für den Fortschritt
					if(OnKursInsertEvent != null)
					{
						// The int array holds {zero-based idx, Rows.Count}. For three rows,
						// handlers see {0,3}, {1,3} and {2,3}, never {3,3}.
						XEventArgs e = new XEventArgs(new int[] {idx, dtbl.Rows.Count}, "OnKursInsertEvent");
						OnKursInsertEvent(this, e);
					}

					// The same parameter objects are reused on every pass; all eight values are
					// reassigned first (the catches ensure it), so no value carries over from the
					// previous row.
					sqlCmd.ExecuteNonQuery();
				}
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				sqlCon.Close();
			}
		}

		//
		// Beschreibung: "Kurse von - bis" holen.
		//
		public DataSet GetKurse(DateTime datumVon, DateTime datumBis)
		{
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlParameter sqlPara = null;
			DataSet dsKurse = null;
			SqlDataAdapter dataAdap = null;
      
			// im Querydatum wird die Standard-Zeit 0:00 Uhr hinzugefügt.
			DateTime von = new DateTime(datumVon.Year, datumVon.Month, datumVon.Day);
			// Both bounds become midnight, so a range from 09:15 on one day to 17:00 on a later
			// day is sent as midnight to midnight.
			DateTime bis = new DateTime(datumBis.Year, datumBis.Month, datumBis.Day);

			try
			{
					
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();

				// Parameters
				sqlPara = new SqlParameter("@startDate", SqlDbType.DateTime);
				sqlPara.Value = von;
				sqlCmd.Parameters.Add(sqlPara);

				sqlPara = new SqlParameter("@endDate", SqlDbType.DateTime);
				sqlPara.Value = bis;
				sqlCmd.Parameters.Add(sqlPara);

				// Open the Connection
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				// Build the Command Object
				sqlCmd.Connection = sqlCon;
				sqlCmd.CommandText = "Kurs_Select";
				sqlCmd.CommandType = CommandType.StoredProcedure;

				// The DataSet is named Kurse, which becomes its DataSetName and the root name of
				// any XML written from it.
				dsKurse = new DataSet("Kurse");

				dataAdap = new SqlDataAdapter();
				dataAdap.SelectCommand = sqlCmd;
				dataAdap.Fill(dsKurse);

				return dsKurse;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				sqlCon.Close();
			}
		}

		public DateTime GetMaxDate(string waehrungID)
		{
			DateTime dtm = DateTime.MinValue;
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;			
			SqlParameter sqlPara = null;

			try
			{
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();
				
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				sqlCmd.CommandText = ((waehrungID == string.Empty) ? "Kurs_Max_Date" : "Kurs_Max_Date_Currency");
				sqlCmd.CommandType = CommandType.StoredProcedure;
				sqlCmd.Connection = sqlCon;

				// !!! Check on existing waehrung ID
				if(waehrungID != string.Empty)
				{
					// Because the size is fixed at 3, a longer ID is sent cut to its first three
					// characters.
					sqlPara = new SqlParameter("@waehrungID", SqlDbType.NVarChar, 3);
					sqlPara.Value = waehrungID;
					sqlCmd.Parameters.Add(sqlPara);
				}

				// A NULL result fails the DateTime unboxing and throws, so callers never receive
				// the initial DateTime.MinValue.
				dtm = (DateTime)sqlCmd.ExecuteScalar();

				return dtm;
			}
			finally
			{
				sqlCon.Close();
			}
		}

		/// <summary>
		/// Mirrors GetMaxDate with Kurs_Min_Date and Kurs_Min_Date_Currency, using the same
		/// empty-string switch and NVarChar(3) parameter.
		/// </summary>
		public DateTime GetMinDate(string waehrungID)
		{
			DateTime dtm = DateTime.MinValue;
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;			
			SqlParameter sqlPara = null;

			try
			{
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();
				
				sqlCon.ConnectionString = connectionString;
				sqlCon.Open();

				sqlCmd.CommandText = ((waehrungID == string.Empty) ? "Kurs_Min_Date" : "Kurs_Min_Date_Currency");
				sqlCmd.CommandType = CommandType.StoredProcedure;
				sqlCmd.Connection = sqlCon;
				
				if(waehrungID != string.Empty)
				{
					sqlPara = new SqlParameter("@waehrungID", SqlDbType.NVarChar, 3);
					sqlPara.Value = waehrungID;
					sqlCmd.Parameters.Add(sqlPara);
				}

				dtm = (DateTime)sqlCmd.ExecuteScalar();

				return dtm;
			}
			finally
			{
				sqlCon.Close();
			}
		}

		/// <summary>
		/// Same call as GetMaxDate(string.Empty); a NULL scalar throws at the unboxing.
		/// </summary>
		public DateTime Max_Date
		{
			get
			{
				DateTime dtm = DateTime.MinValue;
				SqlConnection sqlCon = null;
				SqlCommand sqlCmd = null;			
			
				try
				{
					sqlCon = new SqlConnection();
					sqlCmd = new SqlCommand();
				
					sqlCon.ConnectionString = connectionString;
					sqlCon.Open();

					sqlCmd.CommandText = "Kurs_Max_Date";
					sqlCmd.CommandType = CommandType.StoredProcedure;
					sqlCmd.Connection = sqlCon;

					dtm = (DateTime)sqlCmd.ExecuteScalar();

					return dtm;
				}
				finally
				{
					sqlCon.Close();
				}
			}
		}

		/// <summary>
		/// Sends datum unchanged, time included, to Kurs_Prev_Date and unboxes the scalar. The
		/// command is built before Open, which works because nothing runs until ExecuteScalar.
		/// </summary>
		public DateTime GetPrev_Date(DateTime datum)
		{
			SqlConnection sqlCon = null;
			SqlCommand sqlCmd = null;
			SqlParameter sqlPara = null;
			DateTime maxdate = DateTime.MinValue;

			try
			{
				sqlCon = new SqlConnection();
				sqlCmd = new SqlCommand();
				
				sqlCon.ConnectionString = connectionString;
				sqlCmd.CommandText = "Kurs_Prev_Date";
				sqlCmd.CommandType = CommandType.StoredProcedure;
				sqlCmd.Connection = sqlCon;

				sqlPara = new SqlParameter("@datum", SqlDbType.DateTime);
				sqlPara.Value = datum;
				sqlCmd.Parameters.Add(sqlPara);

				sqlCon.Open();

				maxdate = (DateTime)sqlCmd.ExecuteScalar();

				return maxdate;
			}
			finally
			{
				sqlCon.Close();
			}
		}
	}
}

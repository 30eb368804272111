/*
 * Reads and writes dated rows through SQL Server stored procedures. Each row holds forty decimal
 * values, named by eight currency codes (chf, jpy, usd, eur, czk, gbp, cad, sek) combined with the
 * suffixes 1, 3, 6, 9 and 12. Every public method and both date properties open their own
 * SqlConnection from the stored string, run their procedure, and close the connection in a finally
 * block, so no connection or command is shared and the members can be called in any order. Writes
 * go through the two Insert overloads. Reads return either a DataSet filled by SqlDataAdapter or a
 * single DateTime, int or bool unboxed from ExecuteScalar.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects.DataLayer
{
	public class DbZinsen
	{
		public delegate void OnZinsInsert(object sender, XEventArgs e);
		/// <summary>
		/// Raised only by the DataSet Insert, once per row and before that row is executed, with an
		/// int array holding the zero-based row index and the total row count; for a three-row
		/// table a handler sees {0, 3}, {1, 3}, {2, 3} and gets no call after the last row
		/// finishes.
		/// </summary>
		public event OnZinsInsert OnZinsInsertEvent;

		/// <summary>
		/// Read by each database call at the moment it runs, so a new value set through
		/// ConnectionString affects only later calls; it is not checked here, and a malformed value
		/// fails only when a SqlConnection receives it.
		/// </summary>
		private string connectionString = string.Empty;

		/// <summary>
		/// Only stores the string; no connection is attempted until a method or date property is
		/// used.
		/// </summary>
		public DbZinsen(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value; }
		}

		/// <summary>
		/// Maps one cell to a parameter value: DBNull and strings that are empty or only whitespace
		/// become DBNull, so the procedure receives SQL NULL, and anything else goes through
		/// Convert.ToDecimal under the current culture; " " gives DBNull, while "abc" throws
		/// FormatException, which the caller turns into zero.
		/// </summary>
		private static object ToRate(object value)
		{
			if(value == DBNull.Value || (value is string && ((string) value).Trim().Length == 0))
				return DBNull.Value;
			return Convert.ToDecimal(value);
		}




		/// <summary>
		/// Sends every row of the first table in ds to Zins_Insert, one ExecuteNonQuery per row,
		/// over a single open connection and a single command whose parameter values are
		/// overwritten on each pass. The table needs a DateTime column Datum plus the forty rate
		/// columns; an empty table opens and closes the connection without inserting anything.
		/// </summary>
		public void Insert(DataSet ds)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;
			DataTable dt = null;

			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				// Parameters are created in a fixed order and addressed below by position: index 0
				// is the date, and indexes 1 to 40 run through the chf, jpy, usd, eur, czk, gbp,
				// cad and sek groups, each in 1, 3, 6, 9, 12 order; inserting or moving one here
				// shifts every later index used in the loop.
				param = new SqlParameter("@datum", SqlDbType.DateTime);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_1", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_3", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_6", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_9", SqlDbType.Decimal);
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_12", SqlDbType.Decimal);
				cmd.Parameters.Add(param);

				// The connection is opened only after all forty-one parameters exist and then
				// stays open for the whole loop.
				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.Connection = conn;
				cmd.CommandText = "Zins_Insert";
				cmd.CommandType = CommandType.StoredProcedure;

				// Any further tables in ds are ignored, and a DataSet with no tables throws here
				// before any row is sent.
				dt = ds.Tables[0];

				for(int i = 0; i < dt.Rows.Count; i++)
				{
					// This cast is outside any try, so a Datum cell holding DBNull or a
					// non-DateTime value throws and ends the whole insert, unlike the rate cells;
					// .Date drops the time of day, so 16:30 on a given day is stored as midnight
					// of that day.
					cmd.Parameters[0].Value = ((DateTime) dt.Rows[i]["Datum"]).Date;
			
					// Each rate has its own try, so one bad cell affects only its own parameter: a
					// missing column (ArgumentException from the row indexer) or an unconvertible
					// value becomes decimal zero, while a blank or DBNull cell becomes NULL
					// through ToRate, so these two cases reach the database differently.
					try
					{
						cmd.Parameters[1].Value = ToRate(dt.Rows[i]["chf_1"]);
					}
					catch
					{
						cmd.Parameters[1].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[2].Value = ToRate(dt.Rows[i]["chf_3"]);
					}
					catch
					{
						cmd.Parameters[2].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[3].Value = ToRate(dt.Rows[i]["chf_6"]);
					}
					catch
					{
						cmd.Parameters[3].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[4].Value = ToRate(dt.Rows[i]["chf_9"]);
					}
					catch
					{
						cmd.Parameters[4].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[5].Value = ToRate(dt.Rows[i]["chf_12"]);
					}
					catch
					{
						cmd.Parameters[5].Value = new decimal(0);
					}
					
					
					


					// The jpy group repeats the pattern at parameter indexes 6 to 10; each later
					// group moves on by five, so usd uses 11 to 15 and so on.
					try
					{
						cmd.Parameters[6].Value = ToRate(dt.Rows[i]["jpy_1"]);
					}
					catch
					{
						cmd.Parameters[6].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[7].Value = ToRate(dt.Rows[i]["jpy_3"]);
					}
					catch
					{
						cmd.Parameters[7].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[8].Value = ToRate(dt.Rows[i]["jpy_6"]);
					}
					catch
					{
						cmd.Parameters[8].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[9].Value = ToRate(dt.Rows[i]["jpy_9"]);
					}
					catch
					{
						cmd.Parameters[9].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[10].Value = ToRate(dt.Rows[i]["jpy_12"]);
					}
					catch
					{
						cmd.Parameters[10].Value = new decimal(0);
					}


					
					
					


					try
					{
						cmd.Parameters[11].Value = ToRate(dt.Rows[i]["usd_1"]);
					}
					catch
					{
						cmd.Parameters[11].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[12].Value = ToRate(dt.Rows[i]["usd_3"]);
					}
					catch
					{
						cmd.Parameters[12].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[13].Value = ToRate(dt.Rows[i]["usd_6"]);
					}
					catch
					{
						cmd.Parameters[13].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[14].Value = ToRate(dt.Rows[i]["usd_9"]);
					}
					catch
					{
						cmd.Parameters[14].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[15].Value = ToRate(dt.Rows[i]["usd_12"]);
					}
					catch
					{
						cmd.Parameters[15].Value = new decimal(0);
					}
					
					
					
					


					try
					{
						cmd.Parameters[16].Value = ToRate(dt.Rows[i]["eur_1"]);
					}
					catch
					{
						cmd.Parameters[16].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[17].Value = ToRate(dt.Rows[i]["eur_3"]);
					}
					catch
					{
						cmd.Parameters[17].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[18].Value = ToRate(dt.Rows[i]["eur_6"]);
					}
					catch
					{
						cmd.Parameters[18].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[19].Value = ToRate(dt.Rows[i]["eur_9"]);
					}
					catch
					{
						cmd.Parameters[19].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[20].Value = ToRate(dt.Rows[i]["eur_12"]);
					}
					catch
					{
						cmd.Parameters[20].Value = new decimal(0);
					}
						
					



					try
					{
						cmd.Parameters[21].Value = ToRate(dt.Rows[i]["czk_1"]);
					}
					catch
					{
						cmd.Parameters[21].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[22].Value = ToRate(dt.Rows[i]["czk_3"]);
					}
					catch
					{
						cmd.Parameters[22].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[23].Value = ToRate(dt.Rows[i]["czk_6"]);
					}
					catch
					{
						cmd.Parameters[23].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[24].Value = ToRate(dt.Rows[i]["czk_9"]);
					}
					catch
					{
						cmd.Parameters[24].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[25].Value = ToRate(dt.Rows[i]["czk_12"]);
					}
					catch
					{
						cmd.Parameters[25].Value = new decimal(0);
					}
					
					
					


					try
					{
						cmd.Parameters[26].Value = ToRate(dt.Rows[i]["gbp_1"]);
					}
					catch
					{
						cmd.Parameters[26].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[27].Value = ToRate(dt.Rows[i]["gbp_3"]);
					}
					catch
					{
						cmd.Parameters[27].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[28].Value = ToRate(dt.Rows[i]["gbp_6"]);
					}
					catch
					{
						cmd.Parameters[28].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[29].Value = ToRate(dt.Rows[i]["gbp_9"]);
					}
					catch
					{
						cmd.Parameters[29].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[30].Value = ToRate(dt.Rows[i]["gbp_12"]);
					}
					catch
					{
						cmd.Parameters[30].Value = new decimal(0);
					}




					try
					{
						cmd.Parameters[31].Value = ToRate(dt.Rows[i]["cad_1"]);
					}
					catch
					{
						cmd.Parameters[31].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[32].Value = ToRate(dt.Rows[i]["cad_3"]);
					}
					catch
					{
						cmd.Parameters[32].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[33].Value = ToRate(dt.Rows[i]["cad_6"]);
					}
					catch
					{
						cmd.Parameters[33].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[34].Value = ToRate(dt.Rows[i]["cad_9"]);
					}
					catch
					{
						cmd.Parameters[34].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[35].Value = ToRate(dt.Rows[i]["cad_12"]);
					}
					catch
					{
						cmd.Parameters[35].Value = new decimal(0);
					}
					
					
					


					// The sek group fills indexes 36 to 40, which are the last five of the
					// forty-one parameters created above.
					try
					{
						cmd.Parameters[36].Value = ToRate(dt.Rows[i]["sek_1"]);
					}
					catch
					{
						cmd.Parameters[36].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[37].Value = ToRate(dt.Rows[i]["sek_3"]);
					}
					catch
					{
						cmd.Parameters[37].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[38].Value = ToRate(dt.Rows[i]["sek_6"]);
					}
					catch
					{
						cmd.Parameters[38].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[39].Value = ToRate(dt.Rows[i]["sek_9"]);
					}
					catch
					{
						cmd.Parameters[39].Value = new decimal(0);
					}
					try
					{
						cmd.Parameters[40].Value = ToRate(dt.Rows[i]["sek_12"]);
					}
					catch
					{
						cmd.Parameters[40].Value = new decimal(0);
					}

					// The null check skips the event when nothing is subscribed, and the rows are
					// still inserted; because the event fires before ExecuteNonQuery, a handler
					// has already counted row i when that row's insert throws.
					if(OnZinsInsertEvent != null)
					{
						OnZinsInsertEvent(this, new XEventArgs(new int[]{i, dt.Rows.Count}, "OnKursInsertEvent"));
					}
					// Each row is a separate procedure call, so an exception here stops the loop
					// after the earlier rows have already been sent to the server.
					cmd.ExecuteNonQuery();
				}
			}
			finally
			{
				// Runs whether the loop finished or threw, so a failing row does not leave the
				// connection open.
				conn.Close();
			}
		}



		/// <summary>
		/// Returns the earliest date that Zins_Min_Date_Currency reports for one currency code,
		/// passed as NVarChar of size 3 so codes such as "usd" fit exactly.
		/// </summary>
		public DateTime GetMinDate(string waehrungID)
		{
			DateTime minDate = DateTime.MinValue;
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;

			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.CommandText = "Zins_Min_Date_Currency";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;

				param = new SqlParameter("@waehrungID", SqlDbType.NVarChar, 3);
				param.Value = waehrungID;
				cmd.Parameters.Add(param);



				// The scalar is unboxed directly, so a procedure that returns no row (null) or
				// DBNull throws here; the initial DateTime.MinValue is never returned.
				minDate = (DateTime) cmd.ExecuteScalar();
				return minDate;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Mirrors GetMinDate but calls Zins_Max_Date_Currency, with the same three-character
		/// parameter and the same exception when no date comes back.
		/// </summary>
		public DateTime GetMaxDate(string waehrungID)
		{
			DateTime maxDate = DateTime.MinValue;
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;

			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.CommandText = "Zins_Max_Date_Currency";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;

				param = new SqlParameter("@waehrungID", SqlDbType.NVarChar, 3);
				param.Value = waehrungID;
				cmd.Parameters.Add(param);



				maxDate = (DateTime) cmd.ExecuteScalar();
				return maxDate;
			}
			finally
			{
				conn.Close();
			}
		}




		/// <summary>
		/// Writes one row through the same Zins_Insert procedure as the DataSet overload, with the
		/// forty rates in the same chf-to-sek, 1-to-12 order. Unlike that overload, datum keeps its
		/// time of day, no rate can be NULL, and no progress event is raised. All parameters are
		/// filled before the connection opens, so the connection is held only for the single call.
		/// </summary>
		public void Insert(DateTime datum,
					decimal chf_1, decimal chf_3, decimal chf_6, decimal chf_9, decimal chf_12,
					decimal jpy_1, decimal jpy_3, decimal jpy_6, decimal jpy_9, decimal jpy_12,
					decimal usd_1, decimal usd_3, decimal usd_6, decimal usd_9, decimal usd_12,
					decimal eur_1, decimal eur_3, decimal eur_6, decimal eur_9, decimal eur_12,
					decimal czk_1, decimal czk_3, decimal czk_6, decimal czk_9, decimal czk_12,
					decimal gbp_1, decimal gbp_3, decimal gbp_6, decimal gbp_9, decimal gbp_12,
					decimal cad_1, decimal cad_3, decimal cad_6, decimal cad_9, decimal cad_12,
					decimal sek_1, decimal sek_3, decimal sek_6, decimal sek_9, decimal sek_12)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;

			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				param = new SqlParameter("@datum", SqlDbType.DateTime);
				param.Value = datum;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_1", SqlDbType.Decimal);
				param.Value = chf_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_3", SqlDbType.Decimal);
				param.Value = chf_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_6", SqlDbType.Decimal);
				param.Value = chf_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_9", SqlDbType.Decimal);
				param.Value = chf_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@chf_12", SqlDbType.Decimal);
				param.Value = chf_12;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_1", SqlDbType.Decimal);
				param.Value = jpy_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_3", SqlDbType.Decimal);
				param.Value = jpy_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_6", SqlDbType.Decimal);
				param.Value = jpy_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_9", SqlDbType.Decimal);
				param.Value = jpy_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@jpy_12", SqlDbType.Decimal);
				param.Value = jpy_12;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_1", SqlDbType.Decimal);
				param.Value = usd_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_3", SqlDbType.Decimal);
				param.Value = usd_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_6", SqlDbType.Decimal);
				param.Value = usd_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_9", SqlDbType.Decimal);
				param.Value = usd_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@usd_12", SqlDbType.Decimal);
				param.Value = usd_12;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_1", SqlDbType.Decimal);
				param.Value = eur_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_3", SqlDbType.Decimal);
				param.Value = eur_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_6", SqlDbType.Decimal);
				param.Value = eur_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_9", SqlDbType.Decimal);
				param.Value = eur_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@eur_12", SqlDbType.Decimal);
				param.Value = eur_12;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_1", SqlDbType.Decimal);
				param.Value = czk_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_3", SqlDbType.Decimal);
				param.Value = czk_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_6", SqlDbType.Decimal);
				param.Value = czk_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_9", SqlDbType.Decimal);
				param.Value = czk_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@czk_12", SqlDbType.Decimal);
				param.Value = czk_12;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_1", SqlDbType.Decimal);
				param.Value = gbp_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_3", SqlDbType.Decimal);
				param.Value = gbp_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_6", SqlDbType.Decimal);
				param.Value = gbp_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_9", SqlDbType.Decimal);
				param.Value = gbp_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@gbp_12", SqlDbType.Decimal);
				param.Value = gbp_12;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_1", SqlDbType.Decimal);
				param.Value = cad_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_3", SqlDbType.Decimal);
				param.Value = cad_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_6", SqlDbType.Decimal);
				param.Value = cad_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_9", SqlDbType.Decimal);
				param.Value = cad_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@cad_12", SqlDbType.Decimal);
				param.Value = cad_12;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_1", SqlDbType.Decimal);
				param.Value = sek_1;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_3", SqlDbType.Decimal);
				param.Value = sek_3;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_6", SqlDbType.Decimal);
				param.Value = sek_6;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_9", SqlDbType.Decimal);
				param.Value = sek_9;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@sek_12", SqlDbType.Decimal);
				param.Value = sek_12;
				cmd.Parameters.Add(param);

				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.Connection = conn;
				cmd.CommandText = "Zins_Insert";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.ExecuteNonQuery();
			}
			finally
			{
				conn.Close();
			}
		}



		/// <summary>
		/// Counts rows through Zins_Count, passing both dates with their time of day unchanged,
		/// unlike GetZinsen. The result is unboxed to int, so the procedure must return an int, and
		/// an empty result (null) throws rather than giving zero.
		/// </summary>
		public int Zins_Count(DateTime startDate, DateTime endDate)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;
			int count = 0;

			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				param = new SqlParameter("@startDate", SqlDbType.DateTime);
				param.Value = startDate;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@endDate", SqlDbType.DateTime);
				param.Value = endDate;
				cmd.Parameters.Add(param);

				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.Connection = conn;
				cmd.CommandText = "Zins_Count";
				cmd.CommandType = CommandType.StoredProcedure;
				count = (int) cmd.ExecuteScalar();
				return count;
			}
			finally
			{
				conn.Close();
			}
		}



		/// <summary>
		/// Fills a DataSet named Zinsen from Zins_Select for a date range; SqlDataAdapter adds one
		/// table per result set the procedure returns, named Table, Table1 and so on.
		/// </summary>
		public DataSet GetZinsen(DateTime datumVon, DateTime datumBis)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;
			DataSet ds = null;
			SqlDataAdapter da = null;
			// Rebuilding from year, month and day removes the time of day and sets Kind to
			// Unspecified; a call from 09:15 on one day to 18:00 three days later sends midnight
			// of each of those two days.
			DateTime startDate = new DateTime(datumVon.Year, datumVon.Month, datumVon.Day);
			DateTime endDate = new DateTime(datumBis.Year, datumBis.Month, datumBis.Day);
			
			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				param = new SqlParameter("@startDate", SqlDbType.DateTime);
				param.Value = startDate;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@endDate", SqlDbType.DateTime);
				param.Value = endDate;
				cmd.Parameters.Add(param);

				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.Connection = conn;
				cmd.CommandText = "Zins_Select";
				cmd.CommandType = CommandType.StoredProcedure;
				ds = new DataSet("Zinsen");
				da = new SqlDataAdapter();
				da.SelectCommand = cmd;
                // Fill uses the connection that is already open and leaves it open, which is why
                // the finally block still has to close it.
                da.Fill(ds);
 
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				conn.Close();
			}
		}


		/// <summary>
		/// Earliest date across all rows, from Zins_Min_Date with no currency filter. Each read of
		/// the property is a new database round trip, and a null or DBNull result makes the
		/// unboxing cast throw.
		/// </summary>
		public DateTime Min_Date
		{
			get
			{
				DateTime minDate = DateTime.MinValue;
				SqlConnection conn = new SqlConnection();
				SqlCommand cmd = new SqlCommand();

				try
				{
					conn.ConnectionString = connectionString;
					conn.Open();
					cmd.CommandText = "Zins_Min_Date";
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.Connection = conn;
					minDate = (DateTime) cmd.ExecuteScalar();
					return minDate;
				}
				finally
				{
					conn.Close();
				}
			}
		}




		/// <summary>
		/// Asks Application_Access_Check whether the application name and password pair is
		/// accepted. The scalar must be an int: exactly 1 gives true, any other int such as 0 or 2
		/// gives false, and a null or non-int result throws instead of returning false.
		/// </summary>
		public bool IsAuthenticated(string application, string password)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;
			int result = 0;
			bool isAuthenticated = false;
			
			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				// NChar is declared without a size, so SqlClient infers the length from each
				// string value passed.
				param = new SqlParameter("@application", SqlDbType.NChar);
				param.Value = application;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@password", SqlDbType.NChar);
				param.Value = password;
				cmd.Parameters.Add(param);

				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.Connection = conn;
				cmd.CommandText = "Application_Access_Check";
				cmd.CommandType = CommandType.StoredProcedure;
				result = (int) cmd.ExecuteScalar();
				if(result == 1)
					isAuthenticated = true;
				return(isAuthenticated);
			}
			finally
			{
				conn.Close();
			}
		}





		public DataSet GetZinsen(DateTime datum)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;
			DataSet ds = null;
			SqlDataAdapter da = null;
			// Equal to datum.Date except that Kind becomes Unspecified.
			DateTime startDate = new DateTime(datum.Year, datum.Month, datum.Day);
			
			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				param = new SqlParameter("@startDate", SqlDbType.DateTime);
				param.Value = startDate;
				cmd.Parameters.Add(param);

				param = new SqlParameter("@endDate", SqlDbType.DateTime);
				param.Value = startDate;
				cmd.Parameters.Add(param);
				
				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.Connection = conn;
				cmd.CommandText = "Zins_Select";
				cmd.CommandType = CommandType.StoredProcedure;
				ds = new DataSet("Zinsen");
				da = new SqlDataAdapter();
				da.SelectCommand = cmd;
                da.Fill(ds);
 
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				conn.Close();
			}
		}




		/// <summary>
		/// Fills a DataSet named Zinsen from Zins_Liste_ab_Datum, sending only a start date reduced
		/// to midnight with no upper bound; there is no catch, so exceptions pass straight through
		/// once the finally block has closed the connection.
		/// </summary>
		public DataSet Zins_Liste_ab_Datum(DateTime datum)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;
			DataSet ds = null;
			SqlDataAdapter da = null;
			DateTime startDate = new DateTime(datum.Year, datum.Month, datum.Day);

			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				param = new SqlParameter("@startDate", SqlDbType.DateTime);
				param.Value = startDate;
				cmd.Parameters.Add(param);

				conn.ConnectionString = connectionString;
				conn.Open();
				cmd.Connection = conn;
				cmd.CommandText = "Zins_Liste_ab_Datum";
				cmd.CommandType = CommandType.StoredProcedure;
				ds = new DataSet("Zinsen");
				da = new SqlDataAdapter();
				da.SelectCommand = cmd;
				da.Fill(ds);
 
				return ds;
			}
			finally
			{
				conn.Close();
			}
		}




		/// <summary>
		/// Latest date across all rows, from Zins_Max_Date, queried again on every read; as with
		/// Min_Date, an empty result makes the unboxing cast throw.
		/// </summary>
		public DateTime Max_Date
		{
			get
			{
				DateTime maxDate = DateTime.MinValue;
				SqlConnection conn = null;
				SqlCommand cmd = null;

				try
				{
					conn = new SqlConnection();
					cmd = new SqlCommand();

					conn.ConnectionString = connectionString;
					conn.Open();
					cmd.CommandText = "Zins_Max_Date";
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.Connection = conn;
					maxDate = (DateTime) cmd.ExecuteScalar();
					return maxDate;
				}
				finally
				{
					conn.Close();
				}
			}
		}




		/// <summary>
		/// Returns the date that Zins_Prev_Date yields for datum, which is passed with its time
		/// unchanged. The command is fully built before Open, so the connection is open only for
		/// the scalar call, and a null or DBNull result throws on the cast.
		/// </summary>
		public DateTime GetPrev_Date(DateTime datum)
		{
			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlParameter param = null;
			DateTime prevDate = DateTime.MinValue;

			try
			{
				conn = new SqlConnection();
				cmd = new SqlCommand();

				conn.ConnectionString = connectionString;
				cmd.CommandText = "Zins_Prev_Date";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;

				param = new SqlParameter("@datum", SqlDbType.DateTime);
				param.Value = datum;
				cmd.Parameters.Add(param);


				conn.Open();
				prevDate = (DateTime) cmd.ExecuteScalar();
				return prevDate;
			}
			finally
			{
				conn.Close();
			}
		}





		/// <summary>
		/// Fills a DataSet with the rows Zins_Select_AVG_Month returns for the range; the dates are
		/// sent as given, time of day included, unlike GetZinsen.
		/// </summary>
		public DataSet Zins_Liste_Avg_Month(DateTime startDate, DateTime endDate)
		{
			SqlConnection cn = null;
			DataSet ds = null;
			SqlCommand cmd = null;
			SqlDataAdapter da = null;
			SqlParameter param = null;

			try
			{
				// The connection string goes to the constructor inside the try, so a malformed
				// string throws before cn is assigned; the null check in finally covers that case.
				cn = new SqlConnection(connectionString);
				cn.Open(); 
        
				cmd = new SqlCommand();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
        
				cmd.CommandText = "Zins_Select_AVG_Month";

				param = new SqlParameter("@startDate", SqlDbType.DateTime);
				param.Value = startDate;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@endDate", SqlDbType.DateTime);
				param.Value = endDate;
				cmd.Parameters.Add(param);

				// The procedure name doubles as DataSetName, so changing CommandText above also
				// renames the returned DataSet.
				ds = new DataSet(cmd.CommandText);
				da = new SqlDataAdapter();
				da.SelectCommand = cmd;
				da.Fill(ds);
 
				return ds;
			}
			finally
			{
				if(cn != null)
					cn.Close();
			}
		}



		/// <summary>
		/// Same steps as Zins_Liste_Avg_Month, but calls Zins_Select_AVG_Year and names the DataSet
		/// after it; dates are again passed unchanged.
		/// </summary>
		public DataSet Zins_Liste_Avg_Year(DateTime startDate, DateTime endDate)
		{
			SqlConnection cn = null;
			DataSet ds = null;
			SqlCommand cmd = null;
			SqlDataAdapter da = null;
			SqlParameter param = null;

			try
			{
				cn = new SqlConnection(connectionString);
				cn.Open(); 
        
				cmd = new SqlCommand();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
        
				cmd.CommandText = "Zins_Select_AVG_Year";

				param = new SqlParameter("@startDate", SqlDbType.DateTime);
				param.Value = startDate;
				cmd.Parameters.Add(param);
				param = new SqlParameter("@endDate", SqlDbType.DateTime);
				param.Value = endDate;
				cmd.Parameters.Add(param);

				ds = new DataSet(cmd.CommandText);
				da = new SqlDataAdapter();
				da.SelectCommand = cmd;
				da.Fill(ds);
 
				return ds;
			}
			finally
			{
				// Guards against the constructor having thrown, in which case there is no
				// connection to close.
				if(cn != null)
					cn.Close();
			}
		}
	}
}

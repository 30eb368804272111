/*
 * Reads every loan row, looks up its tariff template and that template's conditions, and writes
 * one instalment row per condition before stamping the loan with the template's Bausparkasse and
 * Text values. GetBauspardarlehen opens the shared connection field and drives the whole run.
 * GetTarifVorlage, GetKonditionen, InsertRatenverlaeufe and UpdateBauspardarlehen all use that
 * field, so they only work while its using block is open. Each statement runs on its own without a
 * transaction, so rows written before a failure stay written.
 */
using System;

using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.ConvertTarife.Bll;

namespace BriraFen.Wohnbau.ConvertTarife
{
	public class Adam
	{

		/// <summary>
		/// Opened and disposed by GetBauspardarlehen; the other helpers read it and must run inside
		/// that method's using block.
		/// </summary>
		private SqlConnection connection;
		private string connectionString = "";
		/// <summary>
		/// Filled by GetBauspardarlehen and never cleared, so a second Convert call on the same
		/// instance walks the earlier loans again as well.
		/// </summary>
		private List<Bauspardarlehen> bauspardarlehen = new List<Bauspardarlehen>();

		public Adam(string connectionString)
		{
			this.connectionString = connectionString;
		}

		private string ConnectionString
		{
			get { return connectionString; }
		}

		/// <summary>
		/// Returns true whenever the run finishes; any SQL or conversion error propagates as an
		/// exception rather than producing false.
		/// </summary>
		public bool Convert()
		{
			bool ret = false;


			GetBauspardarlehen();
			ret = true;

			return ret;
		}

		private void GetBauspardarlehen()
		{
			SqlCommand cmd = null;
			SqlDataAdapter ad = null;
			DataTable table = null;
			Bauspardarlehen bsd = null;
			TarifVorlage tv = null;
			List<TarifKondition> konditionen = null;

			using (connection = new SqlConnection(connectionString))
			{
				connection.Open();
				cmd = new SqlCommand();
				cmd.Connection = connection;
				cmd.CommandText = Sql.GetBauspardarlehen;
				table = new DataTable();
				ad = new SqlDataAdapter(cmd);
				// All loan rows are buffered by Fill before the loops, so the later commands on
				// the same connection never overlap an open reader.
				ad.Fill(table);
				foreach (DataRow row in table.Rows)
				{
					// Columns are read by position as id, template id, name and loan amount; the
					// first two must hold Guid text or the constructor throws.
					bsd = new Bauspardarlehen(new Guid(row[0].ToString()), new Guid(row[1].ToString()), row[2].ToString(), System.Convert.ToDecimal(row[3]));
					bauspardarlehen.Add(bsd);
				}

				foreach (Bauspardarlehen item in bauspardarlehen)
				{
					tv = GetTarifVorlage(item.IdTarifVorlage);
					konditionen = GetKonditionen(tv);
					InsertRatenverlaeufe(item, tv, konditionen);

				}
			}
		}

		/// <summary>
		/// Inserts one row per condition, each with a fresh Guid, months from Laufzeit and rate
		/// from GetRate, e.g. loan 50000 with factor 6 gives 300. The loan update runs after the
		/// inserts, even when the list is empty.
		/// </summary>
		private void InsertRatenverlaeufe(Bauspardarlehen bsd, TarifVorlage tv, List<TarifKondition> konditionen)
		{
			SqlCommand cmd = null;
			foreach (TarifKondition item in konditionen)
			{
				cmd = new SqlCommand();
				cmd.CommandText = Sql.InsertRatenverlauf;
				cmd.Connection = connection;
				cmd.Parameters.AddWithValue("@Id", Guid.NewGuid());
				cmd.Parameters.AddWithValue("@IdBauspardarlehen", bsd.Id);
				cmd.Parameters.AddWithValue("@Monate", item.Laufzeit);
				cmd.Parameters.AddWithValue("@Rate", item.GetRate(bsd.Darlehen));
				cmd.Parameters.AddWithValue("@Ordinal", item.Ordinal);
				cmd.ExecuteNonQuery();
			}
			UpdateBauspardarlehen(bsd, tv.Bausparkasse, tv.Text);
		}

		private void UpdateBauspardarlehen(Bauspardarlehen bsd, string name, string text)
		{
			SqlCommand cmd = null;
			cmd = new SqlCommand();
			cmd.Connection = connection;
			cmd.CommandText = Sql.UpdateBauspardarlehen;
			cmd.Connection = connection;
			cmd.Parameters.AddWithValue("@Id", bsd.Id);
			cmd.Parameters.AddWithValue("@Bausparkasse", name);
			cmd.Parameters.AddWithValue("@Text", text);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Column 1 is skipped; columns 2 to 4 hold factor, term and ordinal. Returns an empty list
		/// when the template has no conditions.
		/// </summary>
		private List<TarifKondition> GetKonditionen(TarifVorlage tv)
		{
			List<TarifKondition> konditionen = new List<TarifKondition>();
			SqlCommand cmd = null;
			SqlDataAdapter ad = null;
			DataTable table = null;
			TarifKondition tk = null;

			cmd = new SqlCommand();
			cmd.CommandText = Sql.GetTarifKonditionForVorlage;
			cmd.Parameters.AddWithValue("@IdTarifVorlage", tv.Id);
			cmd.Connection = connection;
			table = new DataTable();
			ad = new SqlDataAdapter(cmd);
			ad.Fill(table);
			foreach (DataRow row in table.Rows)
			{

				tk = new TarifKondition(new Guid(row[0].ToString()), tv, System.Convert.ToDecimal(row[2]), System.Convert.ToInt32(row[3]), System.Convert.ToInt32(row[4]));
				konditionen.Add(tk);
			}

			return konditionen;
		}

		private TarifVorlage GetTarifVorlage(Guid idTarifVorlage)
		{
			SqlDataAdapter ad = new SqlDataAdapter();
			SqlCommand cmd = null;
			DataRow row = null;
			DataTable table = new DataTable();
			TarifVorlage tv = null;

			cmd = new SqlCommand(Sql.GetTarifVorlageForDarlehen);
			cmd.Connection = connection;
			cmd.Parameters.AddWithValue("@IdTarifVorlage", idTarifVorlage);
			ad = new SqlDataAdapter(cmd);
			ad.Fill(table);

			// Only the first row is used; with no matching row, Rows[0] throws and the whole run
			// stops.
			row = table.Rows[0];
			tv = new TarifVorlage(new Guid(row[0].ToString()), row[1].ToString(), row[2].ToString(), System.Convert.ToDecimal(row[3]), System.Convert.ToInt32(row[4]), row[5].ToString(), System.Convert.ToInt32(row[6]));

			return tv;
		}

	}
}

/*
 * Reads and writes one integer, LiveUpdateVersion, in the VersionInfo table with inline SQL,
 * opening and closing a new connection on each get and each set.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BriraFen.Dallelio.BusinessObjects.DataLayer
{
	/// <summary>
	/// Beschreibung für DbLiveUpdate.
	/// </summary>
	public class DbLiveUpdate
	{
		private string connectionString = string.Empty;

		public DbLiveUpdate(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value; }
		}

		public int LiveUpdateVersion
		{
			get
			{
				SqlConnection sqlCon = null;
				SqlCommand sqlCmd = null;
				int version = 0;
            
				try
				{
					sqlCon = new SqlConnection();
					sqlCmd = new SqlCommand();

					// Open the Connection
					sqlCon.ConnectionString = connectionString;
					sqlCon.Open();

					// Build the Command Object
					sqlCmd.CommandText = @"Select LiveUpdateVersion From VersionInfo";
					sqlCmd.CommandType = CommandType.Text;
					sqlCmd.Connection = sqlCon;

					// ExecuteScalar takes the first column of the first row, so only one row is
					// read; an empty table gives null, which throws at the int unboxing.
					version = (int)sqlCmd.ExecuteScalar();

					return version;
				}
				finally
				{
					sqlCon.Close();
				}
			}
			set
			{
				SqlConnection sqlCon = null;
				SqlCommand sqlCmd = null;

				try
				{
					sqlCon = new SqlConnection();
					sqlCmd = new SqlCommand();

					// Open the Connection
					sqlCon.ConnectionString = connectionString;
					sqlCon.Open();

					// Build the Command Object
					sqlCmd.CommandText = @"UPDATE VersionInfo SET LiveUpdateVersion = @version";
					// The UPDATE has no WHERE clause, so the value goes into every VersionInfo
					// row; on an empty table nothing changes and no error is raised.
					sqlCmd.Parameters.Add(new SqlParameter("@version", SqlDbType.Int)).Value = value;
					sqlCmd.CommandType = CommandType.Text;
					sqlCmd.Connection = sqlCon;

					sqlCmd.ExecuteNonQuery();
				}
				finally
				{
					sqlCon.Close();
				}
			}
		}
	}
}

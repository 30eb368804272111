using System;
using System.Data;
using System.Data.SqlClient;

namespace BriraFen.Dallelio.BusinessObjects.DataLayer
{
	/// <summary>
	/// Summary description for Dal.
	/// </summary>
	public class Dal : IDisposable
	{
		private string connectionstring = string.Empty;
		private SqlConnection conn = new SqlConnection();
		public Dal(string connectionstring)
		{			
			this.connectionstring = connectionstring;
			Connection.ConnectionString = connectionstring;
		}

		private SqlConnection Connection
		{
			get{return conn;}
		}

		private string Connectionstring
		{
			get{return this.connectionstring;}
			set{this.connectionstring = value;}
		}

		public SqlDataReader ExecuteReader(string stmt)
		{


			SqlCommand cmd = null;
			SqlDataReader dr = null;

			SqlConnection connection = new SqlConnection();
			connection.ConnectionString = Connectionstring;

		
			
			try
			{
				if (connection.State == ConnectionState.Closed)
				{
					connection.Open();
				}
				cmd = new SqlCommand(stmt, connection);
				cmd.CommandTimeout = connection.ConnectionTimeout;
				cmd.CommandType = CommandType.Text;
				cmd.CommandTimeout = connection.ConnectionTimeout;
				dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Dispose();
				throw;
			}
			
			return dr;
		}

		/// <summary>
		/// Execute a command that returns a reader
		/// </summary>
		/// <param name="cmd">the command object</param>
		/// <returns>a reader</returns>
		public SqlDataReader ExecuteReader(SqlCommand cmd)
		{
			// Variables
			SqlDataReader dr = null;

			cmd.Connection = this.Connection;

			// Open database connection first if not open yet
			if (Connection.State == ConnectionState.Closed)
			{
				Connection.Open();
			}

			// Execute query in database and receive reader
			dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);

			// Return the reader
			return dr;
		}

		/// <summary>
		/// Execute a command without returning a value
		/// </summary>
		/// <param name="stmt">a sting</param>
		/// <returns>0 if nothing was updated</returns>
		internal int ExecuteNonQuery(string stmt)
		{
			// Variables
			SqlCommand cmd = null;

			cmd = new SqlCommand(stmt);

			return ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Execute a command without returning a value
		/// </summary>
		/// <param name="cmd">the command object</param>
		/// <returns>Anzahl der geänderen Datensätze</returns>
		internal int ExecuteNonQuery(SqlCommand cmd)
		{
			// Variables:
			int result = -1;

			cmd.Connection = this.Connection;

			// Open database connection first if not open yet
			if (Connection.State == ConnectionState.Closed)
			{
				Connection.Open();
			}

			cmd.CommandTimeout = this.Connection.ConnectionTimeout;
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = this.Connection.ConnectionTimeout;
			result = cmd.ExecuteNonQuery();

			return result;
		}

		/// <summary>
		/// Execute a SQL script without returning a value
		/// </summary>
		/// <param name="stmt">the SQL statement</param>
		/// <returns>the number of rows affected by the SQL</returns>
		public int ExecuteScript(string stmt)
		{
			SqlCommand cmd = null;
			int result = -1;

			using(SqlConnection connection = new SqlConnection())
			{
				connection.ConnectionString = Connectionstring;
				connection.Open();
				cmd = new SqlCommand(stmt, connection);
				cmd.CommandTimeout = connection.ConnectionTimeout;
				cmd.CommandType = CommandType.Text;
				cmd.CommandTimeout = connection.ConnectionTimeout;
				result = cmd.ExecuteNonQuery();
			}

			return result;
		}

		/// <summary>
		/// Execute a command that returns a single value
		/// </summary>
		/// <param name="stmt">a string</param>
		/// <returns>an object</returns>
		internal object ExecuteScalar(string stmt)
		{
			SqlCommand cmd = null;
			object result = null;

			using(SqlConnection connection = new SqlConnection())
			{
				connection.ConnectionString = Connectionstring;
				connection.Open();
				cmd = new SqlCommand(stmt, connection);
				cmd.CommandTimeout = connection.ConnectionTimeout;
				cmd.CommandType = CommandType.Text;
				cmd.CommandTimeout = connection.ConnectionTimeout;
				result = cmd.ExecuteScalar();
			}

			return result;
		}
		public void Dispose()
		{
			if (Connection != null)
			{
				Connection.Close();
			}
		}
	}
}

/*
 * Configuration tree node that can check whether a named database exists on the server. It reads
 * the server, user and password from the root SqlRootNode, runs sp_databases and compares each
 * returned name with the requested one. Any failure, including an unreachable server, is logged
 * and reported as false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using BriraFen.Framework.Common;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.SqlAdmin;

namespace BriraFen.Framework.SqlAdmin.Business
{
	/// <summary>
	/// Knoten für die Konfiguration der Datenbank.
	/// </summary>
	public class SqlConfig: SqlNode 
	{
		#region SqlConfig ...
		public SqlConfig():base("Konfiguration","viewSqlConfig")
		{
		}
		#endregion

		#region [ Public Methods ]
		public bool IsDatabaseInstalled(string dbName)
		{
			SqlConnection con = null;
			SqlCommand com = null;
			SqlDataReader dr = null;
			bool installed = false;
			try
			{
				con = new SqlConnection();
				com = new SqlCommand();

				SqlConnectionStringBuilder builder=new SqlConnectionStringBuilder();
				// The "?? string.Empty" keeps null out of the builder, whose setters reject null.
				// If Root is not a SqlRootNode, the cast gives null and the resulting exception
				// ends in a false result.
				builder.DataSource=Root.ServerFullName ?? string.Empty;
				builder.UserID=Root.UserID ?? string.Empty;
				builder.Password=Root.Password ?? string.Empty;
				con.ConnectionString=builder.ConnectionString; 
				con.Open();
				com.Connection=con;
				com.CommandText="sp_databases";
				com.CommandType=CommandType.StoredProcedure;
				// CloseConnection closes the connection as soon as the reader is closed.
				dr=com.ExecuteReader(CommandBehavior.CloseConnection);
				while(dr.Read())
				{
					// The comparison is exact and case-sensitive, so "Sales" does not match
					// "sales".
					if((string)dr["Database_Name"]==dbName)
					{
						installed=true;
						break;
					}
				}
				dr.Close();
				return installed;
			}
			catch(Exception e)
			{
				XLog.WriteLine("SqlConfig.IsDataBaseInstalled()->"+e.Message,e.InnerException);
				return false;
			}
			finally
			{
				if(dr!=null)
					dr.Close();
				if(con!=null)
					con.Close();
			}
		}
		#endregion
	}
}

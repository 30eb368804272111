/*
 * Backup and restore of a whole database on the server named by a connection string: the
 * commands run on master (BACKUP DATABASE / RESTORE FILELISTONLY / RESTORE DATABASE), with the
 * database name and the files as parameters. KillProcesses ends the other connections to the
 * database before a restore.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Framework.Utility;

namespace BriraFen.Management.Msde
{
	/// <summary>
	/// logische und physische Namen der Daten- und Logdatei einer Sicherung
	/// </summary>
	public class FileListInfo
	{
		private string db_LName = string.Empty;
		private string db_PName = string.Empty;
		private string log_LName = string.Empty;
		private string log_PName = string.Empty;

		public string Db_LName { get { return db_LName; } set { db_LName = value; } }
		public string Db_PName { get { return db_PName; } set { db_PName = value; } }
		public string Log_LName { get { return log_LName; } set { log_LName = value; } }
		public string Log_PName { get { return log_PName; } set { log_PName = value; } }
	}

	public class MsdeManager
	{
		private SqlConnection connection = null;

		public MsdeManager()
		{
		}

		public bool IsConnected
		{
			get { return connection != null && connection.State == ConnectionState.Open; }
		}

		/// <summary>
		/// verbindet mit der master-Datenbank des Servers aus dem Connectionstring
		/// </summary>
		public void Connect(string connectionString)
		{
			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);

			DisConnect();
			builder.InitialCatalog = "master";
			builder.Pooling = false;
			connection = new SqlConnection(builder.ConnectionString);
			connection.Open();
		}

		public void DisConnect()
		{
			if (connection != null)
			{
				connection.Close();
				connection = null;
			}
		}

		public void BackupDatabase(string database, string file)
		{
			SqlCommand cmd = command("BACKUP DATABASE @db TO DISK = @file WITH INIT");
			cmd.Parameters.AddWithValue("@db", database);
			cmd.Parameters.AddWithValue("@file", file);
			cmd.ExecuteNonQuery();
		}

		public FileListInfo RestoreFileList(string file)
		{
			FileListInfo info = new FileListInfo();
			SqlCommand cmd = command("RESTORE FILELISTONLY FROM DISK = @file");
			cmd.Parameters.AddWithValue("@file", file);

			using (SqlDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					if (Convert.ToString(reader["Type"]).Trim().ToUpper() == "L")
					{
						info.Log_LName = Convert.ToString(reader["LogicalName"]);
						info.Log_PName = Convert.ToString(reader["PhysicalName"]);
					}
					else
					{
						info.Db_LName = Convert.ToString(reader["LogicalName"]);
						info.Db_PName = Convert.ToString(reader["PhysicalName"]);
					}
				}
			}
			return info;
		}

		public void RestoreDatabase(string database, string file, string dbLogicalName, string dbPhysicalName, string logLogicalName, string logPhysicalName)
		{
			KillProcesses(database);

			SqlCommand cmd = command("RESTORE DATABASE @db FROM DISK = @file WITH REPLACE, MOVE @dbL TO @dbP, MOVE @logL TO @logP");
			cmd.Parameters.AddWithValue("@db", database);
			cmd.Parameters.AddWithValue("@file", file);
			cmd.Parameters.AddWithValue("@dbL", dbLogicalName);
			cmd.Parameters.AddWithValue("@dbP", dbPhysicalName);
			cmd.Parameters.AddWithValue("@logL", logLogicalName);
			cmd.Parameters.AddWithValue("@logP", logPhysicalName);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// beendet alle anderen Verbindungen zur Datenbank (auch die im Pool dieses Programms)
		/// </summary>
		public void KillProcesses(string database)
		{
			// closing the pooled connections ends their sessions on the server a moment later
			SqlConnection.ClearAllPools();
			System.Threading.Thread.Sleep(500);

			if (!IsConnected)
			{
				return;
			}

			System.Collections.ArrayList spids = new System.Collections.ArrayList();
			try
			{
				SqlCommand cmd = command("SELECT [spid] FROM [master].[dbo].[sysprocesses] WHERE [dbid] = DB_ID(@db) AND [spid] <> @@SPID");
				cmd.Parameters.AddWithValue("@db", database);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						spids.Add(Convert.ToInt32(reader[0]));
					}
				}
			}
			catch (SqlException ex)
			{
				XLog.WriteLine("MsdeManager.KillProcesses -> " + ex.Message);
			}

			foreach (int spid in spids)
			{
				command("KILL " + spid.ToString()).ExecuteNonQuery();
			}
		}

		private SqlCommand command(string sql)
		{
			if (!IsConnected)
			{
				throw new Exception("MsdeManager ist nicht verbunden!");
			}
			SqlCommand cmd = new SqlCommand(sql, connection);
			cmd.CommandTimeout = 0;
			return cmd;
		}
	}
}

/*
 * The connection settings of SqlAdmin (IConnectionInfo), held for the session: SqlManager.Main hands
 * one to the manager, the tree's root reads and writes it, and the configuration view stores the
 * values of a successful connection test in it. The defaults are those of the Dallelio settings:
 * this machine, instance BriraFen, database Dallelio, user sa without password.
 */
using System;
using BriraFen.Framework.Interfaces;

namespace BriraFen.Framework.SqlAdmin.Business
{
	/// <summary>
	/// Verbindungsdaten des SQL-Servers für den Datenbankadministrator.
	/// </summary>
	public class ConnectionInfo : IConnectionInfo
	{
		private string serverName = Environment.MachineName;
		private string instanceName = "BriraFen";
		private string databaseName = "Dallelio";
		private string userID = "sa";
		private string password = string.Empty;

		#region [ IConnectionInfo Members ]
		public string ServerName
		{
			get { return serverName; }
			set { serverName = value; }
		}

		public string InstanceName
		{
			get { return instanceName; }
			set { instanceName = value; }
		}

		public string DatabaseName
		{
			get { return databaseName; }
			set { databaseName = value; }
		}

		public string UserID
		{
			get { return userID; }
			set { userID = value; }
		}

		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		/// <summary>
		/// Vorlage der Verbindungszeichenfolge:
		/// 0 = Server, 1 = Datenbank, 2 = "uid=...;", 3 = "pwd=...;"
		/// </summary>
		public string ConnectionTemplate
		{
			get { return "server={0};database={1};{2}{3}Pooling=true"; }
		}
		#endregion
	}
}

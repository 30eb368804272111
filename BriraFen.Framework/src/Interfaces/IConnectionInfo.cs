/*
 * Declares settable server, instance, database, user and password strings for a SQL Server
 * connection, plus a read-only ConnectionTemplate.
 */
namespace BriraFen.Framework.Interfaces
{
	/// <summary>
	/// Verbindungsdaten eines SQL-Servers.
	/// </summary>
	public interface IConnectionInfo
	{
		string ServerName { get; set; }
		string InstanceName { get; set; }
		string DatabaseName { get; set; }
		string UserID { get; set; }
		string Password { get; set; }
		string ConnectionTemplate { get; }
	}
}

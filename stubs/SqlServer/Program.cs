// Stand-in of Microsoft SQL Server (not the real product): a small TDS server on the loopback address that the
// real System.Data.SqlClient connects to with a SQL login ("Data Source=127.0.0.1,<port>;User ID=sa;Password=..."),
// and that hands every statement to SQLite (Microsoft.Data.Sqlite), one database file <catalog>.db per catalog.
// Usage: dotnet SqlServer.dll <port> [data folder]
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;

int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
Server.DataDir = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
Directory.CreateDirectory(Server.DataDir);
Server.EnsureMaster();
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1,{port}, data in {Server.DataDir}");
while (true)
{
	var client = listener.AcceptTcpClient();
	client.NoDelay = true;
	new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
}

// Stand-in of the mail server (SMTP) on a loopback address, for Dallelio's error report by mail (DlgError,
// SmtpServer of the config). It takes every mail it is given (HELO/EHLO, MAIL FROM, RCPT TO, DATA, RSET, NOOP,
// QUIT) and keeps it as one .eml file in its folder; there is no relaying and no login.
// Usage: MailServer [port, default 25] [folder, default mails]
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 25;
string folder = args.Length > 1 ? args[1] : "mails";
Directory.CreateDirectory(folder);
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"Mail server stand-in on 127.0.0.1:{port}, keeping mails in {Path.GetFullPath(folder)}");
while (true)
{
    using var client = listener.AcceptTcpClient();
    using var stream = client.GetStream();
    var reader = new StreamReader(stream, Encoding.Latin1);
    var writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
    writer.WriteLine("220 localhost SMTP stand-in");
    string from = "";
    var to = new List<string>();
    try
    {
        for (string? line; (line = reader.ReadLine()) != null;)
        {
            string verb = line.Split(' ', ':')[0].ToUpperInvariant();
            if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
            else if (verb == "MAIL") { from = line.Substring(line.IndexOf(':') + 1).Trim(); to.Clear(); writer.WriteLine("250 OK"); }
            else if (verb == "RCPT") { to.Add(line.Substring(line.IndexOf(':') + 1).Trim()); writer.WriteLine("250 OK"); }
            else if (verb == "DATA")
            {
                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                var mail = new StringBuilder($"X-Envelope-From: {from}\r\nX-Envelope-To: {string.Join(", ", to)}\r\n");
                for (string? data; (data = reader.ReadLine()) != null && data != ".";)
                    mail.Append(data.StartsWith("..") ? data.Substring(1) : data).Append("\r\n");
                string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".eml");
                File.WriteAllText(file, mail.ToString(), Encoding.Latin1);
                writer.WriteLine("250 OK: " + Path.GetFileName(file));
            }
            else if (verb == "RSET") { from = ""; to.Clear(); writer.WriteLine("250 OK"); }
            else if (verb == "NOOP") writer.WriteLine("250 OK");
            else if (verb == "QUIT") { writer.WriteLine("221 Bye"); break; }
            else writer.WriteLine("502 Command not implemented");
        }
    }
    catch (IOException) { }
}

// Stand-in of the error-report service (IssueProviderService, SOAP 1.1 over plain HTTP) on a loopback
// address, for ER.WF's Provider. It keeps every report it receives as one XML file in a folder and
// answers Provide with an IssueResponse. Usage: IssueProvider <port> <folder>
using System.Net;
using System.Text;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
string folder = args.Length > 1 ? args[1] : "issues";
Directory.CreateDirectory(folder);
XNamespace ns = "http://brirafen.at/2009/07/01/IssueProviderService";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"IssueProvider stand-in on http://127.0.0.1:{port}/ keeping reports in {Path.GetFullPath(folder)}");
while (true)
{
    var ctx = listener.GetContext();
    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
    string ack = "Success", message;
    try
    {
        var request = XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "request");
        string id = (string?)request.Element(ns + "RequestId") ?? Guid.NewGuid().ToString();
        var issue = request.Element(ns + "Issue") ?? throw new InvalidDataException("Kein Issue im Bericht");
        new XElement("Issue",
            new XAttribute("RequestId", id),
            new XAttribute("Action", (string?)request.Element(ns + "Action") ?? ""),
            new XAttribute("Received", DateTime.Now.ToString("s")),
            issue.Elements().Select(e => new XElement(e.Name.LocalName, e.Value))).Save(Path.Combine(folder, id + ".xml"));
        message = $"Bericht {id} wurde gespeichert.";
    }
    catch (Exception ex)
    {
        ack = "Error";
        message = ex.Message;
    }
    string answer = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
        "<ProvideResponse xmlns=\"http://tempuri.org/\"><ProvideResult xmlns:a=\"" + ns.NamespaceName + "\">" +
        $"<a:Acknowledge>{ack}</a:Acknowledge><a:Message>{System.Security.SecurityElement.Escape(message)}</a:Message>" +
        "</ProvideResult></ProvideResponse></s:Body></s:Envelope>";
    byte[] bytes = Encoding.UTF8.GetBytes(answer);
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes);
    ctx.Response.Close();
}

// Stand-in of the online subsidy service (IFoerderService, SOAP 1.1 over plain HTTP) on a loopback
// address, for 013's FoerderFacade. Query answers the offered subsidies of foerderungen.xml; Write keeps
// the data of one consultation (transactionId) and subsidy (foerderId) as a file in the data folder;
// Read answers it; Read_Basket answers all of one consultation. Usage: FoerderService <port> <folder>
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 8732;
string folder = args.Length > 1 ? args[1] : "foerderdaten";
Directory.CreateDirectory(folder);
string metadaten = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "foerderungen.xml"));

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"FoerderService stand-in on http://127.0.0.1:{port}/ keeping data in {Path.GetFullPath(folder)}");
while (true)
{
    var ctx = listener.GetContext();
    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
    string operation = "Query", ack = "Success", cargo = "", message = "";
    try
    {
        var call = XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
        operation = call.Name.LocalName;
        string Arg(string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
        string DataFile(string transaction, string foerderung) => Path.Combine(folder, Uri.EscapeDataString(transaction) + "_" + Uri.EscapeDataString(foerderung) + ".txt");
        switch (operation)
        {
            case "Query":
                cargo = metadaten;
                break;
            case "Write":
                File.WriteAllText(DataFile(Arg("transactionId"), Arg("foerderId")), Arg("data"));
                break;
            case "Read":
                string file = DataFile(Arg("transactionId"), Arg("foerderId"));
                cargo = File.Exists(file) ? File.ReadAllText(file) : "";
                break;
            case "Read_Basket":
                string prefix = Uri.EscapeDataString(Arg("transactionId")) + "_";
                cargo = new XElement("basket", Directory.GetFiles(folder, prefix + "*.txt").Select(f => new XElement("foerderung",
                    new XAttribute("id", Uri.UnescapeDataString(Path.GetFileNameWithoutExtension(f).Substring(prefix.Length))), File.ReadAllText(f)))).ToString();
                break;
            default:
                throw new InvalidOperationException("Unbekannte Operation " + operation);
        }
    }
    catch (Exception ex)
    {
        ack = "Error";
        message = ex.Message;
    }
    string answer = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
        $"<{operation}Response xmlns=\"http://wbl.example/v1/contract/\"><{operation}Result xmlns:a=\"http://wbl.foerderportal.example/v1/messages\">" +
        $"<a:Acknowledge>{ack}</a:Acknowledge><a:Message>{SecurityElement.Escape(message)}</a:Message><a:Cargo>{SecurityElement.Escape(cargo)}</a:Cargo>" +
        $"</{operation}Result></{operation}Response></s:Body></s:Envelope>";
    byte[] bytes = Encoding.UTF8.GetBytes(answer);
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes);
    ctx.Response.Close();
}

// Stand-in of the online subsidy service (IFoerderService, SOAP 1.1 over plain HTTP) on a loopback
// address, for BriraFen.Wohnbau.Client's FoerderFacade. Query answers the offered subsidies of foerderungen.xml; Write keeps
// the data of one consultation (transactionId) and subsidy (foerderId) as a file in the data folder;
// Read answers it; Read_Basket answers all of one consultation. The web form wb-frd-wohnbau/Wohnbau.aspx
// (GET ?transactionId=&foerderId=) edits that data: amount, term and interest of the subsidy loan and a
// one-off grant; saving computes the monthly rate and writes the subsidy's XML as Write would.
// Usage: FoerderService <port> <folder>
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
    if (ctx.Request.HttpMethod == "GET" && ctx.Request.Url!.AbsolutePath.EndsWith("/Wohnbau.aspx"))
    {
        byte[] page = Encoding.UTF8.GetBytes(Formular(ctx.Request.QueryString));
        ctx.Response.ContentType = "text/html; charset=utf-8";
        ctx.Response.OutputStream.Write(page);
        ctx.Response.Close();
        continue;
    }
    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
    string operation = "Query", ack = "Success", cargo = "", message = "";
    try
    {
        var call = XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
        operation = call.Name.LocalName;
        string Arg(string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
        switch (operation)
        {
            case "Query":
                cargo = metadaten;
                break;
            case "Write":
                File.WriteAllText(DatenDatei(Arg("transactionId"), Arg("foerderId")), Arg("data"));
                break;
            case "Read":
                string file = DatenDatei(Arg("transactionId"), Arg("foerderId"));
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

string DatenDatei(string transaction, string foerderung) => Path.Combine(folder, Uri.EscapeDataString(transaction) + "_" + Uri.EscapeDataString(foerderung) + ".txt");

// The subsidy's form; with "speichern" it first stores the entered values as the subsidy's XML
// (loan, monthly annuity from next month over the term, one-off grant; amounts in de-AT format).
string Formular(System.Collections.Specialized.NameValueCollection q)
{
    var de = new System.Globalization.CultureInfo("de-AT");
    string t = q["transactionId"] ?? "", f = q["foerderId"] ?? "", file = DatenDatei(t, f), meldung = "";
    string bezeichnung = XDocument.Parse(metadaten).Descendants("foerderung").Where(e => (string?)e.Attribute("id") == f)
        .Select(e => (string?)e.Element("properties")?.Element("bezeichnung")?.Attribute("value")).FirstOrDefault() ?? f;
    decimal Wert(string name) => decimal.TryParse(q[name], System.Globalization.NumberStyles.Number, de, out decimal d) ? d : 0;
    if (q["speichern"] != null)
    {
        decimal darlehen = Wert("darlehen"), zins = Wert("zinssatz"), zuschuss = Wert("einmalzuschuss");
        int jahre = (int)Wert("laufzeit");
        var inhalt = new XElement("foerderung", new XAttribute("laufzeit", jahre), new XAttribute("zinssatz", zins.ToString(de)));
        if (darlehen > 0 && jahre > 0)
        {
            double i = (double)zins / 1200, n = jahre * 12;
            decimal rate = Math.Round((decimal)(i == 0 ? (double)darlehen / n : (double)darlehen * i / (1 - Math.Pow(1 + i, -n))), 2);
            DateTime von = DateTime.Today.AddMonths(1), bis = von.AddMonths(jahre * 12 - 1);
            inhalt.Add(new XElement("Darlehen", new XElement("Darlehen", new XAttribute("bezeichnung", bezeichnung), new XAttribute("betrag", darlehen.ToString("0.00", de)),
                    new XElement("Description", $"{jahre} Jahre, {zins.ToString(de)} %"))),
                new XElement("Raten", new XElement("Rate", new XAttribute("bezeichnung", "Rückzahlung " + bezeichnung), new XAttribute("betrag", rate.ToString("0.00", de)),
                    new XAttribute("von-jahr", von.Year), new XAttribute("von-monat", von.Month), new XAttribute("bis-jahr", bis.Year), new XAttribute("bis-monat", bis.Month),
                    new XElement("Description", "monatlich"))));
        }
        if (zuschuss > 0)
            inhalt.Add(new XElement("Einmalzuschuesse", new XElement("Einmalzuschuss", new XAttribute("bezeichnung", "Einmalzuschuss " + bezeichnung),
                new XAttribute("betrag", zuschuss.ToString("0.00", de)), new XElement("Description", "einmalig"))));
        File.WriteAllText(file, inhalt.ToString());
        meldung = "<p>Gespeichert.</p>";
    }
    XElement? daten = File.Exists(file) && File.ReadAllText(file).Trim().Length > 0 ? XElement.Parse(File.ReadAllText(file)) : null;
    string Feld(string name, string titel, string? wert) =>
        $"<p><label>{titel} <input name=\"{name}\" title=\"{titel}\" value=\"{SecurityElement.Escape(wert ?? "")}\"/></label></p>";
    return $"<html><body><h3>{SecurityElement.Escape(bezeichnung)}</h3>{meldung}<form method=\"get\" action=\"Wohnbau.aspx\">" +
        $"<input type=\"hidden\" name=\"transactionId\" value=\"{SecurityElement.Escape(t)}\"/><input type=\"hidden\" name=\"foerderId\" value=\"{SecurityElement.Escape(f)}\"/>" +
        Feld("darlehen", "Förderdarlehen (EUR)", (string?)daten?.Element("Darlehen")?.Element("Darlehen")?.Attribute("betrag")) +
        Feld("laufzeit", "Laufzeit (Jahre)", (string?)daten?.Attribute("laufzeit")) +
        Feld("zinssatz", "Zinssatz (%)", (string?)daten?.Attribute("zinssatz")) +
        Feld("einmalzuschuss", "Einmalzuschuss (EUR)", (string?)daten?.Element("Einmalzuschuesse")?.Element("Einmalzuschuss")?.Attribute("betrag")) +
        "<input type=\"submit\" name=\"speichern\" value=\"Speichern\"/></form></body></html>";
}

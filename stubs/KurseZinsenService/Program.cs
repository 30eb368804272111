// Stand-in of the exchange and interest rate service (ServiceFacade.asmx, SOAP document/literal) on a
// loopback address, for BriraFen.Dallelio.Gui's RS.ServiceFacade and BriraFen.Wohnbau.Bll's VelmeLia.ServiceFacade. Execute takes the
// request DataSet (table Parameter: Service, Kurs_Start, Kurs_Ende, Zins_Start, Zins_Ende) and answers
// the tables tdKurs and tdZins: one row per working day of each range, with the rates of the newest
// entry of kurse.csv / zinsen.csv (EUR base; interest in percent) on or before that day.
// Usage: KurseZinsenService <port> [folder with kurse.csv and zinsen.csv]
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 8734;
string folder = args.Length > 1 ? args[1] : AppContext.BaseDirectory;
const string Ns = "http://services.example/services";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"KurseZinsen stand-in on http://127.0.0.1:{port}/services/servicefacade.asmx");
while (true)
{
    var ctx = listener.GetContext();
    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
    string answer;
    try
    {
        var packet = XDocument.Parse(body).Descendants(XName.Get("packet", Ns)).First();
        var request = new DataSet();
        request.ReadXmlSchema(packet.Elements().First(e => e.Name.LocalName == "schema").CreateReader());
        request.ReadXml(packet.Elements().First(e => e.Name.LocalName == "diffgram").CreateReader(), XmlReadMode.DiffGram);
        DataRow p = request.Tables["Parameter"]!.Rows[0];
        var reply = new DataSet("Reply");
        reply.Tables.Add(Rates("tdKurs", Path.Combine(folder, "kurse.csv"), (DateTime)p["Kurs_Start"], (DateTime)p["Kurs_Ende"]));
        reply.Tables.Add(Rates("tdZins", Path.Combine(folder, "zinsen.csv"), (DateTime)p["Zins_Start"], (DateTime)p["Zins_Ende"]));
        var schema = new StringWriter();
        var diffgram = new StringWriter();
        reply.WriteXmlSchema(schema);
        reply.WriteXml(diffgram, XmlWriteMode.DiffGram);
        XNamespace ns = Ns;
        answer = new XElement(ns + "ExecuteResponse", new XElement(ns + "ExecuteResult",
            XDocument.Parse(schema.ToString()).Root, XDocument.Parse(diffgram.ToString()).Root)).ToString(SaveOptions.DisableFormatting);
    }
    catch (Exception ex)
    {
        ctx.Response.StatusCode = 500;
        answer = $"<s:Fault><faultcode>s:Server</faultcode><faultstring>{System.Security.SecurityElement.Escape(ex.Message)}</faultstring></s:Fault>";
    }
    byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + answer + "</s:Body></s:Envelope>");
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes);
    ctx.Response.Close();
}

static DataTable Rates(string name, string file, DateTime start, DateTime end)
{
    string[] lines = File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToArray();
    string[] columns = lines[0].Split(';');
    var entries = lines.Skip(1).Select(l => l.Split(';')).OrderBy(v => v[0]).ToList();
    var table = new DataTable(name);
    table.Columns.Add(columns[0], typeof(DateTime));
    foreach (string column in columns.Skip(1)) table.Columns.Add(column, typeof(decimal));
    for (DateTime day = start.Date; day <= end.Date; day = day.AddDays(1))
    {
        if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday) continue;
        var entry = entries.LastOrDefault(v => string.CompareOrdinal(v[0], day.ToString("yyyy-MM-dd")) <= 0);
        if (entry == null) continue;
        var row = table.NewRow();
        row[0] = day;
        for (int i = 1; i < columns.Length; i++) row[i] = decimal.Parse(entry[i], CultureInfo.InvariantCulture);
        table.Rows.Add(row);
    }
    return table;
}

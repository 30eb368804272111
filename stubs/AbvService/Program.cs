// Stand-in of the Bausparkasse calculator (ABV) on a loopback address, for BriraFen.Wohnbau.Bll's AbvPro. The page
// rechner?anfrageNr=&dabetrag=&laufzeit= (opened in DlgAbv) computes a building-society loan for the
// amount and the term in months (annuity at the stand-in's nominal rate, with a processing fee added to
// the debt) and keeps it under its request number; invoke/<anfrageNr> answers it as XML and
// vki/<anfrageNr>.pdf as a one-page PDF. Both need basic auth abv-user:<password>.
// Usage: AbvService <port> <password> [nominal rate in percent, default 2.5]
using System.Globalization;
using System.Net;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
string password = args.Length > 1 ? args[1] : "abv";
decimal nominal = args.Length > 2 ? decimal.Parse(args[2], CultureInfo.InvariantCulture) : 2.5m;
const decimal Gebuehr = 0.01m;
var offers = new Dictionary<string, Offer>();
var inv = CultureInfo.InvariantCulture;

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/abv/");
listener.Start();
Console.WriteLine($"ABV stand-in on http://127.0.0.1:{port}/abv/ (rechner, invoke/, vki/)");
while (true)
{
    var ctx = listener.GetContext();
    string path = ctx.Request.Url!.AbsolutePath.Substring("/abv/".Length);
    string type = "text/xml; charset=utf-8";
    byte[] answer;
    if (path == "rechner")
    {
        var q = ctx.Request.QueryString;
        var offer = Offer.Compute(decimal.Parse(q["dabetrag"] ?? "0", inv), int.Parse(q["laufzeit"] ?? "0"), nominal, Gebuehr);
        offers[q["anfrageNr"] ?? ""] = offer;
        type = "text/html; charset=utf-8";
        answer = Encoding.UTF8.GetBytes($"<html><body><h3>Bauspardarlehen {offer.Produkt}</h3><p>Darlehen {offer.Darlehen:N2} EUR, Laufzeit {offer.Laufzeit} Monate, " +
            $"Rate {offer.Rate:N2} EUR, Effektivzinssatz {offer.Effektiv:N3} %</p><p>Mit OK übernehmen.</p></body></html>");
    }
    else if (!Authorized(ctx.Request))
    {
        ctx.Response.StatusCode = 401;
        ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"abv\"");
        answer = Array.Empty<byte>();
    }
    else if (path.StartsWith("invoke/"))
    {
        string nr = path.Substring("invoke/".Length);
        answer = Encoding.UTF8.GetBytes(offers.TryGetValue(nr, out var o)
            ? $"<angebot><produkt>{o.Produkt}</produkt><laufzeit>{o.Laufzeit}</laufzeit><auszahlungsBetrag>{o.Darlehen.ToString("0.00", inv)}</auszahlungsBetrag>" +
              $"<effektivZinssatz>{o.Effektiv.ToString("0.000", inv)}</effektivZinssatz><raten><anzahl>{o.Laufzeit}</anzahl><betrag>{o.Rate.ToString("0.00", inv)}</betrag></raten>" +
              $"<pdf typ=\"1\">http://127.0.0.1:{port}/abv/vki/{nr}.pdf</pdf></angebot>"
            : $"<angebot><message>Anfrage {nr} ist nicht bekannt.</message></angebot>");
    }
    else if (path.StartsWith("vki/") && offers.TryGetValue(Path.GetFileNameWithoutExtension(path), out var vki))
    {
        type = "application/pdf";
        answer = Pdf($"Verbraucherkreditinformation Bauspardarlehen {vki.Produkt}", $"Darlehen: {vki.Darlehen:N2} EUR",
            $"Laufzeit: {vki.Laufzeit} Monate", $"Monatliche Rate: {vki.Rate:N2} EUR", $"Sollzinssatz: {nominal:N3} %", $"Effektivzinssatz: {vki.Effektiv:N3} %");
    }
    else
    {
        ctx.Response.StatusCode = 404;
        answer = Array.Empty<byte>();
    }
    ctx.Response.ContentType = type;
    ctx.Response.ContentLength64 = answer.Length;
    ctx.Response.OutputStream.Write(answer);
    ctx.Response.Close();
}

bool Authorized(HttpListenerRequest request)
{
    string? header = request.Headers["Authorization"];
    return header != null && header.StartsWith("Basic ")
        && Encoding.ASCII.GetString(Convert.FromBase64String(header.Substring(6))) == "abv-user:" + password;
}

// A one-page PDF with the given lines of text (Helvetica).
static byte[] Pdf(params string[] lines)
{
    var text = new StringBuilder("BT /F1 12 Tf 50 800 Td 16 TL");
    foreach (string line in lines) text.Append($" ({line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")}) '");
    text.Append(" ET");
    string[] objects =
    {
        "<< /Type /Catalog /Pages 2 0 R >>",
        "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
        "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
        $"<< /Length {Encoding.Latin1.GetByteCount(text.ToString())} >>\nstream\n{text}\nendstream",
        "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
    };
    var pdf = new StringBuilder("%PDF-1.4\n");
    var offsets = new List<int>();
    for (int i = 0; i < objects.Length; i++)
    {
        offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
        pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
    }
    int xref = Encoding.Latin1.GetByteCount(pdf.ToString());
    pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
    foreach (int offset in offsets) pdf.Append($"{offset:D10} 00000 n \n");
    pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
    return Encoding.Latin1.GetBytes(pdf.ToString());
}

record Offer(string Produkt, decimal Darlehen, int Laufzeit, decimal Rate, decimal Effektiv)
{
    // Annuity of the amount plus the processing fee over the term; the effective rate is the yearly
    // rate at which the monthly payments are worth the amount paid out.
    public static Offer Compute(decimal darlehen, int laufzeit, decimal nominal, decimal gebuehr)
    {
        if (darlehen <= 0 || laufzeit <= 0) throw new ArgumentException("Darlehen und Laufzeit müssen positiv sein.");
        double i = (double)nominal / 1200, n = laufzeit, schuld = (double)(darlehen * (1 + gebuehr));
        double rate = i == 0 ? schuld / n : schuld * i / (1 - Math.Pow(1 + i, -n));
        double lo = 0, hi = 1;
        for (int k = 0; k < 100; k++)
        {
            double m = (lo + hi) / 2;
            double barwert = rate * (1 - Math.Pow(1 + m, -n)) / m;
            if (barwert > (double)darlehen) lo = m; else hi = m;
        }
        double effektiv = (Math.Pow(1 + lo, 12) - 1) * 100;
        return new Offer($"ABV {nominal:0.00}%", darlehen, laufzeit, Math.Round((decimal)rate, 2), Math.Round((decimal)effektiv, 3));
    }
}

/*
 * Requests a loan offer from a remote service and reads its XML answer. GetFullUrl builds the
 * request address and creates a new request number, which it stores in AnfrageNr. Invoke then
 * fetches the answer for that same number using basic authentication, so GetFullUrl, or setting
 * AnfrageNr, has to come before Invoke. The nested Parser takes that XML and fills in the product,
 * term, payout amount, effective rate and instalments, and downloads the PDF marked as type 1.
 * Numbers are written and read as text with a dot as the decimal separator and no thousands
 * grouping.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Net;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

using BriraFen.Logging;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Bll
{
    public class AbvPro
    {
        private decimal darlehen = 0.0m;
        private int laufzeit;
        /// <summary>
        /// Empty until GetFullUrl assigns it; Invoke appends it to the invoke address.
        /// </summary>
        public string anfrageNr = "";

        #region Properties
        public string Url
        {
            // Read from AppSettings on every access; GetFullUrl uses it as the base of the request
            // address.
            get { return AppSettings.AbvUrl; }
        }

        public decimal Darlehen
        {
            get { return darlehen; }
            set { darlehen = value; }
        }

        public int Laufzeit
        {
            get { return laufzeit; }
            set { laufzeit = value; }
        }

        public string AnfrageNr
        {
            get { return anfrageNr; }
            set { anfrageNr = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Formats with a new NumberFormatInfo that has a dot as decimal separator and no group
        /// separator, so 12345.5m becomes "12345.5" whatever the thread culture is; on a
        /// FormatException it returns "0".
        /// </summary>
        public string Decimal2String(decimal wert)
        {
            CultureInfo ci = null;
            NumberFormatInfo nfi = null;
            string strWert = "0";

            try
            {
                // Aktuelle CultureInfo holen und Tausendertrennzeichen
                // sowie Dezimaltrennzeichen ändern
                ci = Thread.CurrentThread.CurrentUICulture;
                nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";
                nfi.NumberGroupSeparator = "";
                strWert = wert.ToString(nfi);
                Thread.CurrentThread.CurrentUICulture = ci;
            }
            catch (FormatException)
            {
                strWert = "0";
            }

            return strWert;
        }

        /// <summary>
        /// Uses its arguments, not the Darlehen and Laufzeit properties. Each call replaces
        /// AnfrageNr with "rs" followed by the 32 hex digits of a new GUID. For example, 150000.5m
        /// and 25 give "...?anfrageNr=rs...&amp;dabetrag=150000.5&amp;laufzeit=25".
        /// </summary>
        public string GetFullUrl(decimal darlehen, int laufzeit)
        {
            Guid guid = Guid.Empty;
            StringBuilder sb = null;

            sb = new StringBuilder();
            sb.Append(Url);

            guid = Guid.NewGuid();
            AnfrageNr = "rs" + guid.ToString().Replace("-", "");

            sb.Append(string.Format("?anfrageNr={0}", AnfrageNr));
            sb.Append(string.Format("&dabetrag={0}", Decimal2String(darlehen)));
            sb.Append(string.Format("&laufzeit={0}", laufzeit.ToString()));

            return sb.ToString();
        }

        public string Invoke()
        {
            string server = AppSettings.AbvInvokeUrl;
            // The request number is appended directly with no separator, so the configured invoke
            // address must end exactly where the number belongs.
            string url = String.Format("{0}{1}", server, AnfrageNr);

            HttpWebRequest req = null;
            CredentialCache cc = new CredentialCache();
            IWebProxy webProxy = null;
            string username = "";
            string password = AppSettings.AbvPassword;
            string xml = "";

            try
            {
                // The proxy comes from the shared registry settings so the request follows the
                // same network path as the rest of the application.
                webProxy = Registry.Instance.Settings.GetProxy();
                req = System.Net.WebRequest.Create(url) as HttpWebRequest;
                req.Method = "GET";
                req.Proxy = webProxy;

                username = "abv-user";
                // The configured password is stored encrypted and is decrypted only here, just
                // before use.
                password = Crypter.Decrypt(password);
                string header = username + ":" + password;
                cc.Add(new Uri(url), "Basic", new NetworkCredential(username, password));
                req.Credentials = cc;
                // The Basic header is sent on the first request; the credential cache alone would
                // only answer a server challenge.
                req.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(new ASCIIEncoding().GetBytes(header)));
                using (HttpWebResponse resp = req.GetResponse() as HttpWebResponse)
                {
                    using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                    {
                        // ContentLength is -1 when the length is unknown, so only a declared
                        // length of zero skips the read and leaves xml empty.
                        if (resp.ContentLength != 0)
                        {
                            xml = sr.ReadToEnd();
                        }
                    }
                }

                return xml;
            }
            catch (Exception ex)
            {
                if (ex != null)
                {
                    Logger.Instance.Warn(ex.Message);
                    return "";
                }
            }

            return "";
        }
        #endregion

        #region Rate
        /// <summary>
        /// Pairs an integer count with an amount, filled by Parse from the first two child elements
        /// of a raten element; Anzahl can be changed later, Betrag only through the constructor.
        /// </summary>
        public class Rate
        {
            private int anzahl;
            private decimal betrag = 0.0m;

            public Rate(int anzahl, decimal betrag)
            {
                this.anzahl = anzahl;
                this.betrag = betrag;
            }

            public int Anzahl
            {
                get { return anzahl; }
                set { anzahl = value; }
            }

            public decimal Betrag
            {
                get { return betrag; }
            }
        }
        #endregion

        /// <summary>
        /// Wraps one XML answer. Callers run Parse, which calls HasError itself, and then read the
        /// properties, or Info for a one-line summary.
        /// </summary>
        public class Parser
        {
            private int laufzeit;
            private List<AbvPro.Rate> raten;
            private byte[] vki;
            private bool isError;

            private string xml = "";
            private decimal darlehen = 0.0m;
            private string produkt = "";
            private decimal effektivZinssatz = 0.0m;
            private string errorMessage = "";
            private string vkiLink = "";

            public Parser(string xml)
            {
                this.xml = xml;
            }

            #region Properties
            public bool IsError
            {
                get { return isError; }
                set { isError = value; }
            }

            private string Xml
            {
                get { return xml; }
            }

            public decimal Darlehen
            {
                get { return darlehen; }
                set { darlehen = value; }
            }

            public string Produkt
            {
                get { return produkt; }
                set { produkt = value; }
            }

            public string ErrorMessage
            {
                get { return errorMessage; }
                set { errorMessage = value; }
            }

            public decimal EffektivZinssatz
            {
                get { return effektivZinssatz; }
                set { effektivZinssatz = value; }
            }

            public int Laufzeit
            {
                get { return laufzeit; }
                set { laufzeit = value; }
            }

            public List<AbvPro.Rate> Raten
            {
                get { return raten; }
                set { raten = value; }
            }

            public string VkiLink
            {
                get { return vkiLink; }
                set { vkiLink = value; }
            }

            public byte[] Vki
            {
                get { return vki; }
                set { vki = value; }
            }

            /// <summary>
            /// Builds either a fixed failure text or a summary in which the loan amount is
            /// formatted by Format.Betrag with two decimals.
            /// </summary>
            public string Info
            {
                get
                {
                    StringBuilder sb = null;

                    sb = new StringBuilder();
                    if (IsError)
                    {
                        sb.Append("Die Anfrage war nicht erfolgreich!");
                    }
                    else
                    {
                        sb.Append(String.Format("Tarif: {0}, Laufzeit: {1}, Darlehen: {2}", Produkt, Laufzeit.ToString(), BriraFen.Wohnbau.Bll.Format.Betrag(Darlehen, 2)));
                    }

                    return sb.ToString();
                }
            }
            #endregion

            #region Methods
            /// <summary>
            /// Empty XML counts as an error. Otherwise the first message element anywhere in the
            /// document marks an error, and its text becomes ErrorMessage. IsError is only ever set
            /// to true here, and text that is not well-formed makes LoadXml throw.
            /// </summary>
            public bool HasError()
            {
                XmlDocument doc = new XmlDocument();
                XmlNodeList nodes = null;

                if (Xml.Length > 0)
                {
                    doc.LoadXml(Xml);

                    // Error - message
                    nodes = doc.GetElementsByTagName("message");
                    if (nodes.Count > 0)
                    {
                        ErrorMessage = nodes[0].InnerText;
                        IsError = true;
                    }
                }
                else
                {
                    IsError = true;
                }

                return IsError;
            }

            /// <summary>
            /// Parses with a dot as decimal separator and no grouping, so "4.25" gives 4.25m; empty
            /// or unparsable text returns 0 instead of throwing.
            /// </summary>
            public decimal ConvertToDecimal(string wert)
            {
                CultureInfo ci = null;
                NumberFormatInfo nfi = null;
                decimal dec = 0.0m;

                try
                {
                    // Aktuelle CultureInfo holen und Tausendertrennzeichen
                    // sowie Dezimaltrennzeichen ändern
                    ci = Thread.CurrentThread.CurrentUICulture;
                    nfi = new NumberFormatInfo();
                    nfi.NumberDecimalSeparator = ".";
                    nfi.NumberGroupSeparator = "";

                    dec = Convert.ToDecimal(wert, nfi);
                    return dec;
                }
                catch
                {
                    return 0.0m;
                }
            }


            /// <summary>
            /// When HasError reports an error nothing else is read, so the properties keep their
            /// defaults and Raten stays null. Otherwise each value comes from the first element
            /// with the given tag anywhere in the document, and a missing tag throws when nodes[0]
            /// is accessed.
            /// </summary>
            public void Parse()
            {
                XmlDocument doc = new XmlDocument();
                XmlNodeList nodes = null;
                AbvPro.Rate rate = null;

                if (!HasError())
                {
                    doc.LoadXml(Xml);
                    // Produkt
                    nodes = doc.GetElementsByTagName("produkt");
                    // Only the first produkt element counts, even if the answer holds several.
                    Produkt = nodes[0].InnerText;

                    // Laufzeit
                    nodes = doc.GetElementsByTagName("laufzeit");
                    Laufzeit = Convert.ToInt32(nodes[0].InnerText);

                    // Darlehen
                    nodes = doc.GetElementsByTagName("auszahlungsBetrag");
                    Darlehen = ConvertToDecimal(nodes[0].InnerText);

                    // Effektiv Zinssatz
                    nodes = doc.GetElementsByTagName("effektivZinssatz");
                    EffektivZinssatz = ConvertToDecimal(nodes[0].InnerText);

                    // Raten
                    nodes = doc.GetElementsByTagName("raten");
                    // A new list is created on each successful Parse, so rates from an earlier
                    // answer are not carried over.
                    Raten = new List<AbvPro.Rate>();
                    foreach (XmlNode node in nodes)
                    {
                        // Children are read by position, not by name: the first must hold the
                        // integer count and the second the amount.
                        rate = new AbvPro.Rate(Convert.ToInt32(node.ChildNodes[0].InnerText),
                            ConvertToDecimal(node.ChildNodes[1].InnerText));
                        Raten.Add(rate);
                    }

                    // PDF-Links
                    nodes = doc.GetElementsByTagName("pdf");
                    XmlAttribute att = null;
                    // Keeps only the first pdf element whose typ is 1; elements without a typ
                    // attribute are skipped, and a typ that is not an integer makes
                    // Convert.ToInt32 throw.
                    foreach (XmlNode node in nodes)
                    {
                        att = null;
                        att = node.Attributes["typ"];
                        if (att != null)
                        {
                            // VKI
                            if (Convert.ToInt32(node.Attributes["typ"].Value) == 1)
                            {
                                VkiLink = node.InnerText;
                                break;
                            }
                        }
                    }

                    // PDF  laden
                    if (VkiLink != string.Empty)
                    {
                        LoadVkiPdf();
                    }

                    IsError = false;
                }
            }

            /// <summary>
            /// Accepts only absolute http or https links; any other scheme raises a WebException.
            /// Credentials are attached only when IsAbvHost matches the link's host, so other hosts
            /// are requested without them. Any exception reaches the caller of Parse, unlike
            /// Invoke, which swallows its errors.
            /// </summary>
            private void LoadVkiPdf()
            {
                WebClient wc = null;
                CredentialCache cc = new CredentialCache();
                IWebProxy webProxy = null;

                try
                {
                    Uri link = new Uri(VkiLink, UriKind.Absolute);
                    if (link.Scheme != Uri.UriSchemeHttp && link.Scheme != Uri.UriSchemeHttps)
                    {
                        throw new WebException("Nicht unterstütztes Schema: " + link.Scheme);
                    }

                    webProxy = Registry.Instance.Settings.GetProxy();
                    wc = new WebClient();
                    wc.Proxy = webProxy;
                    if (IsAbvHost(link))
                    {
                        string username = "abv-user";
                        string password = Crypter.Decrypt(AppSettings.AbvPassword);
                        cc.Add(link, "Basic", new NetworkCredential(username, password));
                        wc.Credentials = cc;
                    }

                    Vki = wc.DownloadData(link);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Compares only the host name, ignoring case, against both configured addresses;
            /// scheme and port are not compared, and a configured value that does not parse as an
            /// absolute URI is skipped.
            /// </summary>
            private static bool IsAbvHost(Uri link)
            {
                foreach (string configured in new string[] { AppSettings.AbvInvokeUrl, AppSettings.AbvUrl })
                {
                    Uri baseUri;
                    if (Uri.TryCreate(configured, UriKind.Absolute, out baseUri)
                        && string.Equals(baseUri.Host, link.Host, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }

            #endregion
        }
    }
}

/*
 * Builds one issue report, sends it to the remote issue service over plain HTTP SOAP, and returns
 * text for the user. Callers set Url, Product, File and, if needed, Proxy first, then call Provide
 * with the e-mail, the note and the error text. Provide uses the tail of the log file as the issue
 * content, or the error text when no file exists. It deletes the log only after the service has
 * answered. Errors from the send are turned into German message lines in the returned string.
 */
using System;
using System.Text;
using brirafen.at._2009._07._011.IssueProviderService;
using System.ServiceModel;
using System.IO;
using System.Net;

namespace BriraFen.ER.WF.Bll
{
    public class Provider
    {
        #region Properties

        private int product = 0;
        private IWebProxy proxy = null;

        private string file = "";
        private string url = "http://home.issueprovider.example/IssueProvider-2009-07-01/IssueProviderService.svc";
        private int maxsize = 2097152; // 2M Bytes

        internal string Url
        {
            get { return url; }
            set
            {
                // Null or empty values are ignored, so the default address stays in use.
                if ((value != null) && (value.Length > 0))
                {
                    url = value;
                }
            }

        }
        internal int MaxSize
        {
            get { return maxsize; }
        }

        internal string File
        {
            get { return file; }
            set { file = value; }
        }
        internal int Product
        {
            get { return product; }
            set { product = value; }
        }

        internal IWebProxy Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }


        #endregion Properties

        #region Methods
        /// <summary>
        /// On success the result is a blank line followed by the service's message. Any exception
        /// from setup, reading or sending is returned as text instead of being thrown.
        /// </summary>
        internal string Provide(string email, string hinweis, string error) 
        {
            StringBuilder sb = new StringBuilder();

            IssueProviderServiceClient client = null;
            IssueRequest request = null;
            IssueResponse response = null;
            Issue issue = null;

            EndpointAddress endpoint = null;
            BasicHttpBinding binding = null;
            try
            {
                endpoint = new EndpointAddress(this.Url);
                // Security mode None accepts only an http address, so an https Url throws here and
                // ends up in the outer catch.
                binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
                client = new IssueProviderServiceClient(binding, endpoint);

                if (this.Proxy != null)
                {
                    // This sets the process-wide default proxy, which later web requests in the
                    // host application also use.
                    WebRequest.DefaultWebProxy = this.Proxy; // IWebProxy
                }

                request = new IssueRequest();
                request.Action = "Append";
                request.RequestId = Guid.NewGuid().ToString();

                issue = new Issue();
                issue.Product = this.Product;
                issue.EMail = email;
                issue.Description = hinweis;
                
                if (System.IO.File.Exists(this.File))
                {
                    // FileShare.ReadWrite lets the log be read while its writer still holds it
                    // open.
                    using (FileStream fs = new FileStream(this.File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (StreamReader reader = new StreamReader(fs, System.Text.Encoding.Default))
                        {
                            // problems with reading large files!!!
                            issue.Content = reader.ReadToEnd();
                            // Only the last 1,048,576 characters are kept. For example, with
                            // 1,500,000 characters the substring starts at index 451,424.
                            if (issue.Content.Length > 1048576)
                            {
                                issue.Content = issue.Content.Substring(issue.Content.Length - 1048576);
                            }
                        }
                    }
                }
                else
                {
                    // Without a log file, the error text becomes the content, so the report still
                    // carries the failure details.
                    issue.Content = error;
                }
                request.Issue = issue;

                response = client.Provide(request);

                sb.AppendLine();
                sb.AppendLine(response.Message);

                try
                {
                    // This runs only after a successful service call. A failed delete is added as
                    // extra information, but the report still counts as sent.
                    System.IO.File.Delete(this.File);
                }
                catch (Exception e1)
                {
                    sb.AppendLine("Zusatzinformation:");
                    sb.AppendLine("Logfile wurde nicht zurückgesetzt!");
                    sb.AppendLine(e1.Message);
                }

            }
            catch (Exception e)
            {
                // The returned text then holds the full exception, including its stack trace.
                sb.AppendLine("Bericht konnte nicht gesendet werden.");
                sb.AppendLine("");
                sb.AppendLine(string.Format("Grund: {0}", e.ToString()));
            }
            finally
            {
                if (client != null)
                {
                    try
                    {
                        client.Close();
                    }
                    catch (Exception)
                    {
                        client.Abort();
                    }
                }
            }

            return sb.ToString();
        }

        #endregion Methods
    }
}

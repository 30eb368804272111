/*
 * Stand-in of the AppLife Update controller that BriraFen.Wohnbau's MainForm uses for its LiveUpdate (not the vendor's
 * library). The update location (http(s), file URL or folder, with basic-auth user and password and the
 * proxy settings) holds "update.xml": <Update Version="1.2.3.4" File="package.zip" />. CheckForUpdate
 * reads it and compares the version with the host assembly's; ShowDownloadUpdateDialog downloads the
 * package; ApplyUpdate unpacks it into the program folder. Download errors throw DownloadException.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Kjs.AppLife.Update.Controller
{
	public enum UpdateElevationType { None, Function }

	public class DownloadException : Exception
	{
		public DownloadException(string message, Exception inner) : base(message, inner) { }
	}

	public class UpdateController : Component
	{
		private Version available;
		private string package;
		private string downloaded;

		public UpdateController() { }
		public UpdateController(IContainer container) { container.Add(this); }

		public Guid ApplicationId { get; set; }
		public string PublicKeyToken { get; set; }
		public string UpdateLocation { get; set; }
		public string UpdateLocationUserName { get; set; }
		public string UpdateLocationPassword { get; set; }
		public bool UseHostAssemblyVersion { get; set; }
		public bool BypassProxyOnLocal { get; set; }
		public bool AutoDetectProxy { get; set; }
		public bool ProxyUseDefaultCredentials { get; set; }
		public Uri ProxyAddress { get; set; }
		public string ProxyDomain { get; set; }
		public string ProxyUserName { get; set; }
		public string ProxyPassword { get; set; }
		public UpdateElevationType ElevationType { get; set; }

		public Version CurrentVersion
		{
			get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version; }
		}

		public bool CheckForUpdate()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Download("update.xml"));
			available = new Version(doc.DocumentElement.GetAttribute("Version"));
			package = doc.DocumentElement.GetAttribute("File");
			return available > CurrentVersion;
		}

		public void ShowDownloadUpdateDialog(IWin32Window owner)
		{
			if (package == null && !CheckForUpdate()) return;
			downloaded = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
			using (WebClient client = CreateClient())
			{
				try { client.DownloadFile(Combine(package), downloaded); }
				catch (WebException ex) { throw new DownloadException("Das Update konnte nicht geladen werden.", ex); }
			}
			// The package is downloaded with no progress dialog, blocking the caller, and only a
			// message box appears afterwards, whereas the AppLife controller shows a download
			// dialog.
			MessageBox.Show(owner, string.Format("Version {0} wurde geladen.", available), "LiveUpdate");
		}

		public void ApplyUpdate()
		{
			if (downloaded == null) throw new InvalidOperationException("Es wurde kein Update geladen.");
			string folder = Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location);
			using (ZipArchive zip = ZipFile.OpenRead(downloaded))
			{
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					string target = Path.Combine(folder, entry.FullName);
					if (entry.Name.Length == 0) { Directory.CreateDirectory(target); continue; }
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					entry.ExtractToFile(target, true);
				}
			}
			File.Delete(downloaded);
			downloaded = null;
		}

		private string Combine(string file)
		{
			return UpdateLocation.TrimEnd('/', '\\') + "/" + file;
		}

		private string Download(string file)
		{
			using (WebClient client = CreateClient())
			{
				try { return client.DownloadString(Combine(file)); }
				catch (WebException ex) { throw new DownloadException("Die Update-Information konnte nicht geladen werden.", ex); }
			}
		}

		private WebClient CreateClient()
		{
			WebClient client = new WebClient();
			if (!string.IsNullOrEmpty(UpdateLocationUserName))
				client.Credentials = new NetworkCredential(UpdateLocationUserName, UpdateLocationPassword);
			if (ProxyAddress != null)
			{
				WebProxy proxy = new WebProxy(ProxyAddress, BypassProxyOnLocal);
				proxy.Credentials = ProxyUseDefaultCredentials ? CredentialCache.DefaultCredentials : new NetworkCredential(ProxyUserName, ProxyPassword, ProxyDomain);
				client.Proxy = proxy;
			}
			else if (!AutoDetectProxy)
			{
				client.Proxy = null;
			}
			return client;
		}
	}
}

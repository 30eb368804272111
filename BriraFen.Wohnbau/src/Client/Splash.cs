/*
 * Sets the thread culture to de-AT with comma decimals and dot grouping, then joins the command
 * line into one lower-cased string and picks a mode. "/tarifupdate" runs TarifUpdate, which opens
 * the default Mandant through Adam, loads tariffs from a URL or an XML file and writes the outcome
 * to the Windows Application event log. "/resetadmin" runs ResetAdmin, which writes the
 * administrator user row, but only for a local Windows administrator. With neither switch, a
 * borderless splash form is shown and queued for disposal, MainForm runs under the Windows
 * principal, and unhandled UI-thread exceptions go to GlobalExceptionHandler. The static cstr
 * carries the tariff connection string from Update to Log.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Data.SqlClient;
using System.Threading;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Security.Principal;
using System.Net;

using BriraFen;
using BriraFen.Logging;
using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Utility;
using BriraFen.ER.WF;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Datenbank.Update;

namespace BriraFen.Wohnbau.Client
{
	public class Splash : Splash_vo
	{
		/// <summary>
		/// Holds the connection string passed with c= in tariff mode and stays empty without it;
		/// Log masks its password before writing it.
		/// </summary>
		private static string cstr = string.Empty;

		public Splash()
		{
			// Any exception while setting the form properties is swallowed, so the splash is still
			// created.
			try
			{
				FormBorderStyle = FormBorderStyle.None;
				MaximizeBox = false;
				MinimizeBox = false;
				StartPosition = FormStartPosition.CenterScreen;
				ControlBox = false;
			}
			catch
			{

			}
		}
	
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Splash splash = null;
			string[] args;
			string argsstring = string.Empty;
			Splash.TarifUpdate tarifupdate;
			int pos = 0;
			int len = 0;
			ResetAdmin ra = null;

			// AT
			var provider = new CultureInfo("de-AT");
			// A new NumberFormatInfo replaces the one from de-AT, so number, currency and percent
			// formats all use comma decimals and dot grouping, e.g. 1234.5 with "N1" gives
			// "1.234,5"; fields not set here keep the invariant defaults of a new instance.
			var nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = ",";
			nf.NumberGroupSeparator = ".";
			nf.CurrencyDecimalSeparator = nf.NumberDecimalSeparator;
			nf.CurrencyGroupSeparator = nf.NumberGroupSeparator;
			nf.PercentDecimalSeparator = nf.NumberDecimalSeparator;
			nf.PercentGroupSeparator = nf.NumberGroupSeparator;
			provider.NumberFormat = nf;
			// Both cultures are set before any mode runs, so parsing and formatting in every
			// branch below use these separators.
			System.Threading.Thread.CurrentThread.CurrentUICulture = provider;
			System.Threading.Thread.CurrentThread.CurrentCulture = provider;

			// The first element is the executable path; all arguments are joined with spaces and
			// lower-cased, so the switches match in any case.
			args = Environment.GetCommandLineArgs();
			foreach(string argb in args)
			{
				argsstring = argsstring + argb + " ";
			}
			argsstring = argsstring.ToLower();

			// Tariff mode is tested first, so it wins if both switches are given, and it returns
			// without showing any UI. Everything after the switch is kept: "app.exe /TarifUpdate
			// /file=c:\t.xml " becomes "/file=c:\t.xml".
			if(argsstring.IndexOf("/tarifupdate") != -1)
			{
				pos = argsstring.IndexOf("/tarifupdate");
				len = argsstring.Length - pos;
				argsstring = argsstring.Substring(pos, len).Trim();
				argsstring = argsstring.Replace("/tarifupdate", "").Trim();
				tarifupdate = new Splash.TarifUpdate();
				tarifupdate.Update(argsstring);
				return;
			}

			if(argsstring.IndexOf("/resetadmin") != -1)
			{
				ra = new ResetAdmin();
				ra.Start();
				return;
			}

			// Registered only in interactive mode and before any form exists, so UI-thread
			// exceptions raised during the message loop reach the handler.
			Application.ThreadException += new ThreadExceptionEventHandler(GlobalExceptionHandler);

			splash = new Splash();
			splash.Show();
			splash.Update();
			// The queued call runs only when Application.Run starts pumping messages, so the
			// splash stays visible while MainForm is built and OnViewerLoad runs.
			splash.BeginInvoke(new EventHandler(OnSplashComplete), new object[]{splash, EventArgs.Empty});

			OnStartApplication();
		}

		public static void OnSplashComplete(object sender, EventArgs e)
		{
			// The sender is the splash form itself, passed through the argument array of
			// BeginInvoke.
			Form form = (Form)sender;
			form.Dispose();
		}

		public static void OnStartApplication()
		{
			BriraFen.Wohnbau.MainForm mainform = new BriraFen.Wohnbau.MainForm();

			// This sets the default principal that threads of the AppDomain receive; the framework
			// allows this only once per domain.
			SetPrincipal();		
			mainform.OnViewerLoad();

			Application.Run(mainform);
		}

		internal static void SetPrincipal()
		{
			WindowsIdentity id = WindowsIdentity.GetCurrent();
			WindowsPrincipal pr = new WindowsPrincipal(id);
			System.AppDomain.CurrentDomain.SetThreadPrincipal(pr);
		}

		public static void OnReportError(object sender, ThreadExceptionEventArgs e)
		{
			Dictionary<string, object> argu = new Dictionary<string,object>();
			Exception ex = null;
			IWebProxy iwp = null;
			string email = string.Empty;

			// Proxy and e-mail are read only when connected; otherwise the proxy stays null.
			if(!WohnbauExplorer.Instance.Adam.IsConnected)
			{
				iwp = null;
			}
			else
			{
				iwp = Registry.Instance.Settings.GetProxy();
				email = WohnbauExplorer.Instance.Adam.User.Email;
			}
			
			ex = e.Exception;	// #V0704

			argu.Add("owner", null);
			argu.Add("proxy", iwp);
			argu.Add("errorvisible", Bll.AppSettings.DelegateErrorToEndUser);
			argu.Add("product", Bll.ProductId.Wohnbau);	// wohnbau
			argu.Add("logfile", XLog.FileName);
			argu.Add("email", string.Empty);
			argu.Add("exception", ex);
			argu.Add("url", System.Configuration.ConfigurationManager.AppSettings["IssueProviderUrl"]);
			Loader l = new Loader();
			l.Run(argu);
		}

		public static void GlobalExceptionHandler(object sender, ThreadExceptionEventArgs e)
		{
			string verstring = string.Empty;
			// Exceptions whose Source is "txtextcontrol" are only logged. Others are logged with
			// the short version and build, then reported. A failure while reporting is logged and
			// swallowed, so the handler itself does not throw back into the message loop.
			if(e.Exception.Source.ToLower() != "txtextcontrol")
			{
                verstring = WohnbauExplorer.WohnbauAssemblyVersionShortWithBuild;
				XLog.WriteLine(string.Format("v{0}, {1}", verstring, e.Exception.ToString()));
				try
				{
					OnReportError(sender, e);
				}
				catch(Exception ex)
				{
					XLog.WriteLine(ex.ToString());
				}
			}
			else
			{
				XLog.WriteLine(string.Format("Silent Logged Exception: " + e.Exception.ToString()));
			}
		}

		private class TarifUpdate
		{
			/// <summary>
			/// p is the lower-cased text after the switch; an empty p means the default URL and the
			/// default connection. Splitting "/file=a.xml /c=x" on '/' gives "", "file=a.xml " and
			/// "c=x". Unknown parts are ignored, and a repeated key overwrites the earlier one.
			/// </summary>
			internal void Update(string p)
			{
				string[] s;
				string file = string.Empty;
				string cs = string.Empty;

				if(p.Length == 0)
				{ // Default
					file = AppSettings.TarifeUrl;
				}
				else
				{
					s = p.Split(new char[]{'/'});
					foreach(string pb in s)
					{
						if(pb.ToLower().StartsWith("file="))
						{
							file = pb.ToLower().Replace("file=", "");
						}
						else if(pb.ToLower().StartsWith("c="))
						{
							cs = pb.ToLower().Replace("c=", "");
						}
					}
				}
				// Stored before the update, so every log entry, including the one from the
				// exception handler, carries the connection info.
				Splash.cstr = cs;
				UpdateTarife(file, cs);
			}

			private void UpdateTarife(string file, string cstr)
			{
				Adam adam = null;
				int i = 0;
				string mdbez = string.Empty; // Mandant Name
				ConnectionInfo cpi = null;
				Mandant mdt = null;

				try
				{
					adam = new Adam();
					// Without c=, entry 0 of ConnectionInfo is used, the same entry that
					// ResetAdmin reads.
					if(cstr.Length == 0)
					{
						cpi = new ConnectionInfo();
						adam.ConnectionString = cpi[0];	// Default
					}
					else
					{
						adam.ConnectionString = cstr;
					}

					mdt = adam.OpenMandant(Mandant.Default);	// LocalDB (GlobalFactories)

					// file can still be empty when only c= was given, so the default URL is
					// applied here as well.
					if(file.Length == 0)
					{
						file = AppSettings.TarifeUrl;
					}
					
					if(file.StartsWith("http://") == true)
					{
						i = Bausparkasse.ReadFromUrlWithProxy(mdt, file);
					}
					else
					{
						i = Bausparkasse.ReadFromXml(mdt, file);
					}

					// Codes 0 and 1 are logged as information and any other code as an error. An
					// exception from opening the Mandant or from reading skips this switch and is
					// logged by the catch.
					switch(i)
					{
						// 0 keine neuen Daten vorhanden
						case 0:
							Info("Tarife waren aktuell - kein Update nötig!");
							break;
						// 1 tarife aktualisiert
						case 1:
							Info("Tarife wurden erfolgreich aktualisiert!");
							break;
						// 2 Fehler 
						default:
							Error("Verbindungsinformation: {0} Tarife konnten nicht aktualisiert werden!");
							break;
					}
				}
				catch(Exception ex)
				{
					Error(ex.ToString());
				}
			}

			private void Info(string msg)
			{
				Log(msg, EventLogEntryType.Information);
			}

			private void Error(string msg)
			{
				Log(msg, EventLogEntryType.Error);
			}

			/// <summary>
			/// Creating the event source needs administrator rights the first time. After that the
			/// source exists and each entry is prefixed with the masked connection info.
			/// </summary>
			private void Log(string msg, EventLogEntryType logtype)
			{
				EventLog evlog = null;
				if(!EventLog.SourceExists("Wohnbau (Tarifupdate)"))
				{
					EventLog.CreateEventSource("Wohnbau (Tarifupdate)", "Application");
				}
				evlog = new EventLog();
				evlog.Source = "Wohnbau (Tarifupdate)";

				evlog.WriteEntry(
					string.Format("Verbindungsinformation: {0}, {1}", MaskPassword(Splash.cstr), msg),
					logtype);
			}

			/// <summary>
			/// A present password becomes "*****": "server=s;password=x" gives "Data
			/// Source=s;Password=*****". If the string cannot be parsed, the result is empty.
			/// </summary>
			private static string MaskPassword(string connectionString)
			{
				try
				{
					SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
					if(builder.Password.Length > 0)
					{
						builder.Password = "*****";
					}
					return builder.ConnectionString;
				}
				catch(Exception)
				{
					return string.Empty;
				}
			}
		}

		public class ResetAdmin
		{
			public ResetAdmin()
			{
			}

			/// <summary>
			/// CheckSystemAdmin returns 0 (administrator), which resets the account, or 1, which
			/// shows a rights message. A 2 returns silently because its message was already shown.
			/// </summary>
			public void Start()
			{
				ConnectionInfo cinfo = null;
				string cstr = string.Empty;
				SqlCommand comm = null;
				string sql = string.Empty;
				StringBuilder sb = null;
				int r = -1;

				try
				{
					r = CheckSystemAdmin();
					if(r == 0)
					{
						sb = new StringBuilder();

						// servers.xml öffnen (Verbindungsstring holen - Mandant 0 - Default)
						cinfo = new ConnectionInfo();
						cstr = cinfo[0];
						// An empty entry 0 stops the reset before any SQL runs.
						if(cstr == string.Empty)
						{
							MessageBox.Show("Die Datei 'servers.xml'ist nicht vorhanden oder ungültig!\n", "Fehler",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						// One batch updates the login name and password of the fixed user Id if
						// that row exists, and otherwise inserts it with the fixed Mandant Id, the
						// name, the login and the role value.
						sb.Append("IF((SELECT count(*) FROM [dbo].[Benutzer] WHERE [ID] = '0E249061-1908-4813-8D48-6029B6538533') > 0 ) ");
						sb.Append("UPDATE [dbo].[Benutzer] SET [LoginName]='Admin', [Passwort]=@Passwort WHERE [ID] = '0E249061-1908-4813-8D48-6029B6538533'");
						sb.Append("ELSE INSERT INTO [dbo].[Benutzer]( [Id], [IdMandant], [Name],[LoginName],[Passwort], [Rollen] ) VALUES ('0E249061-1908-4813-8D48-6029B6538533', 'B2430B41-26DA-4C2A-95D8-0D0F56A9C333', 'Administrator', 'Admin',@Passwort, '4' )");
		
						sql = sb.ToString();

						// The whole IF/UPDATE/ELSE INSERT batch runs in one call; an SQL error
						// reaches the catch below and is shown with its full text.
						using(SqlConnection conn = new SqlConnection(cstr))
						{
							conn.Open();
							comm = new SqlCommand(sql, conn);
							comm.Parameters.AddWithValue("@Passwort", Benutzer.DefaultAdminPasswort);
							comm.ExecuteNonQuery();
						}

						MessageBox.Show("Benutzername und Passwort erfolgreich zurückgesetzt!", "Anmeldung",
							MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else if(r == 1)
					{
						MessageBox.Show("Um diese Aktion durchführen zu können,\nbenötigen Sie Administrationsrechte am Rechner!", "Fehler",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
					{
						return;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(string.Format("Es ist ein Fehler auf getreten!\n{0}", ex.ToString()), "Fehler",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			/// <summary>
			/// The check uses the process token, so under UAC an administrator whose process is not
			/// elevated gets 1.
			/// </summary>
			private int CheckSystemAdmin()
			{
				try
				{
					WindowsIdentity id = WindowsIdentity.GetCurrent();
					WindowsPrincipal pr = new WindowsPrincipal(id);
					if(pr.IsInRole(WindowsBuiltInRole.Administrator))
					{
						return 0;
					}
					else
					{
						return 1;
					}
				}
				catch(PlatformNotSupportedException)
				{
					MessageBox.Show("Diese Funktion wird auf diesem Betriebssystem nicht unterstützt!",
						"Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return 2;
				}
			}
		}
	}
}

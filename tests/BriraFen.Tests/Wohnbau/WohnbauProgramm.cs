using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Datenbank.Core;
using BriraFen.Wohnbau.Datenbank.Neu;
using Xunit;

namespace BriraFen.Tests.Wohnbau
{
	// The tests of the Wohnbau program share one main window: its tree, menus and screens listen to static events.
	[CollectionDefinition("Wohnbau", DisableParallelization = true)]
	public class WohnbauCollection : ICollectionFixture<WohnbauProgramm>
	{
	}

	// The Wohnbau program as its users start it: the main window (MainForm) on its own UI thread with its message loop,
	// on a new database that WohnbauEngine creates on the SQL Server stand-in. Modal dialogs and message boxes that a
	// command opens are answered by Antworte, as a user would.
	public sealed class WohnbauProgramm : IDisposable
	{
		private readonly StandIn server;
		private readonly Thread ui;
		private readonly List<Exception> fehler = new List<Exception>();
		public readonly string Connection;
		public MainForm Explorer;

		public WohnbauProgramm()
		{
			string host = Environment.GetEnvironmentVariable("BRIRAFEN_SQLSERVER");
			if (string.IsNullOrEmpty(host))
			{
				server = new StandIn("SqlServer");
				host = "127.0.0.1," + server.Port;
			}
			string database = "WohnbauClient" + Guid.NewGuid().ToString("N").Substring(0, 8);
			DbCreator.RessourcenAssembly = typeof(WohnbauEngine).Assembly;
			WohnbauEngine engine = new WohnbauEngine("server=" + host + ";uid=sa;pwd=", database, WohnbauEngine.DefaultMandant);
			engine.Connect();
			engine.Execute();
			engine.Commit();
			Connection = "Data Source=" + host + ";User ID=sa;Password=x;Pooling=false;Initial Catalog=" + database;

			// the resource assembly is loaded from the program folder
			string folder = Path.GetDirectoryName(Application.ExecutablePath);
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			File.Copy(Path.Combine(root, "bin", "BriraFen.Wohnbau.Resourcen.dll"), Path.Combine(folder, "BriraFen.Wohnbau.Resourcen.dll"), true);
			// and the subsidy plug-in from the folder of the business layer (xunit runs a shadow copy of it)
			File.Copy(Path.Combine(root, "bin", "BriraFen.Wohnbau.Foerderungen.dll"), Path.Combine(Path.GetDirectoryName(typeof(Bundesland).Assembly.Location), "BriraFen.Wohnbau.Foerderungen.dll"), true);

			ManualResetEvent bereit = new ManualResetEvent(false);
			ui = new Thread(delegate()
			{
				// the number format Splash.Main sets on the UI thread at the start: comma decimals, dot grouping (Mono
				// drops a culture taken from the default once code on the thread sets its UI culture, as the VKI form does)
				System.Globalization.CultureInfo at = new System.Globalization.CultureInfo("de-AT");
				System.Globalization.NumberFormatInfo nf = new System.Globalization.NumberFormatInfo();
				nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = nf.PercentDecimalSeparator = ",";
				nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = nf.PercentGroupSeparator = ".";
				at.NumberFormat = nf;
				Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = at;
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
				Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { lock (fehler) fehler.Add(e.Exception); };
				Explorer = new MainForm();
				Explorer.OnViewerLoad();
				Explorer.Load += delegate { bereit.Set(); };
				Application.Run(Explorer);
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			if (!bereit.WaitOne(60000)) throw new InvalidOperationException("Das Hauptfenster wurde nicht angezeigt.");
		}

		// Runs a step on the UI thread of the program, as a click in the running program does.
		public void Run(Action action)
		{
			Explorer.Invoke((MethodInvoker)delegate { action(); });
			lock (fehler)
			{
				if (fehler.Count > 0)
				{
					Exception e = fehler[0];
					fehler.Clear();
					throw new InvalidOperationException("Fehler im Programm", e);
				}
			}
		}

		public T Run<T>(Func<T> func)
		{
			T result = default(T);
			Run(delegate { result = func(); });
			return result;
		}

		// Answers the next modal window (dialog or message box) of the given type name once it is shown.
		public IDisposable Antworte(string typeName, Action<Form> answer)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name == typeName && f.Visible)
					{
						timer.Stop();
						timer.Dispose();
						try { answer(f); }
						catch (Exception e) { lock (fehler) fehler.Add(e); f.Close(); }
						return;
					}
				}
			};
			timer.Start();
			return timer;
		}

		// Answers the next message box with the given button.
		public IDisposable AntworteMessageBox(DialogResult result)
		{
			return Antworte("MessageBoxForm", delegate(Form f) { f.DialogResult = result; });
		}

		// Logs in the administrator of the new database through the session root, as DlgLogin does.
		public void Anmelden()
		{
			Run(delegate
			{
				if (Explorer.Adam.IsConnected) return;
				// the offer to restart when the service configuration is written on the first login
				using (AntworteMessageBox(DialogResult.No))
				{
					Explorer.Adam.ConnectionString = Connection;
					Explorer.Adam.Login(Mandant.Default, "Admin", Benutzer.DefaultAdminPasswort);
				}
			});
		}

		public object Scalar(string sql, params object[] values)
		{
			using (SqlConnection c = new SqlConnection(Connection))
			{
				c.Open();
				SqlCommand cmd = new SqlCommand(sql, c);
				for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
				return cmd.ExecuteScalar();
			}
		}

		public static T Finde<T>(Control root, string name) where T : Control
		{
			Control[] found = root.Controls.Find(name, true);
			Assert.True(found.Length > 0, name + " nicht gefunden");
			return (T)found[0];
		}

		public void Dispose()
		{
			try { Explorer.Invoke((MethodInvoker)delegate { Application.ExitThread(); }); } catch (Exception) { }
			// the program's panes listen to the static Notifier for as long as the process lives: they end with the program
			typeof(BriraFen.Wohnbau.Utility.Notifier).GetField("NotifyEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
			if (server != null) server.Dispose();
		}
	}
}

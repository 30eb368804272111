using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriraFen.Framework.SqlAdmin;
using BriraFen.Framework.SqlAdmin.Business;
using BriraFen.Tests.Datenbank;
using Xunit;

namespace BriraFen.Tests.SqlAdmin
{
	// SqlAdmin as SqlManager.Main starts it (its connection settings, OnViewerLoad), with its tree shown; each test
	// selects a node of the tree, fills the viewer's fields as a user does and runs the viewer's own handler.
	public sealed class SqlAdminProgramm : IDisposable
	{
		public readonly SqlManager Manager;

		public SqlAdminProgramm()
		{
			// the resource assembly (scripts kill_process, backup, restore, update) is loaded from the program folder
			string folder = Application.StartupPath;
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
			File.Copy(Path.Combine(root, "bin", "BriraFen.Dallelio.Resourcen.dll"), Path.Combine(folder, "BriraFen.Dallelio.Resourcen.dll"), true);

			Manager = new SqlManager();
			Manager.ConnectionInfo = new ConnectionInfo();
			Assert.True(Manager.OnViewerLoad());
			Manager.Show();
		}

		// Selects the node of the tree with this text and returns the viewer the manager shows for it.
		public T Oeffne<T>(string text) where T : Control
		{
			TreeView tree = Feld<TreeView>(Manager, "treeView");
			foreach (TreeNode node in tree.Nodes[0].Nodes)
				if (node.Text == text)
					tree.SelectedNode = node;
			Control panel = Feld<Control>(Manager, "panelData");
			foreach (Control c in panel.Controls)
				if (c is T && c.Visible)
					return (T)c;
			throw new InvalidOperationException("Kein Viewer " + typeof(T).Name + " für " + text);
		}

		public static T Feld<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		public static void Klick(object o, string handler)
		{
			o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, null });
		}

		public void Dispose()
		{
			Manager.Close();
		}
	}

	public class SqlAdminTests
	{
		private static string Host
		{
			get { return Environment.GetEnvironmentVariable("BRIRAFEN_SQLSERVER"); }
		}

		private static object Scalar(string database, string sql)
		{
			using (SqlConnection c = new SqlConnection("server=" + Host + ";uid=sa;pwd=x;Pooling=false;database=" + database))
			{
				c.Open();
				return new SqlCommand(sql, c).ExecuteScalar();
			}
		}

		private static string NeueDatenbank()
		{
			string database = "SqlAdmin" + Guid.NewGuid().ToString("N").Substring(0, 8);
			Scalar("master", "CREATE DATABASE [" + database + "]");
			return database;
		}

		// The configuration viewer: server (no instance), database, SQL login, then "Verbindungstest...".
		private static viewSqlConfig Verbinde(SqlAdminProgramm p, string server, string database, string passwort = "geheim")
		{
			viewSqlConfig view = p.Oeffne<viewSqlConfig>("Konfiguration");
			SqlAdminProgramm.Feld<TextBox>(view, "tbServerName").Text = server;
			SqlAdminProgramm.Feld<TextBox>(view, "tbInstanceName").Text = "";
			SqlAdminProgramm.Feld<TextBox>(view, "tbDatabaseName").Text = database;
			SqlAdminProgramm.Feld<TextBox>(view, "tbUserID").Text = "sa";
			SqlAdminProgramm.Feld<TextBox>(view, "tbPasswort").Text = passwort;
			SqlAdminProgramm.Klick(view, "onConnect");
			return view;
		}

		// The connection test with a SQL login succeeds, keeps the settings for the other viewers and finds the
		// database among the server's databases (sp_databases); a database the server lacks is named as missing.
		[SqlServerFact]
		public void ConnectionTestKeepsTheSettingsAndFindsTheDatabase()
		{
			string database = NeueDatenbank();
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				viewSqlConfig view = Verbinde(p, Host, database);
				Assert.Equal("Verbindung erfolgreich!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
				Assert.Equal(Host, view.Root.ServerName);
				Assert.Equal(database, view.Root.DatabaseName);
				Assert.Equal("geheim", view.Root.Password);

				Verbinde(p, Host, database + "x");
				Assert.Contains("'" + database + "x' ist auf dem Server nicht installiert", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
			}
		}

		// A server that does not answer: the test fails with the client's message and the settings stay as they were.
		[Fact]
		public void ConnectionTestToAMissingServerKeepsTheOldSettings()
		{
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				viewSqlConfig view = Verbinde(p, "127.0.0.1,1", "Dallelio");
				Assert.StartsWith("Verbindung fehlgeschlagen!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
				Assert.Equal(Environment.MachineName, view.Root.ServerName);
			}
		}

		// "Sichern ..." writes the database to the file, "Wiederherstellen ..." brings that state back.
		[SqlServerFact]
		public void BackupAndRestoreBringBackTheSavedState()
		{
			string database = NeueDatenbank();
			string datei = Path.Combine(Path.GetTempPath(), database + ".dat");
			Scalar(database, "CREATE TABLE [Gesichert] ([Id] int)");
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				Verbinde(p, Host, database);
				viewBR view = p.Oeffne<viewBR>("Sichern/Wiederherstellen");
				SqlAdminProgramm.Feld<TextBox>(view, "tbTargetFile").Text = datei;
				view.onBackup();
				Assert.Equal("Datenbank erfolgreich gesichert!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
				Assert.True(File.Exists(datei));

				Scalar(database, "DROP TABLE [Gesichert]");
				SqlAdminProgramm.Feld<TextBox>(view, "tbSourceFile").Text = datei;
				view.onRestore();
				Assert.Equal("Datenbank erfolgreich wiederhergestellt!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
				Assert.Equal(0, (int)Scalar(database, "SELECT COUNT(*) FROM [Gesichert]"));
				File.Delete(datei);
			}
		}

		// A backup file that does not exist: the restore reports the server's error and the database stays.
		[SqlServerFact]
		public void RestoreFromAMissingFileReportsTheError()
		{
			string database = NeueDatenbank();
			Scalar(database, "CREATE TABLE [Bleibt] ([Id] int)");
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				Verbinde(p, Host, database);
				viewBR view = p.Oeffne<viewBR>("Sichern/Wiederherstellen");
				SqlAdminProgramm.Feld<TextBox>(view, "tbSourceFile").Text = Path.Combine(Path.GetTempPath(), "fehlt-" + database + ".dat");
				view.onRestore();
				Assert.StartsWith("Fehler beim Wiederherstellen der Datenbank!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
				Assert.Equal(0, (int)Scalar(database, "SELECT COUNT(*) FROM [Bleibt]"));
			}
		}

		// "Update" runs the update scripts of the resource assembly on the database: the tables of the business
		// objects are there. A second run stops at the first script, whose table exists, and says so.
		[SqlServerFact]
		public void UpdateRunsTheScriptsOfTheResourceAssembly()
		{
			string database = NeueDatenbank();
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				Verbinde(p, Host, database);
				viewSqlUpdate view = p.Oeffne<viewSqlUpdate>("Update");
				Assert.Equal(database, SqlAdminProgramm.Feld<TextBox>(view, "tbDatabaseName").Text);
				SqlAdminProgramm.Klick(view, "pb_update_click");
				Assert.Equal("Datenbank erfolgreich aktualisiert!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
				Assert.Equal(0, (int)Scalar(database, "SELECT COUNT(*) FROM [tdKunde]"));

				SqlAdminProgramm.Klick(view, "pb_update_click");
				Assert.StartsWith("Fehler beim Aktualisieren der Datenbank!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
			}
		}

		// A password with a semicolon: the connection test, "Sichern ..." and "Update" log in with it.
		[SqlServerFact]
		public void APasswordWithASemicolonLogsInForTestBackupAndUpdate()
		{
			string database = NeueDatenbank();
			string datei = Path.Combine(Path.GetTempPath(), database + ".dat");
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				viewSqlConfig config = Verbinde(p, Host, database, "ge;heim");
				Assert.Equal("Verbindung erfolgreich!", SqlAdminProgramm.Feld<TextBox>(config, "tbInfo").Text);

				viewBR view = p.Oeffne<viewBR>("Sichern/Wiederherstellen");
				SqlAdminProgramm.Feld<TextBox>(view, "tbTargetFile").Text = datei;
				view.onBackup();
				Assert.Equal("Datenbank erfolgreich gesichert!", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
				File.Delete(datei);

				viewSqlUpdate update = p.Oeffne<viewSqlUpdate>("Update");
				SqlAdminProgramm.Klick(update, "pb_update_click");
				Assert.Equal("Datenbank erfolgreich aktualisiert!", SqlAdminProgramm.Feld<TextBox>(update, "tbInfo").Text);
			}
		}

		// "Update" on a server that does not answer says that the update failed (not the last test's success).
		[SqlServerFact]
		public void UpdateOnAServerThatDoesNotAnswerReportsTheError()
		{
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				Verbinde(p, Host, NeueDatenbank());
				viewSqlUpdate view = p.Oeffne<viewSqlUpdate>("Update");
				SqlAdminProgramm.Feld<TextBox>(view, "tbServerName").Text = "127.0.0.1,1";
				SqlAdminProgramm.Klick(view, "pb_update_click");
				Assert.StartsWith("Fehler bei der Aktualisierung", SqlAdminProgramm.Feld<TextBox>(view, "tbInfo").Text);
			}
		}

		// The versions of the update XML in document order, each with its trimmed scripts; XML that does not parse
		// gives no version (the error goes to the log).
		[Fact]
		public void UpdateReadsTheVersionsWithTheirScripts()
		{
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				SqlUpdate update = p.Oeffne<viewSqlUpdate>("Update").Item;
				SqlScriptItem[] items = update.Update("<versions><version number=\"1\"><script> A </script><script>B</script></version><version number=\"2\"><script>C</script></version></versions>");
				Assert.Equal(2, items.Length);
				Assert.Equal("1", items[0].Version);
				Assert.Equal(new[] { "A", "B" }, new[] { items[0].Scripts[0], items[0].Scripts[1] });
				Assert.Equal("C", items[1].Scripts[0]);

				Assert.Empty(update.Update("<versions><version>"));
			}
		}

		// The SQL Server service manager (sqlmangr.exe) exists on Windows only: the link fails quietly into the log.
		[Fact]
		public void ServiceManagerLinkFailsQuietly()
		{
			// a program of its own: XLog opens its file at the first line it writes (other tests wrote before)
			typeof(BriraFen.Framework.Utility.XLog).GetField("logfile", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
			using (SqlAdminProgramm p = new SqlAdminProgramm())
			{
				viewSqlConfig view = p.Oeffne<viewSqlConfig>("Konfiguration");
				SqlAdminProgramm.Klick(view, "onServiceManager");
				Assert.Contains("viewSqlConfig.onServiceManager()", File.ReadAllText(BriraFen.Framework.Utility.XLog.FileName));
			}
		}
	}
}

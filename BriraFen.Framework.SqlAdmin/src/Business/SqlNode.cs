/*
 * Runs administrative jobs against SQL Server and adds a tree node type whose root is a
 * SqlRootNode. Each SqlEngine operation opens its own connection (or takes one from the caller),
 * runs a single script with ExecuteNonQuery, and reports the outcome twice: as a bool return and
 * as a German status text in LastMessage. Backup, restore and process-kill scripts are
 * caller-supplied templates filled in with String.Format. UpdateDB runs a script file read through
 * LoadScriptFile. LastMessage is shared by all operations except LoadScriptFile and is overwritten
 * on every call, so read it right after the call it belongs to.
 */
#region  using............

using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using BriraFen.Framework.Utility;

#endregion

namespace BriraFen.Framework.SqlAdmin.Business
{
	#region  SqlNode
	/// <summary>
	/// Tree node for the SQL viewer, meant to sit under a SqlRootNode.
	/// </summary>
	public class SqlNode : ViewerNode
	{
		#region  Create/Dispose
		
		public SqlNode(string text, string viewerName) : base(text, viewerName)
		{           
		}
		#endregion
		#region  Members

        public SqlRootNode Root
        {
            get
            {
                // The cast assumes the tree is rooted in a SqlRootNode. Any other root type makes
                // this getter throw InvalidCastException, while a null root comes back as null.
                return (SqlRootNode)base.Root;
            }
        }
        #endregion
	}
    #endregion

    #region SqlEngine
    public class SqlEngine
    {
        #region Members

        /// <summary>
        /// Status text of the most recent operation. It stays empty until the first call that sets
        /// it.
        /// </summary>
        private String lastMessage = String.Empty;
        #endregion

        #region Create/Dispose

        public SqlEngine()
        {
        }

        ~SqlEngine()
        {
        }
        #endregion
        #region Properties

        public String LastMessage
        {
            get { return lastMessage; }
            // Callers may clear or overwrite the text, for example before starting a new
            // operation.
            set { lastMessage = value; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Succeeds only if Open succeeds. No command is sent, so this checks the server, the login
        /// and the password, nothing else.
        /// </summary>
        public bool ConnectionTest(String serverName, String userID, String userPW)
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection();
                // No InitialCatalog is set, so the session starts in the login's default database.
                // The user ID and password are sent as SQL Server authentication.
                conn.ConnectionString = 
                    new SqlConnectionStringBuilder { DataSource = serverName, 
                        UserID = userID, Password = userPW }.ConnectionString;
                conn.Open();
                lastMessage = "Verbindung erfolgreich!";
                return true;
            }
            catch (Exception ex) 
            {
                lastMessage = "Verbindung fehlgeschlagen!\r\n" + ex.Message; 
                XLog.WriteLine(String.Format("ConnectionTest( {0}, {1} --> ",
                    serverName,userID) + ex.Message, ex.InnerException);
                return false;
            }
            finally
            {
                // Runs on success and on failure. conn is null here only if the SqlConnection
                // constructor itself threw.
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// script is a template in which {0} becomes dbName. For example, "USE {0}" with dbName
        /// "Shop" runs "USE Shop".
        /// </summary>
        public bool KillProcess(String serverName, String userID, String userPW, 
                                String dbName, String script)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            try
            {
                conn = new SqlConnection();
                conn.ConnectionString =
                    new SqlConnectionStringBuilder { DataSource = serverName, 
                        UserID = userID, Password = userPW }.ConnectionString;
                conn.Open();
                // This check comes after Open, so an unreachable server is reported ahead of an
                // empty script. A null script throws a NullReferenceException here, which the
                // catch below turns into a false return.
                if (script.Length == 0) 
                    throw new Exception("Kein Script übergeben");
                // Literal braces in the template must be written as {{ or }}. A placeholder such
                // as {1} has no argument, so String.Format throws FormatException, and the catch
                // block reports it.
                script = String.Format(script,dbName);
                cmd = new SqlCommand(script,conn);
                cmd.ExecuteNonQuery();
                lastMessage = "aktive Datenbankprozesse gestoppt!";
                return true;
            }
            catch (Exception ex)
            {
                lastMessage = String.Format("Fehler beim stoppen der aktiven Prozesse! \r\n[{0}]", ex.Message);
                // Unlike the other operations, this logs the full ex.ToString(), including the
                // stack trace.
                XLog.WriteLine("Killprocess ist fehlgeschlagen " + ex.ToString());
                return false;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// Same pattern as KillProcess, but the template takes two values: {0} is dbName and {1} is
        /// fullPath, the backup file to restore from.
        /// </summary>
        public bool RestoreDB(String serverName, String userID, String userPW,
            String dbName, String fullPath, String script)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            try
            {
                conn = new SqlConnection();
                conn.ConnectionString =
                    new SqlConnectionStringBuilder { DataSource = serverName, 
                        UserID = userID, Password = userPW }.ConnectionString;
                conn.Open();
                if (script.Length == 0) 
                    throw new Exception("Kein Script übergeben");
                // For example, "{0} <- {1}" with "Shop" and "D:\b.bak" becomes "Shop <- D:\b.bak".
                script = String.Format(script, dbName,fullPath);
                cmd = new SqlCommand(script, conn);
                cmd.ExecuteNonQuery();
                lastMessage = "Datenbank erfolgreich wiederhergestellt!";
                return true;
            }
            catch (Exception ex)
            {
                lastMessage = String.Format("Fehler beim Wiederherstellen der Datenbank! \r\n[{0}]", 
                    ex.Message);
                XLog.WriteLine(
                    String.Format("RestoreDBDB( {0}, {1} --> ",dbName,fullPath) + ex.Message,
                     ex.InnerException);
                return false;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// Mirror of RestoreDB. Here {1} is the file path the backup is written to.
        /// </summary>
        public bool BackupDB(String serverName, String userID, String userPW,
            String dbName, String fullPath, String script)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            try
            {
                conn = new SqlConnection();
                conn.ConnectionString =
                    new SqlConnectionStringBuilder { DataSource = serverName, 
                        UserID = userID, Password = userPW }.ConnectionString;
                conn.Open();
                if (script.Length == 0) 
                    throw new Exception("kein Script übergeben!");
                // The path is inserted into the script as plain text, so it is resolved on the SQL
                // Server machine, not on the client.
                script = String.Format(script, dbName,fullPath);
                cmd = new SqlCommand(script, conn);
                cmd.ExecuteNonQuery();
                lastMessage = "Datenbank erfolgreich gesichert!";
                return true;
            }
            catch (Exception ex)
            {
                lastMessage = String.Format("Fehler beim Sichern der Datenbank! \r\n[{0}]", 
                    ex.Message);
                XLog.WriteLine(
                    String.Format("BackupDB( {0}, {1} --> ",dbName,fullPath) + ex.Message,
                     ex.InnerException);
                return false;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// Returns the whole file as one string. A missing file, a read error and an empty file all
        /// give String.Empty, so callers cannot tell them apart. LastMessage is not touched.
        /// </summary>
        public String LoadScriptFile(String fileName)
        {
            StreamReader sr = null;
            String content = String.Empty;
            try
            {
                if (File.Exists(fileName))
                {
                    // StreamReader detects the encoding from a byte order mark and otherwise reads
                    // the file as UTF-8.
                    sr = new StreamReader(File.OpenRead(fileName));
                    content = sr.ReadToEnd();
                    return content;
                }
                else 
                    return String.Empty;
            }
            catch (Exception ex)
            {
                XLog.WriteLine("SqlEngine.LoadScriptFile -> " + ex.Message, ex.InnerException);
                return String.Empty;
            }
            finally
            {
                // Closing the reader also closes the FileStream from File.OpenRead.
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// Takes a complete connection string instead of server and credentials. The script file is
        /// read only after the connection has opened, and its text is run unformatted, so braces in
        /// it stay literal.
        /// </summary>
        public bool UpdateDB(String connectionString, String scriptName)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            String script = String.Empty;
            try
            {
                conn = new SqlConnection();
                conn.ConnectionString = connectionString;
                conn.Open();
                script = LoadScriptFile(scriptName);
                // Length 0 means the file was missing, unreadable or empty, since LoadScriptFile
                // collapses all three into String.Empty.
                if (script.Length == 0) 
                    throw new Exception("Scriptfile " 
                        + scriptName + " nicht ist leer oder wurde nicht gefunden!");
                // The whole file goes to the server as one batch. GO separator lines belong to
                // client tools, and the server does not accept them.
                cmd = new SqlCommand(script,conn);
                cmd.ExecuteNonQuery();
                lastMessage = "Datenbank erfolgreich aktualisiert!";
                return true;
            }
            catch (Exception ex)
            {
                lastMessage = String.Format("Fehler beim Aktualisieren der Datenbank! \r\n[{0}]", 
                    ex.Message);
                XLog.WriteLine(
                    String.Format("UpdateDB( {0} --> ", scriptName) + ex.Message,
                     ex.InnerException);
                return false;
            }
            finally 
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// The caller owns conn: it must already be open, and it is left open here. This lets
        /// several scripts run on one connection, or inside a transaction the caller manages.
        /// </summary>
        public bool RunSqlCommand(SqlConnection conn, String script)
        {
            SqlCommand cmd = null;
            try
            {
                cmd = new SqlCommand(script, conn);
                cmd.ExecuteNonQuery();
                lastMessage = "Datenbank erfolgreich aktualisiert!";
                return true;
            }
            catch (Exception ex)
            {
                lastMessage = String.Format("Fehler beim Aktualisieren der Datenbank! \r\n[{0}]", ex.Message);
                XLog.WriteLine(
                    String.Format("RunSqlCommand( {0} --> ", script) + ex.Message,
                    ex.InnerException);
                return false;
            }
            finally 
            {
            }
        }

        /// <summary>
        /// Opens a fresh connection for this one script and closes it again in the finally block.
        /// The script is run exactly as given.
        /// </summary>
        public bool RunSqlCommand(String connectionString, String script)
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            try
            {
                conn = new SqlConnection();
                conn.ConnectionString = connectionString;
                conn.Open();
                cmd = new SqlCommand(script, conn);
                cmd.ExecuteNonQuery();
                lastMessage = "Datenbank erfolgreich aktualisiert!";
                return true;
            }
            catch (Exception ex)
            {
                lastMessage = String.Format("Fehler beim Aktualisieren der Datenbank! \r\n[{0}]", ex.Message);
                XLog.WriteLine(
                    String.Format("RunSqlCommand( {0} --> ",script)
                    + ex.Message, ex.InnerException);
                return false;
            }
            finally 
            {
                conn.Close();
            }
        }

        #endregion
    }
    #endregion
}

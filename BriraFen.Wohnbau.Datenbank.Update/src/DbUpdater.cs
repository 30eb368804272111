/*
 * Brings a SQL Server database up to the highest schema number embedded in this assembly.
 * StartUpdate reads the current number from [dbo].[VersionControl] and the highest embedded
 * scriptN.sql, and RunDbUpdate then handles each number in between in three steps: the SQL script,
 * an optional resourcenN.xml with parameterised statements and updater types, and the version
 * update. Every database step opens its own connection to FullConnectionstring with its own
 * transaction, so a failure rolls back only the step in progress and leaves earlier numbers
 * committed. Progress and the final result are reported through StepFinished with
 * MessageEventArgs.
 */
namespace BriraFen.Wohnbau.Datenbank.Update
{
	using System;
	using System.Reflection;
	using System.Data.SqlClient;
	using System.IO;
	using System.Text;
    using BriraFen.Wohnbau.Datenbank.Update.Types;
	

	public class DbUpdater
	{
		/// <summary>
		/// MessageEventArgs enthält Text und Typ der auszugebenden Meldung
		/// </summary>
		public class MessageEventArgs : EventArgs
		{
			private MessageType type;
			private string text = string.Empty;

			public MessageEventArgs(MessageType type, string text)
			{
				this.type = type;
				this.text = text;
			}

			public MessageType Type
			{
				get { return this.type; }
			}

			public string Text
			{
				get { return this.text; }
			}
		}

		public enum MessageType { Information, Warning, Success, Error }
        /// <summary>
        /// Declared as plain EventHandler, so handlers receive the MessageEventArgs typed as
        /// EventArgs and must cast to read Type and Text; every event raised here passes a
        /// MessageEventArgs.
        /// </summary>
        public event EventHandler StepFinished;

		/**
		 * **************************************************************************
		 * Private Felder
		 * **************************************************************************
		 */
		private string  connectionString = string.Empty;
		private string  database         = string.Empty;
		/// <summary>
		/// Connection string for all database work, set by both constructors; with the one-argument
		/// constructor connectionString and database stay empty.
		/// </summary>
		private string  fullConnectionstring = string.Empty;
	
		/**
		 * **************************************************************************
		 * Konstruktoren
		 * **************************************************************************
		 */
		/// <summary>
		/// Konstruktor
		/// </summary>
		public DbUpdater(string connectionString, string database)
		{
			this.connectionString = connectionString;
			this.database         = database;
			// Goes through the property getters, so an empty connectionString or database already
			// throws NullReferenceException here; "server=S" and "D" give "server=S;database=D".
			this.fullConnectionstring = string.Format("{0};database={1}", Connectionstring, Database);
		}
        /// <summary>
        /// The string has to name the database itself, because StartUpdate reads InitialCatalog
        /// from it; Connectionstring and Database throw after this constructor.
        /// </summary>
        public DbUpdater(string fullConnectionString)
        {
            this.fullConnectionstring = fullConnectionString;
        }

		/// <summary>
		/// Connectionstring ohne Angabe der Datenbank
		/// </summary>
		public string Connectionstring
		{
			get 
			{ 
				// Only the empty string counts as not initialised; null is returned unchanged.
				if (this.connectionString == string.Empty)
				{
					throw new NullReferenceException("Connectionstring nicht initialisiert!");
				}
				return this.connectionString;
			}
		}

        
		public string Database
		{
			get { 
				if (this.database == string.Empty)
				{
					throw new NullReferenceException("Database nicht initialisiert!");
				}
				return this.database; 
			}
		}

		private string FullConnectionstring
		{
			get { return this.fullConnectionstring; }
		}

		/// <summary>
		/// Ermittlung der maximalen Skriptnummer - Skript muss existieren
		/// </summary>
		public int MaxScriptNumber
		{
			get
			{
				// Probing starts at script2.sql, so script1.sql never counts, and it stops at the
				// first gap: with script2 to script5 and script7 embedded the result is 5, without
				// script2 it is 0.
				int i = 2;
				int maxValue = 0;

				while (true)
				{
					using (Stream s = Assembly.GetAssembly(typeof (DbUpdater)).GetManifestResourceStream(string.Format("BriraFen.Wohnbau.Datenbank.Update.scripts.script{0}.sql", i.ToString())))
					{
						if (s != null)
						{
							maxValue = i;
							i++;
						}
						else
						{
							break;
						}
					}
				}
				
				return maxValue;
			}
		}

		/// <summary>
		/// If VersionControl has no row, ExecuteScalar returns null and Convert.ToInt32 gives 0, so
		/// the update starts at number 1; with several rows the first one returned is used.
		/// </summary>
		private int GetDBVersion()
		{
			SqlConnection conn        = null;
			SqlCommand    currentCmd  = null;
			SqlTransaction currentTrans = null;
			int     result            = 0;
			string  cmdText           = string.Empty;

			using (conn = new SqlConnection(FullConnectionstring))
			{
				try
				{
					cmdText = "SELECT [Database] FROM [dbo].[VersionControl]";
					conn.Open();
					currentTrans = conn.BeginTransaction();

					currentCmd = new SqlCommand(cmdText, conn, currentTrans);
					result = Convert.ToInt32(currentCmd.ExecuteScalar());

					currentTrans.Commit();
				}
				catch (Exception ex)
				{
					// currentTrans is still null when Open or BeginTransaction failed, hence the
					// check before Rollback.
					if (currentTrans != null)
						currentTrans.Rollback();
					throw ex;
				}
			}

			return result;
		}			
		/**
		 * **************************************************************************
		 * StartUpdater
		 * **************************************************************************
		 */
		/// <summary>
		/// Echten Update starten. Weder die Connectionstring noch die Datenbank darf NULL sein!
		/// <remarks>Wirft eine Exception falls die Connectionstring oder Database NULL ist!</remarks>
		/// </summary>
		public void StartUpdate()
		{

			// The null check is needed because raising an event without subscribers would throw
			// NullReferenceException.
			if(this.StepFinished != null)
				this.StepFinished(this, new MessageEventArgs(MessageType.Information, "Datenbankaktualisierung gestartet!"));

			// Update starten
			this.RunDbUpdate(this.GetDBVersion() + 1, this.MaxScriptNumber);
		
			// Raised only when RunDbUpdate returned without an exception, also when the database
			// was already current and nothing ran; the name shown is the Initial Catalog of
			// FullConnectionstring.
			if(this.StepFinished != null)
				this.StepFinished(this, new MessageEventArgs(MessageType.Success, string.Format("Datenbank '{0}' erfolgreich aktualisiert!", new SqlConnectionStringBuilder(this.FullConnectionstring).InitialCatalog)));
		}
	
		/**
		 * **************************************************************************
		 * Private Methoden
		 * **************************************************************************
		 */

		private void RunStatements(ResourcenParser.Statement[] statements)
		{
			SqlConnection conn          = null;
			SqlCommand    currentCmd    = null;
			SqlTransaction currentTrans = null;
			SqlParameter  currentParam  = null;
			string        msg           = string.Empty;


			try
			{
				using (conn = new SqlConnection(FullConnectionstring))
				{
					try
					{
						conn.Open();
						// All statements of one resource file share this transaction, so one
						// failing statement rolls back every statement of that file.
						currentTrans = conn.BeginTransaction();
						foreach (ResourcenParser.Statement stmt in statements)
						{
							currentCmd = new SqlCommand(stmt.Text, conn, currentTrans);

							// Einlesen der Parameter
							foreach (ResourcenParser.Statement.Parameter para in stmt.Parameters)
							{
								// SqlType maps the typ text and throws NotSupportedException for a
								// name it does not know, which rolls back the file's statements.
								currentParam = new SqlParameter(para.Name, para.SqlType);
								currentParam.Value = para.ParaValue;
								currentCmd.Parameters.Add(currentParam);
							}

							currentCmd.ExecuteNonQuery();
	                        
							// The message is raised before Commit, so a later failure can still
							// roll back statements already reported as done.
							msg = String.Format("{0} erfolgreich ausgeführt!", stmt.Name);
							if(this.StepFinished != null)
								this.StepFinished(this, new MessageEventArgs(MessageType.Information, msg));
						}

						currentTrans.Commit();
					}
					catch (Exception ex)
					{
						if (currentTrans != null)
							currentTrans.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Runs numbers from to to inclusive, nothing when from is greater; with version 3 and
		/// MaxScriptNumber 6 it runs 4, 5 and 6 and reports "Schritt 4 von 6" up to "Schritt 6 von
		/// 6".
		/// </summary>
		private void RunDbUpdate(int from, int to)
		{
			string str = string.Empty;
			string msg = string.Empty;

			StringBuilder sb = new StringBuilder();

			for(int i=from; i<= to; i++)
			{
				// Lese das Script aus den Ressourcen
				using(Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(String.Format("BriraFen.Wohnbau.Datenbank.Update.scripts.script{0}.sql", i.ToString())))
				{
					// A missing scriptN.sql skips the number entirely: no resource file, no
					// version update, no message.
					if (st != null)
					{
						// Scripts are decoded as ISO-8859-1, so the embedded files must be stored
						// in that encoding for characters outside ASCII to read correctly.
						using(StreamReader sr = new StreamReader(st, System.Text.Encoding.GetEncoding("iso-8859-1")))
						{
							str = sr.ReadToEnd();
							this.RunUpdateScript(str);
						}

                        // Starte allgemeine Statements im Ressourcenordner
                        this.RunResourcenUpdateStatement(i);

						// Datenbank neu setzen
						sb = new StringBuilder();
						// The version is written last and in its own transaction, only after the
						// script and the resource steps of number i succeeded; a failure before
						// this leaves the version at i-1 although the script's changes are already
						// committed.
						sb.AppendLine(string.Format("UPDATE [dbo].[VersionControl] SET [Database] = {0}", i.ToString()));
						sb.AppendLine("GO");
						sb.AppendLine("--ENDE");
						this.RunUpdateScript(sb.ToString());

						// Erfolgsmeldung
						if(this.StepFinished != null)
						{
							msg = string.Format("Allgemeines Update: Schritt {0} von {1} ausgeführt!", i.ToString(), to.ToString());
							this.StepFinished(this, new MessageEventArgs(MessageType.Information, msg));
						}

					}
				}
			}
		}
        /// <summary>
        /// Prüfung der Datei, ob für dieses Script allgemeine Ressourcenstatements ausgeführt werden
        /// müssen. Die Datei hat den Namen resourcenx.xml wobei x = Nummer des Scripts.
        /// </summary>
        /// <param name="number">Nummer des Skript-SQL-File (script&lt;NUMMER&gt;.sql)</param>
        private void RunResourcenUpdateStatement(int number)
        {
            string content               = "";
            ResourcenParser parser       = null;
            
            using (Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(String.Format("BriraFen.Wohnbau.Datenbank.Update.configresourcen.resourcen{0}.xml", number.ToString())))
            {
                // Without an embedded resourcenN.xml for this number nothing runs.
                if (st != null)
                {
                    using(StreamReader sr = new StreamReader(st, System.Text.Encoding.GetEncoding("iso-8859-1")))
                    {
                        content = sr.ReadToEnd();
                                            
                        // The statements run first and commit in their own transaction; only then
                        // are the updater types read and run, each with FullConnectionstring.
                        parser = new ResourcenParser(content);

                        // Allgemeine Ressourcenstatements
                        this.RunStatements(parser.PrepareUpdateStatements());

                        // Meta Statements
                        this.RunTypes(parser.PrepareUpdateTypes());

                    }
                }
            }
        }

        private void RunTypes(string[] types)
        {
            Assembly            ass      = null;
            IUpdaterType        upd      = null; 

            ass = Assembly.GetExecutingAssembly();

            foreach (string type in types)
            {
                // Only types in the Types namespace of this assembly are found; CreateInstance
                // gives null for an unknown name and the as cast gives null for a type not
                // implementing IUpdaterType, both ending in the ArgumentException. Types run in
                // listed order and one that throws stops the rest.
                upd = ass.CreateInstance(string.Format("BriraFen.Wohnbau.Datenbank.Update.Types.{0}" , type)) as IUpdaterType;

                if(upd == null)
                {
                    throw new ArgumentException(string.Format("Kein Updater vom Typ '{0}' gefunden!", type));
                }

                upd.Execute(this.FullConnectionstring);
            }
        }

		private void RunUpdateScript(string script)
		{
			SqlConnection conn          = null;
			SqlCommand    currentCmd    = null;
			SqlTransaction currentTrans = null;
			ScriptParser  parser        = null;
			
			try
			{
				// If Parse throws, no connection is opened and the database stays untouched.
				parser = new ScriptParser(script);

				// Parsen der Statements
				parser.Parse();

                using (conn = new SqlConnection(FullConnectionstring))
				{
					try
					{
						conn.Open();
						// All statements from parser.Scripts run in one transaction, so one
						// failing statement rolls back the whole script.
						currentTrans = conn.BeginTransaction();
						
						// Alle Statements im Skript ausführen
						foreach (string statement in parser.Scripts)
						{
							currentCmd = new SqlCommand(statement, conn, currentTrans);
							currentCmd.ExecuteNonQuery();
						}
	                    
						currentTrans.Commit();
					}
					catch (Exception ex)
					{
						if (currentTrans != null)
							currentTrans.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

	}
}

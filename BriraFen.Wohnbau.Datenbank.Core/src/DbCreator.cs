namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;
	using System.Reflection;
	using System.Collections;
	using System.Data.SqlClient;

	/// <summary>
	/// Generiert und aktualisiert die Datenbank 
	/// </summary>
	public class DbCreator
	{
		#region Eigene Events
		/// <summary>
		/// Tritt vor der Ausführung der Datenbankversion auf
		/// </summary>
		public event DatabaseVersionEventHandler Version_Before;
		/// <summary>
		/// Tritt nach der Ausführung der Datenbankversion auf
		/// </summary>
		public event DatabaseVersionEventHandler Version_After;
		/// <summary>
		/// Tritt bei einem Fehler in der Datenbankversion auf
		/// </summary>
		public event StepErrorEventHandler Error;
		#endregion
		#region Eigene Events
		/// <summary>
		/// Tritt vor der Ausführung eines Steps
		/// </summary>
		public event StepEventHandler Step_Before;
		/// <summary>
		/// Tritt nach der Ausführung eines Steps
		/// </summary>
		public event StepEventHandler Step_After;
		/// <summary>
		/// Tritt vor der Ausführung eines Scriptes
		/// </summary>
		public event ScriptEventHandler Script_Before;
		#endregion

		#region private Variablen
		private bool stop;
		private bool connected;
		private ArrayList versions;
		private string connectionstring;
		private Hashtable para;
		private SqlConnection conn;
		private SqlTransaction tran;

		private static Assembly resourcen;
		#endregion

		#region Initialisierung
		/// <summary>
		/// Initialisiert eine neue DbCreator-Instanz
		/// </summary>
		/// <param name="connectionstring">Connectionstring</param>
		/// <param name="database">Datenbankname</param>
		/// <param name="mandant">Mandantenid</param>
		public DbCreator(string connectionstring, string database, Guid mandant)
		{
			this.versions = new ArrayList();
			this.connectionstring = connectionstring;
			this.para = new Hashtable();
			Para.Add ("{database}",database);
			Para.Add ("{Mandant.Id}",mandant.ToString());
			Script_Before+=new ScriptEventHandler(DbCreator_Script_Before);
		}
		#endregion
		#region private Propertys
		private bool Stop
		{
			get{return stop;}
			set{stop = value;}
		}
		private bool Connected
		{
			get{return connected;}
			set{connected = value;}
		}
		private Hashtable Para
		{
			get{return para;}
		}
		private string Connectionstring
		{
			get{return connectionstring;}
		}
		private string Database
		{
			get{return GetParameter ("{database}");}
		}
		private string Mandant
		{
			get{return GetParameter ("{Mandant.Id}");}
		}
		protected ArrayList Versions
		{
			get{return versions;}
		}
		#endregion
		#region public Propertys
		/// <summary>
		/// Die Assemblyresource, die die einzelnen Versionen enthält
		/// </summary>
		public static Assembly RessourcenAssembly
		{
			get
			{
				if(resourcen == null)
				{
					throw new NullReferenceException ("Kein Resourcenassembly definiert!"); 
				}
				return resourcen;
			}
			set{resourcen=value;}
		}
		/// <summary>
		/// Die SqlConnection der Datenbank
		/// </summary>
		protected SqlConnection Connection
		{
			get{return conn;}
		}
		/// <summary>
		/// Die SqlTransaktion der Datenbank
		/// </summary>
		protected SqlTransaction Transaction
		{
			get{return tran;}
		}
		/// <summary>
		/// Die mit der Datenbank verbunden
		/// </summary>
		public bool IsConnected
		{
			get{return connected;}
		}
		#endregion
		#region public Methoden
		/// <summary>
		/// Ueberprueft, ob man auf den Server connecten kann
		/// </summary>
		/// <returns>Gibt bei Erfolg true zurueck</returns>
		public static bool CanConnect(string connectionstring)
		{
			SqlConnection dbconn=null;
			try
			{
				dbconn = new SqlConnection(connectionstring);
				dbconn.Open();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;			
			}
			finally
			{
				if (null!=dbconn) 
				{
					dbconn.Close();
				}
			}

		}

		/// <summary>
		/// Wendet alle Versionen der Scriptliste an
		/// </summary>
		public void Execute()
		{
			foreach(DatabaseVersion v in Versions)
			{
				if(Stop) {break;}
				v.Execute();
			}
		}

		/// <summary>
		/// Fügt ein Parameter hinzu
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="wert">Wert</param>
		public void AddParameter(string name, string wert)
		{
			if(Para.ContainsKey(name))
			{throw new ArgumentException (string.Format("Parameter '{0}' ist bereits in Auflistung vorhanden!" , name),name); }
			Para.Add (name,wert);
		}
		#endregion
		
		#region interne Methoden
		internal string GetParameter(string name)
		{
			if(!Para.ContainsKey(name))
			{throw new ArgumentException (string.Format("Parameter '{0}' ist in Auflistung nicht vorhanden!" , name),name); }
			return Para[name] as string;
		}
		#endregion
		
		#region Datenbank wird initialisiert
		/// <summary>
		/// Verbindung zur Datenbank wird hergestellt
		/// </summary>
		public virtual bool Connect()
		{
			try
			{
				if (IsConnected) {return IsConnected;}
				conn = new SqlConnection(Connectionstring);
				conn.Open (); 
				Connected = true;
				return IsConnected;
			}
			catch(Exception ex) 
			{
				Connected = false;
				if (Error != null) 
				{
					Error(this, new StepErrorEventArgs(ex));
					return IsConnected;
				}
				else 
				{					
					throw ex;
				}
			}
		}

		/// <summary>
		/// Commit der ausstehenden Datenbankaktualisierungen
		/// </summary>
		public void Commit()
		{
			if(Connected)
			{
				try
				{					
					if(Transaction!=null) {Transaction.Commit();}
					Connection.Close();
					Versions.Clear();
					conn=null;
					tran=null;
					Connected = false;
				}
				catch(Exception ex)
				{
					conn=null;
					tran=null;
					Connected = false;
					Versions.Clear();
					if(Error!=null)
						Error(this,new StepErrorEventArgs(ex));
					else
						throw ex;
				}
			}
		}
		#endregion

		#region Events
        #region DatabaseVersion-Events
		private void OnVersion_Before(object sender, DatabaseVersionEventArgs e)
		{
			if(Version_Before!=null) {Version_Before(this,e);}
		}

		private void OnVersion_After(object sender, DatabaseVersionEventArgs e)
		{
			if(Version_After!=null) {Version_After(this,e);}
		}

		private void OnVersion_Error(object sender, StepErrorEventArgs e)
		{
			Stop = true;
			if(Error!=null) {Error(this, e);}
			else {throw e.Exception;}
		}
		#endregion

		#region Steps Events
		private void OnStep_Before(object sender, StepEventArgs e)
		{
			if(Step_Before!=null) {Step_Before(this,e);}
		}

		private void OnStep_After(object sender, StepEventArgs e)
		{
			if(Step_After!=null) {Step_After(this,e);}
		}
		#endregion

		#region Scripts Events
		private void OnScript_Before(object sender, ScriptEventArgs e)
		{
			if(Script_Before!=null) {Script_Before(this,e);}
		}
		#endregion
		#endregion

		#region Hilfsklassen
		/// <summary>
		/// Fügt der Auflistung weitere Datenbankversionen hinzu 
		/// </summary>
		public void Add(DatabaseVersion v)
		{	
			//Version der Liste hinzufügen
			Versions.Add(v);
			//Eventhandler für die Beobachtung der einzelnen Versionsschritte und Fehler registrieren
			v.Before += new DatabaseVersionEventHandler(OnVersion_Before);
			v.After += new DatabaseVersionEventHandler(OnVersion_After);
			v.Error += new StepErrorEventHandler(OnVersion_Error);
			v.Before_Script += new ScriptEventHandler(OnScript_Before);
			v.Before_Step +=new StepEventHandler (OnStep_Before);
			v.After_Step += new StepEventHandler (OnStep_After);
		}
		#endregion

		#region EventHandler + Hilfsklassen
		private void DbCreator_Script_Before(object sender, ScriptEventArgs e)
		{
			//Parametermarkierungen im Script ersetzen
			string sc = string.Empty;
			sc = e.Script;
			foreach(DictionaryEntry para in Para)
			{
				sc = sc.Replace((string)para.Key, (string)para.Value);
			}
			e.Script = sc;
		}
        #endregion
    }//DbCreator
}//Namespace

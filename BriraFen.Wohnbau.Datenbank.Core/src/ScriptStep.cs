namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;
	using System.Resources;
	using System.Reflection;
	using System.Data.SqlClient;
	using System.Collections;
	
	/// <summary>
	/// Basisklasse für das Ausführen von Scripts in der Datenbank
	/// </summary>
	public class ScriptStep:Step
	{
		#region Membervariablen
		protected ScriptParser parser;
		#endregion

		#region EVENTS
		private event ScriptEventHandler BeforeScript;
		/// <summary>
		/// Fügt dynamisch generierte Scriptteile ein, bevor das Script ausgeführt wurde
		/// </summary>
		public override event ScriptEventHandler BeforeScriptRun
		{
			add{BeforeScript+=value;}
			remove{BeforeScript-=value;}
		}
		#endregion

		/// <summary>
		/// Initialisiert eine neue Instanz der -Klasse
		/// </summary>
		/// <param name="script">Auszuführendes Script</param>
		public ScriptStep(string name, string script):base(name)
		{
			parser = new ScriptParser(script);
		}
		/// <summary>
		/// Initialisiert eine neue Instanz der -Klasse
		/// </summary>
		public ScriptStep(string name):base(name)
		{
		}
		#region internal Properties
		protected ScriptParser Parser
		{
			get{return parser;}
		}
		#endregion

		#region Override Methode
		/// <summary>
		/// Startet die Ausführung des Scripts 
		/// </summary>
		public override void Run()
		{
			Parser.Parse();
			foreach(Script script in Parser)
			{
				ExecuteScript(script.Text);
			}
		}
		/// <summary>
		/// Führt ein bestimmtes Script in der Datenbank aus
		/// </summary>
		protected void ExecuteScript(string script)
		{
			SqlCommand cmd=null;
			ScriptEventArgs e=null;
			try
			{
				e = new ScriptEventArgs(script);
				if(BeforeScript!=null)
				{
					BeforeScript(this,e);
				}
				cmd = new SqlCommand(e.Script);
				cmd.CommandTimeout = Connection.ConnectionTimeout;
				cmd.Connection = Connection;
				cmd.Transaction = Transaction;
				cmd.ExecuteNonQuery();
			}
			catch(SqlException sqlex)
			{
				throw sqlex;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if(cmd!=null) {cmd.Dispose();}
			}
		}
		#endregion
	}//ScriptStep

	/// <summary>
	/// Liest das Script aus einer Datei aus und führt es in der Datenbank aus
	/// </summary>
	public class FileScriptStep:ScriptStep
	{
		/// <summary>
		/// Initialisiert eine neue Instanz der -Klasse
		/// </summary>
		/// <param name="file">Name und Ort der Datei</param>
		public FileScriptStep(string name, string file):base(name)  
		{			
			parser=new ScriptParser(GetScriptFromFile(file));
		}
		#region Internal Methoden
		protected string GetScriptFromFile(string file)
		{
			System.IO.StreamReader reader = null;
			string sql=string.Empty;
			if(!System.IO.File.Exists(file))
			{
				throw 
					new System.IO.FileNotFoundException(string.Format("Script '{0}' nicht gefunden!",file));
			}
			try
			{                 
				reader = new System.IO.StreamReader(file,System.Text.Encoding.Default);
				if (reader == null) {throw new NullReferenceException ("Streamreader konnte nicht initialisiert werden");}
				sql=reader.ReadToEnd();
			}
			finally 
			{
				if(reader!=null) {reader.Close();}
			}
			return sql;
		}
		#endregion
	}//FileScriptStep

	/// <summary>
	/// Liest das Script aus einer Assemblyresource und führt es in der Datenbank aus
	/// </summary>
	public class ResourceScriptStep:  ScriptStep
	{
		/// <summary>
		/// Initialisiert eine neue Instanz der -Klasse
		/// </summary>
		/// <param name="resourceLocation">Ort der Assemblyresourcen</param>
		/// <param name="resourceId">Id der Resource</param>
		public ResourceScriptStep(string name, string resourceLocation, string resourceId):base (name)
		{
			parser=new ScriptParser(GetScriptFromResource(resourceLocation,resourceId));
		}
		#region interne Methoden
		protected string GetScriptFromResource(string location, string id)
		{
			System.IO.Stream stream=null;
			System.Resources.ResourceReader reader=null;
			IDictionaryEnumerator dicen=null;
			Assembly ressourcen = null;
			string script = string.Empty;
			try
			{
				try
				{
					ressourcen = DbCreator.RessourcenAssembly;
					stream = ressourcen.GetManifestResourceStream(location);
					if(stream==null)
					{
						throw new Exception(string.Format("Manifest Resource '{0}' wurde nicht gefunden!",location));
					}
					reader = new ResourceReader(stream);
					dicen = reader.GetEnumerator();
					while(dicen.MoveNext())
					{
						if(dicen.Key.ToString()==id)
						{
							script = (string)dicen.Value;
							break;
						}
					}
					if(script==string.Empty)
					{
						throw new Exception(string.Format("Script mit der ID {0} wurde nicht gefunden!",id));
					}
				}
				catch(Exception ex)
				{
					throw ex;
				}
			}
			finally
			{
				if(stream!=null)
					stream.Close();
			}
			return script;
		}
		#endregion
	}//RessourcJobs
}

namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;
	using System.Collections;
	using System.Data.SqlClient;

	/// <summary>
	/// Beschreibt eine Version einer Datenbank
	/// </summary>
	public abstract class DatabaseVersion : IEnumerable
	{
		#region Membervariablen
		private SqlConnection connection;
		private SqlTransaction transaction;
		#endregion

		#region Properties
		/// <summary>
		/// Die Nummer der Version
		/// </summary>
		public abstract int Id
		{
			get;
		}
		#endregion

		#region private Properties
		private bool Stop
		{
			get{return stop;}
			set{stop=value;}
		}
		#endregion

		#region private members
		private bool stop;
		#endregion

		#region Constructor
		/// <summary>
		/// Initialisiert eine neue Version der Datenbank
		/// </summary>
		/// <param name="connection">Geöffnete Verbindung in die Datenbank</param>
		public DatabaseVersion(SqlConnection connection)
		{
			this.connection = connection;
		}
		#endregion

		#region indexer
		/// <summary>
		/// Versionsschritt nach Indexnummer 
		/// </summary>
		public Step this[int index]
		{
			get{return Steps[index] as Step;}
		}
		#endregion

		#region interne Variablen
		private ArrayList steps = new ArrayList();
		#endregion

		#region SPEICHERN DER AUSGEFÜHRTEN SCHRITTE IN DB
		#region interne eigenschaften
		private ArrayList Steps
		{
			get{return steps;}
		}
		private SqlTransaction Transaction
		{
			get{return transaction;}
			set{transaction=value;}
		}
		private SqlConnection Connection
		{
			get{return connection;}
		}
		#endregion

		/// <summary>
		/// Startet die Scriptausführung für alle Schritte dieser Version
		/// </summary>
		public void Execute()
		{
			try
			{
				if(Before!=null) {Before(this,new DatabaseVersionEventArgs(this));}
				foreach(Step step in this)
				{
					if(Stop) {break;}
					step.Before	+= new StepEventHandler(Step_Before);
					step.After	+= new StepEventHandler(Step_After);
					step.Error	+= new StepErrorEventHandler(Step_Error);
					step.Execute();
				}
				if(After!=null && !Stop)  {After(this,new DatabaseVersionEventArgs(this));}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		/// <summary>
		/// Fügt der Liste einen neuen Schritt hinzu
		/// </summary>
		public void Add(Step step)
		{
			Steps.Add(step);
			step.Connection	= Connection;
			step.Transaction= Transaction;
			step.BeforeScriptRun += new ScriptEventHandler(BeforeScriptRun);
		}

		public event DatabaseVersionEventHandler Before;
		public event DatabaseVersionEventHandler After;
		public event StepEventHandler Before_Step;
		public event StepEventHandler After_Step;
		public event StepErrorEventHandler Error;
		public event ScriptEventHandler Before_Script;
		
		/// <summary>
		/// Gibt den IEnumerator des Arraylists zurück, in dem die Schritte der Version interniert sind
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return Steps.GetEnumerator ();
		}

		#region VERSIONSSCHRIITFUNKTIONEN
		#region Private EventHandler
		private void Step_After(object sender, StepEventArgs e)
		{
			if(After_Step!=null) {After_Step(this,e);}
		}
		private void Step_Before(object sender, StepEventArgs e)
		{
			if(Before_Step!=null)	{Before_Step(this,e);}
		}
		private void Step_Error(object sender, StepErrorEventArgs e)
		{
			Stop = true;
			if(Error!=null) 
			{	Error(this,e);}
			else
			{	throw e.Exception;	}
		}

		private void BeforeScriptRun(object sender, ScriptEventArgs e)
		{
			if(Before_Script!=null)
			{
				Before_Script(this,e);
			}
		} 
		#endregion
		#endregion
	}
}

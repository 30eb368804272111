namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;
	using System.Data.SqlClient;

	/// <summary>
	/// Ein einzelner Schritt einer Datenbankversion
	/// </summary>
	public abstract class Step
	{
		#region Membervariablen
		private string name;
		private bool mandant;
		private SqlConnection connection;
		private SqlTransaction transaction;
		#endregion

		#region Events
		/// <summary>
		/// Tritt vor der Ausführung des Schrittes auf
		/// </summary>
		public event StepEventHandler Before;
		/// <summary>
		/// Tritt nach der Ausführung des Schrittes auf
		/// </summary>
		public event StepEventHandler After;
		/// <summary>
		/// Tritt bei einem Fehler im Schritt auf
		/// </summary>
		public event StepErrorEventHandler Error;
		/// <summary>
		/// Tritt vor der Ausführung eines Scripts auf (Parameter ersetzen)
		/// </summary>
		public abstract event ScriptEventHandler BeforeScriptRun;
		#endregion

		#region Constructor
		/// <summary>
		/// Initialisiert einen neuen Schritt
		/// </summary>
		/// <param name="name">Bezeichnung des Schrittes</param>
		public Step(string name)
		{
			this.name = name;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Bezeichnung des Schrittes
		/// </summary>
		public string Name
		{
			get{return name;}
		}
		/// <summary>
		/// Der Schritt richtet Daten eines Mandanten ein
		/// </summary>
		public bool Mandant
		{
			get{return mandant;}
			set{mandant=value;}
		}
		/// <summary>
		/// Geöffnete Verbindung in die Datenbank
		/// </summary>
		public SqlConnection Connection
		{
			get{return connection;}
			set{connection=value;}
		}
		/// <summary>
		/// Transaktion der Datenbankversion
		/// </summary>
		public SqlTransaction Transaction
		{
			get{return transaction;}
			set{transaction=value;}
		}
		#endregion

		/// <summary>
		/// Führt den Schritt aus
		/// </summary>
		public abstract void Run();

		/// <summary>
		/// Führt den Schritt mit seinen Events aus
		/// </summary>
		public void Execute()
		{
			if(Before!=null) {Before(this,new StepEventArgs(this));}
			try
			{
				Run();
			}
			catch(Exception ex)
			{
				if(Error!=null) {Error(this,new StepErrorEventArgs(ex)); return;}
				throw;
			}
			if(After!=null) {After(this,new StepEventArgs(this));}
		}
	}

	/// <summary>
	/// Ein einzelner Abschnitt (Batch) eines Datenbankscripts
	/// </summary>
	public class Script
	{
		private string text;
		/// <summary>
		/// Initialisiert einen neuen Scriptabschnitt
		/// </summary>
		/// <param name="text">Text des Abschnitts</param>
		public Script(string text)
		{
			this.text = text;
		}
		/// <summary>
		/// Text des Abschnitts
		/// </summary>
		public string Text
		{
			get{return text;}
		}
	}
}

namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;

	/// <summary>
	/// EventArgs der Version einer Datenbank 
	/// </summary>
	public class DatabaseVersionEventArgs : EventArgs
	{
		private DatabaseVersion tag;
		/// <summary>
		/// Initialisiert ein neuses DatabaseVersionEventArgs-Objekt
		/// </summary>
		/// <param name="version">Verarbeitete DbVersion-Instanz</param>
		public DatabaseVersionEventArgs(DatabaseVersion version)
		{
			this.tag = version;
		}
		/// <summary>
		/// Die Datenbankversion
		/// </summary>
		public DatabaseVersion DatabaseVersion
		{
			get{return tag;}
			set{tag=value;}
		}
	}
}

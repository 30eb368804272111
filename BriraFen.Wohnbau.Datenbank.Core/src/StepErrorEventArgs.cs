namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;

	/// <summary>
	/// EventArgs eines Fehlers in einem Versionsschritt 
	/// </summary>
	public class StepErrorEventArgs : EventArgs
	{
		private Exception tag;
		/// <summary>
		/// Initialisiert ein neuses StepErrorEventArgs-Objekt
		/// </summary>
		/// <param name="e">Aufgetretene Exception</param>
		public StepErrorEventArgs(Exception e)
		{
			this.tag = e;
		}
		/// <summary>
		/// Die Exception des Schrittes
		/// </summary>
		public Exception Exception
		{
			get{return tag;}
			set{tag=value;}
		}
	}
}

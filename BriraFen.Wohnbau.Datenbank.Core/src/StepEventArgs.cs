namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;

	/// <summary>
	/// EventArgs eines einzelnen Versionsschrittes einer Datenbank 
	/// </summary>
	public class StepEventArgs : EventArgs
	{
		private Step tag;
		/// <summary>
		/// Initialisiert eine neues StepEventArgs-Objekt
		/// </summary>
		/// <param name="step">Der verarbeitete Step</param>
		public StepEventArgs(Step step)
		{
			this.tag = step;
		}
		/// <summary>
		/// Die Instanz des Schrittes
		/// </summary>
		public Step Step
		{
			get{return tag;}
			set{tag=value;}
		}
	}
	/// <summary>
	/// EventHandler für DatabaseVersionEventArgs
	/// </summary>
	public delegate void DatabaseVersionEventHandler(object sender, DatabaseVersionEventArgs e);
	/// <summary>
	/// EventHandler für StepErrorEventArgs
	/// </summary>
	public delegate void StepErrorEventHandler(object sender, StepErrorEventArgs e);
	/// <summary>
	/// EventHandler für StepEventArgs
	/// </summary>
	public delegate void StepEventHandler(object sender, StepEventArgs e);
}

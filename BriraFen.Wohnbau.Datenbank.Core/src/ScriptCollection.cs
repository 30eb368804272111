namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;
	using System.Collections;

	/// <summary>
	/// Auflistung von Datenbankscripts
	/// </summary>
	public class ScriptCollection
	{
		#region Membervariablen
		private ArrayList list = new ArrayList();
		#endregion

		/// <summary>
		/// Initialisiert eine neue ScriptCollection-Instanz
		/// </summary>
		public ScriptCollection()
		{		
		}
	
		/// <summary>
		/// Das an Position 'i' stehende Element
		/// </summary>
		public Script this[int i]
		{
			get{return (Script)list[i];}
		}

		/// <summary>
		/// Anzahl der Elemente
		/// </summary>
		public int Count
		{
			get{return list.Count;}
		}

		/// <summary>
		/// Fügt der Collection ein neues Script für die spätere Ausführung hinzu
		/// </summary>
		/// <param name="script">Datenbankscript</param>
		/// <returns>Index in der Auflistung</returns>
		public int Add(Script script)
		{
			return list.Add(script);
		}
		/// <summary>
		/// IEnumerator-Objekt
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}

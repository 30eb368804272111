namespace BriraFen.Wohnbau.Datenbank.Core
{
	using System;
	using System.IO;
	using System.Text;
	using System.Collections;

	#region DELEGATE
	/// <summary>
	/// Beschreibt eine Methode mit einer definierten ScriptEventArgs-Eventargverweisung
	/// </summary>
	public delegate void ScriptEventHandler(object sender, ScriptEventArgs e);
	#endregion



	/// <summary>
	/// ScriptEventArgs
	/// </summary>
	public class ScriptEventArgs : EventArgs
	{
		private string tag;
		/// <summary>
		/// Initialisiert eine neue ScriptEventArgs-Instanz
		/// </summary>
		/// <param name="script">Auszuführender Script</param>
		public ScriptEventArgs(string script)
		{
			this.tag=script;
		}
		/// <summary>
		/// der auszuführende datenbankscript
		/// </summary>
		public string Script
		{
			get{return tag;}
			set{tag=value;}
		}
	}
	/// <summary>
	/// Parsst ein komplettes Script in einzelne Abschnitte, die dann ausgeführt werden können (Split by GO) 
	/// </summary>
	public class ScriptParser:IEnumerable
	{	
		#region Membervariablen
		private StringReader sr;
		private ScriptCollection coll = new ScriptCollection();
		#endregion
		#region Constructor + Indexer + Propertys
		/// <summary>
		/// Initialisiert ein ScriptParser-Instanz
		/// </summary>
		/// <param name="script">Script, dass geparsst werden soll</param>
		public ScriptParser(string script)
		{
			sr = new StringReader(script);
		}

		/// <summary>
		/// Indexer der geparssten files
		/// </summary>
		public Script this[int i]
		{
			get{return coll[i];}
		}
		private ScriptCollection ScriptCollection
		{
			get{return coll;}
		}
		#endregion

		/// <summary>
		/// IEnumerator der geparssten Scriptelemente
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return coll.GetEnumerator();
		}
		/// <summary>
		/// Führt eine komplettes Parsing auf
		/// </summary>
		public void Parse()
		{
			string line= "start";
			StringBuilder s=null;
			try
			{
				s= new StringBuilder();
                while ((line = sr.ReadLine()) != "--ENDE") //Muss vorhanden sein => Ansonsten abbruch
				{
					if (line.Trim() == "GO")
					{
						if (s.ToString().Trim().Length > 0)
							coll.Add(new Script(s.ToString()));
						s.Length=0;
					}
					else
					{
						s.Append(line); 
						s.Append(Environment.NewLine);
					}
				}
				if (s.ToString().Trim().Length > 0)
					coll.Add(new Script(s.ToString()));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

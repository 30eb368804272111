using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Utility
{
	/// <summary>
	/// Definition eines Stichtags mit seinen Vorlagen.
	/// </summary>
	public class StichtagDefinition : IEnumerable
	{
		private Guid id = Guid.Empty;
		private Guid idBundesland = Guid.Empty;
		private System.Type type;
		private ArrayList list = new ArrayList();

		/// <summary>
		/// Initialisierung.
		/// </summary>
		/// <param name="id">Guid des Stichtags</param>
		/// <param name="idBundesland">Guid des Bundeslands</param>
		/// <param name="type">Typ des Stichtags</param>
		public StichtagDefinition(Guid id, Guid idBundesland, System.Type type)
		{
			this.id = id;
			this.idBundesland = idBundesland;
			this.type = type;
		}

		/// <summary>
		/// Guid.
		/// </summary>
		public Guid Id
		{
			get { return id; }
		}

		/// <summary>
		/// Guid des Bundeslands.
		/// </summary>
		public Guid IdBundesland
		{
			get { return idBundesland; }
		}

		/// <summary>
		/// Typ.
		/// </summary>
		public System.Type Type
		{
			get { return type; }
		}

		/// <summary>
		/// Fügt eine Vorlage hinzu.
		/// </summary>
		public void Add(VorlageDefinition definition)
		{
			definition.IdStichtag = id;
			list.Add(definition);
		}

		/// <summary>
		/// GetEnumerator.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}

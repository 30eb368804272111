using System;

namespace BriraFen.Wohnbau.Foerderungen.Utility
{
	/// <summary>
	/// Definition einer Vorlage.
	/// </summary>
	public class VorlageDefinition
	{
		private System.Type type;
		private Guid id = Guid.Empty;
		private Guid idStichtag = Guid.Empty;
		private string description = string.Empty;
		
		/// <summary>
		/// Initialisierung.
		/// </summary>
		/// <param name="id">Guid</param>
		/// <param name="type">Typ</param>
		/// <param name="description">Bezeichnung</param>
		public VorlageDefinition(System.Guid id, System.Type type, string description)
		{
			this.id = id;
			this.type = type;
			this.description = description;
		}
	
		/// <summary>
		/// Zu verwendender Stichtag der Vorlage-Klasse.
		/// </summary>
		public Guid IdStichtag
		{
			get 
			{ 
				if (idStichtag == Guid.Empty)
					throw new NullReferenceException("VorlageDefinition.IdStichtag nicht initialisiert!");

				return idStichtag; 
			}
			set { idStichtag = value; }
		}

		/// <summary>
		/// Guid.
		/// </summary>
		public Guid Id
		{
			get { return id; }
		}

	
		/// <summary>
		/// Typ.
		/// </summary>
		public System.Type Type
		{
			get { return type; }
		}
	
	
		/// <summary>
		/// Bezeichnung.
		/// </summary>
		public string Description
		{
			get { return description; }
		}
	}
}

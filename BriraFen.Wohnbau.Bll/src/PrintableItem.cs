namespace BriraFen.Wohnbau.Bll
{
	using System;

	using BriraFen.Wohnbau.Bll.Interfaces;

	/// <summary>
	/// Einfaches Object das vom Objekt IPrintableItem ableitet.
	/// </summary>
	public class PrintableItem : IPrintableItem
	{
		string title = string.Empty;
		string description = string.Empty;
		decimal betrag = 0.0M;
		
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="title">Titel zu diesem Objekt.</param>
		/// <param name="description">Beschreibung zu diesem Objekt.</param>
		/// <param name="betrag">Betrag zu diesem Objekt.</param>
		public PrintableItem(string title, string description, decimal betrag)
		{
			this.title = title;
			this.description = description;
			this.betrag = betrag;
		}

		/// <summary>
		/// Titel.
		/// </summary>
		public string Title
		{
			get {return this.title;}
		}

		/// <summary>
		/// Beschreibung.
		/// </summary>
		public string Description
		{
			get {return this.description;}
		}

		/// <summary>
		/// Betrag.
		/// </summary>
		public decimal Betrag
		{
			get {return this.betrag;}
		}
	}
}

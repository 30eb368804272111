/*
 * Holds one entry of a Mandant's list of project names, with its text and position Ordinal;
 * ToString returns the text so the entry can be shown directly in a list.
 */
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Eintrag der Auswahlliste für Vorhabenbezeichnungen eines Mandanten.
	/// </summary>
	public class Vorhabenliste : DomainObject
	{
		private Mandant mandant = null;
		private string bezeichnung = string.Empty;
		private int ordinal = 0;

		public override string ToString()
		{
			return Bezeichnung;
		}

		public Mandant Mandant
		{
			get { return mandant; }
			set { mandant = value; }
		}

		public string Bezeichnung
		{
			get { return bezeichnung; }
			set { bezeichnung = value; }
		}

		public int Ordinal
		{
			get { return ordinal; }
			set { ordinal = value; }
		}
	}
}

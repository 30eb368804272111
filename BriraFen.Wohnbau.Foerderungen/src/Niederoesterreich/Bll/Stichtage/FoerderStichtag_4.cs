namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Template für den 4. Förderungs-Stichtag in Niederösterreich
	/// </summary>
	public class FoerderStichtag_4 : FoerderStichtag_3
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdathen Klasse
		/// </summary>
		public FoerderStichtag_4() : base()
		{
			this.Bezeichnung = "Niederösterreich, ab 01.01.2010";
		}
	}
}

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Template für den 5. Förderungs-Stichtag in Niederösterreich
	/// </summary>
	public class FoerderStichtag_5 : FoerderStichtag_4
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdathen Klasse
		/// </summary>
		public FoerderStichtag_5() : base()
		{
			this.Bezeichnung = "Niederösterreich, ab 01.07.2010";
		}
	}
}

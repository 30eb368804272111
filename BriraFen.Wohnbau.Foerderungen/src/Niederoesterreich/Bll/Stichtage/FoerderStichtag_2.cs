namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Template für den 2. Förderungs-Stichtag in Niederösterreich
	/// </summary>
	public class FoerderStichtag_2 : FoerderStichtag_1
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdathen Klasse
		/// </summary>
		public FoerderStichtag_2() : base()
		{
			this.Bezeichnung = "Niederösterreich, ab 01.01.2006";
		}
	}
}

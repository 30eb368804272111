namespace BriraFen.Wohnbau.Foerderungen.Bll
{
	/// <summary>
	/// Konstanten der Förderungsberechnung.
	/// </summary>
	public class FoerdernKalkulation
	{
		/// <summary>
		/// Teiler für Prozentangaben.
		/// </summary>
		public const decimal HUNDRED = 100.0M;
	}
}

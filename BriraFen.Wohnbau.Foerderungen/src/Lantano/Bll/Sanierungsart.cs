namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll
{
	/// <summary>
	/// Sanierungsart (Index der Liste SanierungsArten).
	/// </summary>
	public class Sanierungsart
	{
		public const int WAERME_SCHALLSCHUTZ = 0;
	}
}

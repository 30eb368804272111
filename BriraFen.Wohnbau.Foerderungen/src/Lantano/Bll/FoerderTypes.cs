namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll
{
	/// <summary>
	/// Fördertyp (Index der Auswahl Annuitätenzuschuss / einmaliger Zuschuss).
	/// </summary>
	public class FoerderTypes
	{
		public const int ANNUITAETENZUSCHUSS = 0;
		public const int EINMALZUSCHUSS = 1;
	}
}

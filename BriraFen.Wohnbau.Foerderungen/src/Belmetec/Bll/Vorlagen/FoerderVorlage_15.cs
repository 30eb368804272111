namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_15.
	/// </summary>
	public class FoerderVorlage_15
	{
		public FoerderVorlage_15()
		{
		}
	}
}

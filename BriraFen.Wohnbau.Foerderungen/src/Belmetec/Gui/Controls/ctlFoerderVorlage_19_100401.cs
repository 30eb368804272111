namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// Ansicht der FoerderVorlage_19; die Vorlage erbt von der Vorlage der ctlFoerderVorlage_18_100401.
	/// </summary>
	public class ctlFoerderVorlage_19_100401 : ctlFoerderVorlage_18_100401
	{
		public ctlFoerderVorlage_19_100401()
		{
		}
	}
}

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// Ansicht der FoerderVorlage_3; die Vorlage erbt von der Vorlage der ctlFoerderVorlage_1.
	/// </summary>
	public class ctlFoerderVorlage_2 : ctlFoerderVorlage_1
	{
		public ctlFoerderVorlage_2()
		{
		}
	}
}

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// Ansicht der FoerderVorlage_30; die Vorlage erbt von der Vorlage der ctlFoerderVorlage_27_110531.
	/// </summary>
	public class ctlFoerderVorlage_30_110531 : ctlFoerderVorlage_27_110531
	{
		public ctlFoerderVorlage_30_110531()
		{
		}
	}
}

/*
 * Subclass of ctlFoerderVorlage_1 that adds nothing of its own.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_2 : ctlFoerderVorlage_1
	{
		/// <summary>
		/// Only the implicit base parameterless constructor runs here.
		/// </summary>
		public ctlFoerderVorlage_2()
		{
		}
	}
}

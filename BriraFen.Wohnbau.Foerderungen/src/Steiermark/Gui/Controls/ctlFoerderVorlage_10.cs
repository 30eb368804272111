/*
 * Derives from ctlFoerderVorlage_5, adding only a private typed view of its FoerderVorlage.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_10.
	/// </summary>
	public class ctlFoerderVorlage_10 : ctlFoerderVorlage_5
	{
		public ctlFoerderVorlage_10()
		{
		}

		private BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_10 Vorlage
		{
			// The as cast returns null instead of throwing when FoerderVorlage is not a
			// FoerderVorlage_10.
			get { return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_10; }
		}
	}
}

/*
 * Extends ctlFoerderVorlage_6 with a private view of the inherited FoerderVorlage typed as
 * FoerderVorlage_12.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls 
{
	/// <summary>
	/// Wohnbau UserControl: ctlFoerderVorlage_12. 
	/// </summary>
	public class ctlFoerderVorlage_12 : BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_6
	{

		/// <summary>
		/// Constructor for the ctlFoerderVorlage_12 UserControl.
		/// </summary>
		public ctlFoerderVorlage_12()
		{
		}

		private BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_12 Vorlage
		{
			// The "as" cast yields null when FoerderVorlage is null or not a FoerderVorlage_12, so
			// any reader must check for null.
			get { return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_12; }
		}


	}
}

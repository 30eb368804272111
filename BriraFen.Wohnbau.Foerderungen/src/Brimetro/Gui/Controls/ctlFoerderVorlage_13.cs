/*
 * Windows Forms control that reuses ctlFoerderVorlage_8 and adds typed access to its inherited
 * FoerderVorlage.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerdervorlage.
	/// </summary>
	public class ctlFoerderVorlage_13 : ctlFoerderVorlage_8
	{
        public ctlFoerderVorlage_13()
		{
        }
        public FoerderVorlage_13 Vorlage
        {
            // The as-cast returns null instead of throwing when FoerderVorlage is null or not a
            // FoerderVorlage_13.
            get { return FoerderVorlage as FoerderVorlage_13; }
        }
	}
}

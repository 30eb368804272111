/*
 * Windows Forms control extending ctlFoerderVorlage_5 that exposes its FoerderVorlage typed as
 * FoerderVorlage_11.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	[CLSCompliant(false)]
	public class ctlFoerderVorlage_11 : ctlFoerderVorlage_5
	{
		public ctlFoerderVorlage_11()
		{
		}

		public new FoerderVorlage_11 Vorlage
		{
			// Yields null when FoerderVorlage is null or not a FoerderVorlage_11.
			get { return FoerderVorlage as FoerderVorlage_11; }
		}
	}
}

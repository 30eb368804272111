/*
 * Reuses the ctlFoerderVorlage_14 control for FoerderVorlage_16, changing only the
 * chkEnergieausweis caption before the inherited viewer loading runs.
 */
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_16 : ctlFoerderVorlage_14
	{		
		public ctlFoerderVorlage_16() : base()
		{			
		}


		FoerderVorlage_16 Vorlage
		{
			// The as-cast yields null when the current template is not a FoerderVorlage_16.
			get { return FoerderVorlage as FoerderVorlage_16; }					
		}

		public override bool OnViewerLoad()
		{		
			this.chkEnergieausweis.Text = "Sanierungskonzept";
			return base.OnViewerLoad ();
		}
	}
}

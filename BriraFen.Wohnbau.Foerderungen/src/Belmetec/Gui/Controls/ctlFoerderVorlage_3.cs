/*
 * Reuses the ctlFoerderVorlage_1 control, hiding its chkRechnungslegung and chkGrundkauf
 * checkboxes when the viewer loads.
 */
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	public class ctlFoerderVorlage_3 : Gui.Controls.ctlFoerderVorlage_1
	{
		public ctlFoerderVorlage_3()
		{
		}

		public override bool OnViewerLoad()
		{
			// Runs the inherited load logic before the two checkboxes are hidden.
			base.OnViewerLoad();

			chkRechnungslegung.Visible = false;
			chkGrundkauf.Visible	   = false;
			
			return true;
		}
	}
}

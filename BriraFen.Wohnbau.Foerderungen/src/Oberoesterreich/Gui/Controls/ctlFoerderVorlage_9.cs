/*
 * Funding template control that behaves like ctlFoerderVorlage_1 but shows its own warning about
 * the energy-demand limit when it loads.
 */
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_9.
	/// </summary>
	public class ctlFoerderVorlage_9 : ctlFoerderVorlage_1
	{
		public ctlFoerderVorlage_9()
		{
		}

		private FoerderVorlage_9 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_9;
			}
		}

		/// <summary>
		/// Warning anpassen
		/// </summary>
		/// <returns></returns>
		public override bool OnViewerLoad()
		{
			// Called first, so the warning text set next takes precedence over anything the base
			// load put into lbWarning.
			base.OnViewerLoad ();

			lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";
			// Returns true whatever the base call returned.
			return true;
		}
	}
}

/*
 * Variant of the renovation dialog for FoerderVorlage_33. Each row offers the Vorlage's own rate
 * lists for the chosen Förder type, and after the base calculation the Vorlage computes its
 * one-off subsidy.
 */
using System.Collections;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
	/// <summary>
	/// Sanierungsmaßnahmen der FoerderVorlage_33: die Prozentsätze stehen zur Wahl (Listen der
	/// Vorlage je Fördertyp), den Zuschuss ermittelt die Vorlage (CalculateEinmalzuschuss).
	/// </summary>
	public class Dlg_Sanierungsmassnahmen_110401 : Dlg_Sanierungsmassnahmen_090401
	{
		public Dlg_Sanierungsmassnahmen_110401()
		{
		}

		/// <summary>
		/// Null when Vorlage is of another type; the overrides below use it without a check.
		/// </summary>
		private FoerderVorlage_33 Vorlage_33
		{
			get { return Vorlage as FoerderVorlage_33; }
		}

		protected override ArrayList GetProzentListe(string gruppe)
		{
			bool annuitaet = Vorlage.CurrentFoerderTyp == (int)FoerderVorlage_25.FoerderTyp.Annuitaeten;

			switch (gruppe)
			{
				case "SchallWaerme":
					return annuitaet ? Vorlage_33.A_ZuschusswerteSchallWaerme : Vorlage_33.E_ZuschusswerteSchallWaerme;
				case "Heizung":
					return annuitaet ? Vorlage_33.A_ZuschusswerteHeizung : Vorlage_33.E_ZuschusswerteHeizung;
				default:
					return annuitaet ? Vorlage_33.A_ZuschusswerteSolar : Vorlage_33.E_ZuschusswerteSolar;
			}
		}

		/// <summary>
		/// Runs only after the base call has written the inputs, rates and sums into the Vorlage.
		/// </summary>
		protected override void Calculate()
		{
			base.Calculate();
			Vorlage_33.CalculateEinmalzuschuss();
		}
	}
}

/*
 * Variant of FoerderVorlage_22 that swaps in FoerderNutzflaeche5 for the usable-area rules, shows
 * its own control, and overrides the housing allowance and the reasonable-housing-cost formula.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_26.
	/// </summary>
	public class FoerderVorlage_26 : FoerderVorlage_22
	{
		public FoerderVorlage_26 ()
		{
			this.foerdernutzflaeche = new FoerderNutzflaeche5();
		}

		public FoerderStichtag_6 Stichtag { get { return this.FoerderStichtag as FoerderStichtag_6; } }

		public override Type ViewerType	{	get { return typeof(ctlFoerderVorlage_26_100401);	}	}

		/// <summary>
		/// Zero unless the stage has both area and persons. Otherwise the result is the eligible
		/// rent minus the reasonable cost, and any result under 7, negatives included, becomes 0.
		/// For example, 450 − 440 = 10 is kept, while 445 − 440 = 5 becomes 0.
		/// </summary>
		public override decimal Wohnbeihilfe
		{
			get
			{
				decimal w = 0;
				if (this.Stichtag.Nutzflaeche > 0 &&	this.Stichtag.Personen > 0)
				{
					w = MieteFoerderbar - ZumutbarerWohnungsaufwandInEuro;
					if (w < new decimal(7.0))
					{
						w = 0;
					}
				}
				return w;
			}
		}

		protected override int BerechneEinkommenZumutbarerWohnungsaufwand(int personen, int prozent)
		{
			int zumutbarerWohnungsaufwand = 0;
			int wert = this.Startwert;
			int zuWert = 150;
			int prozWert = 20;

			// Startwert plus 150 for each person beyond the first, plus 20 per percent; e.g.
			// Startwert 1000, 3 persons and 2 % give 1000 + 300 + 40 = 1340.
			zumutbarerWohnungsaufwand = wert + ((personen  - 1) * zuWert);
			zumutbarerWohnungsaufwand += (prozent * prozWert);

			return zumutbarerWohnungsaufwand;
		}
	}	
}

/*
 * Variant of FoerderVorlage_3 with a fixed base amount of 70000 and its own child bonus.
 */
using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {
	public class FoerderVorlage_7 : FoerderVorlage_3 {

		public FoerderVorlage_7 () {
		}

		private Bll.Stichtage.FoerderStichtag_1 Stichtag {
			get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_1);}
		}

		/// <summary>
		/// Grants 10000 for each child after the first, only for a fundable area: 3 children give
		/// 20000, and 1 child gives 0.
		/// </summary>
		public override decimal GetKinderFoerderung () {
			if (this.FoerderbareFlaeche) {
				if (this.Stichtag.Kinder > 0) {
					return (this.Stichtag.Kinder - 1) * 10000.0M;
				}
				return 0.0M;
			}
			return 0.0M;
		}

		public override decimal Sockelbetrag {
			get {return 70000;}
		}
	}
}

using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

	/// <summary>
	/// Eigenheimförderung Neubau Eigenheim ab 120m² Nutzfläche 
	/// Nachbemessungsantrag: Rücksiedlung bzw. Ersatz des Altbaus
	///   <remarks>
	/// Plus 10.000,- Euro pro zusätzliches Kind
	/// </remarks>
	/// </summary>
	public class FoerderVorlage_22 : FoerderVorlage_16 {

		public FoerderVorlage_22 () {
		}

		protected override Bll.Stichtage.EinkommenItemCollection EinkommenCol {
			get {
				if (einkommenCol == null) {
					einkommenCol = new Bll.Stichtage.EinkommenItemCollection1 ();
				}
				return einkommenCol;
			}
		}

		private Bll.Stichtage.FoerderStichtag_4 Stichtag {
			get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_4);}
		}

		public override Type ViewerType {
			get {return typeof (Gui.Controls.ctlFoerderVorlage_22);}
		}
	}
}

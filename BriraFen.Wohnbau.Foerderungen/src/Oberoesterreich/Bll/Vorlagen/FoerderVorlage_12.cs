using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

	/// <summary>
	/// Eigenheimförderung Neubau des Eigenheimes, 
	/// können Sie entweder Wohnbauförderung oder Barrierefrei beantragen
	/// </summary>
	public class FoerderVorlage_12 : FoerderVorlage_7 {

		public FoerderVorlage_12 () {
		}

		private Bll.Stichtage.FoerderStichtag_2 Stichtag {
			get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_2);}
		}

		/// <summary>
		/// Der anrechenbare Grundpreis
		/// </summary>
		public override decimal Sockelbetrag {
			get {return 80000;}
		}

		public override System.Type ViewerType {
			get {return typeof (Gui.Controls.ctlFoerderVorlage_12);}
		}
	}
}

/*
 * Raises the FoerderVorlage_3 base amount from 55000 to 65000 and binds its own viewer; the
 * inherited GetFoerderhoehe still adds 6600 for a Tiefgarage, or else 3000 for an Einzelgarage.
 */
using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

	/// <summary>
	/// Mehrgeschoassiger Wohnbau
	/// </summary>
	public class FoerderVorlage_11 : FoerderVorlage_3 {

		public FoerderVorlage_11 () {
		}

		/// <summary>
		/// Null when FoerderStichtag is of another type.
		/// </summary>
		private Bll.Stichtage.FoerderStichtag_2 Stichtag {
			get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_2);}
		}

		/// <summary>
		/// Der anrechenbare Grundpreis
		/// </summary>
		public override decimal Sockelbetrag {
			get {return 65000;}
		}

		public override System.Type ViewerType {
			get {return typeof (Gui.Controls.ctlFoerderVorlage_11);}
		}
	}
}

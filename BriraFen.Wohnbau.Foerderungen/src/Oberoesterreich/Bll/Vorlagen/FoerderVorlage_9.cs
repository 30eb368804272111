/*
 * Sets the base amount to 47000 on top of FoerderVorlage_1 and binds its own viewer;
 * FoerderVorlage_13 builds on it and adds 10000 per child after the Zusicherung.
 */
using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

	/// <summary>
	/// Eigenheimförderungn  Sanierung und Zubau von Eigenheimen
	/// </summary>
	public class FoerderVorlage_9 : FoerderVorlage_1 {

		public FoerderVorlage_9 () {
		}

		/// <summary>
		/// Null when FoerderStichtag is of another type.
		/// </summary>
		private Bll.Stichtage.FoerderStichtag_2 Stichtag {
			get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_2);}
		}

		public override decimal Sockelbetrag {
			get {return 47000;}
		}

		public override System.Type ViewerType {
			get {return typeof (Gui.Controls.ctlFoerderVorlage_9);}
		}
	}
}

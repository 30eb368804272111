/*
 * Variant of FoerderVorlage_11 that only changes its start value to 776, its rent per square metre
 * to 6.6 and its viewer control.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_17.
	/// </summary>
	public class FoerderVorlage_17 : FoerderVorlage_11
	{
		public FoerderVorlage_17() {}

		protected override int Startwert { get { return 776; } }

		protected override decimal MieteProm2 {	get {	return 6.6m;	} }

		public override Type ViewerType	{	get { return typeof(ctlFoerderVorlage_17);	}	}

	}
}

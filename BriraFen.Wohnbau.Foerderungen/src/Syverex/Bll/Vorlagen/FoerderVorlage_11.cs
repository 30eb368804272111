/*
 * Extends FoerderVorlage_5 so it is shown in ctlFoerderVorlage_11 and exposes its stichtag typed
 * as FoerderStichtag_2.
 */
using System;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_11 :  FoerderVorlage_5
	{
		public FoerderVorlage_11()
		{

		}

		#region override

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_11); }
		}

		#endregion override

		#region properties

		/// <summary>
		/// Hides the base Stichtag with new; the as-cast yields null when the stored stichtag is
		/// another type.
		/// </summary>
		public new FoerderStichtag_2 Stichtag
		{
			get {return FoerderStichtag as FoerderStichtag_2; }
		}

		#endregion properties
	}
}

/*
 * Narrows FoerderVorlage_5 to a FoerderStichtag_2 cutoff date and points the GUI at
 * ctlFoerderVorlage_10. It adds no calculation of its own.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_10.
	/// </summary>
	/// <remarks>
	/// BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_10
	/// </remarks>
	public class FoerderVorlage_10 : FoerderVorlage_5
	{
		#region construction
		public FoerderVorlage_10()
		{}
		#endregion construction

		#region properties
		#region public
		public FoerderStichtag_2 Stichtag
		{
			get
			{
				// The 'as' cast gives null, not an exception, when the base FoerderStichtag is
				// some other type. Callers must check for null before use.
				return FoerderStichtag as FoerderStichtag_2;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Steiermark.Gui.Controls.ctlFoerderVorlage_10);
			}
		}
		#endregion public
		#endregion properties
	}	// class FoerderVorlage_10
}

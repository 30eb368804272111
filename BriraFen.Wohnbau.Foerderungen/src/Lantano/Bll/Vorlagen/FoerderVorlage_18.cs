/*
 * Reuses everything from FoerderVorlage_11 and overrides only the viewer type.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_18 : FoerderVorlage_11
	{
		#region Properties
		/// <summary>
		/// Returns the type ctlFoerderVorlage_18 itself, not an instance of it.
		/// </summary>
		public override Type ViewerType 
		{
			get 
			{
				return typeof(Lantano.Gui.Controls.ctlFoerderVorlage_18);
			} // get
		} // ViewerType
		#endregion
	} // FoerderVorlage_18
} // BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen

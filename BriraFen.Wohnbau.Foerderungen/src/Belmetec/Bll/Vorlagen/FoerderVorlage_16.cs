/*
 * Extends FoerderVorlage_10 with an owner flag kept in Context under section FoerderVorlage. When
 * the flag is false, the inherited Annuitaetenzuschuss is withheld.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_16.
	/// </summary>
	public class FoerderVorlage_16 : FoerderVorlage_10
	{
		public FoerderVorlage_16() : base()
		{
			
		}
		

		public override Type ViewerType
		{
			get
			{
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_16, BriraFen.Wohnbau.Foerderungen");
			}
		}

		

		public bool MitEigentuemer
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage", "MitEigentuemer", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "MitEigentuemer", value.ToString());
			}
		}

		public override bool GetsAnnuitaetenzuschuss
		{
			get
			{
				bool retVal = base.GetsAnnuitaetenzuschuss;

				// This check can only turn a granted subsidy off and never grants one the base
				// denies, so the result equals the base value AND MitEigentuemer.
				if (retVal && !this.MitEigentuemer)
				{
					retVal = false;
				}

				return retVal;
			}
		}

	}
}

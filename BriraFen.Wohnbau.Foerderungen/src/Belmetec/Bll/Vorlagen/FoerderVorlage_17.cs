/*
 * Builds on FoerderVorlage_16 with its own viewer, always reports Gruppenwohnbau as true, and
 * stores OekoPunkte as text in Context under key Oekopunkte.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_17.
	/// </summary>
	public class FoerderVorlage_17 : FoerderVorlage_16
	{
		public FoerderVorlage_17() : base()	  
		{
		}

		

		#region Property overrides
		

		public override Type ViewerType
		{
			get
			{
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_17, BriraFen.Wohnbau.Foerderungen");
			}
		}

		internal override bool Gruppenwohnbau
		{
			get
			{
				return true;
			}
		}

		public override decimal OekoPunkte
		{
			get
			{
				// Both the read and the write convert through the current culture, so the stored
				// decimal text round-trips as long as the culture stays the same.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage", "Oekopunkte", "8"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "Oekopunkte", value.ToString());
			}
		}


	


		#endregion

	}
}

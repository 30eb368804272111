/*
 * A variant of FoerderVorlage_1 with a fixed Foerdersatz of 500 and a GetValue that adds flat
 * amounts for the Rechnungen and Grundkauf options.
 */
using System;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_2.
	/// </summary>
	public class FoerderVorlage_2 : FoerderVorlage_1, IZwischenfinanzierungBasis
	{
		public FoerderVorlage_2() : base()
		{
		}

		

		#region Property overrides

		public override Type ViewerType
		{
			get
			{
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_1, BriraFen.Wohnbau.Foerderungen");
			}
		}

		public override decimal Foerdersatz
		{
			get
			{
				return 500.0M;
			}
		}

		public override decimal GetValue ()
		{
			decimal retVal = 0.00M;

			// For example, a base value of 10000 with both flags set gives 10000 + 7300 + 3650 =
			// 20950. With neither flag set, the base value is returned unchanged.
			retVal = base.GetValue();

			if(this.Rechnungen)
				retVal += 7300.0M;

			if (this.Grundkauf)
				retVal += 3650.0M;

			return retVal;
		}



		#endregion
	}
}

/*
 * Derives directly from FoerderVorlage_1, so unlike FoerderVorlage_3 it gets none of
 * FoerderVorlage_2's GetValue additions. It sets Foerdersatz to 800 and supplies GetDarlehen() as
 * ZwfBasis.
 */
using System;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Zwischenfinanzierung ohne Unterschied ob Kind oder nicht
	/// </summary>
	public class FoerderVorlage_4 : FoerderVorlage_1, IZwischenfinanzierungBasis
	{
		public FoerderVorlage_4() : base()
		{
		}

		public override decimal Foerdersatz
		{
			get
			{
				return 800.0M;
			}
		}

		public override Type ViewerType
		{
			get
			{
				// Uses the ctlFoerderVorlage_3 control, one number below the class name, as
				// FoerderVorlage_2 and FoerderVorlage_3 also do.
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_3, BriraFen.Wohnbau.Foerderungen");
			}
		}

		#region IZwischenfinanzierungBasis Members

		public decimal ZwfBasis
		{
			get
			{
				return GetDarlehen();
			}
		}



		#endregion

	}
}

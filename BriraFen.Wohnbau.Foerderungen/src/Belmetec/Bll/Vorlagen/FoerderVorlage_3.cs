/*
 * Derives from FoerderVorlage_2, so it keeps that class's GetValue additions. It raises
 * Foerdersatz to 600 and exposes GetDarlehen() as the ZwfBasis for IZwischenfinanzierungBasis.
 */
using System;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Zwischenfinanzierung
	/// </summary>
	public class FoerderVorlage_3 : FoerderVorlage_2, IZwischenfinanzierungBasis
	{
		public FoerderVorlage_3() : base()
		{
		}

		
		public override decimal Foerdersatz
		{
			get
			{
				return 600.0M;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_2, BriraFen.Wohnbau.Foerderungen");
			}
		}
		#region IZwischenfinanzierungBasis Members

		public decimal ZwfBasis
		{
			get
			{
				// Each read calls GetDarlehen again.
				return GetDarlehen();
			}
		}



		#endregion
	}
}

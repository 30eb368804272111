/*
 * Reduces the loan by one tenth for each started 50 by which fundable income plus half of
 * GehaltKinder exceeds the income limit for the person count, up to ten tenths.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_10: FoerderVorlage_6
	{
		public FoerderVorlage_10() : base()
		{
		}

		/// <summary>
		/// FoerderStichtag must be a FoerderStichtag_3, or the as-cast yields null.
		/// </summary>
		FoerderStichtag_3 Stichtag{get {return this.FoerderStichtag as FoerderStichtag_3;}}


		public override Type ViewerType	{			get {return typeof(ctlFoerderVorlage_10);}		}

		public override int GetDarlehensKuerzungInZehntel()
		{

			decimal diff=0;
			int anzahl=0;
			decimal fs=0;
			fs=this.Beratung.Einkommen.FoerderbareSumme;
			if (GehaltKinder>0)
			{
				fs=fs+(decimal.Divide(GehaltKinder,2.0M));
			}
			if (fs>this.EinkommenCol[this.Stichtag.Personen].Einkommen)
			{
				diff=fs-this.EinkommenCol[this.Stichtag.Personen].Einkommen;
				if ((diff%50.0M)!=0)
				{
					// A partial step counts as a full one: an excess of 120 gives 2+1 = 3 tenths,
					// while exactly 100 gives 2.
					anzahl=((int)(diff/50.0M)+1);				
				}
				else 
				{
		            anzahl=((int)(diff/50.0M));
					
				}
						
			}
            if (anzahl>10)
			{
				anzahl=10;
			}
			return anzahl;

		}

	}
}

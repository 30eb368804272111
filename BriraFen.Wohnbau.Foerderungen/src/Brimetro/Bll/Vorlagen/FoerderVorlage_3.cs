/*
 * Adds a loan for extra usable area on top of FoerderVorlage_1: the extra area and the building
 * costs are stored as text in Context. GetDarlehen works only on the eligible share of that extra
 * area and caps the result at 40 % of the building costs.
 */
using System;
#region Namespaces

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_3: FoerderVorlage_1
	{
		public FoerderVorlage_3():base()
		{
		}

		public string Baukosten
		{
			get {return this.Context.GetString("Brimetro","Baukosten","0");}
			set {this.Context.WriteString("Brimetro","Baukosten",value.ToString());}
		}
		public string ZusaetzlicheNutzflaeche
		{
			get {return this.Context.GetString("Brimetro","ZusaetzlicheNutzflaeche","0");}
			set {this.Context.WriteString("Brimetro","ZusaetzlicheNutzflaeche",value.ToString());}
		}

		public override FoerderNutzflaeche Foerdernutzflaeche
		{
			get 
			{
				foerdernutzflaeche.Personen=this.FoerderStichtag_1.Personen;
				// The extra area is added to the actual area, so the eligible-area calculation
				// sees the enlarged total.
				foerdernutzflaeche.TatsaechlicheNutzflaeche=this.FoerderStichtag_1.Nutzflaeche+Convert.ToDecimal(ZusaetzlicheNutzflaeche);
				return foerdernutzflaeche;
			}
		}

		public override decimal GetDarlehen()
		{

			decimal nflz=0.0M;
			decimal val=0;
			decimal bk=0.0M;
			decimal tmpNutzflaeche=0;
			decimal foerderNutzflaeche=0;
			foerderNutzflaeche=Foerdernutzflaeche.GetFoerderbareNutzflache();
			tmpNutzflaeche=Convert.ToDecimal(ZusaetzlicheNutzflaeche);
			// Removes the part of the total that is not eligible. Example: extra 20, total 100,
			// eligible 90 leaves 20 − 10 = 10.
			tmpNutzflaeche=tmpNutzflaeche-(Foerdernutzflaeche.TatsaechlicheNutzflaeche-foerderNutzflaeche);
			// Extra areas under 15 get no loan, whatever the other inputs.
			if (Convert.ToDecimal(ZusaetzlicheNutzflaeche)<15)
			{
				return 0.0M;
			}
			nflz=this.NFLZ;
			nflz=nflz*(tmpNutzflaeche);
			val=nflz/10;
			// Each income step removes one tenth, as in the other templates; a negative result is
			// then clamped to 0.
			nflz=nflz-(this.KuerzungInZehntel*val);
			if (nflz<0)
			{
				nflz=0.0M;
			}

			// Upper limit of 40 % of Baukosten; for example Baukosten 50,000 caps the loan at
			// 20,000.
			bk=Convert.ToDecimal(this.Baukosten)*0.4M;
			if (nflz>bk)
			{
				nflz=bk;
			}
			return nflz;

		}

		public override Type ViewerType		{			get {return typeof(ctlFoerderVorlage_3);}		}

	}
}

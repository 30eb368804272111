/*
 * Specialises FoerderVorlage_15 with its own income limits and a FoerderStichtag_4 view. Its
 * GetDarlehen computes a loan from persons, floor area, income, support type, eco value and
 * children, then scales it by a percentage that falls as income rises above the limit.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_24 : FoerderVorlage_15
	{
		public FoerderVorlage_24()
		{
		}

		/// <summary>
		/// Created once with base value 4500 and entries keyed 1 and 2, with limits 38600 and
		/// 57900; GetDarlehen indexes it by Stichtag.Personen.
		/// </summary>
		public override EinkommenCollection EinkommenCollection
		{
			get
			{
				if (einkommenCollection == null)
				{
					einkommenCollection = new EinkommenCollection(4500m);
					einkommenCollection.Add(new EinkommenItem(1, 38600m));
					einkommenCollection.Add(new EinkommenItem(2, 57900m));
				}
				return einkommenCollection;
			}
		}
		
		
			
		public FoerderStichtag_4 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Gui.Controls.ctlFoerderVorlage_24_100101);
			}
		}

		public override decimal GetDarlehen()
		{
			decimal retval = 0m;// NS-Darlehen
			decimal m2 = 0m;		// Foerderrelevante Nutzflaeche
			decimal einkommensGrenze = 0m;
			decimal tilgungsnachlassProzent = 100m;

			// With no persons, or an area below the minimum or above 150, the loan stays 0.
			if (Stichtag.Personen > 0 &&
				Stichtag.Nutzflaeche >= Stichtag.FoerderNutzflaecheMin &&
				Stichtag.Nutzflaeche <= 150m)
			{
				einkommensGrenze = EinkommenCollection[Stichtag.Personen].Grenze;
					
				// A loan amount is set only when income is at most the limit plus 3600. Above that
				// the amount stays 0, and the later percentage leaves it at 0.
				if (Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= einkommensGrenze + 3600m)
				{
						
					// Nutzflaeche fuer Darlehen feststellen
					if (Stichtag.Personen <= 4)
						m2 = 90m;
					else
					{
						// From five persons on, each extra person adds 10 m²; e.g. 6 persons give
						// 110, capped at FoerderNutzflaecheMax.
						m2 = 90m + (10m * (Stichtag.Personen - 4));
						if (m2 > Stichtag.FoerderNutzflaecheMax)
							m2 = Stichtag.FoerderNutzflaecheMax;
					}

						
					// Darlehen feststellen
					if (CurrentFoerderArt == (int)Vorlagen.FoerderArt.Neubau)
					{
						// New builds get 1017 per m², capped at 87207; e.g. 90 m² gives 91530,
						// which is cut to 87207. Other types get 750 per m², e.g. 67500 for 90 m².
						retval = 1017m * m2;
						if (retval > 87207)
							retval = 87207;
					}
					else
					{
						retval = 750m * m2;
					}
				
					// Kompensationsbeitrag feststellen
					if (CurrentFoerderArt == (int)Vorlagen.FoerderArt.Kauf && m2 > 0 && Oeko > 0 && Oeko <= 150m)
					{
						// Einfluss eines Kompensationsbeitrages auf das Gesamtdarlehen
						retval = retval + (m2 * Oeko);
					}
				
				}


				// Tilgungsnachlass feststellen
				if (Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= einkommensGrenze + 3600m && Stichtag.Kinder == 2)
					retval = retval + 3700m;
				else if (Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= einkommensGrenze + 3600m && Stichtag.Kinder >= 3)
					retval = retval + 7400m;

				// The percentage drops in steps of 900 above the limit: 100, 80, 60, 40, then 20.
				// For example, a purchase with 90 m², no Oeko and two children at the limit + 1000
				// gives (67500 + 3700) × 60 / 100 = 42720.
				if (Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= einkommensGrenze)
				{
					tilgungsnachlassProzent = 100m;
				}
				else if (Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= einkommensGrenze + 900m)
				{
					tilgungsnachlassProzent = 80m;
				}
				else if (Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= einkommensGrenze + 1800m)
				{
					tilgungsnachlassProzent = 60m;
				}
				else if (Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= einkommensGrenze + 2700m)
				{
					tilgungsnachlassProzent = 40m;
				}
				else
				{
					tilgungsnachlassProzent = 20m;
				}

			} // if(Stichtag.Personen > 0...)
							







			// When the bounds check fails, the percentage keeps its default of 100, so the result
			// stays 0.
			retval = retval * tilgungsnachlassProzent / 100;
			return retval;
		}

	}
}

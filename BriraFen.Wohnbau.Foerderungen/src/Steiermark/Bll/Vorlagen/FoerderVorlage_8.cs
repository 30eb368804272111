/*
 * Specialises FoerderVorlage_3 with its own loan formula based on usable floor area, type of
 * approval, an ecological per-m² amount, the number of children and the income level. Oeko is
 * stored as a string in Context under "FoerderVorlage_8", and its setter records a broken rule
 * above 120. Area, persons, children and income come from the FoerderStichtag_2 returned by
 * Stichtag.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_8 : FoerderVorlage_3
	{
		#region konstruktoren

		public FoerderVorlage_8()
		{}

		#endregion

		#region eigenschaften
		
		public decimal Oeko
		{
			get{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_8", "Oeko", "0.00"));}
			set
			{
				this.Context.WriteString("FoerderVorlage_8", "Oeko", value.ToString());
				
				// The value is stored even when the rule is broken; GetDarlehen simply ignores any
				// value outside 0 < Oeko ≤ 120.
				this.BrokenRules.Assert("Maximalbetrag_ueberschritten","Die maximale Förderung zur Umsetzung ökologischer Maßnahmen beträgt € 120,--", (value > 120));
			}
		}

		public override ArrayList FoerderArt
		{
			get
			{
				if (this.foerderArt == null)
				{
					this.foerderArt = new ArrayList();

					// Values 0, 1 and 2 are the CurrentFoerderArt codes. 0 uses 1017 per m²,
					// capped at 87207, while the others use 750 per m². Only 2 adds the Oeko
					// amount.
					this.foerderArt.Add(new TextValuePair("Zustimmung zur Errichtung vor 17.05.2004", 0));
					this.foerderArt.Add(new TextValuePair("Zustimmung zur Errichtung nach 17.05.2004", 1));
					this.foerderArt.Add(new TextValuePair("Zustimmung zur Errichtung ab 01.07.2006", 2));
				}

				return this.foerderArt;
			}
		}

		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_8);}
		}
		
		public FoerderStichtag_2 Stichtag
		{
			get{return this.FoerderStichtag as FoerderStichtag_2;}
		}
		
		#endregion
		
		#region methoden

		public override decimal GetDarlehen()
		{
			decimal erglaubterBruttowohnbetrag = 0;
			decimal nutzflaeche = 0;
			decimal grundgrenze = 0;
			decimal foerderungszins = 0;

			foerderungszins = 100.0M;

			// Floor area must lie between FoerderNutzflaecheMin and a fixed 150; otherwise the
			// result is 0.
			if ((this.Stichtag.Personen > 0) && (this.Stichtag.Nutzflaeche >= this.Stichtag.FoerderNutzflaecheMin) && (this.Stichtag.Nutzflaeche <= 150))
			{
				grundgrenze = this.EinkommenCollection[this.Stichtag.Personen].Grenze;
				// Above the income limit plus 3200 the amount stays 0, so the income grading below
				// has no effect.
				if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 3200.0M))
				{
					// Areas above FoerderNutzflaecheMax are clamped to that maximum before
					// pricing.
					if (this.Stichtag.Nutzflaeche <= this.Stichtag.FoerderNutzflaecheMax)
					{
						nutzflaeche = this.Stichtag.Nutzflaeche;
					}
					else
					{
						nutzflaeche = this.Stichtag.FoerderNutzflaecheMax;
					}
					if (this.CurrentFoerderArt == 0)
					{
						erglaubterBruttowohnbetrag = 1017.0M * nutzflaeche;

						if (erglaubterBruttowohnbetrag > 87207) erglaubterBruttowohnbetrag = 87207;
					}
					else
					{
						erglaubterBruttowohnbetrag = 750 * nutzflaeche;
					}
					if ((this.CurrentFoerderArt == 2) && (nutzflaeche > 0) && (this.Oeko > 0) && (this.Oeko <= 120))
					{
						erglaubterBruttowohnbetrag = erglaubterBruttowohnbetrag + (nutzflaeche * this.Oeko);
					}
				
				// Two children add 3634 and three or more add 7267; fewer than two add nothing.
				if (this.Stichtag.Kinder == 2)
				{
					erglaubterBruttowohnbetrag += 3634.0M;
				}
				else if (this.Stichtag.Kinder >= 3)
				{
					erglaubterBruttowohnbetrag += 7267.0M;
				}
				}

				// Example: 100 m² with type 2 and Oeko 50 gives 75000 + 5000 = 80000. Three
				// children raise this to 87267, and an income 500 over the limit grades it to 80
				// %, giving 69813.6.
				if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= grundgrenze)
				{
					foerderungszins = 100.0M; 
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 800))
				{
					foerderungszins = 80.0M;
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 1600))
				{
					foerderungszins = 60.0M;
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 2400))
				{
					foerderungszins = 40.0M;
				}
				else
				{
					foerderungszins = 20.0M;
				}
			}
			erglaubterBruttowohnbetrag = erglaubterBruttowohnbetrag * foerderungszins / 100;
			
			return erglaubterBruttowohnbetrag;
		}

		#endregion
	}
}

/*
 * Works out a housing loan from an allowed floor area, the funding kind, eco points and the number
 * of children. The result is then scaled by a percentage set by how far yearly income exceeds a
 * per-household limit. The income limits are built lazily into the inherited einkommenCollection
 * field. All inputs are read from the FoerderStichtag_3 Stichtag and from inherited
 * CurrentFoerderArt and Oeko.
 */
using System;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_15 : FoerderVorlage_8
	{
		#region konstruktoren

		public FoerderVorlage_15()
		{}

		#endregion

		#region eigenschaften
		public override EinkommenCollection EinkommenCollection
		{
			get
			{
				if (this.einkommenCollection == null)
				{
					// Cached on first use; items 1 and 2 carry limits of 38600 and 57900, and the
					// indexer chooses among them by person count.
					this.einkommenCollection = new EinkommenCollection(4500);

					this.einkommenCollection.Add(new EinkommenItem(1, 38600.0M));
					this.einkommenCollection.Add(new EinkommenItem(2, 57900.0M));
				}
				return this.einkommenCollection;
			}
		}
		
		public FoerderStichtag_3 Stichtag
		{
			get{return this.FoerderStichtag as FoerderStichtag_3;}
		}

		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_15_090101);}
		}
		
		#endregion
		
		#region methoden

		public override decimal GetDarlehen()
		{
			decimal erglaubterBruttowohnbetrag = 0;
			decimal nutzflaeche = 0;
			decimal grundgrenze = 0;
			decimal foerderungszins = 0;

			// Starts at 100 % so a rejected case still multiplies a zero amount and returns 0.
			foerderungszins = 100.0M;

			// Floor area must lie between the Stichtag's minimum and 150 m², and at least one
			// person is required.
			if ((this.Stichtag.Personen > 0) && (this.Stichtag.Nutzflaeche >= this.Stichtag.FoerderNutzflaecheMin) && (this.Stichtag.Nutzflaeche <= 150))
			{
				grundgrenze = this.EinkommenCollection[this.Stichtag.Personen].Grenze;
				// Incomes more than 3600 above the limit skip the amount calculation; the amount
				// stays 0, so the final result is 0 whatever percentage follows.
				if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 3600.0M))
				{
					if (this.Stichtag.Personen <=4)
					{
						// Up to four persons get 90 m² allowed; each further person adds 10 m²,
						// capped at FoerderNutzflaecheMax. For example, six persons give 110 m².
						nutzflaeche = 90M;
					}
					else
					{
						nutzflaeche = 90M + (10 * (this.Stichtag.Personen - 4));
						
						if (nutzflaeche > this.Stichtag.FoerderNutzflaecheMax)
						{
							nutzflaeche = this.Stichtag.FoerderNutzflaecheMax;
						}
					}
					if (this.CurrentFoerderArt == 0)
					{
						// Because nutzflaeche is at least 90 here, 1017 × 90 = 91530 already
						// exceeds 87207, so this branch always yields 87207.
						erglaubterBruttowohnbetrag = 1017.0M * nutzflaeche;

						if (erglaubterBruttowohnbetrag > 87207) erglaubterBruttowohnbetrag = 87207;
					}
					else
					{
						erglaubterBruttowohnbetrag = 750 * nutzflaeche;
					}
					// For funding kind 2, an Oeko value from 1 to 120 adds that many euros per
					// allowed m².
					if ((this.CurrentFoerderArt == 2) && (nutzflaeche > 0) && (this.Oeko > 0) && (this.Oeko <= 120))
					{
						erglaubterBruttowohnbetrag = erglaubterBruttowohnbetrag + (nutzflaeche * this.Oeko);
					}
				
				// Two children add 3634 and three or more add 7267; no children or one child add
				// nothing.
				if (this.Stichtag.Kinder == 2)
				{
					erglaubterBruttowohnbetrag += 3634.0M;
				}
				else if (this.Stichtag.Kinder >= 3)
				{
					erglaubterBruttowohnbetrag += 7267.0M;
				}
				}

				// Same 900-step grading as the other templates: at or under the limit 100 %, then
				// 80, 60, 40 and 20 %. For example, five persons with kind 1, two children and
				// income 1000 over the limit give (750 × 100 + 3634) × 60 % = 47180.40, assuming
				// FoerderNutzflaecheMax allows 100 m².
				if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= grundgrenze)
				{
					foerderungszins = 100.0M; 
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 900))
				{
					foerderungszins = 80.0M;
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 1800))
				{
					foerderungszins = 60.0M;
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 2700))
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

/*
 * Computes rent-based housing aid. The eligible rent is the eligible floor area times the actual
 * rent per square metre plus 1.20, capped at 6.70. The reasonable own share is a percentage found
 * by searching upward on a linear income scale. The aid is the eligible rent minus that share, and
 * it is set to zero when it falls below 7.27.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_22.
	/// </summary>
	public class FoerderVorlage_22 : FoerderVorlage_17
	{
		public FoerderVorlage_22 () {}

		public override decimal MieteFoerderbar
		{
			get
			{
				decimal miete = 0;
				decimal mieteFoerder = 0;
				decimal nutzflaecheGesamt = 0;
				decimal nutzflaecheFoerderbar = 0;
				decimal foerderbareMiete = 0;

				// Without floor area or persons, the eligible rent stays 0, which also avoids
				// dividing by zero below.
				if (this.Stichtag.Nutzflaeche > 0.0m && this.Stichtag.Personen > 0)
				{
					decimal mieteNutzflaeche = 0;
					
					miete = Convert.ToDecimal(this.Miete);
					mieteFoerder = miete > this.Stichtag.Nutzflaeche * this.MieteProm2 ? this.Stichtag.Nutzflaeche * this.MieteProm2 : miete;
					nutzflaecheGesamt = Convert.ToDecimal(this.Stichtag.Nutzflaeche);
					nutzflaecheFoerderbar = Convert.ToDecimal(this.Foerdernutzflaeche.GetFoerderbareNutzflache());
					// Example: a rent of 400 on 80 square metres gives 5.00 + 1.20 = 6.20, under
					// the 6.70 cap, so 70 eligible square metres give 434.
					mieteNutzflaeche = miete / nutzflaecheGesamt + 1.2m;
					if (mieteNutzflaeche > MieteProm2)
						mieteNutzflaeche = MieteProm2;
					foerderbareMiete = nutzflaecheFoerderbar * mieteNutzflaeche;	
				}

				return foerderbareMiete;
			}
		}

		protected override decimal MieteProm2 { get { return 6.7m; } }

		protected override int Startwert { get { return 870; } }

		public override Type ViewerType	{	get { return typeof(ctlFoerderVorlage_22);	}	}

		public override decimal Wohnbeihilfe
		{
			get
			{
				decimal w = 0;
				if (this.Stichtag.Nutzflaeche > 0 &&	this.Stichtag.Personen > 0)
				{
					w = MieteFoerderbar - ZumutbarerWohnungsaufwandInEuro;
					// Results below 7.27, negative ones included, are treated as no aid.
					if (w < new decimal(7.27))
					{
						w = 0;
					}
				}
				return w;
			}
		}

		public override int ZumutbarerWohnungsaufwandInProzent
		{
			get
			{
				int prozent = 0;
				prozent = GetZumutbarerWohnungsaufwandInProzent (this.Stichtag.Personen, this.Einkommen);
				// The reduction lowers the percentage by 10 points, with a floor of 0.
				if (this.MinderungDesHundertSatzes)
				{
					prozent -= 10;
					if (prozent < 0)
						prozent = 0;
				}
				return prozent;
			}
		}

		protected override int BerechneEinkommenZumutbarerWohnungsaufwand(int personen, int prozent)
		{
			int wert = 870;
			int zuWert = 150;
			int prozWert = 20;
			int zuWohnungsaufwand = 0;

			// The threshold is 870 for one person, plus 150 for each further person, plus 20 for
			// each percentage point.
			zuWohnungsaufwand = wert + ((personen  - 1) * zuWert);
			zuWohnungsaufwand = zuWohnungsaufwand + (prozent * prozWert);

			return zuWohnungsaufwand;
		}
		
		public override int GetZumutbarerWohnungsaufwandInProzent (int personen, decimal einkommen)
		{
			int prozent = 0;
			// Returns the smallest percentage whose threshold reaches the income, at most 40.
			// Example: 2 persons with an income of 1200 give 1020 + 20p, so p = 8 gives 1180,
			// which is still below 1200, and p = 9 stops the search.
			while (prozent < 40 && BerechneEinkommenZumutbarerWohnungsaufwand (personen, prozent) < einkommen)
			{
				prozent++;
			}
			return prozent;
		}
	}	
}

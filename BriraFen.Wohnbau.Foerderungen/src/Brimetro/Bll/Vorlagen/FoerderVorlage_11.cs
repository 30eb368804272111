/*
 * Works out the rent share eligible for support and the income figure for a reasonable housing
 * cost. It is a variant of FoerderVorlage_5 and is shown by ctlFoerderVorlage_11. Both
 * calculations read only the four virtual constants below, so a subclass changes the rates by
 * overriding them.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_11.
	/// </summary>
	public class FoerderVorlage_11 : FoerderVorlage_5
	{
		public FoerderVorlage_11() {}

		public override Type ViewerType	{	get { return typeof(ctlFoerderVorlage_11);	}	}

		protected virtual int Startwert { get {	return 754;	} }

		protected virtual decimal MieteProm2 {	get {	return 6.50m;	} }

		protected virtual int ErhoehungProPerson { get { return 110; } }

		protected virtual int ErhoehungProProzent { get { return 22; } }

		/// <summary>
		/// Caps the rent at Nutzflaeche × MieteProm2, then scales it by the eligible share of the
		/// floor area. For example, 80 m² and a rent of 600 give a cap of 520, and 70 eligible m²
		/// give 520 / 80 × 70 = 455. Zero floor area or zero persons return 0, which also keeps the
		/// division from hitting zero.
		/// </summary>
		public override decimal MieteFoerderbar
		{
			get
			{
				decimal miete = 0;
				decimal mieteFoerder = 0;
				decimal nutzflaecheGesamt = 0;
				decimal nutzflaecheFoerderbar = 0;
				decimal foerderbareMiete = 0;

				if (this.Stichtag.Nutzflaeche > 0.0m && this.Stichtag.Personen > 0)
				{
					miete = Convert.ToDecimal(this.Miete);
					mieteFoerder = miete > this.Stichtag.Nutzflaeche * this.MieteProm2 ? this.Stichtag.Nutzflaeche * this.MieteProm2 : miete;
					nutzflaecheGesamt = Convert.ToDecimal(this.Stichtag.Nutzflaeche);
					nutzflaecheFoerderbar = Convert.ToDecimal(this.Foerdernutzflaeche.GetFoerderbareNutzflache());
					foerderbareMiete = mieteFoerder / nutzflaecheGesamt * nutzflaecheFoerderbar;	
				}

				return foerderbareMiete;
			}
		}

		/// <summary>
		/// Startwert covers the first person, and ErhoehungProPerson and ErhoehungProProzent are
		/// added for each further person and each percent. For example, 3 persons and 2 percent
		/// give 754 + 2 × 110 + 2 × 22 = 1018.
		/// </summary>
		protected override int BerechneEinkommenZumutbarerWohnungsaufwand(int personen, int prozent)
		{
			int wert = this.Startwert;
			int zuWert = this.ErhoehungProPerson;
			int prozWert = this.ErhoehungProProzent;
			int zuWohnungsaufwand = 0;

			zuWohnungsaufwand = wert + ((personen  - 1) * zuWert);
			zuWohnungsaufwand = zuWohnungsaufwand + (prozent * prozWert);

			return zuWohnungsaufwand;
		}
	}

}

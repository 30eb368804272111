/*
 * Derives from FoerderVorlage_2 and replaces its allowance figures with its own constants: rent
 * capped at 5.90 per m², a drop-out limit of 7.27 and income thresholds starting at 732.
 * Children's income, stored under "FoerderVorlage", is added at half both to Einkommen and to the
 * income tested against the household-size limit in EinkommenCol. The reduction flag is stored
 * under "FoerderVorlage_5" and cuts the inherited percentage by ten points.
 */
using System;
using System.Data;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_5.
	/// </summary>
	/// <remarks>
	/// Erbt von der FoerderVorlage_2
	/// </remarks>
	public class FoerderVorlage_5 : FoerderVorlage_2
	{
		public FoerderVorlage_5() {}

		public override Type ViewerType	{	get { return typeof(ctlFoerderVorlage_5);	}	}

		#region Einkommensgrenze

		public override bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				decimal einkommen = 0.0m;
				// The limit is picked from EinkommenCol by household size; the applicant's
				// eligible sum plus half the children's income may equal it and still count as
				// below.
				einkommen = this.EinkommenCol[this.Stichtag.Personen].Einkommen;
				decimal einkommenAntragsteller = this.Beratung.Einkommen.FoerderbareSumme + this.EinkommenKinder / 2;
				if (einkommenAntragsteller > einkommen)
					return false;
				else
					return true;
			}
		}

		#endregion

		#region Eigene Properties

		public decimal EinkommenKinder
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage", "EinkommenKinder", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage", "EinkommenKinder", value.ToString());
			}
		}

		#endregion

		#region Vorlage Berechnungen

		// Wohnbeihilfen 
		public override decimal Wohnbeihilfe
		{
			get
			{
				decimal w = 0;
				if (this.Stichtag.Nutzflaeche > 0 &&	this.Stichtag.Personen > 0)
				{
					w = MieteFoerderbar - ZumutbarerWohnungsaufwandInEuro;

					// Results below 7.27, negatives included, become 0.
					if (w < new decimal(7.27))
					{
						w = 0;
					}
				}
				return w;
			}
		}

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
					// Rent is capped at area times 5.90 and then prorated to the eligible area:
					// 400 on 80 m² (cap 472) with 60 eligible m² gives 400 / 80 * 60 = 300.
					mieteFoerder = miete > this.Stichtag.Nutzflaeche * 5.90m ? this.Stichtag.Nutzflaeche * 5.90m : miete;
					nutzflaecheGesamt = Convert.ToDecimal(this.Stichtag.Nutzflaeche);
					nutzflaecheFoerderbar = Convert.ToDecimal(this.Foerdernutzflaeche.GetFoerderbareNutzflache());
					foerderbareMiete = mieteFoerder / nutzflaecheGesamt * nutzflaecheFoerderbar;	
				}

				return foerderbareMiete;
			}
		}

		public override FoerderNutzflaeche Foerdernutzflaeche
		{
			get 
			{
				// Every read copies the current persons and actual area into the shared instance,
				// so its eligible area follows the latest cutoff values.
				foerdernutzflaeche.Personen = this.Stichtag.Personen;
				foerdernutzflaeche.TatsaechlicheNutzflaeche = this.Stichtag.Nutzflaeche;
				return foerdernutzflaeche;
			}
		}

		/// <summary>
		/// Das angerechnete Einkommen, welches man sich von der Einkommensgrenze abjzieht
		/// </summary>
		public override decimal Einkommen
		{
			get
			{
				decimal e = base.Einkommen;
				// Half of the children's income is added to the inherited income.
				e = e + EinkommenKinder / 2;
				return e;
			}
		}

		public FoerderStichtag_2 Stichtag { get { return this.FoerderStichtag as FoerderStichtag_2; } }

		public bool MinderungDesHundertSatzes
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_5", "MinderungDesHundertSatzes", "false"));
			}
			set 
			{
				this.Context.WriteString("FoerderVorlage_5", "MinderungDesHundertSatzes", value.ToString());
			}
		}

		public override int ZumutbarerWohnungsaufwandInProzent
		{
			get
			{
				int prozent = 0;

				prozent = base.ZumutbarerWohnungsaufwandInProzent;

				if (this.MinderungDesHundertSatzes)
				{
					// The flag lowers the inherited percentage by 10 points, floored at 0.
					prozent -= 10;
					if (prozent < 0)
						prozent = 0;
				}

				return prozent;
			}
		}

		#endregion

		protected override int BerechneEinkommenZumutbarerWohnungsaufwand(int personen, int prozent)
		{
			int wert = 732;
			int zuWert = 110;
			int prozWert = 22;
			int zuWohnungsaufwand = 0;

			// Threshold is 732 plus 110 per person beyond the first plus 22 per percent point; 3
			// persons at 5 % give 732 + 220 + 110 = 1062.
			zuWohnungsaufwand = wert + ((personen  - 1) * zuWert);
			zuWohnungsaufwand = zuWohnungsaufwand + (prozent * prozWert);

			return zuWohnungsaufwand;
		}
	}
}

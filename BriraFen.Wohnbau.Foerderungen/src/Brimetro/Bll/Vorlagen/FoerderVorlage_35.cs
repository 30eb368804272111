/*
 * Computes a monthly housing allowance from the rent, floor area, household size and income held
 * by a FoerderStichtag_8 cutoff object, and offers it as a single printable item. Wohnbeihilfe
 * subtracts ZumutbarerWohnungsaufwandInEuro from MieteFoerderbar. The first comes from a
 * percentage found by stepping through the BerechneEinkommenZumutbarerWohnungsaufwand thresholds
 * until one reaches the income. The second caps the rent per square metre and scales it to an
 * eligible area that depends on the number of persons. Rent, children's income and the reduction
 * flag are stored as strings in Context under the section "FoerderVorlage_31", with defaults when
 * a key is absent.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	/// <summary>
	/// Wohnbeihilfe.
	/// </summary>
	public class FoerderVorlage_35 : FoerderVorlage, IPrintableZuschuesse
	{
		protected Konditionen kapitalraten;
		protected Konditionen zinsenUndRaten;
		protected Konditionen zinsen;

		protected IXmlSlave context;


		protected EinkommenCollection einkommenCol;



		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderVorlage_35()
		{}


		/// <summary>
		/// Einkommen.
		/// </summary>
		public decimal Einkommen
		{
			get
			{
				decimal dReturn = 0;

				// Einkommen inkl.Sonderzahlungen.
				dReturn = Stichtag.EinkommenMonatlich;
				// Children's income counts at half, e.g. 1000 monthly income plus 300 for the
				// children gives 1150.
				dReturn += this.EinkommenKinder / 2;

				return dReturn;
			}
		}


		/// <summary>
		/// Einkommen der Kinder.
		/// </summary>
		public decimal EinkommenKinder
		{
			get
			{
				// Reads the stored string with the default "0", so a missing key yields 0; a
				// non-numeric string makes Convert.ToDecimal throw FormatException.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_31", "EinkommenKinder", "0"));
			}
			set 
			{ 
				Context.WriteString("FoerderVorlage_31", "EinkommenKinder", value.ToString()); 
			}
		}


		/// <summary>
		/// Miete.
		/// </summary>
		public int Miete
		{
			get
			{
				// Convert.ToInt16 parses within the Int16 range; a stored number above 32767
				// throws OverflowException.
				return Convert.ToInt16(Context.GetString("FoerderVorlage_31", "Miete", "0"));
			}
			set 
			{ 
				// The rule counts as broken when the value is zero or negative; Validate runs
				// next, and the write below happens whatever the outcome.
				this.BrokenRules.Assert("Miete", "Die Miete muss größer 0 sein!", value <= 0);
				Validate();

				Context.WriteString("FoerderVorlage_31", "Miete", value.ToString()); 
			}
		}


		/// <summary>
		/// Förderbare Miete.
		/// </summary>
		public decimal MieteFoerderbar
		{
			get
			{
				decimal dReturn = 0;
				decimal dMiete = 0;
				decimal dNutzflaeche = 0;
				decimal dNutzflaecheFoerderbar = 0;
				decimal dMieteZumutbar =0;

				// Without a floor area and at least one person the result stays 0, which also
				// keeps the division by dNutzflaeche below from seeing zero.
				if(Stichtag.Nutzflaeche > 0 && Stichtag.Personen > 0)
				{
					decimal dMaxMietePerM2 =0;

					// The rent is then capped at area times MieteProM2, e.g. 60 m² caps it at 402.
					dMiete = Convert.ToDecimal(this.Miete);

					// Max. Miete
					if(dMiete > Stichtag.Nutzflaeche * this.MieteProM2)
						dMiete = Stichtag.Nutzflaeche * this.MieteProM2;

					dNutzflaeche =  Convert.ToDecimal(Stichtag.Nutzflaeche);
					dNutzflaecheFoerderbar = Convert.ToDecimal(this.GetFoerderbareNutzflaeche());
	
					// Rate per m² is the capped rent per m² plus 1.2, then capped at MieteProM2.
					// Rent 300 on 60 m² gives 5 + 1.2 = 6.2; two persons have 70 eligible m², so
					// the result is 434.
					dMaxMietePerM2 = (dMiete / dNutzflaeche) + 1.2M;

					if(dMaxMietePerM2 > this.MieteProM2)
						dMaxMietePerM2 = this.MieteProM2;

					dMieteZumutbar = (dNutzflaecheFoerderbar * dMaxMietePerM2);

					dReturn = dMieteZumutbar;
				}

				return dReturn;
			}
		}


		/// <summary>
		/// Mietkosten.
		/// </summary>
		protected decimal MieteProM2
		{
			get
			{
				// Fixed rate used both to cap the rent and to cap the per-m² value in
				// MieteFoerderbar.
				return 6.7M;
			}
		}


		/// <summary>
		/// Minderung des Hundertsatzes.
		/// </summary>
		public bool MinderungDesHundertSatzes
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_31", "MinderungDesHundertSatzes", "false"));
			}
			set 
			{ 
				Context.WriteString("FoerderVorlage_31", "MinderungDesHundertSatzes", value.ToString()); 
			}
		}


		/// <summary>
		/// Startwert.
		/// </summary>
		protected int Startwert
		{
			// Base amount of every income threshold in BerechneEinkommenZumutbarerWohnungsaufwand.
			get{return 870;}
		}

		/// <summary>
		/// FoerderStichtag.
		/// </summary>
		public FoerderStichtag_8 Stichtag
		{
			// The as cast yields null when the base cutoff object has another type, and every
			// calculation here then throws NullReferenceException.
			get{return (base.FoerderStichtag as FoerderStichtag_8);}
		}

		/// <summary>
		/// Viewer.
		/// </summary>
		public override System.Type ViewerType
		{
			get 
			{
				return	typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_35_120101);
			}
		}


		/// <summary>
		/// Wohnbeihilfe.
		/// </summary>
		public decimal Wohnbeihilfe
		{
			get
			{
				decimal dReturn = 0;

				if(Stichtag.Nutzflaeche > 0 && Stichtag.Personen > 0)
				{
					dReturn = this.MieteFoerderbar - this.ZumutbarerWohnungsaufwandInEuro;

					// Results below 7, including negative ones, become 0, e.g. 434 - 428 = 6
					// yields 0.
					if(dReturn < 7)
						dReturn = 0;
				}

				return dReturn;
			}
		}

		/// <summary>
		/// ZumutbarerWohnungsaufwandInEuro.
		/// </summary>
		public decimal ZumutbarerWohnungsaufwandInEuro
		{
			get
			{
				// The base here is the cutoff's monthly income alone, without the children's half
				// share, e.g. 20 % of 1000 gives 200.
				return (this.ZumutbarerWohnungsaufwandInProzent * Stichtag.EinkommenMonatlich / 100);
			}
		}


		/// <summary>
		/// ZumutbarerWohnungsaufwand.
		/// </summary>
		public int ZumutbarerWohnungsaufwandInProzent
		{
			get
			{
				int dReturn = 0;

				// The percentage is looked up with Einkommen, which includes half of the
				// children's income.
				dReturn = this.GetZumutbarerWohnungsaufwandInProzent(Stichtag.Personen, this.Einkommen);

				// gibt 10% vom Zumutbaren Wohnungsaufwand ab, wenn Mehrbedürfnis hinzukommt
				// oder Wohnung behindertengerecht oder dient der reuws. Arbeit
				if(this.MinderungDesHundertSatzes)
				{
					// The flag lowers the percentage by 10 points, floored at 0, so 25 becomes 15
					// and 5 becomes 0.
					dReturn -= 10;
					if(dReturn < 0)
						dReturn = 0;
				}

				return dReturn;
			}
		}

		/// <summary>
		/// Zuschuesse.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] ipReturn = null;

				PrintableItem printZuschuss = null;

				// One item with an empty second text and the allowance as its amount.
				printZuschuss = new PrintableItem(this.Bezeichnung, string.Empty, this.Wohnbeihilfe);
				
				ipReturn = new IPrintableItem[1];
				ipReturn[0] = printZuschuss;

				return ipReturn;
			}
		}


		/// <summary>
		/// BerechneEinkommenZumutbarerWohnungsaufwand.
		/// </summary>
		protected int BerechneEinkommenZumutbarerWohnungsaufwand(int personen, int prozent)
		{
			int dReturn = 0;
			int dWert0 = Startwert;
			int dWert1 = 150;
			int dWert2 = 20;

			// Threshold is 870 plus 150 per person beyond the first plus 20 per percent point; 2
			// persons at 10 % give 870 + 150 + 200 = 1220.
			dReturn = dWert0 + (personen - 1) * dWert1;
			dReturn += prozent * dWert2;

			return dReturn;
		}


		/// <summary>
		/// GetFoerderbareNutzflaeche.
		/// </summary>
		public decimal GetFoerderbareNutzflaeche()
		{
			decimal dReturn = 0;

			// Eligible area is 50 m² for one person, 70 for two, plus 10 per further person, so 4
			// persons give 90; zero persons give 0.
			if(Stichtag.Personen >= 1)
				dReturn = 50;

			if(Stichtag.Personen >= 2)
				dReturn += 20;

			if(Stichtag.Personen > 2)
				dReturn += 10 * (Stichtag.Personen - 2);

			return dReturn;
		}


		/// <summary>
		/// GetZumutbarerWohnungsaufwandInProzent.
		/// </summary>
		public int GetZumutbarerWohnungsaufwandInProzent(int personen, decimal einkommen)
		{
			int iProzent = 0;

			// Returns the first percentage whose threshold is at least the income, capped at 40.
			// One person with 1000: at 6 the threshold is 990, at 7 it is 1010, so 7. Income up to
			// 870 gives 0.
			for(; iProzent < 40 && BerechneEinkommenZumutbarerWohnungsaufwand(personen, iProzent) < einkommen; iProzent++);

			return iProzent;
		}
	}
}

/*
 * Housing-allowance template. The allowance is the share of the rent that falls on the eligible
 * area, minus a reasonable housing cost. That cost is a percentage of monthly income, found by
 * stepping a threshold formula per household size. The rent is stored in the Context, while the
 * area and person count come from the attached FoerderStichtag_1, which also refreshes the shared
 * FoerderNutzflaeche2 instance on each read. The class also supplies an interest schedule and a
 * staged capital-repayment schedule from the completion date, a per-household income-limit table,
 * and a single printable item; its timeline is empty.
 */
using System;
using System.Data;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_2.
	/// </summary>
	public class FoerderVorlage_2 : FoerderVorlage,IPrintableZuschuesse,IZeitlinie
	{
		/// <summary>
		/// Overwritten with a fresh Konditionen by each read of Kapitalraten, DarlehenVerzinsung
		/// and (for zinsen) the matching property; zinsenUndRaten is not assigned here.
		/// </summary>
		protected Konditionen kapitalraten;
		protected Konditionen zinsenUndRaten;
		protected Konditionen zinsen;

		protected IXmlSlave context;
		
		protected EinkommenCollection einkommenCol;
		/// <summary>
		/// One calculator shared by all reads of Foerdernutzflaeche, which reset its inputs before
		/// returning it.
		/// </summary>
		protected FoerderNutzflaeche foerdernutzflaeche = new FoerderNutzflaeche2 ();
		
		public FoerderVorlage_2()
		{
		}

		public virtual decimal Wohnbeihilfe
		{
			get
			{
				decimal w = 0;
				// Requires both a positive area and persons; this also keeps MieteFoerderbar from
				// dividing by a zero area. A negative difference is floored at 0.
				if (this.FoerderStichtag_1.Nutzflaeche > 0 &&	this.FoerderStichtag_1.Personen > 0)
				{
					w = MieteFoerderbar - ZumutbarerWohnungsaufwandInEuro;
					if (w < 0.0m)
					{
						w = 0;
					}
				}
				return w;
			}
		}

		public decimal ZumutbarerWohnungsaufwandInEuro
		{
			get
			{
				// Percent times monthly income over 100. For example, 9 % of 1000 is 90.
				return this.ZumutbarerWohnungsaufwandInProzent * this.FoerderStichtag_1.EinkommenMonatlich / 100.0m;
			}
		}

		public virtual decimal Einkommen
		{
			get { return FoerderStichtag_1.EinkommenMonatlich; }
		}
		
		public virtual int ZumutbarerWohnungsaufwandInProzent
		{
			get { return GetZumutbarerWohnungsaufwandInProzent (FoerderStichtag_1.Personen, Einkommen); }
		}
		
		public int Miete
		{
			get
			{
				// Parsed with Convert.ToInt16, so a stored value outside the Int16 range throws
				// OverflowException.
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_2", "Miete", "0"));
			}
			set
			{
				// The broken-rule condition is value <= 0, and the value is written whether or not
				// the rule is raised.
				this.BrokenRules.Assert("Miete", "Die Miete muss größer 0 sein!", value <= 0);
				this.Context.WriteString("FoerderVorlage_2", "Miete", value.ToString());
			}
		}
		
		public virtual decimal MieteFoerderbar
		{
			get
			{
				decimal miete = 0;
				decimal nutzflaecheGesamt = 0;
				decimal nutzflaecheFoerderbar = 0;
				decimal foerderbareMiete = 0;

				miete = Convert.ToDecimal(this.Miete);
				nutzflaecheGesamt = Convert.ToDecimal(this.FoerderStichtag_1.Nutzflaeche);
				nutzflaecheFoerderbar = Convert.ToDecimal(this.Foerdernutzflaeche.GetFoerderbareNutzflache());
				// Rent per square metre of the total area times the eligible area. For example,
				// 600 / 80 * 70 = 525.
				foerderbareMiete = miete / nutzflaecheGesamt * nutzflaecheFoerderbar;	

				return foerderbareMiete;
			}
		}
		
		public virtual FoerderNutzflaeche Foerdernutzflaeche
		{
			get 
			{
				// Persons and actual area are copied in on every read, so the returned calculator
				// reflects the current key date.
				foerdernutzflaeche.Personen = this.FoerderStichtag_1.Personen;
				foerdernutzflaeche.TatsaechlicheNutzflaeche = this.FoerderStichtag_1.Nutzflaeche;
				return foerdernutzflaeche;
			}
		}
		
		public EinkommenCollection EinkommenCollection { get { return null; } set {;} }

		public override Type ViewerType { get {	return typeof(ctlFoerderVorlage_2);} }

		public override IXmlSlave Context
		{
			get { return this.context; }
			set { this.context = value; }
		}

		protected Beratung Beratung { get { return this.FoerderStichtag_1.Context as Beratung; } }
		
		public FoerderStichtag_1 FoerderStichtag_1
		{
			get { return this.FoerderStichtag as FoerderStichtag_1; }
		}

		public bool Jungfamilie
		{
			get
			{
				// Kept under section "Eigenheim", not under this template's own section
				// "FoerderVorlage_2".
				return Convert.ToBoolean(this.Context.GetString("Eigenheim", "Jungfamilie", "false"));
			}
			set 
			{
				this.Context.WriteString("Eigenheim", "Jungfamilie", value.ToString());
			}
		}
		
		#region Konditionen

		public Konditionen DarlehenVerzinsung
		{
			get
			{
				Monat von = null;			
				Monat bis = null;

				von = new Monat(this.Beratung.Fertigstellungsdatum);
				zinsen = new Konditionen();
				// A single 1 % interest entry covering 360 months from the completion month.
				bis = von.AddMonths(359);
				zinsen.Add(new DarlehenZuschussKondition(1.0m, von, bis , "Zinsen 1%"));

				return zinsen;
			}		
		}

		public Konditionen Kapitalraten
		{
			get
			{
				Monat von = null;
				Monat bis = null;

				von = new Monat (this.Beratung.Fertigstellungsdatum);
				kapitalraten = new Konditionen ();
				// Repayment starts 60 months after completion. Five consecutive 60-month blocks at
				// 2 % to 6 % follow, the last ending 359 months after completion, in line with the
				// interest period.
				von = von.AddMonths(60);
				bis = von.AddMonths(59);
				kapitalraten.Add(new DarlehenZuschussKondition(2.0m, von, bis , "monatliche Rate 2%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				kapitalraten.Add(new DarlehenZuschussKondition(3.0m, von, bis , "monatliche Rate 3%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				kapitalraten.Add(new DarlehenZuschussKondition(4.0m, von, bis , "monatliche Rate 4%"));
				
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				kapitalraten.Add(new DarlehenZuschussKondition(5.0m, von, bis , "monatliche Rate 5%"));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				kapitalraten.Add(new DarlehenZuschussKondition(6.0m, von , bis, "monatliche Rate 6%"));
			
				return kapitalraten;
			}
		}

		#endregion

		public EinkommenCollection EinkommenCol
		{
			get
			{
				if (einkommenCol == null)
				{
					// Built once. The limits for household sizes 1 to 5 are looked up by
					// FoerderStichtag_1.Personen.
					einkommenCol = new EinkommenCollection(0.0m);

					einkommenCol.Add(new EinkommenGrenzeItem(1, 25200.00m));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 42000.00m));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 43800.00m));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 45600.00m));
					einkommenCol.Add(new EinkommenGrenzeItem(5, 48000.00m));
				}

				return einkommenCol;
			}
		}

		public override void Validate()
		{
			base.Validate();
		}

		public virtual bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				// Income equal to the limit still counts as below it. The yearly eligible sum is
				// compared here, not the monthly income.
				if (this.Beratung.Einkommen.FoerderbareSummeJahr > this.EinkommenCol[this.FoerderStichtag_1.Personen].Einkommen)
					return false;
				else
					return true;
			}
		}

		public IPrintableItem[] Zuschuesse
		{
			get 
			{
				IPrintableItem[] itemArray = null;
				PrintableItem item = null;

				// Always one item, even when Wohnbeihilfe is 0.
				item = new PrintableItem(this.Bezeichnung, string.Empty, this.Wohnbeihilfe);

				itemArray = new IPrintableItem[1];
				itemArray[0] = item;

				return itemArray;
			}
		}

		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie z = null;
			
			z = new Zeitlinie();
			
			return z;		
		}

		#endregion
		
		/// <summary>
		/// Raises the percent from 0 while the threshold for that percent is still below the
		/// income, stopping at 40. For 2 persons and income 1000 the threshold is 820 + 22p: p = 8
		/// gives 996 &lt; 1000, p = 9 gives 1018, so the result is 9.
		/// </summary>
		public virtual int GetZumutbarerWohnungsaufwandInProzent (int personen, decimal einkommen)
		{
			int prozent = 0;
			while (prozent < 40 && BerechneEinkommenZumutbarerWohnungsaufwand (personen, prozent) < einkommen)
			{
				prozent++;
			}
			return prozent;
		}
		
		protected virtual int BerechneEinkommenZumutbarerWohnungsaufwand(int personen, int prozent)
		{
			int wert = 710;
			int zuWert = 110;
			int prozWert = 22;
			int zuWohnungsaufwand = 0;

			// Base 710 plus 110 per person beyond the first, plus 22 per percent point.
			zuWohnungsaufwand = wert + ((personen  - 1) * zuWert);
			zuWohnungsaufwand = zuWohnungsaufwand + (prozent * prozWert);

			return zuWohnungsaufwand;
		}
	}
}

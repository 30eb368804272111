/*
 * Computes one subsidy loan and its monthly repayments. GetGesamtfoerderung adds the Stichtag base
 * amount, a per-child increase, a Sozialzuschlag taken from a banded table, Behindertenzuschlag
 * and, when switched on, a capped Ortskernzuschlag. It does so only when Stichtag.Personen is
 * positive and Beratung's yearly eligible income is within the limit for that household size;
 * otherwise the total is 0. User inputs are kept as text in Context under the section
 * "FoerderVorlage_1", while rates and limits come from the FoerderStichtag_1. Darlehen, Raten and
 * GetZeitlinie recompute the total on every call and apply a three-phase schedule that is built
 * once.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;
using Monat = BriraFen.Wohnbau.Bll.Zeitlinie.Monat;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	/// <summary>
	/// Requires FoerderStichtag to be a FoerderStichtag_1 whose Context is a Beratung. If either is
	/// not, Stichtag or Beratung is null and the calculations throw on first use.
	/// </summary>
	public class FoerderVorlage_1 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// Filled on the first read of Sozialpauschale and kept for the life of the instance.
		/// </summary>
		private SozialpauschaleList sozialpauschale;
		/// <summary>
		/// Built on the first read of Rueckzahlungen from the Fertigstellungsdatum at that moment,
		/// and never rebuilt afterwards.
		/// </summary>
		private Konditionen rueckzahlung;

		public FoerderVorlage_1()
		{
		}

		public FoerderStichtag_1 Stichtag
		{
			get {return this.FoerderStichtag as FoerderStichtag_1;}
		}

		public decimal KinderUnter16
		{
			// A missing key reads as 0. Both the read and the write use the current culture's
			// number format.
			get	{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_1", "KinderUnter16", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_1", "KinderUnter16", value.ToString());}
		}
		
		private SozialpauschaleList Sozialpauschale
		{
			get 
			{
				// Five bands are added once. Their first two arguments work out to 0/473.0,
				// 473.01/546.0, 546.01/618.0, 618.01/690.0 and 690.01/765.0, so each band starts
				// one hundredth above the previous band's second value.
				if (this.sozialpauschale == null)
				{
					this.sozialpauschale = new SozialpauschaleList();
					this.sozialpauschale.Add(new Sozialpauschale(0, Convert.ToDecimal(4730)/10, 15000));
					this.sozialpauschale.Add(new Sozialpauschale(Convert.ToDecimal(47301)/100, Convert.ToDecimal(5460)/10, 11000));
					this.sozialpauschale.Add(new Sozialpauschale(Convert.ToDecimal(54601)/100, Convert.ToDecimal(6180)/10, 7500));
					this.sozialpauschale.Add(new Sozialpauschale(Convert.ToDecimal(61801)/100,Convert.ToDecimal(6900)/10, 5500));
					this.sozialpauschale.Add(new Sozialpauschale(Convert.ToDecimal(69001)/100, Convert.ToDecimal(7650)/10, 3700));
				}
				return this.sozialpauschale;
			}
		}

		public bool Ortskernzuschlag
		{
			get {return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Ortskernzuschlag", "false"));}
			set	{this.Context.WriteString("FoerderVorlage_1", "Ortskernzuschlag", value.ToString());}
		}

		public decimal Behindertenzuschlag
		{
			get {return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_1", "Behindertenzuschlag", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_1", "Behindertenzuschlag", value.ToString());}
		}

		public Beratung Beratung
		{
			// Null when the Stichtag's Context is not a Beratung, and every income check below
			// then throws.
			get {return this.Stichtag.Context as Beratung;}
		}
		#region IFoerderVorlage Members

		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_1);}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				decimal darlehen = 0;
				IPrintableItem[] items = null;

				darlehen = this.GetGesamtfoerderung();

				PrintableItem item = new PrintableItem(this.Bezeichnung, string.Empty, darlehen);
				items = new IPrintableItem[1];
				items[0] = item;
				return items;
			}
		}

		private Konditionen Rueckzahlungen
		{
			get
			{
				// The phases are chained so each starts the month after the previous one ends.
				// AddMonths(119) gives an inclusive span of 120 months, followed by 150 and then
				// 120, which is 390 months or 32.5 years. The rates are 10/10 = 1, 35/10 = 3.5 and
				// 774/100 = 7.74 percent.
				if (this.rueckzahlung == null)
				{
					Monat von = null;
					Monat bis = null;

					von = new Monat(Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(119);
					this.rueckzahlung = new Konditionen();
					this.rueckzahlung.Add(new DarlehenZuschussKondition(Convert.ToDecimal(10)/10, von, bis, "Rückzahlung 1 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(149);
					this.rueckzahlung.Add(new DarlehenZuschussKondition(Convert.ToDecimal(35)/10, von, bis, "Rückzahlung 3,5 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					this.rueckzahlung.Add(new DarlehenZuschussKondition(Convert.ToDecimal(774)/100, von, bis, "Rückzahlung 7,74 %"));
				}

				return this.rueckzahlung;
			}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] items = null;
				StringBuilder sb = null;
				PrintableItem item = null;
				decimal[] raten = null;

				DarlehenZuschussKondition konditionen = null; 
				raten = new decimal[3];

				// Reads List[0..2] by position, so the schedule must keep exactly these three
				// phases in this order. A total of 60000 gives 1*60000/12/100 = 50, then 175, then
				// 387 per month.
				for (int i = 0; i < 3; i++)
				{
					konditionen = this.Rueckzahlungen.List[i] as DarlehenZuschussKondition;
					raten[i] = konditionen.Prozentsatz * this.GetGesamtfoerderung() / 12 / 100;
				}

				sb = new StringBuilder();
				// The 32.5 years and the year ranges in this text are fixed literals; they match
				// the schedule only while Rueckzahlungen keeps its 120/150/120-month phases.
				sb.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1},\nvom 11. bis 22,5 Jahr {2}, danach {3}",
										Format.Betrag(Convert.ToDecimal(325)/10, 2),
										Format.Betrag(raten[0], 2),
										Format.Betrag(raten[1], 2),
										Format.Betrag(raten[2], 2)));

				// The item's amount is GetRate, the first-phase monthly rate, while the text lists
				// all three rates.
				item = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate());
				items = new IPrintableItem[1];
				items[0] = item;
				return items;
			}
		}
		#endregion
		public decimal GetGesamtfoerderung()
		{
			decimal betrag = 0;

			// The same gate, checking positive Personen and income at or below
			// EinkommenCollection[Personen].Grenze, is repeated in each supplement method. Each of
			// them therefore returns 0 on its own when the household is ineligible.
			if ( (this.Stichtag.Personen > 0)
				&& (this.Beratung.Einkommen.FoerderbareSummeJahr <= this.Stichtag.EinkommenCollection[this.Stichtag.Personen].Grenze))
			{
				betrag = this.GetFoerderbetrag() + this.GetKinderSteigerungsbetrag() 
						   + this.GetSozialzuschlag() + this.Behindertenzuschlag;

				if (this.Ortskernzuschlag)
					betrag += this.GetOrtskernzuschlag();
			}
			return betrag;
		}

		/// <summary>
		/// Has no gate of its own; only GetGesamtfoerderung keeps it out of an ineligible total.
		/// </summary>
		public decimal GetFoerderbetrag()
		{
			return this.Stichtag.GetFoerderGrundbetrag();
		}

		public decimal GetKinderSteigerungsbetrag()
		{
			decimal steigerung = 0;

			if ((this.Stichtag.Personen > 0 )
				&&(this.Beratung.Einkommen.FoerderbareSummeJahr <= this.Stichtag.EinkommenCollection[this.Stichtag.Personen].Grenze))
			{
				steigerung = this.KinderUnter16 * this.Stichtag.KinderSteigerung;
			}
			return steigerung;
		}
		public decimal GetSozialzuschlag()
		{
			decimal betrag = 0;
			decimal einkommenMonat = 0;
			decimal personen = 0;

			if ((this.Stichtag.Personen > 0 )
				&&(this.Beratung.Einkommen.FoerderbareSummeJahr <= this.Stichtag.EinkommenCollection[this.Stichtag.Personen].Grenze))
			{
				// Children under 16 count as half a person. For example, 4 persons with 2 such
				// children weigh 3, and 36000 a year becomes 36000/12/3 = 1000 per month for the
				// table lookup. A weighted count of 0 or less leaves the supplement at 0 and
				// avoids a division by zero.
				personen = this.Stichtag.Personen - this.KinderUnter16 * Convert.ToDecimal(5)/10;

				if (personen > 0)
				{
					einkommenMonat = this.Beratung.Einkommen.FoerderbareSummeJahr / 12 / personen;
					betrag = this.Sozialpauschale.GetSteigerungsbetrag(einkommenMonat);
				}
			}

			return betrag;
		}

		public decimal GetOrtskernzuschlag()
		{
			decimal ortskernzuschlag = 0;

			if ((this.Stichtag.Personen > 0 )
				&&(this.Beratung.Einkommen.FoerderbareSummeJahr <= this.Stichtag.EinkommenCollection[this.Stichtag.Personen].Grenze))
			{
				// For example, 100 times 40 gives 4000, which is cut down to a MaxOrtskernzuschlag
				// of 3000.
				ortskernzuschlag = this.Stichtag.Nutzflaeche * this.Stichtag.OrtskernzuschlagBetrag;
				if (ortskernzuschlag > this.Stichtag.MaxOrtskernzuschlag)
					ortskernzuschlag = this.Stichtag.MaxOrtskernzuschlag;
			}
			return ortskernzuschlag;
		}

		public decimal GetRate()
		{
			decimal rate = 0;

			// Fixed at 1 percent a year spread over 12 months, the same rate as the first
			// repayment phase; 60000 gives 50.
			rate = this.GetGesamtfoerderung() * 1 / 100 / 12;

			return rate;
		}
		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			decimal rate = 0;

			zeitlinie = new Zeitlinie(this.Bezeichnung);
			foreach (DarlehenZuschussKondition item in this.Rueckzahlungen)
			{
				// Each phase becomes a timeline parameter over its Von..Bis months, with the
				// monthly rate negated so repayments enter as negative amounts.
				rate = item.Prozentsatz * this.GetGesamtfoerderung() / 100 / 12;
				zeitlinie.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -rate));
			}
			return zeitlinie;
		}

		#endregion
	}
}

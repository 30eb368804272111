/*
 * Computes a housing loan as a per-square-metre factor times the subsidised floor area, subject to
 * an income limit, and a fixed monthly repayment over the stored term. GetDarlehen feeds GetRate,
 * and both feed the printable Darlehen and Raten arrays and the repayment timeline, so each of
 * those re-runs the income check. The term is kept as text in the shared Context store; family
 * data, area and income come from the FoerderStichtag_1 returned by Stichtag.
 */
using System;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_4.
	/// </summary>
	public class FoerderVorlage_4 :  BriraFen.Wohnbau.Bll.FoerderVorlage, BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen, BriraFen.Wohnbau.Bll.Interfaces.IPrintableRaten, BriraFen.Wohnbau.Bll.Interfaces.IZeitlinie
	{
		public FoerderVorlage_4() : base()
		{
		}

		/// <summary>
		/// The cast yields null when the attached FoerderStichtag is of another type, and every
		/// member below that reads it would then throw NullReferenceException.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_1 Stichtag
		{
			get { return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_1; }
		}

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_4); }
		}

		public virtual int Laufzeit
		{
			get
			{
				// An absent key means 10; a non-numeric stored value makes Convert.ToInt32 throw
				// FormatException.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_4", "Laufzeit", "10"));
			}
			set
			{
				// The value is written before the rule check, so a term such as 12 is still
				// stored, and Ratenfaktor then gives it the non-10 rate.
				this.Context.WriteString("FoerderVorlage_4", "Laufzeit", value.ToString());
				this.BrokenRules.Assert("LaufzeitFalsch", "Die Laufzeit kann nur 10 oder 15 Jahre betragen!", 
					value != 15 && value != 10);
			}
		}

		public virtual decimal Darlehenfaktor
		{
			get
			{
				decimal dFaktor = 0;

				// Three or more children take precedence over the young-family flag: a young
				// family with 3 children gets 410, one with 2 children gets 310, and anyone else
				// gets 260.
				if (this.Stichtag.Jungfamilie == true && this.Stichtag.Kinder < 3)
				{
					dFaktor = 310.0m;
				}
				else if (this.Stichtag.Kinder >= 3)
				{
					dFaktor = 410.0m;
				}
				else
				{
					dFaktor = 260.0m;
				}

				return dFaktor;
			}
		}

		/// <summary>
		/// Yearly repayment percentage: 10.77 for a 10-year term, 7.4436 for any other term,
		/// including 15.
		/// </summary>
		public decimal Ratenfaktor
		{
			get
			{
				if (this.Laufzeit == 10)
				{
					return 10.77m;
				}
				else
				{
					return 7.4436m;
				}
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Darlehen
		{
			get
			{
                BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] items = null;
				BriraFen.Wohnbau.Bll.PrintableItem pItm = null;

				// A zero loan, for example when income is over the limit, yields an empty array
				// rather than null.
				if (this.GetDarlehen() > 0)
				{
					items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
					pItm = new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());
					items[0] = pItm;
				}
				else
				{
					items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
				}

				return items;
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
                BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] items = null;
				BriraFen.Wohnbau.Bll.PrintableItem pItm = null;
				System.Text.StringBuilder sb = null;

				if (this.GetDarlehen() > 0)
				{
					items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];

					sb = new System.Text.StringBuilder();
					sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Rückzahlung jährlich", this.Laufzeit.ToString(), Format.Betrag(this.Ratenfaktor, 4)));
					pItm = new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate());
					items[0] = pItm;
				}
				else
				{
					items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
				}

				return items;
			}
		}

		public virtual decimal GetDarlehen()
		{
			decimal gesamt = 0;

			// A MaxEinkommen of 0 yields no loan at all. Otherwise income at or below the limit
			// grants factor × area, e.g. 310 × 95 m² = 29450.
			if (this.Stichtag.MaxEinkommen != 0 && this.Stichtag.Beratung.Einkommen.FoerderbareSumme <= this.Stichtag.MaxEinkommen)
			{
				gesamt = this.Darlehenfaktor * this.Stichtag.FoerderNutzflaeche;
			}

			this.BrokenRules.Assert("EinkommenZuHoch", "Keine Gewährung der Förderung, da das Einkommen zu hoch ist!", 
				(this.Stichtag.Beratung.Einkommen.FoerderbareSumme > this.Stichtag.MaxEinkommen));
			
			return gesamt;
		}

		public decimal GetRate()
		{
			decimal rate = 0;

			// The yearly percentage of the loan is spread over 12 months: 31000 over 10 years
			// gives 31000 × 10.77 / 100 / 12 = 278.225.
			rate = ((this.GetDarlehen() * this.Ratenfaktor) / 100) / 12;
			
			return rate;
		}

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zl = null;
            Zeitlinie.Monat monatStart = null;
			Zeitlinie.Monat monatEnde = null;

			zl = new Zeitlinie();

            monatStart = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
            // The end month is inclusive, so subtracting one gives exactly Laufzeit × 12 months; a
            // 10-year term ends 119 months after the completion month.
            monatEnde = monatStart.AddMonths((this.Laufzeit*12) - 1);

            zl.AddParameter(new Zeitlinie.Parameter("monatliche Rate", monatStart,
                monatEnde, (this.GetRate() * -1)));

			return zl;
        }

	}
}

/*
 * Calculates a loan template's monthly subsidy or extra payment and turns it into printable rows
 * and a timeline, building on FoerderVorlage_1. GetZuschuss is the hub: it subtracts an
 * income-based affordable amount from Rate, and its sign decides the branches below. A value above
 * 3 is shown as a subsidy, and a negative value is shown as a strengthened rate with a shorter
 * term. Restlaufzeit, Raten and GetZeitlinie each call GetZuschuss again, so every read reflects
 * the current Stichtag and Rate.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_11.
	/// </summary>
	public class FoerderVorlage_11 : FoerderVorlage_1
	{
		public FoerderVorlage_11() : base()
		{
		}

        /// <summary>
        /// Adds the eco bonus, OekoPunkte times OekoZuschlag, to Darlehenfaktor; for example 1000
        /// plus 10 points at 20 gives 1200.
        /// </summary>
        public virtual decimal Foerdersatz
        {
            get
            {
                decimal gesamt = 0;

                gesamt = this.Darlehenfaktor;
                gesamt += Stichtag.OekoVorlage.OekoPunkte * Stichtag.OekoVorlage.OekoZuschlag;

                return gesamt;
            }
        }

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_11); }
		}

		public override BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Zuschuesse
		{
			get
			{
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] items = null;
				PrintableItem pItm = null;
				StringBuilder sb = null;

				// Subsidies of 3 or less yield an empty array, so small leftovers are not printed;
				// the description is empty because nothing is appended to the StringBuilder.
				if (this.GetZuschuss() > 3)
				{
					sb = new StringBuilder();

					pItm = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetZuschuss());

					items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
					items[0] = pItm;
				}
				else
				{
					items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
				}

				return items;
			}
		}
	
		public override BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] items = null;
				PrintableItem pItm = null;
				StringBuilder sb = null;

				if (this.GetDarlehen() > 0)
				{
					sb = new StringBuilder();
					// The term text shows Restlaufzeit in months when the subsidy is negative,
					// otherwise Laufzeit converted to months, e.g. 30 years gives 360.
					sb.Append(string.Format("{0} Monate Laufzeit, {1} % Zinssatz", (this.GetZuschuss() < 0 ? (this.Restlaufzeit).ToString() : (this.Laufzeit*12).ToString()), 
						Format.Betrag(this.Zinssatz, 3)));
					pItm = new PrintableItem(this.Bezeichnung, sb.ToString(), this.Rate);

					// A negative subsidy adds a second row holding its magnitude as the
					// strengthened-rate amount, e.g. GetZuschuss of -150 prints 150.
					if (this.GetZuschuss() < 0)
					{
						items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[2];
						items[0] = pItm;

						pItm = new PrintableItem(this.Bezeichnung + ", verstärkte Rate", string.Empty, this.GetZuschuss() * -1);
						items[1] = pItm;
					}
					else
					{
						items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
						items[0] = pItm;
					}
				}
				else
				{
					items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
				}

				return items;
			}
		}

		public int Restlaufzeit
		{
			get
			{
                decimal dTst = 0;
                int iTst = 0;

				// Only a negative subsidy yields a term; otherwise dTst stays 0 and the result is
				// 0.
				if (this.GetZuschuss() < 0)
				{
					dTst = this.GetFoerderhoehe() / this.GetBelastung();
				}
				
				// Rounds up to whole months: 100000 / 450 = 222.22 gives 223, while an exact 200.0
				// stays 200.
				if ((dTst % 1) == 0)
				{
					iTst = (int)dTst;
				}
				else
				{
					iTst = ((int)dTst) + 1;
				}

				return iTst;
			}
		}

		public override decimal GetZuschuss()
		{
            decimal gesamt = 0;
            decimal prozent = 0;
            decimal betr = 0;

			if (this.GetDarlehen() > 0)
			{
                // Household data from Stichtag is written into ZumutbarerWohnungsaufwand before
                // its percentage is requested; every call repeats these writes.
                this.ZumutbarerWohnungsaufwand.BehinderteKinder = this.Stichtag.BehinderteKinder;
                this.ZumutbarerWohnungsaufwand.Jungfamilie = this.Stichtag.Jungfamilie;
                this.ZumutbarerWohnungsaufwand.Kinder = this.Stichtag.Kinder;
                this.ZumutbarerWohnungsaufwand.MindErwerb = this.Stichtag.MindErwerb;

                prozent = this.ZumutbarerWohnungsaufwand.GetZumutbarerWohnungsaufwand( this.Stichtag.Personen, this.Stichtag.Beratung.Einkommen.FoerderbareSumme );

                // The affordable share of income is capped at 25 percent: with FoerderbareSumme
                // 3000 and 30 percent returned, betr is 3000 * 25 / 100 = 750, and a Rate of 600
                // gives -150.
                if (prozent > 25)
                {
                    prozent = 25;
                }

                betr = this.Stichtag.Beratung.Einkommen.FoerderbareSumme * prozent / 100;
                gesamt = this.Rate - betr;
            }

			return gesamt;
		}

		public override Zeitlinie GetZeitlinie()
		{
            Zeitlinie zl = null;
            Zeitlinie.Monat monatStart = null;
            Zeitlinie.Monat monatEnde = null;

			zl = new Zeitlinie(this.Bezeichnung);

			// Month spans are inclusive, so the end is the start plus n - 1 months: a 360-month
			// term ends 359 months after the completion month.
			if (this.GetZuschuss() < 0)
			{
                monatStart = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                monatEnde = monatStart.AddMonths(this.Restlaufzeit - 1);

                // Payments are entered as negative amounts and the subsidy as a positive one.
                zl.AddParameter(new Zeitlinie.Parameter("monatliche verstärkte Rate", monatStart, 
                    monatEnde, (this.GetBelastung()*-1)));
			}
			else
			{
                monatStart = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                monatEnde = monatStart.AddMonths((this.Laufzeit*12) - 1);

                zl.AddParameter(new Zeitlinie.Parameter("monatliche Rate", monatStart,
                    monatEnde, (this.Rate * -1)));

                // The subsidy line uses the same over-3 threshold as Zuschuesse.
                if (GetZuschuss() > 3)
                {
                    zl.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", monatStart,
                        monatEnde, GetZuschuss()));
                }
            }

			return zl;
		}
	}
}

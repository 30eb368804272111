/*
 * Models a subsidy template with one annuity loan and a monthly subsidy, using a 7.72 % annuity
 * and a smaller per-unit loan factor chosen by family status and children. Every figure is derived
 * from the FoerderStichtag_6 behind Stichtag. Darlehen, Raten and Zuschuesse wrap those figures as
 * printable items, and all three return empty arrays when income is too high. ZinsenUndRaten dates
 * the figures from the completion date, and GetZeitlinie turns the dated entries into signed
 * timeline parameters. Term and interest rate are stored in the XML context under
 * FoerderVorlage_34, with a default term of 15 years.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_34 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
	{
		#region private constants

		#endregion private constants

		#region private fields

        /// <summary>
        /// Replaced by each read of ZinsenUndRaten with a freshly built list.
        /// </summary>
        protected Konditionen zinsenUndRaten = null;

		#endregion private fields

		#region public ctor

		public FoerderVorlage_34() {}

		#endregion public ctor

        #region public Annuitaet

        /// <summary>
        /// Annual annuity percentage for GetRate and GetBelastung; the share above Zinssatz appears
        /// in ZinsenUndRaten as repayment.
        /// </summary>
        public decimal Annuitaet
        {
            get { return 7.72M; }
        }

        #endregion public Annuitaet

        #region public AnnuitaetsFaktor

        /// <summary>
        /// Monthly share of Annuitaet: 7.72 / 12 rounded to six places is 0.643333. With a funded
        /// amount of 50000, GetZeitlinie charges 0.643333 × 50000 / 100 ≈ 321.67 per month.
        /// </summary>
        public decimal AnnuitaetsFaktor
        {
            get { return 0.643333M; }
        }

        #endregion public AnnuitaetsFaktor

		#region public Context

		public override IXmlSlave Context
		{
			get
			{
				return base.Context;
			}
			set
			{
				base.Context = value;
				// The Öko template of the stichtag receives the same context. This requires
				// Stichtag to be non-null, so a FoerderStichtag_6 must be assigned before Context
				// is set.
				Stichtag.OekoVorlage.Context = value;
			}
		}

		#endregion public Context

		#region public Darlehen

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;

                // An excessive income, or a loan of zero or less, yields an empty array rather
                // than null.
                if (!Stichtag.EinkommenZuHoch)
                {
                    if (Stichtag.GetDarlehen(Darlehenfaktor) > 0)
                    {
                        // Presence is tested with GetDarlehen, while the shown amount is
                        // GetFoerderhoehe for the same factor.
                        item = new PrintableItem(this.Bezeichnung, string.Empty, Stichtag.GetFoerderhoehe(Darlehenfaktor));
                        items = new IPrintableItem[1];
                        items[0] = item;
                    }
                    else
                        items = new IPrintableItem[0];
                }
                else
                    items = new IPrintableItem[0];
                        
                return items;
            }
        }

		#endregion public Darlehen		

        #region public Darlehenfaktor

        public decimal Darlehenfaktor
        {
			get
			{
				decimal result = 0;

				// Per-unit loan factor is 700 by default, 750 for a young family with at most two
				// children, and 850 for three or more children. For example, a non-young family
				// with 4 children falls to the else-if and gets 850.
				result = 700.0M;
				if(Stichtag.Jungfamilie && Stichtag.Kinder < 3)
					result = 750.0M;
				else if(Stichtag.Kinder >= 3)
					result = 850.0M;

				return result;
			}
        }

        #endregion public Darlehenfaktor

		#region public Laufzeit

		public int Laufzeit
		{
			get
			{
				// Term in years, default "15"; Convert.ToInt32 throws FormatException on
				// non-integer stored text.
				return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_34", "Laufzeit", "15"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_34", "Laufzeit", value.ToString());			
			}
		}

		#endregion public Laufzeit

        #region public StandardLaufzeit

        public int StandardLaufzeit
        {
            get { return 15; }
        }

        #endregion public StandardLaufzeit

		#region public FoerderStichtag

		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				return base.FoerderStichtag;
			}
			set
			{
				base.FoerderStichtag = value;
			}
		}

		#endregion public FoerderStichtag

        #region public Rate

        public decimal Rate
        {
            get
            {
                // Full-annuity monthly rate at this template's factor, which Zuschuss and
                // Restlaufzeit build on.
                return this.Stichtag.GetRate(Annuitaet, this.Darlehenfaktor, true);
            }
        }

        #endregion public Rate

        #region public Raten

        public IPrintableItem[] Raten
        {
            get
            {
                decimal rate = 0;
                decimal zuschuss = 0;

                IPrintableItem[] items = null;
                PrintableItem item = null;
                StringBuilder stringBuilder = null;

                if (!Stichtag.EinkommenZuHoch)
                {
                    if (Stichtag.GetDarlehen(Darlehenfaktor) > 0)
                    {
                        stringBuilder = new StringBuilder();
                        stringBuilder.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz, 3)));
                        rate = this.Rate;
                        // A negative subsidy raises the printed rate by its absolute value, so 300
                        // with -40 prints 340, and the text adds the shortened term from
                        // Restlaufzeit.
                        zuschuss = this.Zuschuss;
                        if (zuschuss < 0)
                        {
                            zuschuss *= -1;
                            rate += zuschuss;
                            stringBuilder.Append(string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", Format.Betrag(this.Restlaufzeit, 0)));
                        }

                        item = new PrintableItem(this.Bezeichnung, stringBuilder.ToString(), rate);
                        items = new IPrintableItem[1];
                        items[0] = item;
                    }
                    else
                        items = new IPrintableItem[0];
                }
                else
                    items = new IPrintableItem[0];
                        
                return items;
            }
        }

        #endregion public Raten		

        #region public Restlaufzeit

        public int Restlaufzeit
        {
            get
            {
                decimal result = 0;
                decimal restbelastung = 0;
                decimal maxbelastung = 0;

                int restlaufzeit = 0;

                // Returns 0 unless the subsidy is negative. Then it divides the full-term total by
                // the monthly burden: rate 300 over 15 years is 300 × 180 = 54000, and at a burden
                // of 400 that is 135 months.
                if (Zuschuss < 0)
                {
                    maxbelastung = Stichtag.GetBelastung(Annuitaet, Darlehenfaktor, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
                    restbelastung = Rate * (this.Laufzeit * 12);

                    result = restbelastung / maxbelastung;
                }
                // Fractions round up to the next whole month, so 134.1 gives 135.
                if (result % 1 == 0)
                    restlaufzeit = (int)result;
                else
                    restlaufzeit = (int)(result) + 1;


                return restlaufzeit;
            }
        }

        #endregion public Restlaufzeit

		#region public Stichtag

		public FoerderStichtag_6 Stichtag
		{
			get
			{
				// Null for any stichtag that is not a FoerderStichtag_6, which makes every member
				// using Stichtag throw.
				return this.FoerderStichtag as FoerderStichtag_6;
			}
		}

		#endregion public Stichtag

		#region public ViewerType

		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_34_eldarex);
			}
		}

		#endregion public ViewerType

		#region public Zinssatz

		public decimal Zinssatz
		{
			get
			{
				// Interest rate in percent, default "2", parsed and written with the current
				// culture.
				return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_34", "Zinssatz", "2"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_34", "Zinssatz", value.ToString());			
			}
		}

		#endregion public Zinssatz

        #region public ZinsenUndRaten

        public Konditionen ZinsenUndRaten
        {
            get
            {
                decimal annuitaet = 0;
                string bezeichnung = string.Empty;
                decimal zuschuss = 0;
                int restlaufzeit = 0;

                Monat von = null;
                Monat bis = null;

                von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                // Rebuilt on each read; a previously returned list keeps its old entries.
                zinsenUndRaten = new Konditionen();

                zuschuss = this.Zuschuss;

                // A negative subsidy ends the schedule Restlaufzeit − 1 months after von.
                // Otherwise it ends Laufzeit × 12 − 1 months after von, which is 179 for 15 years.
                restlaufzeit = zuschuss < 0 ? Restlaufzeit -1 : (Laufzeit * 12) - 1;
                bis = von.AddMonths(restlaufzeit);

                // With Zinssatz 2 the repayment share is 7.72 − 2 = 5.72, labelled "2% Zinsen,
                // 5.72%".
                annuitaet = this.Annuitaet - this.Zinssatz;
                bezeichnung = this.Zinssatz + "% Zinsen, " + annuitaet + "%";
                zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

                if (zuschuss < 0)
                    bezeichnung = "verstärkter Aufwand";
                else
                    bezeichnung = "monatlicher Zuschuss";
                
                // The value is stored negated, and GetZeitlinie negates it back. A subsidy
                // therefore plots as a positive amount and an extra payment as a negative one.
                zuschuss *= -1;

                // The zero first argument makes GetZeitlinie fall back to this entry's Betrag when
                // its Prozentsatz is 0.
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0, von, bis, bezeichnung, zuschuss));

                return zinsenUndRaten;
            }
        }

        #endregion public ZinsenUndRaten

        #region public Zuschuss

        public decimal Zuschuss
        {
            get
            {
                // Each call recomputes Rate and passes the fundable income sum to GetZuschuss.
                return Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);
            }
        }

        #endregion public Zuschuss

        #region public Zuschuesse

        public IPrintableItem[] Zuschuesse
        {
            get
            {
                decimal zuschuss = 0;

                IPrintableItem[] items = null;
                PrintableItem item = null;
                StringBuilder stringBuilder = null;

                if (!Stichtag.EinkommenZuHoch)
                {
                    zuschuss = this.Zuschuss;
                    // Printed only when the subsidy exceeds 3.0; any smaller value leaves the
                    // array empty.
                    if (zuschuss > 3.0M)
                    {
                        stringBuilder = new StringBuilder();
                        stringBuilder.Append("Zuschüsse");

                        item = new PrintableItem(this.Bezeichnung, stringBuilder.ToString(), zuschuss);
                        items = new IPrintableItem[1];
                        items[0] = item;
                    }
                    else
                        items = new IPrintableItem[0];
                }
                else
                    items = new IPrintableItem[0];

                return items;
            }
        }

        #endregion public Zuschuesse

        #region public GetZeitlinie

        public Zeitlinie GetZeitlinie()
        {
            decimal value = 0;

            Zeitlinie zeitlinie = null;

            zeitlinie = new Zeitlinie(this.Bezeichnung);

            foreach (DarlehenZuschussKondition dzk in ZinsenUndRaten)
            {
                // A percentage entry becomes percentage × funded amount / 100 per month; an entry
                // with Prozentsatz 0 keeps its Betrag.
                if (dzk.Prozentsatz != 0)
                    value = (dzk.Prozentsatz * Stichtag.GetFoerderhoehe(Darlehenfaktor)) / 100;
                else
                    value = dzk.Betrag;

                // Anything above -3 up to 0 is skipped. Kept values enter the timeline with their
                // sign reversed.
                if (value > 0 || value <= -3.0M)
                    zeitlinie.AddParameter(new Parameter(dzk.Bezeichnung, dzk.Von, dzk.Bis, -value));
            }
           
            return zeitlinie;
        }

        #endregion public GetZeitlinie
    }
}

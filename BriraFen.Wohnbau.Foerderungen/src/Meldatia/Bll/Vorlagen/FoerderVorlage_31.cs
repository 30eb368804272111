/*
 * Computes a housing-subsidy template for Meldatia. A per-square-metre purchase price is looked up
 * in one of two bracket tables to get a loan factor per m², depending on family situation. That
 * factor feeds the FoerderStichtag_6 calculations for the loan amount, monthly rate, subsidy and
 * remaining term. The results are exposed as printable items and as a timeline of conditions that
 * runs from the completion month. Settings (loan table, term, interest rate) are persisted in the
 * shared Context under the section "FoerderVorlage_31". Context must be set before any of these
 * properties are read.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_31.
	/// </summary>
	public class FoerderVorlage_31 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// Built once by DarlehenTypen and then cached for the lifetime of this instance.
		/// </summary>
		private ArrayList darlehenTypen;
		/// <summary>
		/// Replaced with a fresh Konditionen object on every read of ZinsenUndRaten.
		/// </summary>
		protected Konditionen zinsenUndRaten;

		public FoerderVorlage_31()
		{

		}

        /// <summary>
        /// Fixed annuity percentage passed to GetRate and GetBelastung; ZinsenUndRaten subtracts
        /// Zinssatz from it for its label (4.43 - 2 = 2.43 with the default rate).
        /// </summary>
        public decimal Annuitaet
        {
            get
            {
                return 4.43m;
            }
        }

        /// <summary>
        /// Percentage of the first condition in ZinsenUndRaten; GetZeitlinie applies it to the
        /// subsidy amount from GetFoerderhoehe.
        /// </summary>
        public decimal AnnuitaetsFaktor
        {
            get
            {
                return 0.369167m;
            }
        }

        public Beratung Beratung
		{
			get
			{
				return Stichtag.Context as Beratung;
			}
		}

        public override IXmlSlave Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                // The eco template is pointed at the same Context so that Foerdersatz reads its
                // eco points and surcharge from the same data as this template.
                base.Context = value;
                this.Stichtag.OekoVorlage.Context = value;
            }
        }

        public int CurrentDarlehenTyp
        {
            get
            {
                // Index into DarlehenTypen, 0 for the first table and 1 for the second; a stored
                // value outside 0..1 makes the ArrayList indexer throw.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_31", "DarlehenTyp", "0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_31", "DarlehenTyp", value.ToString());
            }
        }

        public int CurrentKaufpreis
        {
            get
            {
                DarlehenTyp dt = null;
                int value = 0;

                // The bracket is chosen from KaufpreisM2 and only its Id is returned;
                // Darlehenfaktor later uses that Id to fetch the same item again.
                dt = this.DarlehenTypen[this.CurrentDarlehenTyp] as DarlehenTyp;
                value = dt.GetItemByKaufpreis(this.KaufpreisM2).Id;

                return value;
            }
        }

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] result = null;

                // An empty array is returned both when the income is too high and when GetDarlehen
                // yields no positive loan, so callers never receive null.
                if (!this.Stichtag.EinkommenZuHoch)
                {
                    if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0)
                    {
                        result = new IPrintableItem[1];
                        PrintableItem item = new PrintableItem(
                                this.Bezeichnung,
                                string.Empty,
                                this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor));

                        result[0] = item;
                    }
                    else
                    {
                        result = new IPrintableItem[0];
                    }
                }
                else
                {
                    result = new IPrintableItem[0];
                }
                return result;
            }
        }

        public decimal Darlehenfaktor
        {
            get
            {
                DarlehenTyp dt = null;
                decimal value = 0;

                dt = this.DarlehenTypen[this.CurrentDarlehenTyp] as DarlehenTyp;
                
                // Column choice has a fixed priority: three or more children wins over
                // Jungfamilie, and Generell is the fallback. Example: table 0, price 3100 €/m²
                // falls in bracket 1, and a young family without three children gets 2050.
                if (this.Stichtag.Kinder >= 3)
                {
                    value = dt.GetItemById(this.CurrentKaufpreis).Kinderreich;
                }
                else if (this.Stichtag.Jungfamilie)
                {
                    value = dt.GetItemById(this.CurrentKaufpreis).Jungfamilie;
                }
                else
                {
                    value = dt.GetItemById(this.CurrentKaufpreis).Generell;
                }

                return value;
            }
        }

        public ArrayList DarlehenTypen
        {
            get
            {
                DarlehenTyp dt = null;

                // Row arguments are id, lower bound, upper bound, then the Generell, Jungfamilie
                // and Kinderreich factors. An upper bound of 0 marks the open-ended top bracket,
                // which must stay last because GetItemByKaufpreis scans in insertion order.
                if (this.darlehenTypen == null)
                {
                    this.darlehenTypen = new ArrayList();

                    dt = new DarlehenTyp(0, "Stadt Meldatia");
                    dt.Add(0,
                           0.0m,
                           3000.0m,
                           2000.0m,
                           2100.0m,
                           2200.0m);

                    dt.Add(1,
                           3000.01m,
                           3200.0m,
                           2000.0m,
                           2050.0m,
                           2100.0m);

                    dt.Add(2,
                           3200.01m,
                           3600.0m,
                           2000.0m,
                           2000.0m,
                           2000.0m);

                    dt.Add(3,
                           3600.01m,
                           0.0m,
                           1800.0m,
                           1800.0m,
                           1800.0m);

                    this.darlehenTypen.Add(dt);

                    dt = new DarlehenTyp(1, "sonstige Gemeinden");
                    dt.Add(0,
                        0m,
                        2625.0m,
                        1750.0m,
                        1800.0m,
                        1950.0m);

                    dt.Add(1,
                        2625.01m,
                        2800.0m,
                        1750.0m,
                        1800.0m,
                        1850.0m);

                    dt.Add(2,
                        2800.01m,
                        3150.0m,
                        1750.0m,
                        1750.0m,
                        1750.0m);

                    dt.Add(3,
                        3150.01m,
                        0m,
                        1575.0m,
                        1575.0m,
                        1575.0m);

                    this.darlehenTypen.Add(dt);
                }
                return this.darlehenTypen;
            }
        }

        public decimal Foerdersatz
        {
            get
            {
                decimal ermaessigung = 0;
                decimal foerderkosten;
                decimal temp;

                decimal kaufpreiskosten;


                foerderkosten = 0;
                ermaessigung = 0;

                // Stays 0 when there is no purchase price. Otherwise the factor plus eco points
                // times eco surcharge is reduced by 10% if the price per m² exceeds 1.8 times that
                // sum. Example: factor 1800, no eco points, limit 3240; at 3700 €/m² the result is
                // 1800 - 180 = 1620.
                if (this.Beratung.Kaufpreis > 0)
                {
                    foerderkosten = this.Darlehenfaktor + (this.Stichtag.OekoVorlage.OekoPunkte * this.Stichtag.OekoVorlage.OekoZuschlag);
                    kaufpreiskosten = foerderkosten * 1.8m;

                    if (this.KaufpreisM2 > kaufpreiskosten)
                    {
                        ermaessigung = foerderkosten * 0.1m;
                        foerderkosten = foerderkosten - ermaessigung;
                    }
                }
                temp = foerderkosten;
                return temp;
            }
        }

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

        public decimal KaufpreisM2
        {
            get
            {
                decimal result = 0;

                // A non-positive usable area yields 0 instead of dividing by zero, and 0 then
                // falls into the lowest price bracket.
                if (this.Stichtag.Nutzflaeche > 0)
                {
                    result = this.Beratung.Kaufpreis / this.Stichtag.Nutzflaeche;
                }
                return result;
            }
        }

        public int Laufzeit
        {
            get
            {
                // Term in years, default 30; ZinsenUndRaten converts it to months.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_31", "Laufzeit", "30"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_31", "Laufzeit", value.ToString());
            }
        }

        public decimal Rate
        {
            get
            {
                // The rate is based on the fixed annuity and the loan factor, not on the stored
                // Zinssatz; Zinssatz only appears in texts and labels.
                return this.Stichtag.GetRate(this.Annuitaet, this.Darlehenfaktor, true);
            }
        }

        public IPrintableItem[] Raten 
        {	
            get
            {
                decimal zuschuss = 0;
                decimal rate = 0;
                IPrintableItem[] result = null;

                PrintableItem item = null;
                StringBuilder sb = null;

                if (!this.Stichtag.EinkommenZuHoch)
                {
                    if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0)
                    {
                        result = new IPrintableItem[1];
                        sb = new StringBuilder();

                        // The first text line shows the term and the interest rate with three
                        // decimals and ends with a line break, so a note can be appended below it.
                        sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n",
                                this.Laufzeit.ToString(),
                                Format.Betrag(this.Zinssatz, 3)));
                        
                        rate = this.Rate;

                        // Zuschuss
                        zuschuss = this.Stichtag.GetZuschuss(rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                        // A negative subsidy means the applicant pays more than the base rate. Its
                        // magnitude is added to the printed rate and the shortened term from
                        // Restlaufzeit is noted.
                        if (zuschuss < 0)
                        {
                            zuschuss *= -1;
                            rate = rate + zuschuss;
                            sb.Append(string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!",
                                Format.Betrag(this.Restlaufzeit, 0)));
                        }

                        item = new PrintableItem(this.Bezeichnung, sb.ToString(), rate);
                        result[0] = item;
                    }
                    else
                    {
                        result = new IPrintableItem[0];
                    }
                }
                else
                {
                    result = new IPrintableItem[0];
                }
                return result;
            }
        }

        public int Restlaufzeit
        {
            get
            {
                decimal resultDecimal = 0;
                int resultInt;

                // Stays 0 unless the subsidy is negative. In that case, the total of the normal
                // payments (Rate times term in months) is divided by the higher monthly burden.
                if (this.Zuschuss < 0)
                {
                    decimal belastung = 0;
                    decimal restbetrag = 0;

                    restbetrag = this.Rate * (this.Laufzeit * 12);
                    belastung = this.Stichtag.GetBelastung(this.Annuitaet, this.Darlehenfaktor, true, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                    resultDecimal = restbetrag / belastung;
                }
                
                // Rounds a positive fraction up to the next whole month. Example: 180000 / 700 =
                // 257.14 gives 258, while 180000 / 600 = 300 stays 300.
                if (resultDecimal % 1 == 0)
                {
                    resultInt = (int)resultDecimal;
                }
                else
                {
                    resultInt = (int)resultDecimal + 1;
                }

                return resultInt;
            }
        }

		public FoerderStichtag_6 Stichtag
		{
			get
			{
				// Yields null when FoerderStichtag is not a FoerderStichtag_6, and almost every
				// calculation here then fails when it dereferences it.
				return this.FoerderStichtag as FoerderStichtag_6;
			}
		}

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_31_eldarex);
            }
        }

        public decimal Zinssatz
        {
            get
            {
                // Interest rate in percent, default 2. It is used only in the printed text and in
                // the ZinsenUndRaten label.
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_31", "Zinssatz", "2"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_31", "Zinssatz", value.ToString());
            }
        }

        public Konditionen ZinsenUndRaten
        {
            get
            {
                decimal gesamtzinssatz = 0;
                string bezeichnung = string.Empty;
                decimal zuschuss = 0;
                int restlaufzeit = 0;

                Zeitlinie.Monat von;
                Zeitlinie.Monat bis;

                von = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                this.zinsenUndRaten = new Konditionen();

                // The subsidy is read once and reused for the end month, the label and the amount
                // of the second condition.
                zuschuss = this.Zuschuss;
                // Minus one because von itself counts as the first month. With a 30-year term, 359
                // months are added, giving 360 months inclusive; with a shortened term,
                // Restlaufzeit months are covered.
                restlaufzeit = zuschuss < 0 ? this.Restlaufzeit - 1 : this.Laufzeit * 12 - 1;
                bis = von.AddMonths(restlaufzeit);

                gesamtzinssatz = this.Annuitaet - this.Zinssatz;

                bezeichnung = this.Zinssatz + "% Zinsen, " + gesamtzinssatz + "%";

                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

                if (zuschuss < 0)
                {
                    bezeichnung = "verstärkter Aufwand";
                }
                else
                {
                    bezeichnung = "monatlicher Zuschuss";
                }

                // The sign is flipped so that a regular subsidy is stored as a negative Betrag and
                // extra payment as a positive one; GetZeitlinie negates it again.
                zuschuss *= -1;
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(0, von, bis, bezeichnung, zuschuss));

                return this.zinsenUndRaten;
            }
        }

        public decimal Zuschuss
        {
            get
            {
                // Positive values are a monthly subsidy and negative values an extra payment on
                // top of Rate, as Raten and Restlaufzeit treat them.
                return this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
            }
        }

        public IPrintableItem[] Zuschuesse
        {
            get
            {
                decimal zuschuss = 0;
                IPrintableItem[] result = null;

                PrintableItem item = null;
                StringBuilder sb = null;

                if (!this.Stichtag.EinkommenZuHoch)
                {
                    zuschuss = this.Zuschuss;

                    // Subsidies of 3.0 or less, including zero and negative values, produce no
                    // printable item.
                    if (zuschuss > 3.0m)
                    {
                        result = new IPrintableItem[1];
                        sb = new StringBuilder();

                        sb.Append("Zuschüsse");

                        item = new PrintableItem(
                                this.Bezeichnung,
                                sb.ToString(),
                                zuschuss);

                        result[0] = item;
                    }
                    else
                    {
                        result = new IPrintableItem[0];
                    }
                }
                else
                {
                    result = new IPrintableItem[0];
                }
                return result;
            }
        }

        public Zeitlinie GetZeitlinie()
        {
            decimal wert = 0;
            Zeitlinie zl = null;

            zl = new Zeitlinie(this.Bezeichnung);
            
            foreach (DarlehenZuschussKondition param in this.ZinsenUndRaten)
            {
                // Percentage conditions are applied to the subsidy amount from GetFoerderhoehe.
                // Conditions with Prozentsatz 0 use their fixed Betrag.
                if (param.Prozentsatz != 0)
                {
                    wert = (param.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor)) / 100;
                }
                else
                {
                    wert = param.Betrag;
                }

                // Values between -3 and 0 inclusive are left out of the timeline, and the sign is
                // negated on output. Example: a subsidy of 50 is stored as Betrag -50 and appears
                // as +50, a subsidy of -20 appears as -20, and a subsidy of 2 is skipped.
                if (wert > 0 || wert <= -3.0m)
                {
                    zl.AddParameter(new Zeitlinie.Parameter(param.Bezeichnung, param.Von, param.Bis, -wert));
                }
            }

            return zl;
        }

        /// <summary>
        /// One loan table, whose price brackets are kept in insertion order and enumerated in that
        /// order.
        /// </summary>
        public class DarlehenTyp : IEnumerable
        {
            private int id;
            private string bezeichnung = string.Empty;
            private ArrayList items = new ArrayList();

            public DarlehenTyp(int id, string bezeichnung)
            {
                this.id = id;
                this.bezeichnung = bezeichnung;
            }

            public int Id
            {
                get
                {
                    return this.id;
                }
            }

            public string Bezeichnung
            {
                get
                {
                    return this.bezeichnung;
                }
                set
                {
                    this.bezeichnung = value;
                }
            }

            public ArrayList Items
            {
                get
                {
                    return this.items;
                }
            }

            public void Add(int id, decimal untergrenze, decimal obergrenze, decimal generell, decimal jungfamilie, decimal kinderreich)
            {
                this.items.Add(new Item(id, untergrenze, obergrenze, generell, jungfamilie, kinderreich));
            }

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return this.Items.GetEnumerator();
            }

            #endregion

            /// <summary>
            /// Untergrenze is never checked. The first item whose upper bound is at least the price
            /// wins, and an item with upper bound 0 matches any price. Example: with 3100 in table
            /// 0, bracket 0 (3000) is passed and bracket 1 (3200) is returned. The result is null
            /// if no item matches.
            /// </summary>
            public Item GetItemByKaufpreis(decimal kaufpreis)
            {
                Item result = null;

                foreach (Item item in this.Items)
                {
                    if (result == null && item.Obergrenze == 0)
                    {
                        result = item;
                        break;
                    }
                    if (kaufpreis <= item.Obergrenze)
                    {
                        result = item;
                        break;
                    }
                }
                return result;
            }

            public Item GetItemById(int id)
            {
                Item result = null;

                foreach (Item item in this.Items)
                {
                    if (item.Id == id)
                    {
                        result = item;
                        break;
                    }
                }

                // An unknown Id raises NullReferenceException with a message instead of returning
                // null.
                if (result == null)
                {
                    throw new NullReferenceException(string.Format("Kein Item mit Id {0} gefunden!!! ", id));
                }

                return result;
            }

            /// <summary>
            /// A single price bracket holding one loan factor per m² for each family situation.
            /// </summary>
            public class Item
            {
                private int id;
                private decimal untergrenze;
                private decimal obergrenze;
                private decimal generell;
                private decimal jungfamile;
                private decimal kinderreich;

                public Item(int id, decimal untergrenze, decimal obergrenze, decimal generell, decimal jungfamilie, decimal kinderreich)
                {
                    this.id = id;
                    this.untergrenze = untergrenze;
                    this.obergrenze = obergrenze;
                    this.generell = generell;
                    this.jungfamile = jungfamilie;
                    this.kinderreich = kinderreich;
                }

                public int Id
                {
                    get
                    {
                        return this.id;
                    }
                }

                public decimal Untergrenze
                {
                    get
                    {
                        return this.untergrenze;
                    }
                }

                public decimal Obergrenze
                {
                    get
                    {
                        return this.obergrenze;
                    }
                }

                public decimal Generell
                {
                    get
                    {
                        return this.generell;
                    }
                }

                /// <summary>
                /// Jungfamilie and Kinderreich can be set, and changes persist in the cached tables
                /// of the same template instance.
                /// </summary>
                public decimal Jungfamilie
                {
                    get
                    {
                        return this.jungfamile;
                    }
                    set
                    {
                        this.jungfamile = value;
                    }
                }

                public decimal Kinderreich
                {
                    get
                    {
                        return this.kinderreich;
                    }
                    set
                    {
                        this.kinderreich = value;
                    }
                }
            }
        }
    }
}

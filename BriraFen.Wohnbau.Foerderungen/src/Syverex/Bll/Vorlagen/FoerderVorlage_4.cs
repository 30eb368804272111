/*
 * Computes a loan amount and its 30-year repayment plan for one advice case. GetFoerderhoehe
 * grants Nutzflaeche times a per-m² price, but only when the area is within both
 * Stichtag.MaxNutzflaeche and Foerderflaeche and the Beratung's yearly eligible income is within
 * the limit found for Stichtag.Personen. Darlehen, Raten and GetZeitlinie all start from that
 * amount. Annuitaeten lays out 26 consecutive periods, one five-year block followed by one period
 * per year, each with a percentage; GetZeitlinie turns these into negative timeline amounts and
 * Raten samples them for its text. Stichtag must be a FoerderStichtag_1 whose Context is a
 * Beratung, otherwise these members throw.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_4 : FoerderVorlage, IPrintableDarlehen, IZeitlinie, IPrintableRaten
    {
        #region Member

        /// <summary>
        /// Filled once by the EinkommenCollection property and reused afterwards; subclasses can
        /// override that property to supply other limits.
        /// </summary>
        protected EinkommenCollection einkommencol = null;
        /// <summary>
        /// Replaced by a new list on every Annuitaeten access, so it only ever holds the most
        /// recently built list.
        /// </summary>
        protected Konditionen zinsenUndRaten;

        #endregion

        #region Construction

        public FoerderVorlage_4()
        { }

        protected virtual EinkommenCollection EinkommenCollection
        {
            get
            {
                // Built on first access only; the items pair the numbers 1 to 4 with yearly income
                // limits, and GetFoerderhoehe looks an entry up by Stichtag.Personen.
                if (einkommencol == null)
                {
                    einkommencol = new EinkommenCollection(4200M);
                    einkommencol.Add(new EinkommenGrenzeItem(1, 38250.00M));
                    einkommencol.Add(new EinkommenGrenzeItem(2, 57000.00M));
                    einkommencol.Add(new EinkommenGrenzeItem(3, 64500.00M));
                    einkommencol.Add(new EinkommenGrenzeItem(4, 72000.00M));
                }
                return einkommencol;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Quadratmeter Preis
        /// 440,00 für Gesamtnutzflaeche = 0 
        /// 365,00 für Gesamtnutzflaeche = 1
        /// </summary>
        public decimal FoerderBetrag
        {
            get
            {
                // Only the stored selection 0 gives 440.0; any other value, not just 1, gives
                // 365.0.
                if (Gesamtnutzflaeche == 0)
                    return 440.0M;
                else
                    return 365.0M;
            }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_4); }
        }

        /// <summary>
        /// wert 0 = 440.00
        /// wert 1 = 365.00
        /// </summary>
        public int Gesamtnutzflaeche
        {
            // Stored as a string in Context under "FoerderVorlage_4" with default "0", so an unset
            // selection means 440.0 per m².
            get { return Convert.ToInt16(Context.GetString("FoerderVorlage_4", "Gesamtnutzflaeche", "0")); }
            set { Context.WriteString("FoerderVorlage_4", "Gesamtnutzflaeche", Convert.ToString(value)); }
        }

        public FoerderStichtag_1 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_1; }
        }

        public Beratung Beratung
        {
            // Null if the Stichtag's Context is not a Beratung; GetFoerderhoehe and Annuitaeten
            // read it directly, so it must be a Beratung.
            get { return Stichtag.Context as Beratung; }
        }

        /// <summary>
        /// von Abteilung Förderungen
        /// 130,0 für bis 5 Personen
        /// 150,0 für größer 5 Personen
        /// </summary>
        public decimal Foerderflaeche
        {
            get
            {
                // Example: a household of 5 still gets 130.0 m², while a household of 6 gets 150.0
                // m².
                if (Stichtag.Personen <= 5)
                    return 130.0M;
                else
                    return 150.0M;
            }
        }

        public virtual ArrayList FlaecheList
        {
            get
            {
                // Builds a new list on each call; the values 0 and 1 are the ones FoerderBetrag
                // tests on Gesamtnutzflaeche.
                ArrayList al = new ArrayList();
                al.Add(new TextValuePair("Gesamtnutzfläche <= 6000 m² - 440,0 € pro m²", 0));
                al.Add(new TextValuePair("Gesamtnutzfläche > 6000 m² - 365,0 € pro m² ", 1));
                return al;
            }
        }

        public virtual Konditionen Annuitaeten
        {
            get
            {
                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;

                // Every period is anchored on the month of Beratung.Fertigstellungsdatum, and the
                // list is rebuilt on each access, so it always follows the current date.
                von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);

                zinsenUndRaten = new Konditionen();

                //1.bis 5.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.083333M, von, bis = von.AddMonths(59), "monatliche Rate 0%, Zinsen 1%"));

                //6.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2500M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 2%, Zinsen 1%"));

                //7.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2483M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 2%, Zinsen 1%"));

                //8.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2467M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 2%, Zinsen 1%"));

                //9.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2450M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 2%, Zinsen 1%"));

                //10.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.2433M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 2%, Zinsen 1%"));

                //11.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3250M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 3%, Zinsen 1%"));

                //12.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3225M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 3%, Zinsen 1%"));

                //13.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3200M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 3%, Zinsen 1%"));

                //14.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3175M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 3%, Zinsen 1%"));

                //15.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3150M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 3%, Zinsen 1%"));

                //16.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3958M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 4%, Zinsen 1%"));

                //17.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3925M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 4%, Zinsen 1%"));

                //18.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3892M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 4%, Zinsen 1%"));

                //19.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3858M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 4%, Zinsen 1%"));

                //20.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.3825M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 4%, Zinsen 1%"));

                //21.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4625M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 5%, Zinsen 1%"));

                //22.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4583M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 5%, Zinsen 1%"));

                //23.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4542M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 5%, Zinsen 1%"));

                //24.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4500M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 5%, Zinsen 1%"));

                //25.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.4458M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 5%, Zinsen 1%"));

                //26.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5250M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 6%, Zinsen 1%"));

                //27.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5200M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 6%, Zinsen 1%"));

                //28.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5150M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 6%, Zinsen 1%"));

                //29.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5100M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 6%, Zinsen 1%"));

                //30.Jahr
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5050M, (von = bis.AddMonths(1)), bis = von.AddMonths(11), "monatliche Rate 6%, Zinsen 1%"));

                // The result holds 26 contiguous conditions spanning 360 months, in year order;
                // Raten depends on that order because it reads entries by position.
                return zinsenUndRaten;
            }
        }

        #endregion

        #region IPrintableDarlehen

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] p = null;
                PrintableItem pi = null;

                // Always returns exactly one item, even when GetFoerderhoehe yields 0 because a
                // condition failed.
                pi = new PrintableItem(this.Bezeichnung, String.Empty, this.GetFoerderhoehe());
                p = new IPrintableItem[1];
                p[0] = pi;
                return p;
            }
        }

        #endregion

        #region IZeitlinie

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zl = null;
            decimal rate = 0.0M;

            zl = new Zeitlinie(Bezeichnung);

            // Each timeline parameter covers the same months as its condition.
            foreach (DarlehenZuschussKondition c in Annuitaeten)
            {
                // The percentage applies to the whole loan amount and the sign is flipped to mark
                // a repayment. Example: 0.25 for year 6 on a 39,600 loan gives 0.25 × 39,600 / 100
                // = 99.00, entered as −99.00.
                rate = (c.Prozentsatz * GetFoerderhoehe() / 100M);
                zl.AddParameter(new Zeitlinie.Parameter(c.Bezeichnung, c.Von, c.Bis, -rate));
            }

            return zl;
        }

        #endregion

        #region IPrintableRaten

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] p = null;
                PrintableItem pi = null;
                System.Text.StringBuilder sb = null;

                Decimal[] rate = null;
                DarlehenZuschussKondition dzk = null;

                sb = new System.Text.StringBuilder();

                rate = new Decimal[6];

                for (int i = 0; i < 6; i++)
                {
                    // For i = 0 this reads index 0; for i = 1 to 5 it reads 5·i − 4, that is 1, 6,
                    // 11, 16 and 21, which are the entries for years 6, 11, 16, 21 and 26, the
                    // first year of each five-year block.
                    dzk = Annuitaeten.List[i == 0 ? 0 : 5 * i - 4] as DarlehenZuschussKondition;
                    rate[i] = (dzk.Prozentsatz * GetFoerderhoehe() / 100M);
                }

                // Each block in the text shows the rate of its first year, even though the
                // percentage falls slightly in the later years of each block.
                sb.Append(String.Format("\tRückzahlung 6.bis.10 Jahr {0}, 11. bis 15.Jahr {1}, 16. bis 20. Jahr {2}\n" +
                    "\t21. bis 25. Jahr {3}, 26. bis 30.Jahr {4}",
                    Format.Betrag(rate[1], 2),
                    Format.Betrag(rate[2], 2),
                    Format.Betrag(rate[3], 2),
                    Format.Betrag(rate[4], 2),
                    Format.Betrag(rate[5], 2)
                ));

                // The item's amount is GetRate, not one of the block rates shown in the text.
                pi = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate());
                p = new IPrintableItem[1];
                p[0] = pi;

                return p;
            }
        }

        #endregion

        #region Public Methods

        public virtual decimal GetFoerderhoehe()
        {
            decimal foerderhoehe = 0.0M;


            // All three conditions must hold, otherwise the result is 0; the area limits are
            // inclusive.
            if (Stichtag.Nutzflaeche <= Stichtag.MaxNutzflaeche &&
                Beratung.Einkommen.FoerderbareSummeJahr <= EinkommenCollection[Stichtag.Personen].Einkommen &&
                Stichtag.Nutzflaeche <= Foerderflaeche)
            {
                // Example: Nutzflaeche 90, 4 persons, selection 0 and income within the limit: 90
                // ≤ 130, so the amount is 90 × 440 = 39,600.
                foerderhoehe = Stichtag.Nutzflaeche * FoerderBetrag;
            }

            return foerderhoehe;
        }

        public decimal GetRate()
        {
            decimal rate = 0.00M;

            // One twelfth of 1 % of the loan amount, for example 39,600 / 1200 = 33.00.
            rate = GetFoerderhoehe() / 1200M;

            return rate;
        }

        #endregion
    }
}

/*
 * Models a housing loan with three fixed variants, each with its own term and amount, plus a fixed
 * monthly subsidy per variant. The chosen variant index is stored in Context, and DarlehensHoehe
 * and Laufzeit both look it up in the lazily built FoerderTyp list. GetRate feeds that amount and
 * term, together with the interest rate from the FoerderStichtag_1 cut-off data, into the annuity
 * engine and converts the result to a monthly figure. The printable properties,
 * GetMtlGesamtbelastung and GetZeitlinie all build on GetRate, GetZuschuss and these lookups.
 * Anything that reads Stichtag needs the base FoerderStichtag to be a FoerderStichtag_1, because
 * the cast yields null otherwise.
 */
using System;
using System.Data;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_2.
    /// </summary>
    [Serializable()]
    public class FoerderVorlage_2 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
    {
        /// <summary>
        /// Caches the loan variants; it is filled on the first read of FoerderTyp.
        /// </summary>
        private ArrayList foerderTyp;
        /// <summary>
        /// Immutable description of one loan variant. Id matches the variant's list position,
        /// Laufzeit is the term in years, and Darlehen is the loan amount.
        /// </summary>
        public class FoerderDaten
        {
            private int id;
            private int laufzeit;
            private string bezeichnung = string.Empty;
            private string beschreibung = string.Empty;
            private decimal darlehen = 0.0M;

            public FoerderDaten(int id, int laufzeit, string bezeichnung, string beschreibung, decimal darlehen)
            {
                this.id = id;
                this.laufzeit = laufzeit;
                this.bezeichnung = bezeichnung;
                this.beschreibung = beschreibung;
                this.darlehen = darlehen;
            }

            public int Id
            {
                get { return id; }
            }

            public int Laufzeit
            {
                get { return laufzeit; }
            }

            public string Bezeichnung
            {
                get { return bezeichnung; }
            }

            public string Beschreibung
            {
                get { return beschreibung; }
            }

            public decimal Darlehen
            {
                get { return darlehen; }
            }
        }

		public FoerderVorlage_2()
			:base()
		{
		}

        /// <summary>
        /// Returns null when the cut-off data is of another type. GetRate, Raten and GetZeitlinie
        /// then fail when they dereference it.
        /// </summary>
        public FoerderStichtag_1 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_1; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_2);
            }
        }

        public virtual ArrayList FoerderTyp
        {
            get
            {
                if (foerderTyp == null)
                {
                    foerderTyp = new ArrayList();

                    foerderTyp.Add(new FoerderDaten(0, 5, "Eigenheim Neuerrichtung ...", "für nicht geförderte Eigentumswohnungen,\nBaukostenzuschüsse für Neubau oder Mietwohnung,\nNeu-,Zu- oder Umbau eines Eigenheimes oder einer Wohnung und für Einrichtungsgegenstände", 7267.0M));
                    foerderTyp.Add(new FoerderDaten(1, 10, "Kauf geförderte Eigentumswohnung ...", "für den Ersterwerb einer geförderten Eigentumswohnng oder Miet(kauf)wohnung\nund Wohnbauscheck-Wohnung und für Einrichtungsgegenstände", 14535.0M));
                    foerderTyp.Add(new FoerderDaten(2, 10, "Kauf nicht gefördertes Eigenheim ...", "für den Kauf eines nicht geförderten Eigenheimes\nund für Einrichtungsgegenstände", 21802.0M));
                }

                return foerderTyp;
            }
        }

        /// <summary>
        /// Used directly as an index into FoerderTyp. A stored value outside 0 to 2 makes the
        /// ArrayList indexer throw before any null check runs.
        /// </summary>
        public virtual int CurrentFoerderTyp
        {
            get { return Convert.ToInt16(Context.GetString("FoerderVorlage_2", "FoerderTyp", "0")); }
            set { Context.WriteString("FoerderVorlage_2", "FoerderTyp", value.ToString()); }
        }

        public decimal DarlehensHoehe
        {
            get
            {
                decimal retVal = 0.0M;
                FoerderDaten foerderDaten = null;

                // The null check only covers an element that is not a FoerderDaten; it does not
                // cover an out-of-range index.
                foerderDaten = FoerderTyp[CurrentFoerderTyp] as FoerderDaten;
                if (foerderDaten != null)
                {
                    retVal = foerderDaten.Darlehen;
                }

                return retVal;
            }
        }

        public int Laufzeit
        {
            get
            {
                int retVal = 0;
                FoerderDaten foerderDaten = null;

                foerderDaten = FoerderTyp[CurrentFoerderTyp] as FoerderDaten;
                if (foerderDaten != null)
                {
                    retVal = foerderDaten.Laufzeit;
                }

                return retVal;
            }
        }

        #region IPrintableDarlehen Member

        /// <summary>
        /// Always returns exactly one item, holding the loan amount of the current variant.
        /// </summary>
        public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Darlehen
        {
            get
            {
                BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] retVal = null;

                retVal = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
                retVal[0] = new BriraFen.Wohnbau.Bll.PrintableItem(Bezeichnung, string.Empty, DarlehensHoehe);

                return retVal;
            }
        }

        #endregion

        public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Zuschuesse
        {
            get
            {
                BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] retVal = null;
                PrintableItem printableItem = null;
                System.Text.StringBuilder sb = null;

                sb = new System.Text.StringBuilder();
                // The subtext shows the term, for example "10 Jahre Laufzeit" for variant 1 or 2.
                sb.Append(string.Format("{0} Jahre Laufzeit", Laufzeit));
                printableItem = new PrintableItem(Bezeichnung, sb.ToString(), GetZuschuss());
                
                retVal = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
                retVal[0] = printableItem;

                return retVal;
            }
        }

        public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
        {
            get
            {
                BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] retVal = null;
                PrintableItem printableItem = null;
                System.Text.StringBuilder sb = null;

                sb = new System.Text.StringBuilder();
                // The interest rate is formatted with three decimals through Format.Betrag, so the
                // text matches the rate that GetRate uses.
                sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz", Laufzeit.ToString(), Format.Betrag(Stichtag.WartungZinssatzJungfamilie, 3)));
                printableItem = new PrintableItem(Bezeichnung, sb.ToString(), GetRate());

                retVal = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
                retVal[0] = printableItem;

                return retVal;
            }
        }
        /// <summary>
        /// The loan is computed with half-yearly period parameters, the 30/360 day-count type and
        /// payment in arrears over Laufzeit years. The engine's per-period rate is then passed
        /// through Periode.Monatlich with the same half-year period to get the monthly figure used
        /// everywhere else.
        /// </summary>
        public decimal GetRate()
        {
            AkEngineFoerderung akEngine = null;
            decimal retVal = 0M;

            akEngine = new AkEngineFoerderung(DarlehensHoehe, 0.0M, 0.0M, Stichtag.WartungZinssatzJungfamilie, Periode.GetPeriode(Periode.ID_HalbJahr),
                ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr),
                ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), Laufzeit
                );

            retVal = akEngine.GetRate();
            retVal = Periode.Monatlich(retVal, Periode.GetPeriode(Periode.ID_HalbJahr));

            return retVal;
        }

        /// <summary>
        /// A fixed monthly amount per variant: 0, 1 and 2 map to rising amounts. Any other index
        /// yields 0, although the loan lookups would already throw for such an index.
        /// </summary>
        public virtual decimal GetZuschuss()
        {
            decimal retVal = 0;

            if (CurrentFoerderTyp == 0)
            {
                retVal = 19.43M;
            }
            else if (CurrentFoerderTyp == 1)
            {
                retVal = 38.86M;
            }
            else if (CurrentFoerderTyp == 2)
            {
                retVal = 58.28M;
            }

            return retVal;
        }

        /// <summary>
        /// A net monthly burden, which can turn negative if the subsidy exceeds the rate.
        /// </summary>
        public decimal GetMtlGesamtbelastung()
        {
            return GetRate() - GetZuschuss();
        }

        #region IZeitlinie Member

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie retVal = null;
            Zeitlinie.Monat startDate = null;
            Zeitlinie.Monat endDate = null;

            // The timeline begins in the month of the completion date from the consultation data.
            startDate = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
            // Subtracting one makes the range inclusive: a 10-year term adds 119 months, so the
            // timeline covers 120 monthly entries.
            endDate = startDate.AddMonths(Laufzeit*12 - 1);

            retVal = new Zeitlinie(Bezeichnung);
            // The rate is entered as negative and the subsidy as positive, so that together on the
            // timeline they net to GetMtlGesamtbelastung with the opposite sign.
            retVal.AddParameter(new Zeitlinie.Parameter("monatliche Rate", startDate, endDate, -GetRate()));
            retVal.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", startDate, endDate, GetZuschuss()));

            return retVal;
        }

        #endregion
    }
}

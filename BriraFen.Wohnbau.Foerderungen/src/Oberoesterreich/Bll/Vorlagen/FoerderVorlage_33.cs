/*
 * Computes a housing loan with an interest subsidy. The main amount is the usable floor area times
 * a fixed rate per m², capped by the selected house type. Fixed sums for garages and per-m² sums
 * for wood heating and ecological insulation are added to it. User inputs such as house type,
 * counts, flags and interest rate are kept as strings in the Context store under the section
 * FoerderVorlage_33. The floor area comes from the FoerderStichtag_5 date record, and the
 * completion date from the Beratung behind it. GetRate, GetZuschuss and GetBelastung turn the loan
 * into monthly figures, GetZeitlinie spreads them over five subsidy periods, and Darlehen,
 * Zuschuesse and Raten wrap single values for printing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    /// <summary>
    /// Vorlage für das Darlehen Wohnbau Oberösterreich (Darlehen Eigentumswohnung, Variante Zinsenzuschuss)
    /// </summary>
    [Serializable]
    public class FoerderVorlage_33 : FoerderVorlage, IZeitlinie, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse
    {
        #region private member

        /// <summary>
        /// Built on the first read of HausTypList and kept for the lifetime of the object.
        /// </summary>
        private List<HausTyp> hausTypList = null;
        /// <summary>
        /// Built on the first read of DzkList. Once built, its month ranges no longer follow
        /// changes to the completion date.
        /// </summary>
        private List<DarlehenZuschussKondition> dzkList = null;

        #endregion

        #region properties

        /// <summary>
        /// Null when FoerderStichtag is not a FoerderStichtag_5; every Nutzflaeche read below then
        /// throws NullReferenceException.
        /// </summary>
        private Stichtage.FoerderStichtag_5 Stichtag
        {
            get
            {
                return FoerderStichtag as Stichtage.FoerderStichtag_5;
            }
        }

        /// <summary>
        /// Liste der Haustypen
        /// </summary>
        public List<HausTyp> HausTypList
        {
            get
            {
                if (hausTypList == null)
                {
                    hausTypList = new List<HausTyp>();

                    // The third argument is the cap on the main amount, e.g. 54 * 1000 = 54000.
                    // Ids 1 to 3 are the values CurrentHausTyp is matched against in
                    // GetHauptfoerderung.
                    hausTypList.Add(new HausTyp(1, "Niedrigenergiehaus (<= 45 kWh/m² Nutzfläche)", new decimal(54) * 1000));
                    hausTypList.Add(new HausTyp(2, "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", new decimal(61) * 1000));
                    hausTypList.Add(new HausTyp(3, "Passivhaus (<= 10 kWh/m² Nutzfläche)", new decimal(65) * 1000));
                }

                return hausTypList;
            }
        }

        /// <summary>
        /// Liste der Darlehenszuschusskonditionen
        /// </summary>
        public List<DarlehenZuschussKondition> DzkList
        {
            get
            {
                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;

                if (dzkList == null)
                {
                    // Periods start in the month of Beratung.Fertigstellungsdatum, so a Beratung
                    // must be reachable on the first read.
                    von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    // Adding 59 months gives an inclusive range of 60 months, i.e. five years.
                    // Each following period starts one month after the previous end.
                    bis = von.AddMonths(59);

                    dzkList = new List<DarlehenZuschussKondition>();

                    // The percent values are 10/10 = 1 %, then 2, 4, 5 and 6 % in the later
                    // periods. GetZeitlinie subtracts each of them from Zinssatz.
                    this.dzkList.Add(new DarlehenZuschussKondition(new decimal(10) / new decimal(10), von, bis, "1. bis 5. Jahr"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    this.dzkList.Add(new DarlehenZuschussKondition(new decimal(20) / new decimal(10), von, bis, "6. bis 10. Jahr"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    this.dzkList.Add(new DarlehenZuschussKondition(new decimal(40) / new decimal(10), von, bis, "11. bis 15. Jahr"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    this.dzkList.Add(new DarlehenZuschussKondition(new decimal(50) / new decimal(10), von, bis, "16. bis 20. Jahr"));

                    von = bis.AddMonths(1);
                    // The last period spans 120 months, so the five periods cover 360 months in
                    // total.
                    bis = von.AddMonths(119);
                    this.dzkList.Add(new DarlehenZuschussKondition(new decimal(60) / new decimal(10), von, bis, "ab dem 21. Jahr"));
                }

                return dzkList;
            }
        }

        /// <summary>
        /// Vorlage
        /// </summary>
        public virtual Beratung Beratung
        {
            get
            {
                // Null if the date record's Context is not a Beratung. DzkList then fails on its
                // first build.
                return FoerderStichtag.Context as Beratung;
            }
        }

        /// <summary>
        /// Satz der Förderung
        /// </summary>
        protected decimal Foerdersatz
        {
            get
            {
                // Amount per m² of usable floor area: 9/10 * 1000 = 900.
                return new decimal(9) / new decimal(10) * 1000;
            }
        }

        /// <summary>
        /// Förderung pro Tiefgarage
        /// </summary>
        public decimal Tiefgarage
        {
            get
            {
                // Flat sum per underground garage: 66/10 * 1000 = 6600.
                return new decimal(66) / new decimal(10) * 1000;
            }
        }

        /// <summary>
        /// Förderung pro Garage
        /// </summary>
        public decimal Garage
        {
            get
            {
                // Flat sum per garage: 30/10 * 1000 = 3000.
                return new decimal(30) / new decimal(10) * 1000;
            }
        }

        /// <summary>
        /// Förderung pro m² wenn als Hauptheizung eine Holzheizung (Heizkessel, Kachelofen, Herd mit Sparschlange etc...) betrieben wird
        /// </summary>
        public decimal Biomasse
        {
            get
            {
                // 2/100 * 1000 = 20 per m², added only when HasBiomasse is true.
                return new decimal(2) / new decimal(100) * 1000;
            }
        }

        /// <summary>
        /// Förderung pro m² bei Verwendung von ökologischen Wärmedämmstoffen (zB Holzfasern, Holzwolle, Zellulose, Kork)
        /// </summary>
        public decimal OekoDaemmstoffe
        {
            get
            {
                // Also 20 per m², added only when HasDaemmstoffe is true.
                return new decimal(2) / new decimal(100) * 1000;
            }
        }

        /// <summary>
        /// Aktuelle Nummer des Haustyps
        /// </summary>
        public int CurrentHausTyp
        {
            get
            {
                // An unset value reads as house type 1.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_33", "HausTyp", "1"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_33", "HausTyp", value.ToString());
            }
        }

        /// <summary>
        /// Anzahl der Tiefgaragen
        /// </summary>
        public int AnzahlTiefgaragen
        {
            get
            {
                // An unset count reads as 0, so no underground garage sum is added.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_33", "AnzahlTiefgaragen", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_33", "AnzahlTiefgaragen", value.ToString());
            }
        }

        /// <summary>
        /// Anzahl der Garagen
        /// </summary>
        public int AnzahlGaragen
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_33", "AnzahlGaragen", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_33", "AnzahlGaragen", value.ToString());
            }
        }

        /// <summary>
        /// Laufzeit
        /// </summary>
        public int Laufzeit
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_33", "Laufzeit", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_33", "Laufzeit", value.ToString());
            }
        }

        /// <summary>
        /// Als Hauptheizung wird eine Holzheizung (Heizkessel, Kachelofen, Herd mit Sparschlange etc...) betrieben
        /// </summary>
        public bool HasBiomasse
        {
            get
            {
                // bool.ToString writes True or False, which Convert.ToBoolean reads back. An unset
                // flag means false.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_33", "Biomasse", "false"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_33", "Biomasse", value.ToString());
            }
        }

        /// <summary>
        /// Bei Verwendung von ökologischen Wärmedämmstoffen (zB Holzfasern, Holzwolle, Zellulose, Kork)
        /// </summary>
        public bool HasDaemmstoffe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_33", "Daemmstoffe", "false"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_33", "Daemmstoffe", value.ToString());
            }
        }

        /// <summary>
        /// Typ des Viewers
        /// </summary>
        public override System.Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_33_090101);
            }
        }

        /// <summary>
        /// Zinssatz
        /// </summary>
        public decimal Zinssatz
        {
            get
            {
                // Yearly percent, e.g. 3 for 3 %. It is written and parsed with the current
                // culture, so the decimal separator round-trips only under the same culture.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_33", "Zinssatz", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_33", "Zinssatz", value.ToString());
            }
        }

        /// <summary>
        /// Darlehen
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem item = null;
                IPrintableItem[] Result = null;

                Result = new IPrintableItem[1];
                // Single entry whose amount is the full loan from GetFoerderhoehe.
                item = new PrintableItem("Wohnbaudarlehen - Eigentumswohnung, Variante Zinsenzuschuss", string.Empty, GetFoerderhoehe());
                Result[0] = item;

                return Result;
            }
        }

        /// <summary>
        /// Zuschüsse
        /// </summary>
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                PrintableItem item = null;
                IPrintableItem[] Result = null;
                StringBuilder sb = null;

                sb = new StringBuilder();
                sb.Append("\tDer Zinszuschuss beträgt jenen Teil, der einen Zinssatz im  1. bis 5. Jahr von 1 %,\n");
                sb.Append("\tvom 6. bis 10. Jahr von 2 %, vom 11. bis 15. Jahr von 4 %, vom 16. bis 21. Jahr von 5 %,\n");
                sb.Append("\tvom 21. bis 30. Jahr von 6 % überschreitet");

                Result = new IPrintableItem[1];
                // The amount is GetZuschuss, which is the subsidy of the first period only.
                item = new PrintableItem("Wohnbaudarlehen - Eigentumswohnung, Variante Zinsenzuschuss", sb.ToString(), this.GetZuschuss());
                Result[0] = item;

                return Result;
            }
        }

        /// <summary>
        /// Raten
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem item = null;
                IPrintableItem[] Result = null;

                Result = new IPrintableItem[1];
                // The amount is the gross monthly interest from GetRate, before any subsidy.
                item = new PrintableItem("Wohnbaudarlehen - Eigentumswohnung, Variante Zinsenzuschuss", string.Empty, GetRate());
                Result[0] = item;

                return Result;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Belastung
        /// </summary>
        /// <returns>Belastung</returns>
        public decimal GetBelastung()
        {
            decimal Result = new decimal(0);

            // Example: Foerderhoehe 60000 at Zinssatz 3 gives a rate of 150 and a subsidy of 100,
            // leaving 50, which is the interest at 1 %. With Zinssatz at or below 1 the subsidy is
            // 0 and the burden equals the rate.
            Result = GetRate() - GetZuschuss();
            
            return Result;
        }

        /// <summary>
        /// Förderhöhe
        /// </summary>
        /// <returns></returns>
        public decimal GetFoerderhoehe()
        {
            decimal Result = new decimal(0);

            // The add-ons are added after the cap, so they are never limited by the house type.
            Result = GetHauptfoerderung();
            Result = Result + GetZusatzfoerderungen();

            return Result;
        }

        /// <summary>
        /// Hauptförderung
        /// </summary>
        /// <returns>Hauptförderung</returns>
        public decimal GetHauptfoerderung()
        {
            decimal Result = new decimal(0);
            HausTyp ht = null;
            
            // Linear search by id. CurrentHausTyp must match an id in HausTypList for ht to be set
            // before its Wert is read below.
            foreach (HausTyp item in this.HausTypList)
            {
                if (item.Id == this.CurrentHausTyp)
                {
                    ht = item;
                    break;
                }
            }

            // Example: 70 m² * 900 = 63000, cut to 54000 for type 1. 50 m² gives 45000, which is
            // below every cap.
            Result = Stichtag.Nutzflaeche * Foerdersatz;

            if (Result > ht.Wert)
            {
                Result = ht.Wert;
            }

            return Result;
        }

        /// <summary>
        /// Rate
        /// </summary>
        /// <returns>Rate</returns>
        public decimal GetRate()
        {
            decimal Result = new decimal(0);

            // Interest only, with no repayment part: the yearly percent of the loan divided by 12,
            // e.g. 60000 * 3 / 100 / 12 = 150.
            Result = GetFoerderhoehe() * Zinssatz / 100 / 12;
            
            return Result;
        }

        /// <summary>
        /// Zusatzförderungen
        /// </summary>
        /// <returns>Zusatzförderungen</returns>
        public decimal GetZusatzfoerderungen()
        {
            decimal Result = new decimal(0);

            // Example: 2 garages and 1 underground garage give 6000 + 6600 = 12600. With 100 m²
            // and both flags set, another 2000 + 2000 is added.
            Result = Result + AnzahlGaragen * Garage;
            Result = Result + AnzahlTiefgaragen * Tiefgarage;

            if (HasBiomasse)
            {
                Result = Result + Stichtag.Nutzflaeche * Biomasse;
            }

            if (HasDaemmstoffe)
            {
                Result = Result + Stichtag.Nutzflaeche * OekoDaemmstoffe;
            }

            return Result;
        }

        /// <summary>
        /// Erstellt die Zeitlinie
        /// </summary>
        /// <returns>Zeitlinie</returns>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie Result = null;
            decimal RateParameter = new decimal(0);
            decimal ZuschussParameter = new decimal(0);

            // Each DzkList period adds one rate parameter and one subsidy parameter over that
            // period's month range.
            Result = new Zeitlinie(this.Bezeichnung);

            foreach (DarlehenZuschussKondition item in this.DzkList)
            {
                // The rate is the same in every period because it depends only on Zinssatz and
                // GetFoerderhoehe. It enters the timeline as a negative amount.
                RateParameter = Zinssatz * GetFoerderhoehe() / 100 / 12;

                Result.AddParameter(new Zeitlinie.Parameter("mtl. Rate " + item.Bezeichnung, item.Von, item.Bis, -RateParameter));
                ZuschussParameter = new decimal(0);
                // The subsidy covers only interest above the period's percent. With Zinssatz 3 and
                // 60000 it is 100 in years 1 to 5, 50 in years 6 to 10, and 0 from year 11 on,
                // where the percent is 4 or more.
                if (Zinssatz - item.Prozentsatz > 0)
                {
                    ZuschussParameter = GetFoerderhoehe() * (Zinssatz - item.Prozentsatz) / 100 / 12;
                }
                Result.AddParameter(new Zeitlinie.Parameter("Zinsenzuschuss", item.Von, item.Bis, ZuschussParameter));
            }

            return Result;
        }

        /// <summary>
        /// Zuschuss
        /// </summary>
        /// <returns>Zuschuss</returns>
        public decimal GetZuschuss()
        {
            decimal Result = new decimal(0);
            decimal delta = new decimal(0);
            // Always subtracts the fixed 1 % of the first period, so the result is the subsidy for
            // years 1 to 5. GetZeitlinie holds the values of the later periods.
            delta = Zinssatz - new decimal(10) / new decimal(10);

            if (delta > 0)
            {
                Result = GetFoerderhoehe() * delta / 100 / 12;
            }

            return Result;
        }

        #endregion

        #region subclasses

        /// <summary>
        /// Haustyp
        /// </summary>
        public class HausTyp
        {
            #region private member

            /// <summary>
            /// Set once in the constructor and exposed only through getters. Wert is the cap that
            /// GetHauptfoerderung applies to the main amount.
            /// </summary>
            private decimal wert = 0;
            private int id = 0;
            private string bezeichnung = "";

            #endregion

            #region constructors

            /// <summary>
            /// Konstruktor
            /// </summary>
            public HausTyp(int id, string bezeichnung, decimal wert)
            {
                this.id = id;
                this.bezeichnung = bezeichnung;
                this.wert = wert;
            }

            #endregion

            #region properties

            /// <summary>
            /// Id
            /// </summary>
            public int Id
            {
                get
                {
                    return this.id;
                }
            }

            /// <summary>
            /// Bezeichnung
            /// </summary>
            public string Bezeichnung
            {
                get
                {
                    return this.bezeichnung;
                }
            }

            /// <summary>
            /// Wert
            /// </summary>
            public decimal Wert
            {
                get
                {
                    return this.wert;
                }
            }

            #endregion
        }

        #endregion
    }
}

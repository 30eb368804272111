/*
 * Calculates a housing subsidy and the monthly payments derived from it. The main amount is living
 * area times a fixed rate per square metre, capped by the chosen house type. Garages, underground
 * parking spaces, biomass heating and eco-insulation add to it. The total is shown as one loan
 * item, and each of five bands over 30 years pays that total times a rising percentage, spread
 * over twelve months. User choices are stored as strings in Context under section
 * "FoerderVorlage_51". The living area comes from the stichtag, and the start month comes from the
 * Beratung's completion date.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    /// <summary>
    /// Gives the same total subsidy in three forms: as a loan item, as monthly rate text, and as a
    /// timeline of negative monthly amounts.
    /// </summary>
    public class FoerderVorlage_51 : FoerderVorlage, IZeitlinie, IPrintableDarlehen, IPrintableRaten
    {
        #region Properties

        /// <summary>
        /// Liefert oder setzt die Anzahl der Garagen bzw. Einstellplätze.
        /// </summary>
        public int AnzahlGaragen
        {
            get
            {
                // The value is read back from its stored string, so a stored value that is not an
                // integer makes Convert.ToInt32 throw a FormatException.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_51", "AnzahlGaragen", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_51", "AnzahlGaragen", value.ToString());
            }
        }

        /// <summary>
        /// Liefert oder setzt die Anzahl der Tiefgaragen bzw. Einstellplätze.
        /// </summary>
        public int AnzahlTiefgaragen
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_51", "AnzahlTiefgaragen", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_51", "AnzahlTiefgaragen", value.ToString());
            }
        }

        /// <summary>
        /// Liefert den aktuellen Objektkontext.
        /// </summary>
        public virtual Beratung Beratung
        {
            get
            {
                // Returns null when the stichtag's context is not a Beratung. DzkList reads
                // Fertigstellungsdatum from it, so a Beratung context is required.
                return this.FoerderStichtag.Context as Beratung;
            }
        }

        /// <summary>
        /// Liefert den Zuschuss für Biomasse oder erneuerbare Energie pro Nutzfläche.
        /// </summary>
        public decimal Biomasse
        {
            get
            {
                return 20.0m;
            }
        }

        /// <summary>
        /// Liefert oder setzt den aktuellen Haustyp der KMG.
        /// </summary>
        public int CurrentHausTyp
        {
            get
            {
                // Defaults to 1, which matches the first entry in HausTypList.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_51", "HausTyp", "1"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_51", "HausTyp", value.ToString());
            }
        }

        /// <summary>
        /// Liefert das gewährte Darlehen.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem item = null;
                IPrintableItem[] result = null;

                result = new IPrintableItem[1];
                // The amount is the full GetFoerderhoehe total, not a monthly rate.
                item = new PrintableItem("Eigentumswohnung, Variante Zinsenzuschuss", "", GetFoerderhoehe());
                result[0] = item;
                return result;
            }
        }

        /// <summary>
        /// Liefert die Liste der Darlehenszuschüsse.
        /// </summary>
        public List<DarlehenZuschussKondition> DzkList
        {
            get
            {
                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;

                // The list is rebuilt on every get and overwrites the field. Raten reads DzkList
                // twice and so builds two separate lists.
                dzkList = new List<DarlehenZuschussKondition>();

                // The first band starts in the completion month. AddMonths(59) gives an inclusive
                // end, so each band covers 60 months; if von is month 0, bis is month 59 and the
                // next band starts at month 60.
                von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                bis = von.AddMonths(59);
                dzkList.Add(new DarlehenZuschussKondition(1.0m, von, bis, "1. bis 5. Jahr"));

                von = bis.AddMonths(1);
                bis = von.AddMonths(59);
                dzkList.Add(new DarlehenZuschussKondition(2.5m, von, bis, "6. bis 10. Jahr"));

                von = bis.AddMonths(1);
                bis = von.AddMonths(59);
                dzkList.Add(new DarlehenZuschussKondition(5.0m, von, bis, "11. bis 15. Jahr"));

                von = bis.AddMonths(1);
                bis = von.AddMonths(59);
                dzkList.Add(new DarlehenZuschussKondition(7.0m, von, bis, "16. bis 20. Jahr"));

                von = bis.AddMonths(1);
                // The last band uses 119 for 120 months (months 240 to 359). With the first four
                // bands that adds up to 360 months, the same as the 30 years in Laufzeit.
                bis = von.AddMonths(119);
                dzkList.Add(new DarlehenZuschussKondition(10.5m, von, bis, "21. bis 30. Jahr"));

                return dzkList;
            }
        }

        private List<DarlehenZuschussKondition> dzkList;

        /// <summary>
        /// Liefert den Fördersatz pro Nutzfläche.
        /// </summary>
        protected decimal Foerdersatz
        {
            get
            {
                return 900.0m;
            }
        }

        /// <summary>
        /// Liefert den Zuschuss für eine Garage bzw. einen Einstellplatz.
        /// </summary>
        public decimal Garage
        {
            get
            {
                return 3000.0m;
            }
        }

        /// <summary>
        /// Liefert oder setzt ob ein Biomasse-Zuschuss geleistet wird.
        /// </summary>
        public bool HasBiomasse
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_51", "Biomasse", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_51", "Biomasse", value.ToString());
            }
        }

        /// <summary>
        /// Liefert oder setzt ob ein Öko-Daemmstoffe-Zuschuss geleistet wird.
        /// </summary>
        public bool HasDaemmstoffe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_51", "Daemmstoffe", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_51", "Daemmstoffe", value.ToString());
            }
        }

        /// <summary>
        /// Liefert die Liste der Haus-Typen.
        /// </summary>
        public List<HausTyp> HausTypList
        {
            get
            {
                if (hausTypList == null)
                {
                    hausTypList = new List<HausTyp>();
                    // The Wert of each house type is the upper limit that GetHauptfoerderung
                    // applies to area times Foerdersatz.
                    hausTypList.Add(new HausTyp(1, "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", 61000.0m));
                    hausTypList.Add(new HausTyp(2, "Passivhaus (<= 10 kWh/m² Nutzfläche)", 65000.0m));
                }
                return hausTypList;
            }
        }

        private List<HausTyp> hausTypList;

        /// <summary>
        /// Liefert die Darlehenslaufzeit in Jahren.
        /// </summary>
        public int Laufzeit
        {
            get
            {
                return 30;
            }
        }

        /// <summary>
        /// Liefert den Zuschuss für Öko-Daemmstoffe pro Nutzfläche.
        /// </summary>
        public decimal OekoDaemmstoffe
        {
            get
            {
                return 20.0m;
            }
        }

        /// <summary>
        /// Liefert die monatlichen Raten des Zinsenzuschusses.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                decimal[] raten;
                int i = 0;
                IPrintableItem[] array = null;
                PrintableItem item = null;
                StringBuilder sb = new StringBuilder();

                // The text below reads indices 0 to 4, so it assumes DzkList holds exactly five
                // bands.
                raten = new decimal[DzkList.Count];

                array = new IPrintableItem[1];

                foreach (DarlehenZuschussKondition condition in DzkList)
                {
                    raten[i] = GetRate(condition.Prozentsatz);
                    i++;
                }
                sb.Append(string.Format("\tEigentumswohnung, " +
                "Variante Zinsenzuschuss: 1. bis 5. Jahr {0},\n" +
                "\t6. bis 10. Jahr {1}, 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3},\n",
                Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2),
                Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2)));
                sb.Append(string.Format("\t21. bis 30. Jahr {0}", Format.Betrag(raten[4], 2)));

                // The item's amount is the first-band monthly rate; the rates of all bands appear
                // only in the text.
                item = new PrintableItem("Eigentumswohnung, Variante Zinsenzuschuss", sb.ToString(), raten[0]);
                array[0] = item;
                return array;
            }
        }

        private BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.FoerderStichtag_8 Stichtag
        {
            get
            {
                // Returns null when the stichtag is not a FoerderStichtag_8. Every Nutzflaeche
                // read then throws a NullReferenceException.
                return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.FoerderStichtag_8;
            }
        }

        /// <summary>
        /// Liefert den Zuschuss für einen Tiefgaragenplatz bzw. Einstellplatz.
        /// </summary>
        public decimal Tiefgarage
        {
            get
            {
                return 6600.0m;
            }
        }

        /// <summary>
        /// Liefert den Typ des zugehörigen Viewers für das FoerderVorlage-Interface.
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_51_eldarex);
            }
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Liefert die gesamte Förderhöhe.
        /// </summary>
        public decimal GetFoerderhoehe()
        {
            decimal result = 0.0m;

            // The extras are added after the cap on the main amount, so they can push the total
            // above the house type's Wert.
            result = this.GetHauptfoerderung();
            result += this.GetZusatzfoerderungen();

            return result;
        }

        /// <summary>
        /// Ermittelt die Hauptförderung.
        /// </summary>
        public decimal GetHauptfoerderung()
        {
            decimal result = 0.0m;
            HausTyp haustyp = null;

            // Finds the house type by Id. If the stored CurrentHausTyp matches no entry, haustyp
            // stays null and the comparison below throws.
            foreach (HausTyp type in this.HausTypList)
            {
                if (type.Id == this.CurrentHausTyp)
                {
                    haustyp = type;
                    break;
                }
            }
            // Example: 80 m² × 900 = 72000, which is capped to 61000 for type 1. At 60 m² the
            // result is 54000, which stays below both caps.
            result = this.Stichtag.Nutzflaeche * this.Foerdersatz;
            if (result > haustyp.Wert)
            {
                result = haustyp.Wert;
            }

            return result;
        }

        public decimal GetRate(decimal zinssatz)
        {
            decimal result = 0.0m;

            // Converts an annual percentage of the total into a monthly amount. A total of 61000
            // at 1.0% gives 610 / 12 ≈ 50.83, and at 10.5% it gives 6405 / 12 = 533.75.
            result = (GetFoerderhoehe() * zinssatz / 100.0m/12.0m);
 
                        
            return result;
        }

        /// <summary>
        /// Ermittelt die Zusatzförderung.
        /// </summary>
        public decimal GetZusatzfoerderungen()
        {
            decimal result = 0.0m;

            // Example: 2 garages give 6000, 1 underground space gives 6600, and at 80 m² each flag
            // adds 80 × 20 = 1600.
            result += this.AnzahlGaragen * this.Garage;
            result += this.AnzahlTiefgaragen * this.Tiefgarage;
            if (this.HasBiomasse)
            {
                result += this.Stichtag.Nutzflaeche * this.Biomasse;
            }
            if (this.HasDaemmstoffe)
            {
                result += this.Stichtag.Nutzflaeche * this.OekoDaemmstoffe;
            }

            return result;
        }

        /// <summary>
        /// Liefert die monatlichen Raten als Zeitlinie.
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;

            zeitlinie = new Zeitlinie(this.Bezeichnung);
            foreach (DarlehenZuschussKondition condition in this.DzkList)
            {
                // The rate is negated, so the timeline shows these monthly amounts as negative
                // values from Von to Bis of each band.
                zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter("mtl. Rate " + condition.Bezeichnung, condition.Von, condition.Bis, -GetRate(condition.Prozentsatz)));
            }

            return zeitlinie;
        }

        /// <summary>
        /// Hilfsklasse zur Aufnahme der der Haus-Typen.
        /// </summary>
        public class HausTyp
        {
            /// <summary>
            /// Holds one selectable house type: the Id stored via CurrentHausTyp, a display text
            /// and the cap amount. Its fields are set only in the constructor.
            /// </summary>
            private decimal wert;
            private int id;
            private string bezeichnung = "";

            public HausTyp(int id, string bezeichnung, decimal wert)
            {
                this.id = id;
                this.bezeichnung = bezeichnung;
                this.wert = wert;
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
            }

            public decimal Wert
            {
                get
                {
                    return this.wert;
                }
            }
        }
        #endregion
    }
}

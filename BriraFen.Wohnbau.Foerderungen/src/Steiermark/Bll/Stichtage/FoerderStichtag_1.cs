/*
 * Supplies the Steiermark cut-off-date settings that the subsidy templates read. Interest rates
 * are stored in Template with fallbacks written in the code. Household data (floor area, persons,
 * children) is stored in Context under "Stammdaten". The class also holds a per-person maximum
 * floor-area table and a 20-year table of yearly subsidy factors, both built lazily on first
 * access and then kept. The household setters record broken-rule checks before writing. Beratung
 * exposes Context as a consultation, so templates can reach its completion date and income.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;

namespace	BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage
{
    public class FoerderStichtag_1 : FoerderStichtag
    {
        //
        // CONSTRUCTORS
        //
        public FoerderStichtag_1()
        {
            // Sets the display name shown for this cut-off date.
            this.Bezeichnung = "Steiermark";
        }

        //
        // PROPERTIES
        //
        private NutzflaecheItem.Collection nutzflaechen = null;
        /// <summary>
        /// Cache filled by MonatZuschuesseProJahr.
        /// </summary>
        private ZuschussProJahr.Collection zpjcol = null;

        /// <summary>
        /// Pairs a year number with a factor. Both values are fixed at construction and have no
        /// setters.
        /// </summary>
        public class ZuschussProJahr
        {
            /// <summary>
            /// Unordered list of ZuschussProJahr entries, looked up by year value.
            /// </summary>
            public class Collection : IEnumerable
            {
                private ArrayList list = new ArrayList();
                private ArrayList List { get { return list; } }

                /// <summary>
                /// Looks an entry up by its Jahr value, not by its position. A linear scan returns
                /// the first match, so a later duplicate year is never reached. A missing year
                /// throws NullReferenceException ("Kein n. Jahr gefunden!"). For example, this[1]
                /// returns the entry with factor 0.46046 wherever it sits in the list.
                /// </summary>
                public ZuschussProJahr this[int jahr]
                {
                    get
                    {
                        ZuschussProJahr zpj = null;

                        foreach (ZuschussProJahr item in List)
                        {
                            if (item.Jahr == jahr)
                            {
                                zpj = item;
                                break;
                            }
                        }

                        if (zpj == null)
                            throw new NullReferenceException(string.Format("Kein {0}. Jahr gefunden!", jahr));

                        return zpj;
                    }
                }

                public int Count { get { return List.Count; } }

                public System.Collections.IEnumerator GetEnumerator()
                {
                    return List.GetEnumerator();
                }

                /// <summary>
                /// Appends without checking for duplicate years.
                /// </summary>
                public void Add(ZuschussProJahr z)
                {
                    List.Add(z);
                }
            }

            public ZuschussProJahr(int jahr, decimal ratenfaktor)
            {
                this.jahr = jahr;
                this.ratenfaktor = ratenfaktor;
            }

            private int jahr = 0;
            public int Jahr { get { return jahr; } }

            private decimal ratenfaktor = 0.0M;
            public decimal Ratenfaktor { get { return ratenfaktor; } }
        }

        /// <summary>
        /// Rebuilt whenever the cache is null or empty. It holds years 1 to 20, with factors
        /// falling from 0.46046 to 0.10625. FoerderVorlage_1 multiplies each factor by one
        /// hundredth of the loan: for a loan of 50000, year 1 gives 500 × 0.46046 = 230.23. The
        /// property is virtual, so a subclass can supply another table.
        /// </summary>
        public virtual ZuschussProJahr.Collection MonatZuschuesseProJahr
        {
            get
            {
                if (zpjcol == null || zpjcol.Count <= 0)
                {
                    zpjcol = new ZuschussProJahr.Collection();
                    zpjcol.Add(new ZuschussProJahr(1, 0.46046M));
                    zpjcol.Add(new ZuschussProJahr(2, 0.44765M));
                    zpjcol.Add(new ZuschussProJahr(3, 0.43434M));
                    zpjcol.Add(new ZuschussProJahr(4, 0.42050M));
                    zpjcol.Add(new ZuschussProJahr(5, 0.40609M));
                    zpjcol.Add(new ZuschussProJahr(6, 0.39113M));
                    zpjcol.Add(new ZuschussProJahr(7, 0.37555M));
                    zpjcol.Add(new ZuschussProJahr(8, 0.35934M));
                    zpjcol.Add(new ZuschussProJahr(9, 0.34251M));
                    zpjcol.Add(new ZuschussProJahr(10, 0.32499M));
                    zpjcol.Add(new ZuschussProJahr(11, 0.30678M));
                    zpjcol.Add(new ZuschussProJahr(12, 0.28783M));
                    zpjcol.Add(new ZuschussProJahr(13, 0.26812M));
                    zpjcol.Add(new ZuschussProJahr(14, 0.24762M));
                    zpjcol.Add(new ZuschussProJahr(15, 0.22632M));
                    zpjcol.Add(new ZuschussProJahr(16, 0.20415M));
                    zpjcol.Add(new ZuschussProJahr(17, 0.18110M));
                    zpjcol.Add(new ZuschussProJahr(18, 0.15712M));
                    zpjcol.Add(new ZuschussProJahr(19, 0.13219M));
                    zpjcol.Add(new ZuschussProJahr(20, 0.10625M));
                }

                return zpjcol;
            }
        }

        #region WartungZinssatzEigenheim
        /// <summary>
        /// Read from Template section "FoerderStichtag_1" with 3.75 as the fallback. The setter
        /// writes the same key, so a maintained value takes the fallback's place on later reads.
        /// </summary>
        public decimal WartungZinssatzEigenheim
        {
            get
            {
                return Convert.ToDecimal(
                    Template.GetDecimal(
                       "FoerderStichtag_1"
                      , "WartungZinssatzEigenheim"
                      , 3.75M));
            }
            set
            {
                Template.WriteDecimal("FoerderStichtag_1"
                    , "WartungZinssatzEigenheim"
                    , value);
            }
        }
        #endregion

        #region WartungZinssatzEigenheimErweiterung
        /// <summary>
        /// Same storage pattern under its own key, also with a 3.75 fallback.
        /// </summary>
        public decimal WartungZinssatzEigenheimErweiterung
        {
            get
            {
                return Convert.ToDecimal(
                    Template.GetDecimal(
                       "FoerderStichtag_1"
                      , "WartungZinssatzEigenheimErweiterung"
                      , 3.75M));
            }
            set
            {
                Template.WriteDecimal("FoerderStichtag_1"
                    , "WartungZinssatzEigenheimErweiterung"
                    , value);
            }
        }
        #endregion

        #region WartungZinssatzJungfamilie
        //Tag 1S-021
        public virtual decimal WartungZinssatzJungfamilie
        {
            // Same storage pattern, with 5.0 as the fallback.
            get
            {
                return Convert.ToDecimal(
                    Template.GetDecimal(
                       "FoerderStichtag_1"
                      , "WartungZinssatzJungfamilie"
                      , 5.0M));
            }
            set
            {
                Template.WriteDecimal("FoerderStichtag_1"
                    , "WartungZinssatzJungfamilie"
                    , value);
            }
        }
        #endregion

		#region WartungZinssatzSanierung
        public virtual decimal WartungZinssatzSanierung
        {
            // Same storage pattern, with 4.0 as the fallback.
            get
            {
                return Convert.ToDecimal(
                    Template.GetDecimal(
                       "FoerderStichtag_1"
                      , "WartungZinssatzSanierung"
                      , 4.0M));
            }
            set
            {
                Template.WriteDecimal("FoerderStichtag_1"
                    , "WartungZinssatzSanierung"
                    , value);
            }
        }
        #endregion
		
        //Tag 1S-014
        public Beratung Beratung
        { 
            // Cast with as, so this is null when Context is not a Beratung. Callers such as
            // FoerderVorlage_1 dereference it directly.
            get
            {
                return Context as Beratung; 
            }
        }

        /// <summary>
        /// Type of the viewer used to maintain these settings.
        /// </summary>
        public override Type ViewerWartung
        {
            get
            {
                return typeof(WartungFoerderStichtag_1);
            }
        }

        /// <summary>
        /// Type of the viewer that displays this cut-off date.
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderStichtag_1);
            }
        }

        // Mindestnutzfläche
        public decimal FoerderNutzflaecheMin
        {
            get
            {
                // Fixed at 30. FoerderVorlage_1.GetDarlehen compares the floor area against its
                // own literal 30 rather than reading this property.
                return 30M;
            }
        }

        //
        // STAFFELUNG DER NUTZFLÄCHEN
        //
        #region Nutzflaechen
        public NutzflaecheItem.Collection Nutzflaechen
        {
            // Built once, with keys 1 to 4 for the number of persons, each allowing 90.
            get
            {
                if (nutzflaechen == null)
                {
                    nutzflaechen = new NutzflaecheItem.Collection();
                    nutzflaechen.Add(new NutzflaecheItem(1, 90M));
                    nutzflaechen.Add(new NutzflaecheItem(2, 90M));
                    nutzflaechen.Add(new NutzflaecheItem(3, 90M));
                    nutzflaechen.Add(new NutzflaecheItem(4, 90M));
                }

                return nutzflaechen;
            }
        }
        #endregion

        //
        // Steiermark Nutzfläche
        //
        public virtual decimal FoerderNutzflaecheMax
        {
            get
            {
                NutzflaecheItem nzItem = null;

                // Uses the current Personen value as the key into Nutzflaechen. For example, 3
                // persons gives 90.
                nzItem = Nutzflaechen[Personen];

                return nzItem.Nutzflaeche;
            }
        }
        public decimal Nutzflaeche
        {
            get
            {
                decimal nutzflaeche = 0M;

                // Stored as text with "0" as the default. Convert.ToDecimal parses it with the
                // current culture, the same culture value.ToString() uses when writing.
                nutzflaeche = Convert.ToDecimal(Context.GetString("Stammdaten", "Nutzflaeche", "0"));

                return nutzflaeche;
            }
            set
            {
                // The asserted condition is true for zero or negative values. The value is written
                // whether or not the rule is broken.
                BrokenRules.Assert("Nutzflaeche", "Die Nutzfläche muss größer 0 sein!", value <= 0);

                Context.WriteString("Stammdaten", "Nutzflaeche", value.ToString());
            }
        }

        //Tag1S-020
        public int Personen
        {
            get
            {
                // Convert.ToInt16 throws on non-numeric text and on values outside the short
                // range.
                return Convert.ToInt16(Context.GetString("Stammdaten", "Personen", "0"));
            }
            set
            {
                // Both checks compare against the currently stored Kinder. For example, Personen 2
                // with Kinder 2 trips the second rule. The value is still written either way.
                BrokenRules.Assert("Stammdaten", "Anzahl Personen muss größer 0 sein!", value <= 0);
                BrokenRules.Assert("Stammdaten", "Anzahl der Kinder kann nicht größer oder gleich der Personenanzahl sein!", Kinder >= value);

                Context.WriteString("Stammdaten", "Personen", value.ToString());
            }
        }

        public int Kinder
        {
            get
            {
                return Convert.ToInt16(Context.GetString("Stammdaten", "Kinder", "0"));
            }
            set
            {
                // Checked against the currently stored Personen; for example, Kinder 3 with
                // Personen 3 trips the rule. Because each of the two setters checks the other
                // stored value, the rule outcome depends on which one is written first.
                BrokenRules.Assert("Stammdaten", "Anzahl der Kinder kann nicht größer oder gleich der Personenanzahl sein!", value >= Personen);

                Context.WriteString("Stammdaten", "Kinder", value.ToString());
            }
        }
    }
}

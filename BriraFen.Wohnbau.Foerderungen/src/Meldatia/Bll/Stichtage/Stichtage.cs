/*
 * Defines a chain of Meldatia funding-date configurations, each class deriving from the one before
 * it. FoerderStichtag_2 supplies the eco id numbers and the energy and funding-class lookup
 * tables. FoerderStichtag_3 and FoerderStichtag_5 replace the income table, and FoerderStichtag_4
 * adds the loan, rate, subsidy and housing-allowance arithmetic. Lookup tables are built on first
 * read and then cached in fields, so they keep the virtual id values seen at that moment. Each
 * constructor installs a fresh OekoVorlage_2 linked back to the instance, so the most derived
 * constructor's template is the one kept. The FoerderStichtag_4 calculations read the areas and
 * the eco template's points and surcharge at call time.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Bll;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage
{
    /// <summary>
    /// Eco-funding configuration whose ids, energy lists and class tables are fixed in code. Its
    /// two id series, the eco energy ids and the other measures' ids, both run 1 to 7, so an id
    /// only has meaning within its own collection.
    /// </summary>
    public class FoerderStichtag_2 : FoerderStichtag_1
    {
        #region "Constructors"
		/// <summary>
		/// Overwrites the label and eco template after the base constructor has run, and gives the
		/// template a back reference to this instance. Derived constructors run afterwards and
		/// install their own OekoVorlage_2, so only the most derived constructor's template
		/// remains.
		/// </summary>
		public FoerderStichtag_2() : base()
        {
            base.Bezeichnung = "Meldatia, ab 01.01.2006";
            this.OekoVorlage = new OekoVorlage_2();
            this.OekoVorlage.FoerderStichtag = this;
        }
		#endregion
    
        #region "Public Properties"
        /// <summary>
        /// Ids for the eco energy measures: 1 to 6 here, plus IdPassivSolarenergie as 7.
        /// EnergieCollectionOeko and OekoFoerderKlasseEnergieItems use this same numbering.
        /// </summary>
        public override int IdGebaeudeLEK
        {
            get
            {
                return 1;
            }
        }

        public override int IdBiomasse
        {
            get
            {
                return 2;
            }
        }

        public override int IdFernwaerme
        {
            get
            {
                return 3;
            }
        }

        public override int IdWaermepumpe
        {
            get
            {
                return 4;
            }
        }

        public override int IdSolaranlage
        {
            get
            {
                return 5;
            }
        }

        public override int IdWohnraumlueftung
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Unlike its neighbours this is neither virtual nor an override, so subclasses cannot
        /// change the id 7 used for the passive solar entry.
        /// </summary>
        public int IdPassivSolarenergie
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Second id series, for the measures in EnergieCollectionSonstig. It restarts at 1 and
        /// overlaps the eco ids above.
        /// </summary>
        public override int IdGebaeudeOl3lc
        {
            get
            {
                return 1;
            }
        }

        public override int IdRegenwasser
        {
            get
            {
                return 2;
            }
        }

        public override int IdBodenversiegelung
        {
            get
            {
                return 3;
            }
        }

        public override int IdWassereinsparung
        {
            get
            {
                return 4;
            }
        }
        
        public override int IdDachbegruenung
        {
            get
            {
                return 5;
            }
        }

        public override int IdBuchhaltung
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Declared virtual here rather than override, so it is new in this class.
        /// EnergieCollectionSonstig reads it through the virtual call, so a subclass override
        /// changes the id stored there, if it is in place before the first read.
        /// </summary>
        public virtual int IdAbluftanlage
        {
            get
            {
                return 7;
            }
        }
        #endregion

        #region "Public Collections"
        public override Foerderklasse.EnergieItem.Collection EnergieCollectionOeko
        {
            get
            {
                // The passive solar entry is appended only when the inherited collection holds
                // exactly six items. Once it holds seven, later reads add nothing, and any other
                // count leaves the collection unchanged.
                if (this.energieCol.Count == 6)
                {
                    this.energieCol.Add(new Foerderklasse.EnergieItem(this.IdPassivSolarenergie, "Passive Solarenergie"));
                }
                return this.energieCol;
            }
        }

        public override Foerderklasse.Foerderklasse2EnergieItem.Collection OekoFoerderKlasseEnergieItems
        {
            get
            {
                // Built once, on the first read while the field is null; later reads return the
                // cached collection.
                if (this.oekofoerderitems == null)
                {
                    this.oekofoerderitems = new Foerderklasse.Foerderklasse2EnergieItem.Collection();
                    // Seventy entries. The first argument cycles 1 to 7, matching the eco energy
                    // ids, and the second runs 1 to 10, matching the ids in FoerderklassenOeko, so
                    // every pair occurs once. For the first id the third value equals the class
                    // number, e.g. (1, 4, 4). For id 4 it is 0 up to class 4, 1 at class 5 and 2
                    // from class 6.
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 1, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 1, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 1, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 1, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 1, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 1, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 1, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 2, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 2, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 2, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 2, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 2, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 2, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 2, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 3, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 3, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 3, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 3, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 3, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 3, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 3, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 4, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 4, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 4, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 4, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 4, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 4, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 4, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 5, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 5, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 5, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 5, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 5, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 5, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 5, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 6, 6));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 6, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 6, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 6, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 6, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 6, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 6, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 7, 7));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 7, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 7, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 7, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 7, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 7, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 7, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 8, 8));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 8, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 8, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 8, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 8, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 8, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 8, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 9, 9));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 9, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 9, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 9, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 9, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 9, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 9, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 10, 10));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 10, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 10, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 10, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 10, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 10, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 10, 2));
                }
                return this.oekofoerderitems;
            }
        }

        public override Foerderklasse.Collection FoerderklassenOeko
        {
            get
            {
                // Cached after the first build. Ids 1 to 10 follow the order of the labels, whose
                // ranges step down from the first to the tenth.
                if (this.foerderKlassen == null)
                {
                    this.foerderKlassen = new Foerderklasse.Collection();
                    this.foerderKlassen.Add(new Foerderklasse(1, "< 28 - 26, Förderklasse 1"));
                    this.foerderKlassen.Add(new Foerderklasse(2, "< 26 - 25, Förderklasse 2"));
                    this.foerderKlassen.Add(new Foerderklasse(3, "< 25 - 24, Förderklasse 3"));
                    this.foerderKlassen.Add(new Foerderklasse(4, "< 24 - 23, Förderklasse 4"));
                    this.foerderKlassen.Add(new Foerderklasse(5, "< 23 - 22, Förderklasse 5"));
                    this.foerderKlassen.Add(new Foerderklasse(6, "< 22 - 21, Förderklasse 6"));
                    this.foerderKlassen.Add(new Foerderklasse(7, "< 21 - 20, Förderklasse 7"));
                    this.foerderKlassen.Add(new Foerderklasse(8, "< 20 - 19, Förderklasse 8"));
                    this.foerderKlassen.Add(new Foerderklasse(9, "< 19 - 18, Förderklasse 9"));
                    this.foerderKlassen.Add(new Foerderklasse(10, "< 18, Förderklasse 10"));
                }
                return this.foerderKlassen;
            }
        }

        public override Foerderklasse.EnergieItem.Collection EnergieCollectionSonstig
        {
            get
            {
                // Filled through the virtual id properties, so the ids stored are those of the
                // runtime type at first access. Later changes do not reach the cached list.
                if (this.energieColSonstig == null)
                {
                    this.energieColSonstig = new Foerderklasse.EnergieItem.Collection();
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdGebaeudeOl3lc, "Gebäudebewertung nach 0l3 lc"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdRegenwasser, "Regen oder Grauwassernutzung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdBodenversiegelung, "Bodenversiegelung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdWassereinsparung, "Wassereinsparung Sensorarmatur"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdDachbegruenung, "Dachbegrünung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdBuchhaltung, "Energiebuchhaltung, Effizienzüberwachung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdAbluftanlage, "Kontrollierte Lüftung mit Abluftanlage"));
                }
                return this.energieColSonstig;
            }
        }

        public override Foerderklasse.Foerderklasse2EnergieItem.Collection FoerderKlasseEnergieItemsSonstig
        {
            get
            {
                if (this.foerderItemsSonstig == null)
                {
                    this.foerderItemsSonstig = new Foerderklasse.Foerderklasse2EnergieItem.Collection();
                    // Seventy entries in blocks of seven, one block per class 1 to 10. Only the
                    // first id changes between blocks, at twice the class number: class 3 gives 6
                    // and class 10 gives 20. Ids 2 to 7 keep the same values, 1, 2, 1, 2, 2 and 3,
                    // in every block.
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 1, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 1, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 1, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 1, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 1, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 1, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 1, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 2, 4));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 2, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 2, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 2, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 2, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 2, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 2, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 3, 6));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 3, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 3, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 3, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 3, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 3, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 3, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 4, 8));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 4, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 4, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 4, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 4, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 4, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 4, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 5, 10));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 5, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 5, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 5, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 5, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 5, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 5, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 6, 12));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 6, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 6, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 6, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 6, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 6, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 6, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 7, 14));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 7, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 7, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 7, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 7, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 7, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 7, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 8, 16));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 8, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 8, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 8, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 8, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 8, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 8, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 9, 18));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 9, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 9, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 9, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 9, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 9, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 9, 3));

                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 10, 20));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 10, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 10, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 10, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 10, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 10, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 10, 3));
                }
                return this.foerderItemsSonstig;
            }
        }
        #endregion    
    }

    /// <summary>
    /// Keeps the tables of FoerderStichtag_2 and replaces only the label and the income table.
    /// </summary>
    public class FoerderStichtag_3 : FoerderStichtag_2
    {
        #region "Private Declarations"
        /// <summary>
        /// Private to this class, so FoerderStichtag_5 keeps a separate cache under the same name.
        /// </summary>
        private EinkommenCollection einkommenCol;
		#endregion

        #region "Constructors"
		/// <summary>
		/// Same steps as in FoerderStichtag_2 with this date's label. The template set by the base
		/// constructor is replaced by a new one pointing to this instance.
		/// </summary>
		public FoerderStichtag_3() : base()
        {
            base.Bezeichnung = "Meldatia, ab 01.11.2007";
            this.OekoVorlage = new OekoVorlage_2();
            this.OekoVorlage.FoerderStichtag = this;
        }
		#endregion

        #region "Public Properties"
        
        /// <summary>
        /// Seven entries keyed 1 to 7 with ascending amounts, built on first read and cached. The
        /// constructor argument 0 is passed as it stands.
        /// </summary>
        public override EinkommenCollection EinkommenCollection
        {
            get 
            {
                if (this.einkommenCol == null)
                {
                    this.einkommenCol = new EinkommenCollection(0);
                    this.einkommenCol.Add(new EinkommenItem(1, 2150.0m));
                    this.einkommenCol.Add(new EinkommenItem(2, 3300.0m));
                    this.einkommenCol.Add(new EinkommenItem(3, 3650.0m));
                    this.einkommenCol.Add(new EinkommenItem(4, 4100.0m));
                    this.einkommenCol.Add(new EinkommenItem(5, 4300.0m));
                    this.einkommenCol.Add(new EinkommenItem(6, 4500.0m));
                    this.einkommenCol.Add(new EinkommenItem(7, 4750.0m));
                }
                return einkommenCol;
            }
        }
		#endregion    
    }

    /// <summary>
    /// Adds the methods that compute loan, funding total, rate, subsidy, burden and housing
    /// allowance on top of the tables inherited from FoerderStichtag_3. It also reads and writes
    /// the maintenance settings through the template.
    /// </summary>
    public class FoerderStichtag_4 : FoerderStichtag_3
    {
        #region "Private Declarations"
        /// <summary>
        /// Cache for the bearable-expense lookup, created on first access to
        /// ZumutbarerWohnungsaufwand.
        /// </summary>
        private ZumutbarerWohnungsaufwand.Collection zumutbar;
		#endregion

        #region "Constructors"
		/// <summary>
		/// Replaces the template once more, after both base constructors have installed theirs.
		/// </summary>
		public FoerderStichtag_4() : base()
        {
            base.Bezeichnung = "Meldatia, ab 01.01.2009";
            this.OekoVorlage = new OekoVorlage_2();
            this.OekoVorlage.FoerderStichtag = this;
        }    
		#endregion

        #region "Public Properties"
        /// <summary>
        /// Created on first read with the four household flags copied from this instance. Later
        /// changes to those flags reach it only because GetZumutbarProzent copies them again before
        /// each lookup.
        /// </summary>
        public virtual ZumutbarerWohnungsaufwand.Collection ZumutbarerWohnungsaufwand
        {
            get
            {
                if (this.zumutbar == null)
                {
                    this.zumutbar = new ZumutbarerWohnungsaufwand.Collection();
                    this.zumutbar.BehinderteKinder = this.BehinderteKinder;
                    this.zumutbar.Jungfamilie = this.Jungfamilie;
                    this.zumutbar.Kinder = this.Kinder;
                    this.zumutbar.MindErwerb = this.MindErwerb;
                }
                return this.zumutbar;
            }
        }
		#endregion    

        #region "Public Methods"
        /// <summary>
        /// Plain difference: 500 and 120 give 380. There are no bounds, so a larger second argument
        /// gives a negative result.
        /// </summary>
        public decimal GetAnnuitaet(decimal annuitaet, decimal zinssatz)
        {
            return annuitaet - zinssatz;
        }

        /// <summary>
        /// Burden after subsidy. The rate comes from GetRate and the subsidy from GetZuschuss; a
        /// positive subsidy below 3.0 is dropped to 0. When the subsidy is kept, the result equals
        /// the bearable expense: rate 400 and bearable 300 give subsidy 100 and burden 300. With
        /// bearable 398 the subsidy is 2, it is dropped, and the burden stays 400. A negative
        /// subsidy is kept and raises the burden above the rate.
        /// </summary>
        public decimal GetBelastung(Konditionen zinsenUndRaten, decimal foerdersatz, bool calculate, decimal einkommen)
        {
            decimal belastung = 0;
            decimal rate = 0;
            decimal zuschuss = 0;

            rate = this.GetRate(zinsenUndRaten, foerdersatz, calculate);
            zuschuss = this.GetZuschuss(rate, foerdersatz, einkommen);

            if (zuschuss > 0 && zuschuss < (decimal)3.0)
                zuschuss = 0;

            // GetRate is called again with the same arguments instead of reusing rate. Both calls
            // give the same value as long as the inputs do not change in between.
            belastung = this.GetRate(zinsenUndRaten, foerdersatz, calculate) - zuschuss;

            return belastung;
        }

        /// <summary>
        /// Rate per unit times funded area: 1000 over 80 units gives 80000.
        /// </summary>
        public virtual decimal GetDarlehen(decimal foerdersatz)
        {
            decimal darlehen = 0;
            darlehen = foerdersatz * this.FoerderNutzflaeche;
            return darlehen;
        }

        /// <summary>
        /// Virtual and used by GetRate and GetZuschuss, so an override changes both the rate base
        /// and the check for whether there is any funding at all.
        /// </summary>
        public virtual decimal GetFoerderhoehe(decimal foerdersatz)
        {
            return this.GetDarlehen(foerdersatz) + this.GetOekoFoerderung();
        }

        /// <summary>
        /// Builds the sum itself from GetDarlehen and GetOekoFoerderung rather than calling the
        /// one-argument overload, so an override of that overload does not affect this one. The
        /// increase is per unit of funded area: 80 units at 50 add 4000.
        /// </summary>
        public decimal GetFoerderhoehe(decimal foerdersatz, decimal erhoehung)
        {
            decimal foerderung = 0;
            foerderung = this.GetDarlehen(foerdersatz);
            foerderung = foerderung + this.GetOekoFoerderung();
            foerderung = foerderung + this.FoerderNutzflaeche * erhoehung;
            return foerderung;
        }

        /// <summary>
        /// Adds eco points times eco surcharge to the base rate: 1000 plus 10 points at 20 gives
        /// 1200. Without overrides, GetDarlehen of this result equals GetFoerderhoehe of the base
        /// rate, since (1000 + 200) * 80 = 80000 + 16000.
        /// </summary>
        public decimal GetFoerdersatz(decimal foerdersatz)
        {
            decimal satz = 0;
            satz = foerdersatz;
            satz = satz + (this.OekoVorlage.OekoPunkte * this.OekoVorlage.OekoZuschlag);
            return satz;
        }

        /// <summary>
        /// Eco points times surcharge times funded area, read from the current template at call
        /// time: 10 points at 20 over 80 units gives 16000.
        /// </summary>
        public virtual decimal GetOekoFoerderung()
        {
            return (this.OekoVorlage.OekoPunkte * this.OekoVorlage.OekoZuschlag) * this.FoerderNutzflaeche;
        }

        /// <summary>
        /// Only the first condition in the enumeration is used, because the loop breaks after one
        /// pass; an empty collection yields 0. With calculate set, the percentage applies to the
        /// full funding amount from GetFoerderhoehe, which includes the eco funding. Otherwise the
        /// foerdersatz argument itself is taken as the amount.
        /// </summary>
        public decimal GetRate(Konditionen zinsenUndRaten, decimal foerdersatz, bool calculate)
        {
            decimal rate = 0;
            foreach (DarlehenZuschussKondition condition in zinsenUndRaten)
            {
                if (calculate)
                {
                    rate = (condition.Prozentsatz * this.GetFoerderhoehe(foerdersatz)) / FoerdernKalkulation.HUNDRED;
                }
                else
                {
                    rate = (condition.Prozentsatz * foerdersatz) / FoerdernKalkulation.HUNDRED;
                }
                break;
            }
            return rate;
        }

        /// <summary>
        /// Scales the expense to the funded share of the area: 600 over 100 units with 80 funded
        /// gives 480. Non-positive expenses give 0 without dividing. A positive expense with
        /// Nutzflaeche 0 throws DivideByZeroException, as decimal division does.
        /// </summary>
        public virtual decimal GetWohnbeihilfeBasis(decimal aufwand)
        {
            decimal wohnbeihilfe = 0;
            if (aufwand > 0)
            {
                wohnbeihilfe = (aufwand / Nutzflaeche) * FoerderNutzflaeche;
            }
            return wohnbeihilfe;
        }

        /// <summary>
        /// The expense only gates the result. Any positive value returns the bearable expense for
        /// the income, and the amount itself is not used.
        /// </summary>
        public virtual decimal GetWohnbeihilfeZumutbar(decimal aufwand, decimal einkommen)
        {
            decimal wohnbeihilfe = 0;
            if (aufwand > 0)
            {
                wohnbeihilfe = this.GetZumutbarerAufwand(einkommen);
            }
            return wohnbeihilfe;
        }

        /// <summary>
        /// The allowance is the scaled expense minus the bearable expense, floored at 0. When
        /// checkMaxBeihilfe is set it is also capped at maxBeihilfe: 480 and 300 give 180, and a
        /// cap of 150 lowers it to 150. Without the flag the cap argument is ignored.
        /// </summary>
        public virtual decimal GetWohnbeihilfe(decimal aufwand, bool checkMaxBeihilfe, decimal maxBeihilfe, decimal einkommen)
        {
            decimal wohnbeihilfe = 0;
            if (aufwand > 0)
            {
                wohnbeihilfe = Math.Max(0, this.GetWohnbeihilfeBasis(aufwand) - this.GetWohnbeihilfeZumutbar(aufwand, einkommen));
                if (checkMaxBeihilfe && wohnbeihilfe > maxBeihilfe)
                {
                    wohnbeihilfe = maxBeihilfe;
                }
            }
            return wohnbeihilfe;
        }

        /// <summary>
        /// Applies the capped percentage from GetZumutbarProzent to the income and divides by
        /// FoerdernKalkulation.HUNDRED.
        /// </summary>
        public virtual decimal GetZumutbarerAufwand(decimal einkommen)
        {
            decimal zumutbar = 0;
            decimal wert = 0;

            zumutbar = this.GetZumutbarProzent(einkommen);
            wert = (einkommen * zumutbar) / FoerdernKalkulation.HUNDRED;
            return wert;
        }

        /// <summary>
        /// Copies the four household flags onto the collection before every lookup, so the result
        /// follows their current values rather than those at the collection's creation. The
        /// looked-up value, based on Personen and income, is capped at 25 and has no lower bound.
        /// </summary>
        public virtual decimal GetZumutbarProzent(decimal einkommen)
        {
            decimal zumutbar = 0;
            this.ZumutbarerWohnungsaufwand.BehinderteKinder = this.BehinderteKinder;
            this.ZumutbarerWohnungsaufwand.Jungfamilie = this.Jungfamilie;
            this.ZumutbarerWohnungsaufwand.Kinder = this.Kinder;
            this.ZumutbarerWohnungsaufwand.MindErwerb = this.MindErwerb;
            zumutbar = this.ZumutbarerWohnungsaufwand.GetZumutbarerWohnungsaufwand(this.Personen, einkommen);
            if (zumutbar > 25)
            {
                zumutbar = 25;
            }
            return zumutbar;
        }

        /// <summary>
        /// Returns 0 when GetFoerderhoehe for the rate is not positive. Otherwise it returns the
        /// rate minus the bearable expense, which can be negative; GetBelastung decides how small
        /// values are treated.
        /// </summary>
        public virtual decimal GetZuschuss(decimal rate, decimal foerdersatz, decimal einkommen)
        {
            decimal zuschuss = 0;
            if (this.GetFoerderhoehe(foerdersatz) > 0)
            {
                zuschuss = rate - this.GetZumutbarerAufwand(einkommen);
            }
            return zuschuss;
        }
		#endregion
        #region "Public Properties"
        /// <summary>
        /// Stored in the template under section "Wartung", key "Zinssatz". The getter passes 2.0 as
        /// its third argument.
        /// </summary>
        public override decimal WartungZinssatz
        {
            get
            {
                return base.Template.GetDecimal("Wartung", "Zinssatz", (decimal)2.0);
            }
            set
            {
                base.Template.WriteDecimal("Wartung", "Zinssatz", value);
            }
        }

        /// <summary>
        /// Stored as a string and parsed with Convert.ToInt32 on each read, so stored text that is
        /// not an integer throws FormatException. The getter passes "30" as its third argument, and
        /// the setter writes the number's string form.
        /// </summary>
        public override int WartungLaufzeit
        {
            get
            {
                return Convert.ToInt32(base.Template.GetString("Wartung", "Laufzeit", "30"));
            }
            set
            {
                base.Template.WriteString("Wartung", "Laufzeit", value.ToString());
            }
        }
		#endregion

    }

    /// <summary>
    /// Replaces the label and the income table of FoerderStichtag_4 and adds a check of eligible
    /// income against MaxEinkommen.
    /// </summary>
    public class FoerderStichtag_5 : FoerderStichtag_4
    {
        #region "Private Declarations"
        /// <summary>
        /// Separate from the field of the same name in FoerderStichtag_3, so each class caches its
        /// own table.
        /// </summary>
        private EinkommenCollection einkommenCol;
		#endregion

        #region "Constructors"
		/// <summary>
		/// Last constructor in the chain shown, so its template is the one an instance of this
		/// class keeps.
		/// </summary>
		public FoerderStichtag_5() : base()
        {
            base.Bezeichnung = "Meldatia, ab 01.03.2009";
            this.OekoVorlage = new OekoVorlage_2();
            this.OekoVorlage.FoerderStichtag = this;
        }
		#endregion

        #region "Public Properties"

        /// <summary>
        /// Same layout as in FoerderStichtag_3, seven entries keyed 1 to 7, with its own amounts
        /// and its own cache.
        /// </summary>
        public override EinkommenCollection EinkommenCollection
        {
            get
            {
                if (this.einkommenCol == null)
                {
                    this.einkommenCol = new EinkommenCollection(0);
                    this.einkommenCol.Add(new EinkommenItem(1, 2300.0m));
                    this.einkommenCol.Add(new EinkommenItem(2, 3600.0m));
                    this.einkommenCol.Add(new EinkommenItem(3, 3900.0m));
                    this.einkommenCol.Add(new EinkommenItem(4, 4400.0m));
                    this.einkommenCol.Add(new EinkommenItem(5, 4600.0m));
                    this.einkommenCol.Add(new EinkommenItem(6, 4800.0m));
                    this.einkommenCol.Add(new EinkommenItem(7, 5000.0m));
                }
                return einkommenCol;
            }
        }

        /// <summary>
        /// True only when MaxEinkommen is zero or more and the eligible sum is strictly above it. A
        /// negative MaxEinkommen turns the check off, and a sum equal to the limit does not count
        /// as too high.
        /// </summary>
        public bool EinkommenZuHoch
        {
            get
            {
                return this.MaxEinkommen >= 0 && this.Beratung.Einkommen.FoerderbareSumme > this.MaxEinkommen;
            }
        }

		#endregion
    }
}

/*
 * Supplies fixed lookup data for ecological support of new buildings: a list of three building
 * types, one list of seven energy index bands per building type, a set of fixed Guid ids for
 * energy measures, and a collection that pairs each measure with each of the seven band values.
 * Every list is built on first read of its property and then cached in a field, so all later reads
 * on the same instance return the same object. EnergieCollection holds each measure Guid seven
 * times, once for each value 0 to 6, so an entry is told apart only by the Guid together with that
 * value.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage {
    using System;
    using System.Collections;
    using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility;
    /// <summary>
    /// Every member is read-only from outside; the class takes no input and only hands out fixed
    /// tables.
    /// </summary>
    public class OekoTabelleNeubau {
        /// <summary>
        /// Cache fields, null until the matching property is first read; nothing resets them, so a
        /// caller that edits a returned list changes it for every later reader of this instance.
        /// </summary>
        private ArrayList ekzEigenheim;
        private ArrayList ekzReihenhaus;
        private ArrayList ekzBlockbauten;
        private EnergieCollection energiecol;
        private ArrayList gebaeudeTyp;
        #region Konstruktor --------------------------------
        /// <summary>
        /// Does nothing; all tables are created lazily by their properties, so constructing an
        /// instance is cheap and each instance gets its own copies once they are read.
        /// </summary>
        public OekoTabelleNeubau() { }
        #endregion Konstruktor -----------------------------
        #region Gebaeudetyp ---------------------------
        /// <summary>
        /// Returns the three building types as text and id pairs, in the order Eigenheim,
        /// Reihenhaus, Blockbauten, with values taken from IdEigenheim, IdReihenhaus and
        /// IdBlockbauten so the ids in the list and the id properties cannot drift apart.
        /// </summary>
        public ArrayList GebaeudeTyp {
            get {
                // The null check is the only guard: the first read builds the list and later reads
                // go straight to the return.
                if (gebaeudeTyp == null) {
                    gebaeudeTyp = new ArrayList();
                    gebaeudeTyp.Add(new TextValuePair("Eigenheim", IdEigenheim));
                    gebaeudeTyp.Add(new TextValuePair("Reihenhaus, Wohnhaus", IdReihenhaus));
                    gebaeudeTyp.Add(new TextValuePair("Blockbauten, mehrgeschoßig", IdBlockbauten));
                }
                return gebaeudeTyp;
            }
        }
        #endregion Gebaeudetyp ------------------------
        #region Gebaeudetyp Ids --------------------------
        /// <summary>
        /// Fixed integer ids 0, 1 and 2 for the building types; they match the positions of the
        /// types in GebaeudeTyp.
        /// </summary>
        public int IdEigenheim {
            get { return 0; }
        }
        public int IdReihenhaus {
            get { return 1; }
        }
        public int IdBlockbauten {
            get { return 2; }
        }
        #endregion Gebaeudetyp Ids -----------------------
        #region EnergieIds -------------------------
        ///<summary>
        /// Gebäudehülle
        /// <summary>
        public Guid IdGebaeudehuelle {
            // Each read parses the same fixed string into a new Guid; Guid is a value type
            // compared by value, so repeated reads give equal ids, and this value is what
            // EnergieCollection stores for the measure.
            get { return new Guid("5CEA823D-A7D6-4966-B096-605172B6F362"); }
        }
        ///<summary>
        /// Wärmerückgewinnung
        /// <summary>
        public Guid IdWaermerueckgewinnung {
            get { return new Guid("581C1C40-15C6-4570-B720-B272A84B3FBD"); }
        }
        ///<summary>
        /// Solar
        /// <summary>
        public Guid IdSolar {
            get { return new Guid("9CC8CD4C-7792-4F4A-A6F8-D7F79D3516F8"); }
        }
        ///<summary>
        /// Brennwert
        /// <summary>
        public Guid IdBrennwert {
            get { return new Guid("E0A0E21F-7962-438F-978E-587D42424A86"); }
        }
        ///<summary>
        /// Wärmepumpe
        /// <summary>
        public Guid IdWaermepumpe {
            get { return new Guid("6D7934E7-3CC8-4007-99B5-6C7A2E1DDDB5"); }
        }
        ///<summary>
        /// Zentralheizung
        /// <summary>
        public Guid IdZentralheizung {
            get { return new Guid("AB12BFAD-2D8B-4705-BE68-2BE3AE12D92F"); }
        }
        ///<summary>
        /// Fernwärme
        /// <summary>
        public Guid IdFernwaerme {
            get { return new Guid("A2E042B5-CBAD-4E07-A418-12542C109809"); }
        }
        ///<summary>
        /// SolarWasser
        /// <summary>
        public Guid IdSolarWasser {
            get { return new Guid("9D1122A5-1D22-415D-995C-C440B1D65E45"); }
        }
        ///<summary>
        /// Wärmepumpe Wasser
        /// <summary>
        public Guid IdWaermepumpeWasser {
            get { return new Guid("533D2A16-CA84-4691-BA30-310BE20C9155"); }
        }
        ///<summary>
        /// Regenwasser
        /// <summary>
        public Guid IdRegenwasser {
            get { return new Guid("BD34FE0F-775E-492C-8823-ADD15D21872E"); }
        }
        ///<summary>
        /// Strompreisreduktion
        /// <summary>
        public Guid IdPhotovoltaik {
            // This id and IdPhotovoltaik1 are distinct Guids, and each gets its own seven entries
            // in EnergieCollection.
            get { return new Guid("C1EB552E-8BC8-4E88-92EE-EBD9E1079D2F"); }
        }
        ///<summary>
        /// Photovoltaikförderung
        /// <summary>
        public Guid IdPhotovoltaik1 {
            get { return new Guid("9C6CB9F8-EEDC-4FCE-B372-B51C454EE281"); }
        }
        ///<summary>
        /// Ökologischen Baustoffen
        /// <summary>
        public Guid IdoekoBaustoffe {
            get { return new Guid("EEDB1637-E4F8-4F14-9028-EE4AC984BA9F"); }
        }
        #endregion EnergieIds ----------------------
        #region EkzEigenheim -------------------------
        /// <summary>
        /// Seven bands for Eigenheim, from 60-55 down to under 30, with values 0 to 6 in the same
        /// order.
        /// </summary>
        public ArrayList EkzEigenheim {
            get {
                if (ekzEigenheim == null) {
                    ekzEigenheim = new ArrayList();
                    // The first band, 60-55, has value 0; the value grows by one per band as the
                    // upper bound falls by five.
                    ekzEigenheim.Add(new TextValuePair("60-55", 0));
                    ekzEigenheim.Add(new TextValuePair("55-50", 1));
                    ekzEigenheim.Add(new TextValuePair("50-45", 2));
                    ekzEigenheim.Add(new TextValuePair("45-40", 3));
                    ekzEigenheim.Add(new TextValuePair("40-35", 4));
                    ekzEigenheim.Add(new TextValuePair("35-30", 5));
                    // The last band is open-ended, so value 6 covers everything below 30.
                    ekzEigenheim.Add(new TextValuePair("<30", 6));
                }
                return ekzEigenheim;
            }
        }
        #endregion EkzEigenheim ----------------------------
        #region EkzReihenhaus -------------------------
        /// <summary>
        /// Same layout as EkzEigenheim but shifted down by ten, from 50-45 to under 20. The same
        /// text maps to a different value per type: 40-35 is value 4 for Eigenheim, 2 here and 0 in
        /// EkzBlockhaus, so a value only makes sense together with its building type.
        /// </summary>
        public ArrayList EkzReihenhaus {
            get {
                if (ekzReihenhaus == null) {
                    ekzReihenhaus = new ArrayList();
                    ekzReihenhaus.Add(new TextValuePair("50-45", 0));
                    ekzReihenhaus.Add(new TextValuePair("45-40", 1));
                    ekzReihenhaus.Add(new TextValuePair("40-35", 2));
                    ekzReihenhaus.Add(new TextValuePair("35-30", 3));
                    ekzReihenhaus.Add(new TextValuePair("30-25", 4));
                    ekzReihenhaus.Add(new TextValuePair("25-20", 5));
                    ekzReihenhaus.Add(new TextValuePair("<20", 6));
                }
                return ekzReihenhaus;
            }
        }
        #endregion EkzReihenhaus ----------------------------
        #region EkzBlockhaus -------------------------
        /// <summary>
        /// Bands for Blockbauten, another ten lower, from 40-35 to under 10, values 0 to 6; the
        /// cache field is ekzBlockbauten.
        /// </summary>
        public ArrayList EkzBlockhaus {
            get {
                if (ekzBlockbauten == null) {
                    ekzBlockbauten = new ArrayList();
                    ekzBlockbauten.Add(new TextValuePair("40-35", 0));
                    ekzBlockbauten.Add(new TextValuePair("35-30", 1));
                    ekzBlockbauten.Add(new TextValuePair("30-25", 2));
                    ekzBlockbauten.Add(new TextValuePair("25-20", 3));
                    ekzBlockbauten.Add(new TextValuePair("20-15", 4));
                    ekzBlockbauten.Add(new TextValuePair("15-10", 5));
                    ekzBlockbauten.Add(new TextValuePair("<10", 6));
                }
                return ekzBlockbauten;
            }
        }
        #endregion EkzBlockhaus ----------------------------
        #region Energiecollection ---------------------------
        /// <summary>
        /// Builds 91 EnergieItem entries: the same thirteen measure ids in the same order, repeated
        /// for each second argument from 0 to 6, which is the same range as the values of the Ekz
        /// lists. The third argument is set per measure and per block.
        /// </summary>
        public EnergieCollection EnergieCollection {
            get {
                if (energiecol == null) {
                    energiecol = new EnergieCollection();
                    // Block for second argument 0; Gebäudehülle, Wärmerückgewinnung and Solar get
                    // 0 here and only rise in later blocks.
                    energiecol.Add(new EnergieItem(IdGebaeudehuelle, 0, 0));
                    energiecol.Add(new EnergieItem(IdWaermerueckgewinnung, 0, 0));
                    energiecol.Add(new EnergieItem(IdSolar,                0, 0));
                    // Brennwert, Wärmepumpe, WärmepumpeWasser, Regenwasser, Photovoltaik and
                    // ökoBaustoffe get 1 in every block, and SolarWasser and Photovoltaik1 get 2
                    // in every block.
                    energiecol.Add(new EnergieItem(IdBrennwert,            0, 1));
                    energiecol.Add(new EnergieItem(IdWaermepumpe,          0, 1));
                    // Zentralheizung and Fernwärme get 3 in every block, so their entries do not
                    // depend on the second argument.
                    energiecol.Add(new EnergieItem(IdZentralheizung,       0, 3));
                    energiecol.Add(new EnergieItem(IdFernwaerme,           0, 3));
                    energiecol.Add(new EnergieItem(IdSolarWasser,          0, 2));
                    energiecol.Add(new EnergieItem(IdWaermepumpeWasser,    0, 1));
                    energiecol.Add(new EnergieItem(IdRegenwasser,          0, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik,         0, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik1,        0, 2));
                    energiecol.Add(new EnergieItem(IdoekoBaustoffe,        0, 1));

                    // Block 1: Gebäudehülle, Wärmerückgewinnung and Solar move from 0 to 1; all
                    // other values repeat block 0.
                    energiecol.Add(new EnergieItem(IdGebaeudehuelle,       1, 1));
                    energiecol.Add(new EnergieItem(IdWaermerueckgewinnung, 1, 1));
                    energiecol.Add(new EnergieItem(IdSolar,                1, 1));
                    energiecol.Add(new EnergieItem(IdBrennwert,            1, 1));
                    energiecol.Add(new EnergieItem(IdWaermepumpe,          1, 1));
                    energiecol.Add(new EnergieItem(IdZentralheizung,       1, 3));
                    energiecol.Add(new EnergieItem(IdFernwaerme,           1, 3));
                    energiecol.Add(new EnergieItem(IdSolarWasser,          1, 2));
                    energiecol.Add(new EnergieItem(IdWaermepumpeWasser,    1, 1));
                    energiecol.Add(new EnergieItem(IdRegenwasser,          1, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik,         1, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik1,        1, 2));
                    energiecol.Add(new EnergieItem(IdoekoBaustoffe,        1, 1));

                    // Block 2: only Gebäudehülle rises, to 2.
                    energiecol.Add(new EnergieItem(IdGebaeudehuelle,       2, 2));
                    energiecol.Add(new EnergieItem(IdWaermerueckgewinnung, 2, 1));
                    energiecol.Add(new EnergieItem(IdSolar,                2, 1));
                    energiecol.Add(new EnergieItem(IdBrennwert,            2, 1));
                    energiecol.Add(new EnergieItem(IdWaermepumpe,          2, 1));
                    energiecol.Add(new EnergieItem(IdZentralheizung,       2, 3));
                    energiecol.Add(new EnergieItem(IdFernwaerme,           2, 3));
                    energiecol.Add(new EnergieItem(IdSolarWasser,          2, 2));
                    energiecol.Add(new EnergieItem(IdWaermepumpeWasser,    2, 1));
                    energiecol.Add(new EnergieItem(IdRegenwasser,          2, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik,         2, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik1,        2, 2));
                    energiecol.Add(new EnergieItem(IdoekoBaustoffe,        2, 1));

                    // Block 3: Gebäudehülle rises to 3 and Solar to 2.
                    energiecol.Add(new EnergieItem(IdGebaeudehuelle,       3, 3));
                    energiecol.Add(new EnergieItem(IdWaermerueckgewinnung, 3, 1));
                    energiecol.Add(new EnergieItem(IdSolar,                3, 2));
                    energiecol.Add(new EnergieItem(IdBrennwert,            3, 1));
                    energiecol.Add(new EnergieItem(IdWaermepumpe,          3, 1));
                    energiecol.Add(new EnergieItem(IdZentralheizung,       3, 3));
                    energiecol.Add(new EnergieItem(IdFernwaerme,           3, 3));
                    energiecol.Add(new EnergieItem(IdSolarWasser,          3, 2));
                    energiecol.Add(new EnergieItem(IdWaermepumpeWasser,    3, 1));
                    energiecol.Add(new EnergieItem(IdRegenwasser,          3, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik,         3, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik1,        3, 2));
                    energiecol.Add(new EnergieItem(IdoekoBaustoffe,        3, 1));

                    // Block 4: Gebäudehülle rises to 4 and Wärmerückgewinnung to 2; Solar stays at
                    // 2.
                    energiecol.Add(new EnergieItem(IdGebaeudehuelle,       4, 4));
                    energiecol.Add(new EnergieItem(IdWaermerueckgewinnung, 4, 2));
                    energiecol.Add(new EnergieItem(IdSolar,                4, 2));
                    energiecol.Add(new EnergieItem(IdBrennwert,            4, 1));
                    energiecol.Add(new EnergieItem(IdWaermepumpe,          4, 1));
                    energiecol.Add(new EnergieItem(IdZentralheizung,       4, 3));
                    energiecol.Add(new EnergieItem(IdFernwaerme,           4, 3));
                    energiecol.Add(new EnergieItem(IdSolarWasser,          4, 2));
                    energiecol.Add(new EnergieItem(IdWaermepumpeWasser,    4, 1));
                    energiecol.Add(new EnergieItem(IdRegenwasser,          4, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik,         4, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik1,        4, 2));
                    energiecol.Add(new EnergieItem(IdoekoBaustoffe,        4, 1));

                    // Block 5: Gebäudehülle rises to 5 and Solar to 3.
                    energiecol.Add(new EnergieItem(IdGebaeudehuelle,       5, 5));
                    energiecol.Add(new EnergieItem(IdWaermerueckgewinnung, 5, 2));
                    energiecol.Add(new EnergieItem(IdSolar,                5, 3));
                    energiecol.Add(new EnergieItem(IdBrennwert,            5, 1));
                    energiecol.Add(new EnergieItem(IdWaermepumpe,          5, 1));
                    energiecol.Add(new EnergieItem(IdZentralheizung,       5, 3));
                    energiecol.Add(new EnergieItem(IdFernwaerme,           5, 3));
                    energiecol.Add(new EnergieItem(IdSolarWasser,          5, 2));
                    energiecol.Add(new EnergieItem(IdWaermepumpeWasser,    5, 1));
                    energiecol.Add(new EnergieItem(IdRegenwasser,          5, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik,         5, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik1,        5, 2));
                    energiecol.Add(new EnergieItem(IdoekoBaustoffe,        5, 1));

                    // Block 6: Gebäudehülle reaches 6, equal to the block number as in every
                    // block. Solar runs 0, 1, 1, 2, 2, 3, 3 across blocks 0 to 6, and
                    // Wärmerückgewinnung runs 0, 1, 1, 1, 2, 2, 2.
                    energiecol.Add(new EnergieItem(IdGebaeudehuelle,       6, 6));
                    energiecol.Add(new EnergieItem(IdWaermerueckgewinnung, 6, 2));
                    energiecol.Add(new EnergieItem(IdSolar,                6, 3));
                    energiecol.Add(new EnergieItem(IdBrennwert,            6, 1));
                    energiecol.Add(new EnergieItem(IdWaermepumpe,          6, 1));
                    energiecol.Add(new EnergieItem(IdZentralheizung,       6, 3));
                    energiecol.Add(new EnergieItem(IdFernwaerme,           6, 3));
                    energiecol.Add(new EnergieItem(IdSolarWasser,          6, 2));
                    energiecol.Add(new EnergieItem(IdWaermepumpeWasser,    6, 1));
                    energiecol.Add(new EnergieItem(IdRegenwasser,          6, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik,         6, 1));
                    energiecol.Add(new EnergieItem(IdPhotovoltaik1,        6, 2));
                    energiecol.Add(new EnergieItem(IdoekoBaustoffe,        6, 1));

                }
                // Returns the cached collection; it is built once per instance, so anything a
                // caller adds to it stays for later reads.
                return energiecol;
            }
        }
        #endregion Energiecollection ------------------------
    }
}

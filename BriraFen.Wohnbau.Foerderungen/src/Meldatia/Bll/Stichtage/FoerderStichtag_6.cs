/*
 * Calculates monthly burden, subsidy and housing allowance for one funding rule set, and supplies
 * that set's funding classes, measure lists and point tables. It builds on FoerderStichtag_5 and
 * the applicant data it inherits, such as Personen, Nutzflaeche and the family flags. GetBelastung
 * combines GetRate and GetZuschuss, and both GetZuschuss and GetWohnbeihilfe rest on
 * GetZumutbarerAufwand. That method merges an income percentage from the cached
 * ZumutbarerWohnungsaufwand collection with a minimum derived from FoerderNutzflaeche. The lookup
 * tables are built on first access into fields declared in the base class and then reused for the
 * life of the instance.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage
{
    using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll;
    using System;

    public class FoerderStichtag_6 : FoerderStichtag_5
    {
        /// <summary>
        /// Created on the first read of ZumutbarerWohnungsaufwand and kept afterwards.
        /// GetZumutbarProzent copies the current flags into it before each use.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.ZumutbarerWohnungsaufwand_eldarex.Collection zumutbar;

        /// <summary>
        /// Sets the display name and a new OekoVorlage_3. The template's FoerderStichtag is pointed
        /// back at this instance, so the template can reach this rule set's tables and
        /// calculations.
        /// </summary>
        public FoerderStichtag_6()
        {
            base.Bezeichnung = "Meldatia, ab 01.01.2011";
            this.OekoVorlage = new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.OekoVorlage_3();
            this.OekoVorlage.FoerderStichtag = this;
        }

        /// <summary>
        /// Returns the rate minus the subsidy. With the GetZuschuss of this class and
        /// GetFoerderhoehe(foerdersatz) &gt; 0, the subsidy is rate minus the acceptable expense,
        /// so the result usually equals the acceptable expense. Example: rate 400 with an
        /// acceptable expense of 350 gives a subsidy of 50 and a result of 350. An acceptable
        /// expense of 398.50 gives a subsidy of 1.50, which is dropped, so the result is 400. If
        /// GetFoerderhoehe is 0 or less, the subsidy is 0 and the full rate is returned.
        /// </summary>
        public decimal GetBelastung(decimal prozent, decimal foerdersatz, bool calculate, decimal einkommen)
        {
            decimal zero = 0M;
            decimal num2 = 0M;
            decimal num3 = 0M;
            num2 = this.GetRate(prozent, foerdersatz, calculate);
            num3 = this.GetZuschuss(num2, foerdersatz, einkommen);
            // Only positive subsidies below 3 are set to 0. A negative subsidy is kept and raises
            // the result above the rate.
            if ((num3 > 0M) && (num3 < 3M))
            {
                num3 = 0M;
            }
            zero = num2 - num3;
            return zero;
        }

        /// <summary>
        /// With calculate set, prozent is treated as a yearly percentage of
        /// GetFoerderhoehe(foerdersatz) and spread over 12 months. Example: prozent 3 and a
        /// Foerderhoehe of 80000 give 2400 / 12 = 200. Without calculate, foerdersatz itself is the
        /// base and nothing is divided by 12, so prozent 3 and foerdersatz 80000 give 2400.
        /// </summary>
        public decimal GetRate(decimal prozent, decimal foerdersatz, bool calculate)
        {
            decimal num = 0M;
            if (calculate)
            {
                num = ((prozent * this.GetFoerderhoehe(foerdersatz)) / 100M) / 12M;
                return num;
            }
            return ((prozent * foerdersatz) / 100M);
        }

        /// <summary>
        /// Subtracts the acceptable expense from the area-scaled expense, floors the result at 0,
        /// and caps it at maxBeihilfe only when checkMaxBeihilfe is set. An aufwand of 0 or less
        /// returns 0. Example: aufwand 600, Nutzflaeche 100 and FoerderNutzflaeche 80 give a basis
        /// of 480. With an acceptable expense of 344.80 that leaves 135.20, which becomes 100 when
        /// the cap of 100 is checked.
        /// </summary>
        public override decimal GetWohnbeihilfe(decimal aufwand, bool checkMaxBeihilfe, decimal maxBeihilfe, decimal einkommen)
        {
            decimal wohnbeihilfeBasis = 0M;
            if (aufwand > 0M)
            {
                wohnbeihilfeBasis = Math.Max(0M, this.GetWohnbeihilfeBasis(aufwand) - this.GetWohnbeihilfeZumutbar(aufwand, einkommen));
                if (checkMaxBeihilfe && (wohnbeihilfeBasis > maxBeihilfe))
                {
                    wohnbeihilfeBasis = maxBeihilfe;
                }
            }
            return wohnbeihilfeBasis;
        }

        /// <summary>
        /// Scales aufwand by the share of the area that counts for funding. Because
        /// FoerderNutzflaeche never exceeds Nutzflaeche, the result is at most aufwand when
        /// Nutzflaeche is positive. A Nutzflaeche of 0 with a positive aufwand makes the decimal
        /// division throw DivideByZeroException.
        /// </summary>
        public override decimal GetWohnbeihilfeBasis(decimal aufwand)
        {
            decimal zero = 0M;
            if (aufwand > 0M)
            {
                zero = (aufwand / this.Nutzflaeche) * this.FoerderNutzflaeche;
            }
            return zero;
        }

        /// <summary>
        /// aufwand only decides between 0 and the full acceptable expense; its size has no other
        /// effect.
        /// </summary>
        public override decimal GetWohnbeihilfeZumutbar(decimal aufwand, decimal einkommen)
        {
            decimal zero = 0M;
            if (aufwand > 0M)
            {
                zero = this.GetZumutbarerAufwand(einkommen);
            }
            return zero;
        }

        /// <summary>
        /// Returns the larger of an income share and 4.31 times FoerderNutzflaeche. Example:
        /// einkommen 2000 at 10 percent gives 200, and FoerderNutzflaeche 80 gives 344.80, so
        /// 344.80 is returned. With einkommen 5000 the income share of 500 is larger and is
        /// returned.
        /// </summary>
        public override decimal GetZumutbarerAufwand(decimal einkommen)
        {
            decimal num = 0M;
            decimal num2 = 0M;
            decimal num3 = 0M;
            num2 = this.GetZumutbarProzent(einkommen);
            num3 = (einkommen * num2) / 100M;
            num = 4.31M * this.FoerderNutzflaeche;
            num3 = Math.Max(num3, num);
            return num3;
        }

        public override decimal GetZumutbarProzent(decimal einkommen)
        {
            decimal zero = 0M;
            // The cached collection received these flags only when it was created. Copying them
            // again here makes later changes to Alleinerziehend, Kinder and the other flags count
            // in the result.
            this.ZumutbarerWohnungsaufwand.Alleinerzieher = this.Alleinerziehend;
            this.ZumutbarerWohnungsaufwand.BehinderteKinder = this.BehinderteKinder;
            this.ZumutbarerWohnungsaufwand.Jungfamilie = this.Jungfamilie;
            this.ZumutbarerWohnungsaufwand.Kinder = this.Kinder;
            this.ZumutbarerWohnungsaufwand.MindErwerb = this.MindErwerb;
            zero = this.ZumutbarerWohnungsaufwand.GetZumutbarerWohnungsaufwand(this.Personen, einkommen);
            // Whatever the table yields, at most 25 percent of income is used.
            if (zero > 25M)
            {
                zero = 25M;
            }
            return zero;
        }

        /// <summary>
        /// Returns the rate minus the acceptable expense, but only while
        /// GetFoerderhoehe(foerdersatz) is positive; otherwise it returns 0. The result is negative
        /// when the rate is below the acceptable expense, and GetBelastung keeps such negative
        /// values.
        /// </summary>
        public override decimal GetZuschuss(decimal rate, decimal foerdersatz, decimal einkommen)
        {
            decimal num = 0M;
            if (this.GetFoerderhoehe(foerdersatz) > 0M)
            {
                num = rate - this.GetZumutbarerAufwand(einkommen);
            }
            return num;
        }

        /// <summary>
        /// Looks up an area allowance by person count, adds surcharges, caps the sum at 150, and
        /// finally caps it at the real Nutzflaeche. Example: if NutzflaecheCollection[4] is 90,
        /// WachsendeFamilie is set with Personen 6 and BehinderteKinder is 1, the sum is 90 + 20 +
        /// 10 = 120. A Nutzflaeche of 100 then lowers the result to 100.
        /// </summary>
        public override decimal FoerderNutzflaeche
        {
            get
            {
                int personen;
                decimal num = 0M;
                // WachsendeFamilie takes priority over Alleinerziehend and fixes the lookup at 4
                // persons, whatever Personen holds.
                if (this.WachsendeFamilie)
                {
                    personen = 4;
                }
                else if (this.Alleinerziehend)
                {
                    personen = this.Personen + 1;
                }
                else
                {
                    personen = this.Personen;
                }
                // What happens for a person count that has no table entry depends on the
                // NutzflaecheCollection indexer.
                num = base.NutzflaecheCollection[personen];
                // This can be true only in the WachsendeFamilie branch with more than 4 persons,
                // since the other branches use Personen or Personen + 1. Each extra person adds
                // 10.
                if (this.Personen > personen)
                {
                    num += 10.0M * (this.Personen - personen);
                }
                // The surcharge of 10 is added once, no matter how many children are counted or
                // whether both conditions hold.
                if ((this.BehinderteKinder > 0) || this.Behindertengerecht)
                {
                    num += 10.0M;
                }
                // The 150 cap comes before the Nutzflaeche cap, so the result is never more than
                // the smaller of 150 and Nutzflaeche.
                if (num > 150M)
                {
                    num = 150M;
                }
                if (this.Nutzflaeche < num)
                {
                    num = this.Nutzflaeche;
                }
                return num;
            }
        }

        /// <summary>
        /// Builds the collection on first read and copies the flags in as they are at that moment.
        /// Later reads return the same instance without refreshing it.
        /// </summary>
        public BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.ZumutbarerWohnungsaufwand_eldarex.Collection ZumutbarerWohnungsaufwand
        {
            get
            {
                if (this.zumutbar == null)
                {
                    this.zumutbar = new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.ZumutbarerWohnungsaufwand_eldarex.Collection();
                    this.zumutbar.Alleinerzieher = this.Alleinerziehend;
                    this.zumutbar.BehinderteKinder = this.BehinderteKinder;
                    this.zumutbar.Jungfamilie = this.Jungfamilie;
                    this.zumutbar.Kinder = this.Kinder;
                    this.zumutbar.MindErwerb = this.MindErwerb;
                }
                return this.zumutbar;
            }
        }

        /// <summary>
        /// Returns the inherited energieCol as it is; nothing here builds or fills it.
        /// </summary>
        public override Foerderklasse.EnergieItem.Collection EnergieCollectionOeko
        {
            get
            {
                return this.energieCol;
            }
        }

        /// <summary>
        /// Built once with seven entries whose ids come from the Id properties. IdBodenversiegelung
        /// is inherited; the others this class returns are 1, 2, 4, 5, 6 and 7. These ids are the
        /// energy item keys of FoerderKlasseEnergieItemsSonstig.
        /// </summary>
        public override Foerderklasse.EnergieItem.Collection EnergieCollectionSonstig
        {
            get
            {
                if (this.energieColSonstig == null)
                {
                    this.energieColSonstig = new Foerderklasse.EnergieItem.Collection();
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdOekologischeBaustoffe, "Ökologische Baustoffe"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdRegenwasser, "Regen oder Grauwassernutzung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdBodenversiegelung, "Vermeidung von Bodenversiegelung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdWassereinsparung, "Wassereinsparung Sensorarmatur"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdDachbegruenung, "Dachbegrünung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdBuchhaltung, "Energiebuchhaltung, Effizienzüberwachung"));
                    this.energieColSonstig.Add(new Foerderklasse.EnergieItem(this.IdAbluftanlage, "Kontrollierte Lüftung mit Abluftanlage"));
                }
                return this.energieColSonstig;
            }
        }

        /// <summary>
        /// Points for energy items 1 to 7 in funding classes 1 to 10. Item 1 is worth twice the
        /// class id: class 3 gives 6, and class 8 gives 0x10, which is 16. Items 2 to 7 stay at 1,
        /// 2, 1, 2, 2 and 3 in every class. There are no entries for class 11, so GetPunkt returns
        /// 0 for every item in that class.
        /// </summary>
        public override Foerderklasse.Foerderklasse2EnergieItem.Collection FoerderKlasseEnergieItemsSonstig
        {
            get
            {
                if (this.foerderItemsSonstig == null)
                {
                    this.foerderItemsSonstig = new Foerderklasse.Foerderklasse2EnergieItem.Collection();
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
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 8, 0x10));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 8, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 8, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 8, 1));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 8, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 8, 2));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 8, 3));
                    this.foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 9, 0x12));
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

        /// <summary>
        /// Points for energy items 1 to 8 in each of the funding classes 1 to 11. Item 1 rises from
        /// 1 to 6 over classes 1 to 6, then by 2 per class up to 16 in class 11. Items 2, 6 and 7
        /// stay at 3, 2 and 4. Item 3 is 0 up to class 5, 1 in class 6 and 2 from class 7. Items 4,
        /// 5 and 8 vary between 2 and 5. The zero entries give the same GetPunkt result as a
        /// missing pair.
        /// </summary>
        public override Foerderklasse.Foerderklasse2EnergieItem.Collection OekoFoerderKlasseEnergieItems
        {
            get
            {
                if (this.oekofoerderitems == null)
                {
                    this.oekofoerderitems = new Foerderklasse.Foerderklasse2EnergieItem.Collection();
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 1, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 1, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 1, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 1, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 1, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 1, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 1, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 1, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 2, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 2, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 2, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 2, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 2, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 2, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 2, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 2, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 3, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 3, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 3, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 3, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 3, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 3, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 3, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 3, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 4, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 4, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 4, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 4, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 4, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 4, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 4, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 4, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 5, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 5, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 5, 0));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 5, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 5, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 5, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 5, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 5, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 6, 6));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 6, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 6, 1));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 6, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 6, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 6, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 6, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 6, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 7, 8));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 7, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 7, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 7, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 7, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 7, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 7, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 7, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 8, 10));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 8, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 8, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 8, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 8, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 8, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 8, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 8, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 9, 12));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 9, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 9, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 9, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 9, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 9, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 9, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 9, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 10, 14));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 10, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 10, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 10, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 10, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 10, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 10, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 10, 5));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1, 11, 0x10));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2, 11, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3, 11, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4, 11, 3));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5, 11, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6, 11, 2));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(7, 11, 4));
                    this.oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(8, 11, 5));
                }
                return this.oekofoerderitems;
            }
        }

        /// <summary>
        /// Eleven classes with ids 1 to 11, the ids that the point tables use in their
        /// IdFoerderItem column. The ranges in the labels are display text only; nothing here
        /// parses them.
        /// </summary>
        public override Foerderklasse.Collection FoerderklassenOeko
        {
            get
            {
                if (this.foerderKlassen == null)
                {
                    this.foerderKlassen = new Foerderklasse.Collection();
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(1, "< 28 - 26, Förderklasse 1"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(2, "< 26 - 25, Förderklasse 2"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(3, "< 25 - 24, Förderklasse 3"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(4, "< 24 - 23, Förderklasse 4"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(5, "< 23 - 22, Förderklasse 5"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(6, "< 22 - 21, Förderklasse 6"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(7, "< 21 - 20, Förderklasse 7"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(8, "< 20 - 19, Förderklasse 8"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(9, "< 19 - 18, Förderklasse 9"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(10, "< 18, Förderklasse 10"));
                    this.foerderKlassen.Add(new BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Foerderklasse(11, "< 18 und Passivhausqualität, Förderklasse 11"));
                }
                return this.foerderKlassen;
            }
        }

        /// <summary>
        /// The id values below repeat across properties, for example 7 for both IdAbluftanlage and
        /// IdHuellenkennzahl12. An id therefore identifies a measure only within one list or points
        /// table.
        /// </summary>
        public override int IdAbluftanlage
        {
            get
            {
                return 7;
            }
        }

        public int IdVermeidungBodenversiegelung
        {
            get
            {
                return 3;
            }
        }

        public override int IdBuchhaltung
        {
            get
            {
                return 6;
            }
        }

        public override int IdDachbegruenung
        {
            get
            {
                return 5;
            }
        }

        public override int IdBiomasse
        {
            get
            {
                return 2;
            }
        }

        public int IdHuellenkennzahl12
        {
            get
            {
                return 7;
            }
        }

        public int IdHuellenkennzahl8
        {
            get
            {
                return 6;
            }
        }

        public int IdOekologischeBaustoffe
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

        public int IdThermischerSonnenkollektorStandard
        {
            get
            {
                return 4;
            }
        }

        public int IdThermischerSonnenkollektorZuschlag
        {
            get
            {
                return 5;
            }
        }

        public int IdWaermedaemmung
        {
            get
            {
                return 1;
            }
        }

        public override int IdWaermepumpe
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

        /// <summary>
        /// IdWaermedaemmung, IdBiomasse, IdWaermepumpe, the two solar collector ids, the two
        /// Huellenkennzahl ids and this one together cover 1 to 8, the same range as the energy
        /// item ids in OekoFoerderKlasseEnergieItems.
        /// </summary>
        public int IdWaermerueckgewinnungAbluft
        {
            get
            {
                return 8;
            }
        }
    }
}

/*
 * Models a purchase loan whose per-unit amount comes from a price band table. The purchase price
 * per square metre selects a band, and the household type picks that band's general, young-family
 * or large-family amount. DarlehenTyp holds one table of ordered Item bands; two tables are built
 * lazily and cached, and the stored CurrentDarlehenTyp index chooses between them. Darlehenfaktor
 * drives the Stichtag's loan, rate and subsidy calculations, and the remaining members follow the
 * same rate, subsidy, term and timeline flow as FoerderVorlage_13, with most settings under the
 * context section FoerderVorlage_14.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen {
  using System;
  using System.Text;
  using System.Collections;

  using BriraFen.Wohnbau.Bll;
  using static BriraFen.Wohnbau.Bll.Zeitlinie;
  using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
  using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
  using BriraFen.Wohnbau.Foerderungen.Utility;
  using BriraFen.Wohnbau.Bll.Interfaces;

  public class FoerderVorlage_14 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie {
    #region Definitionen...

    #region Nested type: DarlehenTyp

    /// <summary>
    /// One named price band table. Items must be added in ascending order of Obergrenze with the
    /// open-ended band (Obergrenze 0) last, because lookups stop at the first match.
    /// </summary>
    public class DarlehenTyp : IEnumerable {
      #region Fields...

      private int id;
      private string bezeichnung = string.Empty;
      private ArrayList items = new ArrayList();

      #endregion

      #region Nested type: Item

      /// <summary>
      /// One band: price limits per square metre plus three per-unit loan amounts, for ordinary,
      /// young-family and large-family households.
      /// </summary>
      public class Item {
        #region Fields...

        private decimal untergrenze;
        private decimal obergrenze;
        private decimal generell;
        private decimal jungfamile;
        private decimal kinderreich;
        private int id;

        #endregion

        #region Constructors and Destructors...

        public Item(int id, decimal untergrenze, decimal obergrenze, decimal generell, decimal jungfamilie, decimal kinderreich) {
          this.id = id;
          this.untergrenze = untergrenze;
          this.obergrenze = obergrenze;
          this.generell = generell;
          this.jungfamile = jungfamilie;
          this.kinderreich = kinderreich;
        }

        #endregion

        #region Onlyread Properties...

        public int Id {
          get { return this.id; }
        }

        public decimal Untergrenze {
          get { return this.untergrenze; }
        }

        public decimal Obergrenze {
          get { return this.obergrenze; }
        }

        public decimal Generell {
          get { return this.generell; }
        }

        /// <summary>
        /// Unlike the other fields, the two family amounts can be changed after construction.
        /// </summary>
        public decimal Jungfamilie {
          get { return this.jungfamile; }
          set { this.jungfamile = value; }
        }

        public decimal Kinderreich {
          get { return this.kinderreich; }
          set { this.kinderreich = value; }
        }

        #endregion
      }

      #endregion

      #region Constructors and Destructors...

      public DarlehenTyp(int id, string bezeichnung) {
        this.id = id;
        this.bezeichnung = bezeichnung;
      }

      #endregion

      #region Onlyread Properties...

      public int Id {
        get { return this.id; }
      }

      public string Bezeichnung {
        get { return this.bezeichnung; }
        set { this.bezeichnung = value; }
      }

      public ArrayList Items {
        get { return this.items; }
      }

      #endregion

      #region Public Methods...

      public void Add(int id, decimal untergrenze, decimal obergrenze, decimal generell, decimal jungfamilie, decimal kinderreich) {
        Item tmp = null;
        tmp = new Item(id, untergrenze, obergrenze, generell, jungfamilie, kinderreich);
        this.items.Add(tmp);
      }

      public IEnumerator GetEnumerator() {
        return this.Items.GetEnumerator();
      }

      /// <summary>
      /// Untergrenze is not consulted: the first band whose Obergrenze is 0 or at least kaufpreis
      /// wins. In the city table 2900 matches band 1 (up to 3000), 4000 falls through to the
      /// open-ended band 3, and 0 matches band 0. Returns null when no band matches.
      /// </summary>
      public Item GetItemByKaufpreis(decimal kaufpreis) {
        Item item = null;

        foreach (Item tmp in this.Items) {
          if ((item == null) && (tmp.Obergrenze == 0)) {
            item = tmp;
            break;
          }

          if (kaufpreis <= tmp.Obergrenze) {
            item = tmp;
            break;
          }
        }

        return item;
      }

      /// <summary>
      /// Throws NullReferenceException with the missing Id in the message instead of returning
      /// null.
      /// </summary>
      public Item GetItemById(int id) {
        Item item = null;

        foreach (Item tmp in this.Items) {
          if (tmp.Id == id) {
            item = tmp;
            break;
          }
        }

        if (item == null) {
          string str = null;
          str = string.Format("Kein Item mit Id {0} gefunden!!! ", id);
          throw new NullReferenceException(str);
        }

        return item;
      }

      #endregion
    }

    #endregion

    #endregion

    #region Fields...

    protected Konditionen zinsenUndRaten;
    /// <summary>
    /// Cache for the two DarlehenTyp tables, filled on first access to DarlehenTypen.
    /// </summary>
    private ArrayList darlehenTypen;

    #endregion

    #region Constructors and Destructors...

    public FoerderVorlage_14() : base() { 
    }

    #endregion

    #region Onlyread Properties...

    public decimal Annuitaet {
      get { return 4.43M; }
    }

    public decimal AnnuitaetsFaktor {
      get { return 0.369167M; }
    }

    /// <summary>
    /// Returns null if the Stichtag's context is not a Beratung.
    /// </summary>
    public Beratung Beratung {
      get { return this.Stichtag.Context as Beratung; }
    }

    public override IXmlSlave Context {
      get { 
        return base.Context; 
      }
      set {
        base.Context = value;
        this.Stichtag.OekoVorlage.Context = value;
      }
    }

    public int CurrentDarlehenTyp {
      // Stored under the section FoerderVorlage_2, not FoerderVorlage_14. The value indexes
      // DarlehenTypen, so only 0 and 1 are valid, and any other index makes the ArrayList throw.
      get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_2", "DarlehenTyp", "0")); }
      set { this.Context.WriteString("FoerderVorlage_2", "DarlehenTyp", value.ToString()); }
    }

    /// <summary>
    /// Returns the Id of the price band matching KaufpreisM2, not a price. It throws when no band
    /// matches, because the lookup then returns null.
    /// </summary>
    public int CurrentKaufpreis {
      get {
        DarlehenTyp darlehenTyp = null;
        int id = 0;

        darlehenTyp = this.DarlehenTypen[this.CurrentDarlehenTyp] as DarlehenTyp;
        id = darlehenTyp.GetItemByKaufpreis(this.KaufpreisM2).Id;

        return id;
      }
    }

    public IPrintableItem[] Darlehen {
      get {
        IPrintableItem[] items = null;
        PrintableItem tmp = null;

        // Whether a row exists depends on GetDarlehen, but the printed amount is GetFoerderhoehe.
        if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0) {

          items = new IPrintableItem[1];
          tmp = new PrintableItem(this.Bezeichnung, string.Empty, this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor));
          items[0] = tmp;
        } else {

          items = new IPrintableItem[0];
        }

        return items;
      }
    }

    public decimal Darlehenfaktor {
      get {
        DarlehenTyp darlehenTyp = null;
        decimal foerderung = 0;

        darlehenTyp = this.DarlehenTypen[this.CurrentDarlehenTyp] as DarlehenTyp;
        // Three or more children take precedence over Jungfamilie. Example: sonstige Gemeinden at
        // 2500 per square metre falls in band 1, giving 1825 for large families, 1775 for young
        // families and 1750 otherwise.
        if (this.Stichtag.Kinder >= 3) {
          foerderung = darlehenTyp.GetItemById(this.CurrentKaufpreis).Kinderreich;
        } else if (this.Stichtag.Jungfamilie) {
          foerderung = darlehenTyp.GetItemById(this.CurrentKaufpreis).Jungfamilie;
        } else {
          foerderung = darlehenTyp.GetItemById(this.CurrentKaufpreis).Generell;
        }

        return foerderung;
      }
    }

    public ArrayList DarlehenTypen {
      get {
        DarlehenTyp darlehenTyp = null;

        // Built once per instance; later reads return the same list, so changes to its items
        // persist.
        if (this.darlehenTypen == null) {

          this.darlehenTypen = new ArrayList();

          darlehenTyp = new DarlehenTyp(0, "Stadt Meldatia");
          // Columns: Id, Untergrenze, Obergrenze, then the general, young-family and large-family
          // amounts; Obergrenze 0 marks the open-ended top band.
          darlehenTyp.Add(0, 0.0M, 2799.99M,      2000.0M, 2050.0M, 2150.0M);
          darlehenTyp.Add(1, 2800.0M, 3000.0M,      2000.0M, 2025.0M, 2075.0M);
          darlehenTyp.Add(2, 3000.01M, 3500.0M,      2000.0M, 2000.0M, 2000.0M);
          darlehenTyp.Add(3, 3500.01M, 0.0M,      1800.0M, 1800.0M, 1800.0M);
          this.darlehenTypen.Add(darlehenTyp);

          darlehenTyp = new DarlehenTyp(1, "sonstige Gemeinden");
          darlehenTyp.Add(0, 0, 2450.0M,      1750.0M, 1800.0M, 1900.0M);
          darlehenTyp.Add(1, 2450.01M, 2625.0M,      1750.0M, 1775.0M, 1825.0M);
          darlehenTyp.Add(2, 2625.01M, 3062.50M,      1750.0M, 1750.0M, 1750.0M);
          darlehenTyp.Add(3, 3062.51M, 0,      1575.0M, 1575.0M, 1575.0M);
          this.darlehenTypen.Add(darlehenTyp);
        }

        return this.darlehenTypen;
      }
    }

    public decimal Foerdersatz {
      get {
        decimal foerderung = 0;
        decimal maximal = 0;

        // Without a purchase price both values stay 0 and the result is 0.
        if (this.Beratung.Kaufpreis > 0) {
          foerderung = this.Darlehenfaktor + (this.Stichtag.OekoVorlage.OekoPunkte * this.Stichtag.OekoVorlage.OekoZuschlag);
          // The amount is capped at 90 percent of the price per square metre: with KaufpreisM2
          // 2000, a factor of 2050 plus a 100 eco bonus gives 2150, which is capped to 1800.
          maximal = this.KaufpreisM2 - (this.KaufpreisM2 / 10);
        }

        if (foerderung <= maximal) {
          return foerderung;
        }

        return maximal;
      }
    }

    public override FoerderStichtag FoerderStichtag {
      get {
        return base.FoerderStichtag;
      }
      set {
        base.FoerderStichtag = value;
      }
    }

    public decimal KaufpreisM2 {
      get {
        decimal kaufpreis = 0;

        // A floor area of 0 or less gives 0, which avoids a division by zero and selects band 0 in
        // both tables.
        if (this.Stichtag.Nutzflaeche > 0) {
          kaufpreis = this.Beratung.Kaufpreis / this.Stichtag.Nutzflaeche;
        }

        return kaufpreis;
      }
    }

    public int Laufzeit {
      get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_14", "Laufzeit", "30")); }
      set { this.Context.WriteString("FoerderVorlage_14", "Laufzeit", value.ToString()); }
    }

    public decimal Rate {
      get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_14", "Rate", "0")); }
      set { this.Context.WriteString("FoerderVorlage_14", "Rate", value.ToString()); }
    }

    public IPrintableItem[] Raten {
      get {
        decimal raenke = 0;
        decimal zuschuss = 0;
        IPrintableItem[] items = null;
        PrintableItem tmp = null;
        StringBuilder tmpStr = null;

        if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0) {

          items = new IPrintableItem[1];
          tmpStr = new StringBuilder();
          tmpStr.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz, 3)));

          // Same flow as in FoerderVorlage_13: a negative subsidy is added to the derived rate,
          // e.g. 500 and -80 print 580, followed by a note on the shortened term.
          raenke = this.Stichtag.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, true);
          zuschuss = this.Stichtag.GetZuschuss(raenke, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
          if (zuschuss < 0) {
            zuschuss = zuschuss * -1;
            raenke = raenke + zuschuss;
            tmpStr.Append(string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", Format.Betrag(this.Restlaufzeit, 0)));
          }

          tmp = new PrintableItem(this.Bezeichnung, tmpStr.ToString(), raenke);
          items[0] = tmp;

        } else {

          items = new IPrintableItem[0];
        }

        return items;
      }
    }

    public int Restlaufzeit {
      get {
        decimal raenke = 0;
        decimal foerderhoehe = 0;
        int restlaufzeit = 0;

        raenke = this.Stichtag.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, true);
        // A term is computed only for a negative subsidy, rounding loan height over burden up to
        // whole months; otherwise the result is 0.
        if (this.Stichtag.GetZuschuss(raenke, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme) < 0) {
          foerderhoehe = this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) / this.Stichtag.GetBelastung(this.ZinsenUndRaten, this.Darlehenfaktor, true, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
        }

        if (foerderhoehe % 1 == 0) {
          restlaufzeit = (int)foerderhoehe;
        } else {
          restlaufzeit = (int)foerderhoehe + 1;
        }

        return restlaufzeit;
      }
    }

    /// <summary>
    /// Null when FoerderStichtag is not a FoerderStichtag_4; the members that read Stichtag then
    /// throw.
    /// </summary>
    public FoerderStichtag_4 Stichtag {
      get { return this.FoerderStichtag as FoerderStichtag_4; }
    }

    public override Type ViewerType {
      get { return typeof(ctlFoerderVorlage_14); }
    }

    public decimal Zinssatz {
      get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_14", "Zinssatz", "2")); }
      set { this.Context.WriteString("FoerderVorlage_14", "Zinssatz", value.ToString()); }
    }

    public Konditionen ZinsenUndRaten {
      get {
        decimal zuschuss = 0;
        string bezeichnung = string.Empty;
        Monat von, bis;

        von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);

        // Rebuilt on every read: the annuity condition spans Laufzeit * 12 months inclusive, and
        // the subsidy condition holds the negated Zuschuss.
        this.zinsenUndRaten = new Konditionen();

        bis = von.AddMonths(Convert.ToInt32(this.Laufzeit) * 12 - 1);
        bezeichnung = "monatliche Rate " + this.Zinssatz + "%, Zinsen " + this.Stichtag.GetAnnuitaet(this.Annuitaet, this.Zinssatz) + "%";
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

        zuschuss = this.Zuschuss;
        if (zuschuss < 0) {
          bezeichnung = "verstärkter Aufwand";
        } else {
          bezeichnung = "monatlicher Zuschuss";
        }
        zuschuss = zuschuss * -1;
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition(0, von, bis, bezeichnung, zuschuss));

        return this.zinsenUndRaten;
      }
    }

    public decimal Zuschuss {
      get { 
        // Based on the stored Rate from the context, while Zuschuesse uses the rate derived by the
        // Stichtag.
        return this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
      }
    }

    public IPrintableItem[] Zuschuesse {
      get {
        decimal raenke = 0;
        decimal zuschuss = 0;
        IPrintableItem[] items = null;
        PrintableItem tmp = null;
        StringBuilder tmpStr = null;

        // The subsidy is computed from the Stichtag's derived rate and printed only above 3.
        raenke = this.Stichtag.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, true);
        zuschuss = this.Stichtag.GetZuschuss(raenke, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);

        if (zuschuss > 3.0M) {
          items = new IPrintableItem[1];
          tmpStr = new StringBuilder();
          tmpStr.Append("Zuschuesse");
          tmp = new PrintableItem(this.Bezeichnung, tmpStr.ToString(), zuschuss);
          items[0] = tmp;
        } else {
          items = new IPrintableItem[0];
        }

        return items;
      }
    }

    #endregion

    #region Public Methods...

    public Zeitlinie GetZeitlinie() {
      decimal betrag = 0;
      Zeitlinie retVal = null;

      retVal = new Zeitlinie(this.Bezeichnung);
      foreach (DarlehenZuschussKondition konditionen in this.ZinsenUndRaten) {
        // Percentage conditions scale the loan height, e.g. 0.369167 * 100000 / 100 is about
        // 369.17; other conditions use Betrag.
        if (konditionen.Prozentsatz != 0) {
          betrag = (konditionen.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) / 100);
        } else {
          betrag = konditionen.Betrag;
        }

        // Keeps amounts above 0 or at most -0.03 and flips their sign, so a subsidy stored as -120
        // appears as +120, while tiny or zero amounts are dropped.
        if (betrag > 0 || betrag <= -0.03M) {
          retVal.AddParameter(new Parameter(konditionen.Bezeichnung, konditionen.Von, konditionen.Bis, -betrag));
        }
      }

      return retVal;
    }

    #endregion
  }
}

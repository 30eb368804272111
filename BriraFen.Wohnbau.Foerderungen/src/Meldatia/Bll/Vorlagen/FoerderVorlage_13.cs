/*
 * Models a fixed-factor housing loan whose payment plan, subsidy and printable rows come from a
 * FoerderStichtag_4 and from settings stored as strings in the XML context under the section
 * FoerderVorlage_13. Darlehenfaktor picks a per-unit amount from family data, and the Stichtag
 * turns it into loan height, rate and subsidy. ZinsenUndRaten builds two payment conditions, an
 * annuity share and a fixed subsidy amount, which Raten, Restlaufzeit and GetZeitlinie pass back
 * into the Stichtag. A negative subsidy means the household pays more than the rate, and Raten
 * adds it to the rate with a shorter term.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen {
  using System;
  using System.Text;

  using BriraFen.Wohnbau.Bll;
  using static BriraFen.Wohnbau.Bll.Zeitlinie;
  using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
  using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
  using BriraFen.Wohnbau.Foerderungen.Utility;
  using BriraFen.Wohnbau.Bll.Interfaces;

  public class FoerderVorlage_13 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie {
    #region Fields...

    protected Konditionen zinsenUndRaten;

    #endregion

    #region Constructors and Destructors...

    public FoerderVorlage_13() : base() { 
    }

    #endregion

    #region Onlyread Properties...

    public decimal Annuitaet {
      get { return 4.43M; }
    }

    public decimal AnnuitaetsFaktor {
      // Equals Annuitaet divided by 12, rounded to six places: 4.43 / 12 = 0.3691666...
      get { return 0.369167M; }
    }

    public override IXmlSlave Context {
      get { 
        return base.Context; 
      }
      // Setting the context also passes it to the eco template, so both read and write the same
      // XML store.
      set {
        base.Context = value;
        this.Stichtag.OekoVorlage.Context = value;
      }
    }

    public IPrintableItem[] Darlehen {
      get {
        decimal foerderhoehe = 0;
        IPrintableItem[] items = null;
        PrintableItem tmp = null;
        StringBuilder tmpStr = null;

        foerderhoehe = this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor);
        if (foerderhoehe > 0) {

          items = new IPrintableItem[1];
          tmpStr = new StringBuilder();
          tmpStr.Append(string.Format("\tLaufzeit: {0} Jahre\n", this.Laufzeit.ToString()));
          tmpStr.Append(string.Format("\tVerzinsung: 1. bis 30. Jahr {0} %\n", "2"));
          tmp = new PrintableItem(this.Bezeichnung, tmpStr.ToString(), foerderhoehe);
          items[0] = tmp;
        } else {

          items = new IPrintableItem[0];
        }

        return items;
      }
    }

    public decimal Darlehenfaktor {
      get {
        decimal darlehenfaktor = 0;

        // The young-family factor applies only with fewer than three children; three or more
        // children give 1400 whether or not Jungfamilie is set.
        if (this.Stichtag.Jungfamilie && this.Stichtag.Kinder < 3) {
          darlehenfaktor = 1200;
        } else if (this.Stichtag.Kinder >= 3) {
          darlehenfaktor = 1400.0M;
        } else {
          darlehenfaktor = 1000.0M;
        }

        return darlehenfaktor;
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

    public int Laufzeit {
      get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_13", "Laufzeit", "30")); }
      set { this.Context.WriteString("FoerderVorlage_13", "Laufzeit", value.ToString()); }
    }

    public decimal Rate {
      get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_13", "Rate", "0")); }
      set { this.Context.WriteString("FoerderVorlage_13", "Rate", value.ToString()); }
    }

    public IPrintableItem[] Raten {
      get {
        decimal raenke = 0;
        decimal zuschuss = 0;
        IPrintableItem[] items = null;
        PrintableItem tmp = null;
        StringBuilder tmpStr = null;

        if (this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) > 0) {

          items = new IPrintableItem[1];
          tmpStr = new StringBuilder();
          tmpStr.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz, 3)));

          // The rate comes from the Stichtag using the conditions from ZinsenUndRaten, and the
          // subsidy is recomputed from that rate rather than from the stored Rate.
          raenke = this.Stichtag.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, true);
          zuschuss = this.Stichtag.GetZuschuss(raenke, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
          // A negative subsidy is added to the rate as extra payment: a rate of 500 with -80
          // prints 580, followed by a note on the shorter term.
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
        // Only a negative subsidy yields a term: loan height divided by monthly burden is rounded
        // up, so 222.2 gives 223; otherwise the result is 0.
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

    public int StandardLaufzeit {
      get { return 30; }
    }

    public FoerderStichtag_4 Stichtag {
      // Returns null when FoerderStichtag is not a FoerderStichtag_4, and the members that read
      // Stichtag then throw.
      get { return this.FoerderStichtag as FoerderStichtag_4; }
    }

    public override Type ViewerType {
      get { return typeof(ctlFoerderVorlage_13); }
    }

    public decimal Zinssatz {
      get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_13", "Zinssatz", "2")); }
      set { this.Context.WriteString("FoerderVorlage_13", "Zinssatz", value.ToString()); }
    }

    public Konditionen ZinsenUndRaten {
      get {
        decimal zuschuss = 0;
        string bezeichnung = string.Empty;
        Monat von, bis;

        von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);

        // A new Konditionen is built on each read and replaces the field, so changes to Laufzeit,
        // Zinssatz or Rate show up on the next access.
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
        // The subsidy is stored with its sign flipped, so the second flip in GetZeitlinie shows a
        // subsidy as income and an extra payment as cost.
        zuschuss = zuschuss * -1;
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition(0, von, bis, bezeichnung, zuschuss));

        return this.zinsenUndRaten;
      }
    }

    public decimal Zuschuss {
      get { 
        // Uses the stored Rate from the context, unlike Raten, which uses the rate derived by the
        // Stichtag.
        return this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
      }
    }

    public IPrintableItem[] Zuschuesse {
      get {
        decimal zuschuss = 0;
        IPrintableItem[] items = null;
        PrintableItem tmp = null;
        StringBuilder tmpStr = null;

        zuschuss = this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
        // Subsidies of 3 or less are not printed.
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

    public DarlehenZuschussKondition[] DarlehenZuschussKonditionen {
      get {
        DarlehenZuschussKondition[] konditionen = null;
        Monat von, bis;

        konditionen = new DarlehenZuschussKondition[5];

        von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
        // Covers 60 months, from the completion month to 59 months later; the monthly amount is
        // the loan times 4.43 percent over 12, e.g. 100000 gives about 369.17.
        bis = von.AddMonths(59);

        konditionen[0] = new DarlehenZuschussKondition(4.43M, von, bis, "Verzinsung 2% und Tilgung 2,43%", this.Stichtag.GetDarlehen(this.Darlehenfaktor) * 4.43M / 100 / 12);

        return konditionen;
      }
    }

    #endregion

    #region Public Methods...

    public Zeitlinie GetZeitlinie() {
      decimal betrag = 0;
      Zeitlinie retVal = null;

      retVal = new Zeitlinie(this.Bezeichnung);
      foreach (DarlehenZuschussKondition konditionen in this.ZinsenUndRaten) {
        // A percentage condition is applied to the loan height: 0.369167 * 100000 / 100 is about
        // 369.17 a month; other conditions carry a fixed Betrag.
        if (konditionen.Prozentsatz != 0) {
          betrag = (konditionen.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) / 100);
        } else {
          betrag = konditionen.Betrag;
        }
        // Amounts above 0 or at most -0.03 are kept and sign-flipped: a subsidy of 120, stored as
        // -120, appears as +120, while one of 0.02 becomes -0.02 and is dropped, as is any zero.
        if (betrag > 0 || betrag <= -0.03M) {
          retVal.AddParameter(new Parameter(konditionen.Bezeichnung, konditionen.Von, konditionen.Bis, -betrag));
        }
      }

      return retVal;
    }

    #endregion
  }
}

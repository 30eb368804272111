/*
 * Calculates a monthly housing-cost grant as a percentage of a loan amount, plus the loan's
 * monthly repayment, and presents both for printing and on a timeline. User inputs (loan amount,
 * income, interest rate, term) are kept as strings in the shared Context under the section
 * "FoerderVorlage_29", while household data comes from the FoerderStichtag_6 returned by Stichtag.
 * Prozent builds a fresh band table from the household size and looks up the reduced income from
 * AnrechenbaresEinkommen in it. GetWohnzuschuss turns that percentage into a monthly amount, and
 * Zuschuesse, GetZeitlinie and GetBelastung all build on it. GetRate runs a yearly annuity on the
 * loan and converts it to a monthly figure.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
  public class FoerderVorlage_29 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie
  {
    #region BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage.Wohnzuschuss.Collection

    /// <summary>
    /// Filled from scratch on every read of Wohnzuschuesse, so no table is kept between calls.
    /// </summary>
    private Wohnzuschuss.Collection wzcol;

    /// <summary>
    /// Builds five income bands for each person count from 1 to Personen, each band starting one
    /// cent above the previous upper bound; GetProzent then picks the entry for the actual person
    /// count and income.
    /// </summary>
    private Wohnzuschuss.Collection Wohnzuschuesse
    {
      get
      {
        decimal von = new decimal(0);
        decimal bis = new decimal(0);
        decimal base1 = new decimal(0);
        decimal base2 = new decimal(0);
        decimal prozent = new decimal(0);
        int i = 0;

        // base1 starts at 9500.0, the upper bound of the first band for one person, and prozent at
        // 1000.0, the width of every later band for one person.
        base1 = new decimal(95000, 0, 0, false, 1);
        prozent = new decimal(10000, 0, 0, false, 1);
        base2 = prozent;

        this.wzcol = new Wohnzuschuss.Collection();

        // With Personen zero or less the loop does not run and the table stays empty; Prozent
        // skips the lookup in that case.
        for (int ii = 1; ii <= this.Stichtag.Personen; ii++)
        {
          von = 0;
          bis = base1;

          // ij counts down from 5 for the lowest band to 1 for the highest. For one person the
          // bands are 0–9500.0, 9500.01–10500.00, 10500.01–11500.00, and so on.
          for (int ij = 5; ij > 0; ij--)
          {
            this.wzcol.Add(new Wohnzuschuss(ii,
                                    von,
                                    bis,
                                    ij));

            von = bis + new decimal(0.01);
            bis = von + base2 - new decimal(0.01);
          }

          // Without a deduction, the next person count's first band ends 3325.0 higher and its
          // later bands widen by 350.0 per person already handled. For two persons that gives
          // 0–12825.0, then bands 1350.0 wide.
          base1 = base1 + new decimal(3325.0);
          base2 = prozent + ii * new decimal(350.0);

          // The deduction is subtracted only once, after the first person's bands, so it lowers
          // the first upper bound for every person count from two upward; i only prevents
          // repeating it.
          if (this.IstBeguenstigtePerson && i == 0)
          {
            decimal abzug = new decimal(0);

            abzug = this.GetAbzugFuerBeguenstigtePerson();
            base1 -= abzug;
            i++;
          }
        }

        return this.wzcol;
      }
    }

    #endregion

    #region property: AbzugErstePerson <decimal>

    public decimal AbzugErstePerson
    {
      get
      {
        return new decimal(12000, 0, 0, false, 1);
      }
    }

    #endregion

    #region property: AbzugWeiterePerson <decimal>

    public decimal AbzugWeiterePerson
    {
      get
      {
        return new decimal(4200, 0, 0, false, 1);
      }
    }

    #endregion

    #region property: AnrechenbaresEinkommen <decimal>

    /// <summary>
    /// Subtracts the deduction only when the income exceeds it; otherwise the full income is
    /// returned, not zero. For example, a beneficiary household of three persons gets 1200.0 + 2 ×
    /// 420.0 = 2040.0, so an income of 20000 becomes 17960.
    /// </summary>
    public decimal AnrechenbaresEinkommen
    {
      get
      {
        decimal abzug = new decimal(0);
        decimal einkommen = new decimal(0);

        abzug = this.GetAbzugFuerBeguenstigtePerson();
        einkommen = this.Einkommen;

        if (this.Einkommen > abzug)
        {
          einkommen = einkommen - abzug;
        }

        return einkommen;
      }
    }

    #endregion

    #region property: Belastung <decimal>

    public decimal Belastung
    {
      get
      {
        // Reading and writing go through Convert.ToDecimal and decimal.ToString in the current
        // culture; when nothing is stored the default is "0.0".
        return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Belastung", "0.0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_29", "Belastung", value.ToString());
      }
    }

    #endregion

    #region property: Beratung <Bll.Beratung>

    public Wohnbau.Bll.Beratung Beratung
    {
      get
      {
        // Null when the Stichtag's Context is not a Beratung, because the cast uses as.
        return this.Stichtag.Context as Wohnbau.Bll.Beratung;
      }
    }

    #endregion

    #region property: Darlehen <decimal>

    /// <summary>
    /// Erweiterung des Kredites um diesen Betrag, nur für einige Zwecke enthalten.
    /// </summary>
    public decimal Darlehen
    {
      get
      {
        return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Darlehen", "0.0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_29", "Darlehen", value.ToString());
      }
    }

    #endregion

    #region property: Einkommen <decimal>

    public decimal Einkommen
    {
      get
      {
        // Until a value has been stored, this falls back to the yearly FoerderbareSummeJahr of the
        // household income; once set, the stored value wins.
        return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29",
                                                        "Einkommen",
                                                        this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr.ToString()));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_29", "Einkommen", value.ToString());
      }
    }

    #endregion

    #region property: IstBeguenstigtePerson <bool>

    public bool IstBeguenstigtePerson
    {
      get
      {
        bool istBeguenstigt = false;

        // True for a Jungfamilie, for VermindertErwerb, or with three or more children. It
        // switches on both the income deduction and the band shift in Wohnzuschuesse.
        istBeguenstigt = this.Stichtag.Jungfamilie ||
                          this.Stichtag.VermindertErwerb ||
                         (this.Stichtag.Kinder >= 3);

        return istBeguenstigt;
      }
    }

    #endregion

    #region property: Laufzeit <int>

    /// <summary>
    /// Laufzeit in Monaten
    /// </summary>
    public int Laufzeit
    {
      get
      {
        // Parsed with Convert.ToInt32, so the stored text must be a whole number; the default is
        // 0.
        return Convert.ToInt32(this.Context.GetString("FoerderVorlage_29", "Laufzeit", "0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_29", "Laufzeit", value.ToString());
      }
    }

    #endregion

    #region property: LaufzeitVorgabe <decimal>

    /// <summary>
    /// Laufzeit in Jahren
    /// </summary>
    public decimal LaufzeitVorgabe
    {
      get
      {
        return new decimal(10);
      }
    }

    #endregion

    #region property: Prozent <decimal>

    /// <summary>
    /// Diese Eigenschaft gibt den Prozentsatz des Darlehens an, der als monatl. Wohnungskosten-
    /// zuschuss gewährt wird. Die Staffelung richtet sich nach Personenzahl der Förderungswerber
    /// und des anrechenbaren Einkommens.
    /// </summary>
    public decimal Prozent
    {
      get
      {
        decimal einkommen = new decimal(0);
        decimal prozent = new decimal(0);

        // Zero when no persons are recorded. Otherwise the band table is rebuilt on each read, so
        // every call to GetWohnzuschuss repeats the whole construction.
        if (this.Stichtag.Personen > 0)
        {
          einkommen = this.AnrechenbaresEinkommen;
          prozent = this.Wohnzuschuesse.GetProzent(this.Stichtag.Personen, einkommen);
        }

        return prozent;
      }
    }

    #endregion

    #region property: Stichtag <FoerderStichtag_6>

    public FoerderStichtag_6 Stichtag
    {
      get
      {
        // Because of the as cast, this is null if the base FoerderStichtag is of another type, and
        // the members that use Stichtag then throw NullReferenceException.
        return this.FoerderStichtag as FoerderStichtag_6;
      }
    }

    #endregion

    #region property: ViewerType

    public override Type ViewerType
    {
      get
      {
        return typeof(Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_29_eldarex);
      }
    }

    #endregion

    #region property: Vorlage <FoerderVorlage_29>

    public FoerderVorlage_29 Vorlage
    {
      get
      {
        return this;
      }
    }

    #endregion

    #region property: Zinssatz <decimal>

    /// <summary>
    /// Diese Eigenschaft gibt den Zinssatz des Darlehens an.
    /// </summary>
    public decimal Zinssatz
    {
      get
      {
        // Passed unchanged as the interest rate of the annuity in GetRate; the default is 0.0.
        return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Zinssatz", "0.0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_29", "Zinssatz", value.ToString());
      }
    }

    #endregion

    #region property: ZinssatzVorgabe

    public decimal ZinssatzVorgabe
    {
      get
      {
        return new decimal(3.0);
      }
    }

    #endregion

    #region property: Zuschuesse <IPrintableItem[]

    public IPrintableItem[] Zuschuesse
    {
      get
      {
        IPrintableItem[] items = null;
        PrintableItem print = null;
        StringBuilder builder = null;

        // Returns one item only when the monthly grant is positive, otherwise an empty array,
        // never null.
        if (this.GetWohnzuschuss() > new decimal(0))
        {
          items = new IPrintableItem[1];

          builder = new StringBuilder();
          // Laufzeit is divided by 12 for the text, so a stored 120 shows as 10 with two decimals.
          builder.Append(string.Format("{0} Jahre Laufzeit", Format.Betrag(new decimal(this.Laufzeit) / 12, 2)));

          print = new PrintableItem(this.Bezeichnung, builder.ToString(), this.GetWohnzuschuss());
          items[0] = print;
        }
        else
        {
          items = new IPrintableItem[0];
        }
        return items;
      }
    }

    #endregion

    #region constructor

    public FoerderVorlage_29()
    {
    }

    #endregion

    #region function: GetAbzugFuerBeguenstigtePerson()

    public decimal GetAbzugFuerBeguenstigtePerson()
    {
      decimal abzug = new decimal(0);

      if (this.IstBeguenstigtePerson)
      {
        abzug = this.AbzugErstePerson;
        // Applies only to beneficiary households: 1200.0 for the first person plus 420.0 for each
        // further person, otherwise 0.
        abzug += (this.Stichtag.Personen - 1) * this.AbzugWeiterePerson;
      }

      return abzug;
    }

    #endregion

    #region function: GetBelastung()

    public decimal GetBelastung()
    {
      decimal belastung = new decimal(0);

      // Not clamped: the result is negative when the monthly grant exceeds the monthly rate.
      belastung = this.GetRate() - this.GetWohnzuschuss();

      return belastung;
    }

    #endregion

    #region function: GetRate()

    public decimal GetRate()
    {
      AkEngineFoerderung engine = null;
      decimal rate = new decimal(0);

      // Annuity on the Darlehen amount with both extra amounts at zero, yearly interest and
      // payment periods, and Laufzeit passed as the term.
      engine = new AkEngineFoerderung(this.Darlehen, /* zuschuss */ new decimal(0), /* darlehen */ new decimal(0),
                                      /* zinssatz */ this.Zinssatz,
                                      /* zinsberechnungsperiode */ Periode.GetPeriode(Periode.ID_Jaehrlich),
                                      /* zinstageTyp */ Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(Wohnbau.Bll.Kredit.ZinstageTyp.Id_Klm360),
                                      /* ratenperiode */ Periode.GetPeriode(Periode.ID_Jaehrlich),
                                      /* zahlungsweiseTyp */ Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
                                      /* termin */ this.Laufzeit);
      rate = engine.GetRate();

      // The engine works with a yearly rate period; Periode.Monatlich converts that result to a
      // monthly figure so it can be set against the monthly grant.
      rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_Jaehrlich));

      return rate;
    }

    #endregion

    #region function: GetWohnzuschuss()

    /// <summary>
    /// Diese Methode gibt den im Anlassfall monatlich auszuzahlenden Wohnzuschuss wieder.
    /// </summary>
    /// <returns><see cref="decimal"/></returns>
    public decimal GetWohnzuschuss()
    {
      decimal zuschuss = new decimal(0);

      // Spreads the yearly percentage of the loan over twelve months. For example, 100000 at 3
      // gives 100000 × 3 / 100 / 12 = 250.
      zuschuss = this.Darlehen * this.Prozent / 100 / 12;

      return zuschuss;
    }

    #endregion

    #region function: GetZeitlinie

    /// <returns>Hier gibt es die neue Zeitlinien-Instanz</returns>
    public Zeitlinie GetZeitlinie()
    {
      Zeitlinie zeitlinie = null;
      Zeitlinie.Monat start = null;
      Zeitlinie.Monat end = null;

      zeitlinie = new Zeitlinie(this.Bezeichnung);

      start = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
      // The end month is inclusive at Laufzeit × 12 − 1 months after the start, so a Laufzeit of
      // 10 spans 120 months from the completion month.
      end = start.AddMonths(this.Laufzeit * 12 - 1);

      zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", start, end, this.GetWohnzuschuss()));

      return zeitlinie;
    }

    #endregion
  }
}

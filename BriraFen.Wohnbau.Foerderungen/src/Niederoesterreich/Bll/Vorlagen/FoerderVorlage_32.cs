/*
 * Calculates renovation funding for Ersatzflächen or a Keller, paid either as a one-time grant or
 * as a loan repaid in monthly rates, and presents it for printing and on a timeline. The choices
 * are stored as strings in the shared Context under "FoerderVorlage_32", but the calculation
 * methods read private fields instead; Raten and ZuschuesseEinmalig copy the stored values into
 * those fields before calculating. GetFoerderhoehe picks the cap for the selected renovation and
 * payment type and limits it to half the Sanierungskosten. GetZuschussEinmalig returns that amount
 * and GetRate turns it into a monthly rate. GetZeitlinie and direct calls see whatever the fields
 * held after the last copy or setter call.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
  /// <summary>
  /// Die Vorlage für die Wohnbauförderung der Niederösterreichischen Landesregierung 
  /// (siehe NÖ.WBF-BeträgeVO (LGBl. 5102/7))
  /// </summary>
  public class FoerderVorlage_32 : FoerderVorlage, IZeitlinie, IPrintableZuschuesseEinmalig, IPrintableRaten
  {
    /// <summary>
    /// Read by the MaxFoerderung caps and by GetZeitlinie; filled from Darlehen by Raten and
    /// ZuschuesseEinmalig, or set through FoerderungDarlehen.
    /// </summary>
    private bool foerderungDarlehen = false;

    private string tooltipTitle = string.Empty;

    /// <summary>
    /// Together with sanierungKeller, this picks the cap in GetFoerderhoehe. Both start false, so
    /// without a copy or setter call the amount is zero.
    /// </summary>
    private bool sanierungErsatzflächen = false;

    private bool sanierungKeller = false;

    #region contructor

    public FoerderVorlage_32()
    {

    }

    #endregion

    #region property: FoerderungDarlehen

    public bool FoerderungDarlehen
    {
      get
      {
        return this.foerderungDarlehen;
      }
      set
      {
        this.foerderungDarlehen = value;
      }
    }

    #endregion

    #region property: MaxFoerderungErsatzflächen

    private decimal MaxFoerderungErsatzflächen
    {
      get
      {
        if (!this.foerderungDarlehen)
        {
          // 6000.0 as a grant, doubled to 12000.0 with a loan.
          return new decimal(60000, 0, 0, false, 1);
        }
        else
        {
          return new decimal(120000, 0, 0, false, 1);
        }
      }
    }

    #endregion

    #region property: MaxFoerderungKeller

    private decimal MaxFoerderungKeller
    {
      get
      {
        if (!this.foerderungDarlehen)
        {
          // 15000.0 as a grant, doubled to 30000.0 with a loan.
          return new decimal(150000, 0, 0, false, 1);
        }
        else
        {
          return new decimal(300000, 0, 0, false, 1);
        }
      }
    }

    #endregion

    #region property: MaxFoerderungProzent

    private decimal MaxFoerderungProzent
    {
      get
      {
        // 50.0 percent, so GetFoerderhoehe never exceeds half the renovation costs.
        return new decimal(500, 0, 0, false, 1);
      }
    }

    #endregion

    #region property: SanierungErsatzflächen

    public bool SanierungErsatzflächen
    {
      get
      {
        return this.sanierungErsatzflächen;
      }
      set
      {
        this.sanierungErsatzflächen = value;
      }
    }

    #endregion

    #region property: SanierungKeller

    public bool SanierungKeller
    {
      get
      {
        return this.sanierungKeller;
      }
      set
      {
        this.sanierungKeller = value;
      }
    }

    #endregion

    #region property: Darlehen <bool>

    public bool Darlehen
    {
      get
      {
        // The stored choice only takes effect after Raten or ZuschuesseEinmalig copies it into
        // foerderungDarlehen.
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_32", "Darlehen", "false"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_32", "Darlehen", value.ToString());
      }
    }

    #endregion

    #region property: Ersatzflächen <bool>

    public bool Ersatzflächen
    {
      get
      {
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_32", "Ersatzflächen", "false"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_32", "Ersatzflächen", value.ToString());
      }
    }

    #endregion

    #region property: Keller <bool>

    public bool Keller
    {
      get
      {
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_32", "Keller", "false"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_32", "Keller", value.ToString());
      }
    }

    #endregion

    #region Property: Sanierungskosten <decimal>

    public decimal Sanierungskosten
    {
      get
      {
        return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_32", "Sanierungskosten", "0.0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_32", "Sanierungskosten", value.ToString());
      }
    }

    #endregion

    #region property: Stichtag <FoerderStichtag_6>

    public FoerderStichtag_6 Stichtag
    {
      get
      {
        return this.FoerderStichtag as FoerderStichtag_6;
      }
    }

    #endregion

    #region property: ViewerType

    public override Type ViewerType
    {
      get
      {
        return typeof(Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_32_eldarex);
      }
    }

    #endregion

    #region property: Raten <IPrintableItem[]>

    public virtual IPrintableItem[] Raten
    {
      get
      {
        decimal rate = new decimal(0);
        IPrintableItem[] items = null;
        PrintableItem print = null;
        StringBuilder builder = null;


        // Copies all three stored choices so that GetRate works on the current inputs.
        this.foerderungDarlehen = this.Darlehen;
        this.sanierungErsatzflächen = this.Ersatzflächen;
        this.sanierungKeller = this.Keller;

        rate = this.GetRate();

        // One item only for a loan with a positive rate; grant mode or a zero rate give an empty
        // array. The 27,5 years in the text match the term passed in GetRate.
        if (this.foerderungDarlehen && rate > new decimal(0, 0, 0, false, 1))
        {
          builder = new StringBuilder();

          builder.Append(string.Format("\t27,5 Jahre Laufzeit, {0} Rückzahlung", Format.Betrag(rate, 2)));

          print = new PrintableItem(this.Bezeichnung, builder.ToString(), rate);

          items = new IPrintableItem[1];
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

    #region property: ZuschuesseEinmalig <IPrintableItem[]>

    public IPrintableItem[] ZuschuesseEinmalig
    {
      get
      {
        IPrintableItem[] items = null;
        PrintableItem print = null;
        StringBuilder builder = null;
        decimal zuschuss;

        // Only the loan flag is copied at first. In loan mode the renovation flags are left
        // unchanged and the result is null, not an empty array.
        this.foerderungDarlehen = this.Darlehen;

        if (!this.foerderungDarlehen)
        {
          this.sanierungErsatzflächen = this.Ersatzflächen;
          this.sanierungKeller = this.Keller;

          zuschuss = this.GetZuschussEinmalig();

          builder = new StringBuilder();

          builder.Append(string.Format("\teinmalig gewährter Zuschuss"));

          print = new PrintableItem(this.Bezeichnung + " - Einmalzuschuss",
                                    builder.ToString(),
                                    zuschuss);

          items = new IPrintableItem[1];
          items[0] = print;
        }
        else
        {
          items = null;
        }
        return items;
      }
    }

    #endregion

    #region function: GetFoerderhoehe()

    public decimal GetFoerderhoehe()
    {
      decimal maxFoerderung = new decimal(0);
      decimal maxProzent = new decimal(0);

      // Half the renovation costs; the selected cap is limited to this below.
      maxProzent = this.Sanierungskosten * this.MaxFoerderungProzent / new decimal(100);

      if (this.sanierungErsatzflächen)
      {
        maxFoerderung = this.MaxFoerderungErsatzflächen;
      }
      // Keller is checked last, so with both flags set the Keller cap applies; with neither set,
      // the amount stays zero.
      if (this.sanierungKeller)
      {
        maxFoerderung = this.MaxFoerderungKeller;
      }

      // For example, costs of 20000 with Keller cut the grant cap of 15000.0 to 10000, and with a
      // loan 30000.0 is cut to 10000 as well. Costs of 50000 with Ersatzflächen and a loan keep
      // 12000.0.
      if (maxFoerderung > maxProzent)
      {
        maxFoerderung = maxProzent;
      }

      return maxFoerderung;
    }

    #endregion

    #region function: GetRate()

    public decimal GetRate()
    {
      AkEngineFoerderung engine = null;

      decimal zuschuss = new decimal(0);
      decimal rate = new decimal(0);

      zuschuss = this.GetFoerderhoehe();

      // Annuity on the funding amount with both extra amounts at zero, interest 1.0, yearly
      // periods and a term of 27.5.
      engine = new AkEngineFoerderung(zuschuss, new decimal(0, 0, 0, false, 1), new decimal(0, 0, 0, false, 1), new decimal(10, 0, 0, false, 1),
                                      /* zinsberechnungsperiode */ Periode.GetPeriode(Periode.ID_Jaehrlich),
                                      /* zinstageTyp */ Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(Wohnbau.Bll.Kredit.ZinstageTyp.Id_Klm360),
                                      /* ratenperiode */ Periode.GetPeriode(Periode.ID_Jaehrlich),
                                      /* zahlungsweiseTyp */ Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
                                      /* termin */ new decimal(275, 0, 0, false, 1));
      rate = engine.GetRate();

      // Converts the yearly engine result to a monthly rate, as in the printed Raten.
      rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_Jaehrlich));

      return rate;
    }

    #endregion

    #region function: GetZeitlinie()

    public Zeitlinie GetZeitlinie()
    {
      Zeitlinie zeitlinie = null;
      Zeitlinie.Monat start = null;
      Zeitlinie.Monat end = null;


      zeitlinie = new Zeitlinie(this.Bezeichnung);

      // Uses the field, not the stored Darlehen, so the timeline stays empty until a copy or
      // setter call has switched on loan mode.
      if (this.foerderungDarlehen)
      {
        start = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
        // Runs to 329 months after the start, inclusive, which gives 330 months or 27.5 years; the
        // rate is entered as a negative amount.
        end = start.AddMonths(329);

        zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", start, end, -this.GetRate()));
      }


      return zeitlinie;
    }

    #endregion

    #region function: GetZuschussEinmalig()

    public decimal GetZuschussEinmalig()
    {
      decimal zuschuss = new decimal(0);

      // Same amount as GetFoerderhoehe, so the grant depends on the flags already copied into the
      // fields.
      zuschuss = this.GetFoerderhoehe();

      return zuschuss;
    }

    #endregion
  }
}

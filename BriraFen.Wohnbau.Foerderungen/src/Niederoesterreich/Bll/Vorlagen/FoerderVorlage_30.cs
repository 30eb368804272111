/*
 * Computes a one-off housing-cost subsidy from household data in a FoerderStichtag_6 and from
 * inputs stored in Context under "FoerderVorlage_30". GetZuschuss adds two amounts and subtracts a
 * third, then floors the result at 0. It adds the recognisable housing cost, which is the
 * subsidisable area times a per-m² cap or the actual cost share if lower, and a flat
 * operating-cost allowance of 1 per m². It subtracts the reasonable own contribution derived from
 * monthly income and a weighting factor. Both the subsidisable area and the weighting factor grow
 * with the household, and ZuschuesseEinmalig prints the result as a single item.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
  public class FoerderVorlage_30 : FoerderVorlage, IPrintableZuschuesseEinmalig
  {
    #region propery: Beratung <Beratung>

    public Wohnbau.Bll.Beratung Beratung
    {
      get
      {
        return this.Stichtag.Context as Wohnbau.Bll.Beratung;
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

    #region property: Alleinerzieher <bool>

    public bool Alleinerzieher
    {
      get
      {
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Alleinerzieher", "false"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_30", "Alleinerzieher", value.ToString());
      }
    }

    #endregion

    #region property: Begrenzung

    /// <summary>
    /// Gibt eine Begrenzung für den anerkennbaren Wohnungsaufwand pro Quadratmeter wieder.
    /// </summary>
    private decimal Begrenzung
    {
      get
      {
        // The last argument of the decimal constructor is the scale, so (45,0,0,false,1) is 4.5.
        // Wohnbau2009 gives 4.5 per m², otherwise 4.0, and a Wohnheim raises these to 5.625 and
        // 5.0.
        decimal begrenzung = new decimal(0);

        if (this.Wohnbau2009)
        {
          begrenzung = new decimal(45, 0, 0, false, 1);
        }
        else
        {
          begrenzung = new decimal(40, 0, 0, false, 1);
        }

        // falls es sich um eine Wohneinrichtung handelt, wird die Begrenzung mit 1,25 multipliziert
        if (this.Wohnheim)
        {
          begrenzung = begrenzung * new decimal(125, 0, 0, false, 2);
        }

        return begrenzung;
      }
    }

    #endregion

    #region property: Ehepartner <bool>

    public bool Ehepartner
    {
      get
      {
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Ehepartner", "false"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_30", "Ehepartner", value.ToString());
      }
    }

    #endregion

    #region property: FoerderbareNutzflaeche <decimal>

    public decimal FoerderbareNutzflaeche
    {
      get
      {
        decimal foerderbareNutzflaeche = new decimal(0);
        int i = 0;

        // Area steps: 1 person 50, 2 persons 70, 3 persons 80, 4 persons 90, then 15 more per
        // person beyond 4. For example, 6 persons give 90 + 2*15 = 120, and zero or fewer persons
        // give 0.
        foerderbareNutzflaeche = System.Convert.ToDecimal((this.Stichtag.Personen >= 1) ? 50 : 0);
        if (this.Stichtag.Personen >= 2)
        {
          foerderbareNutzflaeche += new decimal(200, 0, 0, false, 1);
          foerderbareNutzflaeche += (this.Stichtag.Personen >= 3) ? new decimal(100, 0, 0, false, 1) : new decimal(0);
          foerderbareNutzflaeche += (this.Stichtag.Personen >= 4) ? new decimal(100, 0, 0, false, 1) : new decimal(0);
          if (this.Stichtag.Personen >= 5)
          {
            i = this.Stichtag.Personen - 4;
            foerderbareNutzflaeche += i * new decimal(150, 0, 0, false, 1);
          }
        }

        // Capped at the actual usable area, so a 60 m² dwelling for 4 persons counts 60, not 90.
        if (foerderbareNutzflaeche > this.Stichtag.Nutzflaeche)
        {
          foerderbareNutzflaeche = this.Stichtag.Nutzflaeche;
        }

        return foerderbareNutzflaeche;
      }
    }

    #endregion

    #region property: Gewichtungsfaktor <decimal>

    public decimal Gewichtungsfaktor
    {
      get
      {
        // Starts at 100 and adds points: spouse 50, first child 20, second child 25, each further
        // child 30, single parent 10, each close person 10, any disabled child 10 once, and
        // reduced earning capacity 10. The sum is divided by 100, so a spouse and two children
        // give (100+50+20+25)/100 = 1.95. Every addition is non-negative, so the factor is at
        // least 1.00 and dividing by it never divides by zero.
        decimal gewicht = new decimal(0);
        decimal abzug = new decimal(0);

        gewicht = new decimal(1000, 0, 0, false, 1);  // liegt im besonderen privaten Interesse

        if (this.Ehepartner)
        {
          abzug += new decimal(500, 0, 0, false, 1);
        }

        if (this.Stichtag.Kinder >= 1)
        {
          abzug += new decimal(200, 0, 0, false, 1);
        }
        if (this.Stichtag.Kinder >= 2)
        {
          abzug += new decimal(250, 0, 0, false, 1);
        }
        if (this.Stichtag.Kinder >= 3)
        {
          // Three children add 30 here and four children add 60, on top of the 45 from the first
          // two.
          abzug += (this.Stichtag.Kinder - 2) * new decimal(300, 0, 0, false, 1);
        }

        if (this.Alleinerzieher)
        {
          abzug += new decimal(100, 0, 0, false, 1);
        }

        if (this.NahestehendePersonen > 0)
        {
          abzug += this.NahestehendePersonen * new decimal(100, 0, 0, false, 1);
        }

        // Counts once, however many disabled children there are.
        if (this.Stichtag.BehinderteKinder > (decimal)0)
        {
          abzug += new decimal(100, 0, 0, false, 1);
        }

        if (this.Stichtag.VermindertErwerb)
        {
          abzug += new decimal(100, 0, 0, false, 1);
        }

        gewicht += abzug;

        gewicht = gewicht / 100;

        return gewicht;
      }
    }

    #endregion

    #region property: NahestehendePersonen <int>

    public int NahestehendePersonen
    {
      get
      {
        return Convert.ToInt32(this.Context.GetString("FoerderVorlage_30", "NahestehendePersonen", "0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_30", "NahestehendePersonen", value.ToString());
      }
    }

    #endregion

    #region property: Wohnbau2009 <bool>

    public bool Wohnbau2009
    {
      get
      {
        // Defaults to true, which selects the higher 4.5 cap when nothing has been stored.
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Wohnbau2009", "true"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_30", "Wohnbau2009", value.ToString());
      }
    }

    #endregion

    #region property: Wohnheim <bool>

    public bool Wohnheim
    {
      get
      {
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "Wohnheim", "false"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_30", "Wohnheim", value.ToString());
      }
    }

    #endregion

    #region property: Wohnungsaufwand <decimal>

    public decimal Wohnungsaufwand
    {
      get
      {
        return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_30", "Wohnungsaufwand", "0.0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_30", "Wohnungsaufwand", value.ToString());
      }
    }

    #endregion

    #region property: ViewerType <Type>

    public override Type ViewerType
    {
      get
      {
        return typeof(Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_30_eldarex);
      }
    }

    #endregion

    #region property: Zumutbar <decimal>

    private decimal Zumutbar
    {
      get
      {
        // The helper gets monthly income and the weighting factor; GetZumutbarerAufwand then uses
        // its result as a percentage.
        WohnungsaufwandZumutbar_20110101 calc = null;
        decimal einkommen = new decimal(0);

        einkommen = this.Stichtag.Beratung.Einkommen.Monatlich;
        calc = new WohnungsaufwandZumutbar_20110101(einkommen, this.Gewichtungsfaktor);

        return calc.Zumutbar;
      }
    }


    #endregion

    #region constructor

    public FoerderVorlage_30()
    {
      // noop
    }

    #endregion

    #region function: GetAnerkennbarerAufwand()

    /// <summary>
    /// Example: a 100 m² flat with cost 500, 70 m² subsidisable and a cap of 4.5 gives a capped
    /// amount of 315. The actual share is 500/100*70 = 350, so the result is 315.
    /// </summary>
    public decimal GetAnerkennbarerAufwand()
    {
      decimal anerkennbarerAufwand = new decimal(0);

      anerkennbarerAufwand = this.FoerderbareNutzflaeche * this.Begrenzung;

      // Guards the division; with a usable area of 0 the subsidisable area is also capped to 0, so
      // the result is 0.
      if (this.Stichtag.Nutzflaeche > 0)
      {
        decimal tatsaechlicherAufwand = ((this.Wohnungsaufwand / this.Stichtag.Nutzflaeche) * this.FoerderbareNutzflaeche);
        if (tatsaechlicherAufwand < anerkennbarerAufwand)
        {
          anerkennbarerAufwand = tatsaechlicherAufwand;
        }
      }

      return anerkennbarerAufwand;
    }

    #endregion

    #region function: GetBetriebskostenpauschale

    public decimal GetBetriebskostenpauschale()
    {
      decimal betriebskostenpauschale = new decimal(0);

      // 1.0 per subsidisable m², so 70 m² gives 70.
      betriebskostenpauschale = this.FoerderbareNutzflaeche * new decimal(10, 0, 0, false, 1);

      return betriebskostenpauschale;
    }

    #endregion

    #region function: GetGewichtetesEinkommen()

    public decimal GetGewichtetesEinkommen()
    {
      decimal gewichtetesEinkommen = new decimal(0);

      // Monthly income divided by the weighting factor, e.g. 3000 / 1.95 ≈ 1538.46.
      gewichtetesEinkommen = this.Stichtag.Beratung.Einkommen.Monatlich / this.Gewichtungsfaktor;

      return gewichtetesEinkommen;
    }

    #endregion

    #region function: GetZumutbarerAufwand()

    public decimal GetZumutbarerAufwand()
    {
      decimal zumutbarerAufwand = new decimal(0);

      // Zumutbar is read as a percentage: an income of 2000 with 15 gives an own contribution of
      // 300.
      zumutbarerAufwand = this.Stichtag.Beratung.Einkommen.Monatlich * (this.Zumutbar / 100);

      return zumutbarerAufwand;
    }

    #endregion

    #region function: GetZuschuss()

    public decimal GetZuschuss()
    {
      decimal zuschuss = new decimal(0);

      // Example: 315 recognised plus 70 allowance minus 300 own contribution gives 85; a negative
      // result becomes 0.
      zuschuss = this.GetAnerkennbarerAufwand();
      zuschuss += this.GetBetriebskostenpauschale();
      zuschuss -= this.GetZumutbarerAufwand();
      if (zuschuss < new decimal(0))
      {
        zuschuss = new decimal(0);
      }

      return zuschuss;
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


        // Always yields exactly one item, even when GetZuschuss returns 0.
        builder = new StringBuilder();
        builder.Append(string.Format("\teinmalig gewährter Zuschuss"));

        print = new PrintableItem(this.Bezeichnung + " - Einmalzuschuss", builder.ToString(), this.GetZuschuss());

        items = new IPrintableItem[1];
        items[0] = print;

        return items;
      }
    }

    #endregion
  }
}

/*
 * Computes a monthly housing allowance as the recognised housing cost minus the cost the household
 * is expected to bear, never below zero. The recognised cost is the eligible floor area times a
 * per-area cap (4.5 for a Mehrfamilienhaus, otherwise 4.0), limited to the entered
 * Wohnungsaufwand. The expected cost comes from a lazily created WohnbeihilfeAufwand_1 that is
 * loaded with household data on each call. Both parts are zero once yearly income exceeds 32640.0,
 * so the allowance is then zero. Inputs are stored as strings in the shared Context under the
 * section "FoerderVorlage_31".
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
  public class FoerderVorlage_31 : FoerderVorlage, IPrintableZuschuesse
  {
    /// <summary>
    /// Created on first use by Aufwand and then reused; GetZumutbarerAufwand sets the inputs it
    /// needs before each read.
    /// </summary>
    private WohnbeihilfeAufwand_1 aufwand;

    #region constructor

    public FoerderVorlage_31()
    {
    }

    #endregion

    #region property: Aufwand <WohnbeihilfeAufwand_1>

    protected WohnbeihilfeAufwand_1 Aufwand
    {
      get
      {
        if (this.aufwand == null)
        {
          this.aufwand = new WohnbeihilfeAufwand_1();
        }
        return this.aufwand;
      }
      set
      {
        this.aufwand = value;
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
        decimal begrenzung = new decimal(0);

        if (this.Mehrfamilienhaus)
        {
          begrenzung = new decimal(45, 0, 0, false, 1);
        }
        else
        {
          begrenzung = new decimal(40, 0, 0, false, 1);
        }

        return begrenzung;
      }
    }

    #endregion

    #region porperty: Beratung <Bll.Beratung>

    public Wohnbau.Bll.Beratung Beratung
    {
      get
      {
        return this.Stichtag.Context as Wohnbau.Bll.Beratung;
      }
    }

    #endregion

    #region property: EinkommenZuHoch <bool>

    public bool EinkommenZuHoch
    {
      get
      {
        decimal einkommen = new decimal(0);

        // Yearly income is monthly income × 12. Exactly 32640.0 (2720 a month) still counts as not
        // too high.
        einkommen = this.Stichtag.Beratung.Einkommen.Monatlich * 12;

        return einkommen > new decimal(326400, 0, 0, false, 1);
      }
    }

    #endregion

    #region property: FoerderbareNutzflaeche <decimal>

    public decimal FoerderbareNutzflaeche
    {
      get
      {
        decimal foerderbareNutzflaeche = new decimal(0);

        // 50 for one person, 20 more for the second and 10 for each further person, then capped at
        // the actual Nutzflaeche. For example, four persons give 50 + 20 + 2 × 10 = 90, which is
        // cut to 80 for a flat of 80. Zero persons give zero.
        foerderbareNutzflaeche = System.Convert.ToDecimal((this.Stichtag.Personen >= 1) ? 50 : 0);
        if (this.Stichtag.Personen >= 2)
        {
          foerderbareNutzflaeche += new decimal(200, 0, 0, false, 1);
          if (this.Stichtag.Personen >= 3)
          {
            foerderbareNutzflaeche += new decimal(100, 0, 0, false, 1) * (this.Stichtag.Personen - 2);
          }
        }

        if (foerderbareNutzflaeche > this.Stichtag.Nutzflaeche)
        {
          foerderbareNutzflaeche = this.Stichtag.Nutzflaeche;
        }

        return foerderbareNutzflaeche;
      }
      set
      {
        this.FoerderbareNutzflaeche = value;
      }
    }

    #endregion

    #region property: Gewichtungsfaktor <decimal>

    public decimal Gewichtungsfaktor
    {
      get
      {
        decimal gewicht = new decimal(0.0);
        decimal abzug = new decimal(0);

        gewicht = new decimal(1000, 0, 0, false, 1);  // liegt im besonderen privaten Interesse

        // The deductions do not add up: VermindertErwerb sets 40.0 after the Jungfamilie and
        // children check, so the factor is always 100.0, 70.0 or 60.0.
        if (this.Stichtag.Jungfamilie || (this.Stichtag.Kinder >= 3))
        {
          abzug = new decimal(300, 0, 0, false, 1);
        }

        if (this.Stichtag.VermindertErwerb)
        {
          abzug = new decimal(400, 0, 0, false, 1);
        }

        gewicht -= abzug;

        return gewicht;
      }
    }

    #endregion

    #region property: Mehrfamilienhaus <bool>

    public bool Mehrfamilienhaus
    {
      get
      {
        // Written with bool.ToString as "True" or "False"; Convert.ToBoolean accepts either case,
        // and the default is false.
        return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_31", "Mehrfamilienhaus", "false"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_31", "Mehrfamilienhaus", value.ToString());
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
        return typeof(Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_31_eldarex);
      }
    }

    #endregion

    #region property: Wohnungsaufwand <decimal>

    public decimal Wohnungsaufwand
    {
      get
      {
        return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_31", "Wohnungsaufwand", "0.0"));
      }
      set
      {
        this.Context.WriteString("FoerderVorlage_31", "Wohnungsaufwand", value.ToString());
      }
    }

    #endregion

    #region property: Zumutbar <decimal>

    private decimal Zumutbar
    {
      get
      {
        WohnungsaufwandZumutbar_20110101 calc = null;
        decimal einkommen = new decimal(0);

        einkommen = this.Stichtag.Beratung.Einkommen.Monatlich;
        // Gets the expected cost from monthly income and Gewichtungsfaktor; GetZumutbarerAufwand
        // computes its figure through Aufwand instead.
        calc = new WohnungsaufwandZumutbar_20110101(einkommen, this.Gewichtungsfaktor);

        return calc.Zumutbar;
      }
    }

    #endregion

    #region property: Zuschuesse <IPrintableItem[]>

    public IPrintableItem[] Zuschuesse
    {
      get
      {
        IPrintableItem[] items = null;
        PrintableItem print = null;

        // Always exactly one item, even when the allowance is zero.
        print = new PrintableItem(this.Bezeichnung, string.Empty, this.GetBeihilfe());

        items = new IPrintableItem[1];
        items[0] = print;

        return items;
      }
    }

    #endregion

    #region function: GetAnerkennbarerAufwand()

    public decimal GetAnerkennbarerAufwand()
    {
      decimal anerkennbarerAufwand = new decimal(0);

      /*
       * Im Fall eines zu hohen Einkommens muss man an dieser Stelle mit
       * einem anerkennbaren Aufwand von Null erledigt sein, da sich die 
       * Förderung erübrigt.
       * 
       * Daher wird hier dier "EinkommenZuHoch" Conditionl benutzt, um
       * zumindest bis "anerkennbarer Aufwand" durchzucommen (eigentlich
       * muss diese Funktion besonders behandelt werden, um die Stichtagscontext
       * -Aplikation nicht unnötig warten zu lassen - ist aber auch eine
       * Geschmackssache:))
       */

      if (!EinkommenZuHoch)
      {
        // Cap based on floor area, e.g. 70 × 4.5 = 315 in a Mehrfamilienhaus; a lower
        // Wohnungsaufwand replaces it further down.
        anerkennbarerAufwand = this.FoerderbareNutzflaeche * this.Begrenzung;

        // eine Überprüfung der Nutzfläche 
        if (this.Stichtag.Nutzflaeche < this.FoerderbareNutzflaeche)
          this.FoerderbareNutzflaeche = Stichtag.Nutzflaeche;

        if (this.Wohnungsaufwand < anerkennbarerAufwand)
        {
          anerkennbarerAufwand = this.Wohnungsaufwand;
        }
      }

      return anerkennbarerAufwand;
    }

    #endregion

    #region function: GetBeihilfe()

    public decimal GetBeihilfe()
    {
      decimal beihilfe = new decimal(0);
      decimal anerkennbarerAufwand = new decimal(0);
      decimal zumutbarerAufwand = new decimal(0);

      anerkennbarerAufwand = this.GetAnerkennbarerAufwand();
      zumutbarerAufwand = this.GetZumutbarerAufwand();

      // Negative differences are cut to zero. For example, 315 recognised and 100 expected give
      // 215, but 315 and 400 give 0.
      beihilfe = anerkennbarerAufwand - zumutbarerAufwand;
      if (beihilfe < new decimal(0))
      {
        beihilfe = new decimal(0);
      }


      return beihilfe;
    }

    #endregion

    #region function: GetZumutbarerAufwand

    public decimal GetZumutbarerAufwand()
    {
      decimal zumutbarerAufwand = new decimal(0);

      if (!EinkommenZuHoch)
      {
        this.Aufwand.Einkommen = this.Stichtag.Beratung.Einkommen.Monatlich;
        // Only whether any disabled child exists is passed on, not how many.
        this.Aufwand.BehindertesKind = (this.Stichtag.BehinderteKinder > 0) ? true : false;
        this.Aufwand.Jungfamilie = this.Stichtag.Jungfamilie;
        this.Aufwand.VerminderterErwerb = this.Stichtag.VermindertErwerb;
        this.Aufwand.Personen = this.Stichtag.Personen;
        this.Aufwand.Kinder = this.Stichtag.Kinder;

        // A result of -1.0 from WohnbeihilfeAufwand_1 is treated as zero expected cost, which
        // leaves the full recognised cost as the allowance.
        zumutbarerAufwand = (this.Aufwand.Aufwand == new decimal(-1.0)) ? new decimal(0) : this.Aufwand.Aufwand;
      }

      return zumutbarerAufwand;
    }

    #endregion
  }
}

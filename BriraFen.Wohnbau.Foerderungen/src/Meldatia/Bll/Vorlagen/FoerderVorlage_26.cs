/*
 * Computes one subsidy template's loan figures, keeping its settings as text in the context
 * section "FoerderVorlage_26" and taking the amounts from a FoerderStichtag_5. Darlehenfaktor
 * picks a factor from family status, number of children and the selected construction type, and
 * Darlehen, Raten, Zuschuss and GetZeitlinie all pass that factor into the Stichtag's
 * calculations. ZinsenUndRaten builds two back-to-back repayment periods that start at the
 * completion date, and GetZeitlinie turns each period into a timeline parameter. FoerderStichtag
 * must be assigned before Context, because the Context setter reaches through Stichtag.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Monat = BriraFen.Wohnbau.Bll.Zeitlinie.Monat;
using Parameter = BriraFen.Wohnbau.Bll.Zeitlinie.Parameter;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
  public class FoerderVorlage_26 : FoerderVorlage, IPrintableDarlehen,
    IPrintableRaten, IZeitlinie
  {
    /// <summary>
    /// Built on the first read of ArtList and kept for the life of the instance.
    /// </summary>
    private ArrayList artList = null;
    /// <summary>
    /// Replaced with a new list on every read of ZinsenUndRaten.
    /// </summary>
    protected Konditionen zinsenUndRaten = null;

    //Konstruktor
    public FoerderVorlage_26()
    {
    }

    #region Eigenschaften

    public decimal Annuitaet
    {
          get{return 5.0M;} 
    }

    public decimal AnnuitaetsFaktor
    {
      get{return 0.4166667M;} 
    }

    public ArrayList ArtList
    {
      get
      {
        if (artList == null)
        {
          artList = new ArrayList();
          // The values 0 and 1 match what Darlehenfaktor compares CurrentArt against. Any stored
          // value other than 0 gets the higher factor.
          artList.Add(new TextValuePair("Errichtung",0));
          artList.Add(new TextValuePair("Umfassende Sanierung",1));
        }
      return artList;
      }
    }

    public override IXmlSlave Context
    {
      get{return base.Context;}
      set
      {
        base.Context = value;
        // Stichtag is an as-cast, so this throws a NullReferenceException unless FoerderStichtag
        // already holds a FoerderStichtag_5. The eco template then shares the same context.
        this.Stichtag.OekoVorlage.Context = value;
      }
    }

    public int CurrentArt
    {
      get
      {
        // Read back as text: a missing entry gives 0, and text that is not an integer makes
        // Convert throw a FormatException.
        return Convert.ToInt32(base.Context.GetString("FoerderVorlage_26", "CurrentArt", "0"));
      }
      set
      {
        base.Context.WriteString("FoerderVorlage_26", "CurrentArt",value.ToString());
      }
    }

    public IPrintableItem[] Darlehen
    {
      get
      {
        IPrintableItem[] printableItems = null;

        PrintableItem printableItem = null;

        // An empty array means nothing is printed, either because income is over the limit or
        // because the loan is zero or less. The guard checks GetDarlehen, but the printed amount
        // is GetFoerderhoehe.
        if (! this.Stichtag.EinkommenZuHoch)
        {
          if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0M)
          {
            printableItem = new PrintableItem(this.Bezeichnung ,
              string.Empty, this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor));
            printableItems = new IPrintableItem[1] {printableItem};
          }
          else
            printableItems = new IPrintableItem[0];
        }
        else
          printableItems = new IPrintableItem[0];

        return printableItems;
        
      }
    }

    public decimal Darlehenfaktor
    {
      get
      {
        decimal faktor = 0M;

        // Three or more children win over Jungfamilie, because this branch needs fewer than three.
        // Example: a young family with 2 children and CurrentArt 1 gets 1350, and 3 children give
        // 1400 or 1550. Each higher value is the base plus 150.
        if (this.Stichtag.Jungfamilie && this.Stichtag.Kinder < 3)
        {
          faktor = this.CurrentArt == 0 ? 1200.0M : 1350.0M;
        }
        else if(this.Stichtag.Kinder >= 3)
        {
          faktor = this.CurrentArt == 0 ? 1400.0M : 1550.0M;
        }
        else
        {
          faktor = this.CurrentArt == 0 ? 1000.0M : 1150.0M;
        }

        return faktor;
      }
    }

    public virtual decimal FoerderbareNutzflaeche
    {
      // The default of 110 is the same as MinFoerderbareNutzflaeche. Parsing follows the current
      // culture, as ToString does in the setter.
      get{return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_26", "FoerderbareNutzflaeche", "110"));} 
      set{base.Context.WriteString("FoerderVorlage_26", "FoerderbareNutzflaeche",value.ToString());}
    }

    public override FoerderStichtag FoerderStichtag
    {
      get{return base.FoerderStichtag;}
      set{base.FoerderStichtag = value;}
    }

    public int Laufzeit
    {
      get{return Convert.ToInt32(base.Context.GetString("FoerderVorlage_26", "Laufzeit", "20"));} 
      set{base.Context.WriteString("FoerderVorlage_26", "Laufzeit",value.ToString());}
    }

    public decimal MinFoerderbareNutzflaeche
    {
      get {return 110.0M;}
    }

    public decimal Rate
    {
      get{return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_26", "Rate", "0"));}
      set
      {
        base.Context.WriteString("FoerderVorlage_26", "Rate",value.ToString());
      } 
    }

    public IPrintableItem[] Raten
    {
      get
      {
        IPrintableItem[] printableItems = null;
        PrintableItem printableItem = null;

        StringBuilder infos = null;

        if (! this.Stichtag.EinkommenZuHoch)
        {
          if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0M)
          {
            infos = new StringBuilder();
            infos.Append
              (string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", Laufzeit.ToString(), Format.Betrag(this.Zinssatz,3)));

            printableItem = new PrintableItem(this.Bezeichnung ,
              infos.ToString(), this.Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor,true));
            
            printableItems = new IPrintableItem[1] {printableItem};
            
          }
          else
            printableItems = new IPrintableItem[0];
        }
        else
          printableItems = new IPrintableItem[0];

        return printableItems;
      }
    }

    public int StandardLaufzeit
    {
      get
      {
        return 20;
      }
    }

    public FoerderStichtag_5 Stichtag
    {
      get{return this.FoerderStichtag as FoerderStichtag_5;}
    }

    public override Type ViewerType
    {
      get{return typeof(ctlFoerderVorlage_26_090301);}
    }

    public decimal Zinssatz
    {
      get{return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_26", "Zinssatz", "2"));} 
      set{base.Context.WriteString("FoerderVorlage_26", "Zinssatz",value.ToString());}
    }

    public Konditionen ZinsenUndRaten
    {
      get
      {
        Monat datum = null;
        Monat betragsende = null;
        // Rebuilt on every read, so a changed Fertigstellungsdatum takes effect at once. The first
        // period runs from the completion month to 119 months later.
        datum = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum) ;

        this.zinsenUndRaten = new Konditionen();

        betragsende = datum.AddMonths(119);
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition
          (this.AnnuitaetsFaktor, datum,betragsende,
          "monatliche Rate 2%, Zinsen 3%"));
        
        // The second period starts the month after the first one ends, so the two periods neither
        // overlap nor leave a gap.
        datum = betragsende.AddMonths(1);
        betragsende = datum.AddMonths(119);
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition
          (0.5750M, datum,betragsende,
          "monatliche Rate 2%, Zinsen 5.5%"));

        return zinsenUndRaten;
      }
    }

    public decimal Zuschuss
    {
      // Uses the stored Rate setting (default 0), not the amount that Raten prints.
      get { return  this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor,
              this.Stichtag.Beratung.Einkommen.FoerderbareSumme);} 
    }

    #endregion

    public  Zeitlinie GetZeitlinie()
    {

      decimal betrag = 0;

      Zeitlinie zeitlinie = null;

      zeitlinie = new Zeitlinie(this.Bezeichnung);

      foreach(DarlehenZuschussKondition zins in this.ZinsenUndRaten)
      {
        // Percentage periods are scaled to the Förderhöhe: a factor of 0.4166667 on 120000 gives
        // 500.00004. Periods without a percentage use their fixed Betrag.
        if(zins.Prozentsatz != 0)
          betrag = (zins.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor))/ 100;
        else
          betrag = zins.Betrag;
            
        // Zero and any amount between -0.3 and 0 are dropped. Kept amounts are negated, so a
        // payment of 500 appears as -500 on the timeline.
        if(betrag > 0 || betrag <= (decimal)-0.3)
          zeitlinie.AddParameter(new Parameter(zins.Bezeichnung, zins.Von, zins.Bis, - betrag));
      }
          
      return zeitlinie;
    }
  }
}

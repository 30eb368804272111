/*
 * Computes a loan template for one of two house types, keeping its settings as text in the context
 * section "FoerderVorlage_27" and taking the amounts from a FoerderStichtag_5. Darlehenfaktor adds
 * fixed amounts for the first and second person by house type. Darlehen, Raten and GetZeitlinie
 * feed that factor into the Stichtag or into two fixed repayment periods built from the completion
 * date. FoerderStichtag must be set before Context, because the Context setter reaches through
 * Stichtag.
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
  public class FoerderVorlage_27 : FoerderVorlage, IPrintableDarlehen,
    IPrintableRaten, IZeitlinie
  {
    /// <summary>
    /// Built on the first read of HausList and cached afterwards.
    /// </summary>
    private ArrayList hausList = null;
    /// <summary>
    /// Overwritten with a fresh list each time ZinsenUndRaten is read.
    /// </summary>
    protected Konditionen zinsenUndRaten = null;

    //Konstruktor
    public FoerderVorlage_27()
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

    public ArrayList HausList
    {
      get
      {
        if (hausList == null)
        {
          hausList = new ArrayList();
          // The values 0 and 1 are the numbers stored in CurrentHaus. Darlehenfaktor treats 0 as
          // one case and every other value as the second.
          hausList.Add(new TextValuePair("Austraghaus",0));
          hausList.Add(new TextValuePair("Bauernhaus",1));
        }
        return hausList;
      }
    }

    public override IXmlSlave Context
    {
      get
      {
        return base.Context;
      }
      set
      {
        base.Context = value;
        // Throws unless FoerderStichtag already holds a FoerderStichtag_5, since Stichtag is an
        // as-cast that yields null otherwise.
        this.Stichtag.OekoVorlage.Context = value;
      }
    }

    public int CurrentHaus
    {
      get
      {
        // A missing entry reads as 0; non-numeric text makes Convert throw a FormatException.
        return Convert.ToInt32(base.Context.GetString("FoerderVorlage_27", "CurrentHaus", "0"));
      }
      set
      {
        base.Context.WriteString("FoerderVorlage_27", "CurrentHaus",value.ToString());
      }
    }

    public IPrintableItem[] Darlehen
    {
      get
      {
        IPrintableItem[] printableItems = null;

        PrintableItem printableItem = null;

        // Returns an empty array when income is too high or GetDarlehen is not positive. Otherwise
        // it returns one item whose amount comes from GetFoerderhoehe.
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

        // With zero persons the factor stays 0, which makes the Darlehen guard fail. With three or
        // more persons, only the first-person amount counts.
        if (this.Stichtag.Personen >= 1)
        {
          faktor = this.CurrentHaus == 0 ? 23990.0M : 7270.0M;
        }

        if (this.Stichtag.Personen == 2)
        {
          // Example: house type 0 with 2 persons gives 23990 + 14540 = 38530, and type 1 with 2
          // persons gives 7270 + 7270 = 14540.
          faktor += this.CurrentHaus == 0 ? 14540.0M : 7270.0M;
        }
        
        return faktor;
      }
    }

    public override FoerderStichtag FoerderStichtag
    {
      get{return base.FoerderStichtag;}
      set{base.FoerderStichtag = value;}
    }

    public int Laufzeit
    {
      get{return Convert.ToInt32(base.Context.GetString("FoerderVorlage_27", "Laufzeit", "20"));} 
      set{base.Context.WriteString("FoerderVorlage_27", "Laufzeit",value.ToString());}
    }

    public decimal Rate
    {
      get{return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_27", "Rate", "0"));}
      set
      {
        base.Context.WriteString("FoerderVorlage_27", "Rate",value.ToString());
      } 
    }

    public IPrintableItem[] Raten
    {
      get
      {
        decimal rate = 0M;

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

            // Unlike FoerderVorlage_26, this passes false as the third argument of GetRate.
            rate = this.Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor,false);

            printableItem = new PrintableItem(this.Bezeichnung ,
              infos.ToString(), rate);
            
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
      get{return typeof(ctlFoerderVorlage_27_090301);}
    }

    public decimal Zinssatz
    {
      get{return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_27", "Zinssatz", "2"));} 
      set{base.Context.WriteString("FoerderVorlage_27", "Zinssatz",value.ToString());}
    }

    public Konditionen ZinsenUndRaten
    {
      get
      {
        Monat datum = null;
        Monat betragsende = null;
        // Rebuilt on every read, starting at the completion month. Each period ends 119 months
        // after its start, and the next one begins one month later.
        datum = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum) ;

        this.zinsenUndRaten = new Konditionen();

        betragsende = datum.AddMonths(119);
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition
          (this.AnnuitaetsFaktor, datum,betragsende,
          "monatliche Rate 2%, Zinsen 3%"));
        
        datum = betragsende.AddMonths(1);
        betragsende = datum.AddMonths(119);
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition
          (0.5750M, datum,betragsende,
          "monatliche Rate 2%, Zinsen 5.5%"));

        return zinsenUndRaten;
      }
    }
    #endregion

    public  Zeitlinie GetZeitlinie()
    {

      decimal betrag = 0;

      Zeitlinie zeitlinie = null;

      zeitlinie = new Zeitlinie(this.Bezeichnung);

      foreach(DarlehenZuschussKondition zins in this.ZinsenUndRaten)
      {
        if(zins.Prozentsatz != 0)
          betrag = (zins.Prozentsatz * this.Darlehenfaktor)/ 100;
        else
          betrag = zins.Betrag;
            
        // Zero and any amount strictly between -0.3 and 0 are left off the timeline. Kept amounts
        // are stored negated.
        if(betrag > 0 || betrag <= (decimal)-0.3)
          zeitlinie.AddParameter(new Parameter(zins.Bezeichnung, zins.Von, zins.Bis, - betrag));
      }
          
      return zeitlinie;
    }
  }
}

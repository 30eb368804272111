/*
 * Computes the printable loan, instalment and subsidy lines and a timeline for a subsidy with
 * fixed loan factors of 700, 750 or 850 by household, a 7.72 % annuity and a default term of 15
 * years. Term, interest rate and instalment are read from and written to the Context under the
 * section "FoerderVorlage_16". The figures come from the FoerderStichtag_5 behind Stichtag, which
 * must be set before Context is assigned. ZinsenUndRaten builds a fresh annuity row plus a subsidy
 * or extra-charge row on every read. Raten, Restlaufzeit, Zuschuesse and GetZeitlinie each rebuild
 * it.
 */
using System;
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
  public class FoerderVorlage_25 : FoerderVorlage, IPrintableDarlehen,
    IPrintableZuschuesse, IPrintableRaten, IZeitlinie
  {

    protected Konditionen zinsenUndRaten = null;

    //Konstruktor
    public FoerderVorlage_25()
    {
    }

    #region Eigenschaften

    public decimal Annuitaet
    {
      // 7.72 / 12 = 0.643333..., which AnnuitaetsFaktor carries to six places.
      get{return 7.72M;} 
    }

    public decimal AnnuitaetsFaktor
    {
      get{return 0.643333M;} 
    }

    public override IXmlSlave Context
    {
      get{return base.Context;}
      set
      {
        base.Context = value;
        // Shares the context with the eco template; Stichtag must already be a FoerderStichtag_5,
        // or this line throws.
        this.Stichtag.OekoVorlage.Context = value;
      }
    }

    public IPrintableItem[] Darlehen
    {
      get
      {
        IPrintableItem[] printableItems = null;

        PrintableItem printableItem = null;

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

        // Three or more children take precedence over Jungfamilie: a Jungfamilie with 1 child
        // gives 750, three children give 850 either way, all others 700.
        if (this.Stichtag.Jungfamilie && this.Stichtag.Kinder < 3)
          faktor = 750.0M;
        else if(this.Stichtag.Kinder >= 3)
          faktor = 850.0M;
        else
          faktor = 700.0M;

        return faktor;
      }
    }

    public int Laufzeit
    {
      // Default 15 years, matching StandardLaufzeit; stored text that is not an integer makes
      // Convert.ToInt32 throw.
      get{return Convert.ToInt32(base.Context.GetString("FoerderVorlage_16", "Laufzeit", "15"));} 
      set{base.Context.WriteString("FoerderVorlage_16", "Laufzeit",value.ToString());}
    }

    public int StandardLaufzeit
    {
      get
      {
        return 15;
      }
    }

    public override FoerderStichtag FoerderStichtag
    {
      get{return base.FoerderStichtag;}
      set{base.FoerderStichtag = value;}
    }

    public decimal Rate
    {
      get{return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_16", "Rate", "0"));}
      set
      {
        base.Context.WriteString("FoerderVorlage_16", "Rate",value.ToString());
      } 
    }

    public IPrintableItem[] Raten
    {
      get
      {
        decimal rate = 0;
        decimal zuschuss = 0;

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

            rate = this.Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor,true);
            zuschuss = this.Stichtag.GetZuschuss(rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
            // A negative subsidy is added to the rate, e.g. 300 with -40 prints 340, and the
            // shortened term from Restlaufzeit is appended.
            if(zuschuss < 0)
            {
              zuschuss *= -1;
              rate+= zuschuss;
              infos.Append(
                string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", 
                Format.Betrag(this.Restlaufzeit,0))); 
            }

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

    public int Restlaufzeit
    {
      get
      {
        decimal rate = 0;
        decimal zuschuss = 0;
        decimal monate = 0;
        int restlaufzeit = 0;

        rate = this.Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);
        zuschuss = this.Stichtag.GetZuschuss(rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
        // Months = Foerderhoehe / monthly burden, rounded up (80.2 -> 81); when the subsidy is not
        // negative the result stays 0.
        if(zuschuss < 0)
          monate = this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor)/this.Stichtag.GetBelastung(ZinsenUndRaten, this.Darlehenfaktor, true, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);

        if (monate % 1 == 0)
          restlaufzeit = (int) monate; 
        else
          restlaufzeit = (int) monate + 1;

        return restlaufzeit;
      }
    }

    public FoerderStichtag_5 Stichtag
    {
      get{return this.FoerderStichtag as FoerderStichtag_5;}
    }

    public override Type ViewerType
    {
      get{return typeof(ctlFoerderVorlage_25_090301);}
    }

    public decimal Zinssatz
    {
      get{return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_16", "Zinssatz", "2"));} 
      set{base.Context.WriteString("FoerderVorlage_16", "Zinssatz",value.ToString());}
    }

    public Konditionen ZinsenUndRaten
    {
      get
      {
        decimal betrag = 0;
        string bezeichnung = string.Empty;
        Monat datum = null;
        Monat betragsende = null;
        datum = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum) ;

        this.zinsenUndRaten = new Konditionen();

        // 15 years gives datum plus 179 months, 180 months inclusive.
        betragsende = datum.AddMonths((Convert.ToInt32(this.Laufzeit) * 12) - 1);
        bezeichnung = string.Format("monatliche Rate {0}%, Zinsen {1}%", Zinssatz, this.Stichtag.GetAnnuitaet(this.Annuitaet, this.Zinssatz));
        this.zinsenUndRaten.Add(new DarlehenZuschussKondition
          (this.AnnuitaetsFaktor, datum,betragsende,
          bezeichnung));

        // Zuschuss reads the stored Rate; the amount is negated before it is stored, so a subsidy
        // of 100 enters the row as -100.
        betrag = this.Zuschuss;

        if(betrag < 0)
        {
          bezeichnung = "verstärkter Aufwand";
        }
        else
        {
          bezeichnung = "monatlicher Zuschuss";
        }

        betrag *= -1;

        this.zinsenUndRaten.Add(new DarlehenZuschussKondition
          (0, datum, betragsende, bezeichnung, betrag));

        return zinsenUndRaten;
      }
    }

    public decimal Zuschuss
    {
      get { return Stichtag.GetZuschuss(Rate, 
                                        Darlehenfaktor,
                                        Stichtag.Beratung.Einkommen.FoerderbareSumme);} 
    }

    #endregion

    public IPrintableItem[] Zuschuesse
    {
      get
      {

        decimal rate = 0;
        decimal zuschuss = 0;

        IPrintableItem[] printableItems = null;
        PrintableItem printableItem = null;

        StringBuilder infos = null;

        if (! this.Stichtag.EinkommenZuHoch)
        {
          rate = this.Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);
          zuschuss = this.Stichtag.GetZuschuss(rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
          // Uses the rate from GetRate, not the stored Rate; subsidies of 3.0 or less are not
          // printed.
          if(zuschuss > 3.0M)
          {
            infos = new StringBuilder();
            infos.Append
              ("Zuschüsse");

            printableItem = new PrintableItem(this.Bezeichnung ,
              infos.ToString(), zuschuss);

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

    public  Zeitlinie GetZeitlinie()
    {
      
      decimal betrag = 0;

      Zeitlinie zeitlinie = null;

      zeitlinie = new Zeitlinie(this.Bezeichnung);

      foreach(DarlehenZuschussKondition zins in this.ZinsenUndRaten)
      {
        if(zins.Prozentsatz != 0)
          betrag = (zins.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor))/ 100;
        else
          betrag = zins.Betrag;
            
        // After percentage rows are priced on Foerderhoehe, amounts above -0.3 up to 0 are
        // skipped; the rest enter the timeline negated.
        if(betrag > 0 || betrag <= (decimal)-0.3)
          zeitlinie.AddParameter(new Parameter(zins.Bezeichnung, zins.Von, zins.Bis, - betrag));
      }
          
      return zeitlinie;
    }

  }
}

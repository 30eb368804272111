/*
 * Models a funding template that adds the types "Ökologie 4" and "Ökologie 5" to the three
 * inherited ecological types. It reads persons, usable area, income limits and the Beratung from a
 * FoerderStichtag_5. NFLZ picks one of five lazily built subsidy tables by FoerderArt and returns
 * the amount stored under CurrentNFZLId. GetDarlehensKuerzungInZehntel turns the income above the
 * limit into a reduction of up to ten tenths. DarlehenZuschussKonditionen splits repayment into
 * periods from the completion date onward, and both the Raten text and GetZeitlinie are built from
 * the same rates. The template only works when FoerderStichtag is a FoerderStichtag_5 whose
 * Context is a Beratung.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
  public class FoerderVorlage_23 : FoerderVorlage_18
  {
    /// <summary>
    /// These two strings extend the inherited FOERDERART_OEKOLOGIE1 to 3. NFLZ,
    /// DarlehenZuschussKonditionen and Raten compare FoerderArt against these exact texts, so
    /// changing a text changes which table and schedule is chosen.
    /// </summary>
    internal const string FOERDERART_OEKOLOGIE4 = "Ökologie 4";
    internal const string FOERDERART_OEKOLOGIE5 = "Ökologie 5";

    /// <summary>
    /// Lazy caches for the two added tables. Each stays null until NFLZ_Oeko4 or NFLZ_Oeko5 is
    /// first read, and after that the same instance is returned.
    /// </summary>
    protected NFLZ nflz_oeko4;
    protected NFLZ nflz_oeko5;

    public FoerderVorlage_23()
    {
      // Replaces the inherited foerdernutzflaeche object. The Foerdernutzflaeche getter fills in
      // its inputs before returning it.
      foerdernutzflaeche = new Foerderungen.Brimetro.Bll.Stichtage.FoerderNutzflaeche4();
    }

    protected override BriraFen.Wohnbau.Bll.Beratung Beratung
    {
      // The `as` cast yields null when the stichtag's Context is not a Beratung. Every income
      // access below would then throw a NullReferenceException.
      get { return this.FoerderStichtag_5.Context as BriraFen.Wohnbau.Bll.Beratung; }
    }

    public override bool EinkommenUnterEinkommensgrenze
    {
      get
      {

        // Only a yearly sum strictly above the EinkommenCol entry for the stichtag's Personen
        // counts as over the limit, so an income equal to the limit returns true.
        if (Beratung.Einkommen.FoerderbareSummeJahr > FoerderStichtag_5.EinkommenCol[FoerderStichtag_5.Personen].Einkommen)
          return false;
        return true;
      }
    }
    public ArrayList Foerderungsarten
    {
      get
      {
        // A new list is built on each read, ordered Ökologie 1 to 5, so callers may change it
        // without affecting this object.
        ArrayList arr = new ArrayList();
        arr.Add(FOERDERART_OEKOLOGIE1);
        arr.Add(FOERDERART_OEKOLOGIE2);
        arr.Add(FOERDERART_OEKOLOGIE3);
        arr.Add(FOERDERART_OEKOLOGIE4);
        arr.Add(FOERDERART_OEKOLOGIE5);
        return arr;
      }
    }

    public override Foerderungen.Brimetro.Bll.Stichtage.FoerderNutzflaeche Foerdernutzflaeche
    {
      get
      {
        // Copies the current Personen and Nutzflaeche onto the shared instance on every read. Any
        // reference obtained earlier is the same object and sees these updates.
        foerdernutzflaeche.Personen = FoerderStichtag_5.Personen;
        foerdernutzflaeche.TatsaechlicheNutzflaeche = FoerderStichtag_5.Nutzflaeche;
        return foerdernutzflaeche;
      }
    }

    public Foerderungen.Brimetro.Bll.Stichtage.FoerderStichtag_5 FoerderStichtag_5
    {
      // Yields null if the assigned FoerderStichtag is of another type, and most members of this
      // class then throw.
      get { return this.FoerderStichtag as Foerderungen.Brimetro.Bll.Stichtage.FoerderStichtag_5; }
    }

    public override int KuerzungInZehntel
    {
      get
      {
        return GetDarlehensKuerzungInZehntel();
      }
    }

    public override decimal Nutzflaeche
    {
      get
      {
        return FoerderStichtag_5.Nutzflaeche;
      }
    }

    public override decimal NFLZ
    {
      get
      {
        // Any FoerderArt that matches none of Ökologie 1 to 4, including null or an unknown text,
        // falls through to the Ökologie 5 table. Within each table the ids run 0 to 24 in
        // ascending NFLZ order.
        if (this.FoerderArt == FOERDERART_OEKOLOGIE1)
          return NFLZ_Oeko1[CurrentNFZLId].Foerderung;
        else if (this.FoerderArt == FOERDERART_OEKOLOGIE2)
          return NFLZ_Oeko2[CurrentNFZLId].Foerderung;
        else if (this.FoerderArt == FOERDERART_OEKOLOGIE3)
          return NFLZ_Oeko3[CurrentNFZLId].Foerderung;
        else if (this.FoerderArt == FOERDERART_OEKOLOGIE4)
          return NFLZ_Oeko4[CurrentNFZLId].Foerderung;
        else
          return NFLZ_Oeko5[CurrentNFZLId].Foerderung;
      }
    }

    /// <summary>
    /// Builds 25 entries once: two fixed entries, then three linear bands for NFLZ 33 to 44 in
    /// steps of 10, 45 to 49 in steps of 20, and 50 to 55 in steps of 30. The other four tables add
    /// a constant to every amount here.
    /// </summary>
    public override NFLZ NFLZ_Oeko1
    {
      get
      {
        int index = 0;
        if (nflz_oeko1 == null)
        {
          nflz_oeko1 = new NFLZ();
          nflz_oeko1.Add(new NFLZ(0, 0, 350, "NFLZ bis 32,4 - € 350,-"));
          nflz_oeko1.Add(new NFLZ(1, 32, 450, "NFLZ ab 32,5 - € 450,-"));
          // The two fixed entries took ids 0 and 1, so the loops continue at id 2 and each id
          // equals the entry's position.
          index = 2;

          int var = 0;
          int val = 0;
          int f = 0;


          for (var = 33; var <= 44; var++)
          {
            f = 0;
            // Example: var = 40 gives 460 + 7 × 10 = 530. The band covers ids 2 to 13 and ends at
            // 570.
            f = 460 + (var - 33) * 10;
            nflz_oeko1.Add(new NFLZ(index, var, f, "NFLZ ab " + var + " - € " + f + ",-"));
            index++;
          }
          for (val = 45; val <= 49; val++)
          {
            f = 0;
            // Example: val = 47 gives 590 + 2 × 20 = 630. The band covers ids 14 to 18 and ends at
            // 670.
            f = 590 + (val - 45) * 20;
            nflz_oeko1.Add(new NFLZ(index, val, f, "NFLZ ab " + val + " - € " + f + ",-"));
            index++;
          }

          int n = 0;
          int g = 0;

          for (n = 50; n <= 55; n++)
          {
            g = 0;
            // Example: n = 55 gives 700 + 5 × 30 = 850, which is id 24, the last entry.
            g = 700 + (n - 50) * 30;
            nflz_oeko1.Add(new NFLZ(index, n, g, "NFLZ ab " + n + " - € " + g + ",-"));
            index++;
          }
        }
        return nflz_oeko1;
      }
    }

    /// <summary>
    /// Same ids and NFLZ steps as NFLZ_Oeko1, with every amount 50 higher.
    /// </summary>
    public override NFLZ NFLZ_Oeko2
    {
      get
      {
        // The counter starts at 0 and is advanced after each Add, so ids again match positions 0
        // to 24.
        int index = 0;
        if (nflz_oeko2 == null)
        {
          nflz_oeko2 = new NFLZ();
          nflz_oeko2.Add(new NFLZ(index, 0, 400, "NFLZ bis 32,4 - € 400,-"));
          index++;
          nflz_oeko2.Add(new NFLZ(index, 32, 500, "NFLZ ab 32,5 - € 500,-"));
          index++;

          int var = 0;
          int val = 0;
          int f = 0;


          for (var = 33; var <= 44; var++)
          {
            f = 0;
            f = 510 + (var - 33) * 10;
            nflz_oeko2.Add(new NFLZ(index, var, f, "NFLZ ab " + var + " - € " + f + ",-"));
            index++;
          }
          for (val = 45; val <= 49; val++)
          {
            f = 0;
            f = 640 + (val - 45) * 20;
            nflz_oeko2.Add(new NFLZ(index, val, f, "NFLZ ab " + val + " - € " + f + ",-"));
            index++;
          }

          int n = 0;
          int g = 0;

          for (n = 50; n <= 55; n++)
          {
            g = 0;
            // Example: n = 52 gives 750 + 2 × 30 = 810.
            g = 750 + (n - 50) * 30;
            nflz_oeko2.Add(new NFLZ(index, n, g, "NFLZ ab " + n + " - € " + g + ",-"));
            index++;
          }
        }
        return nflz_oeko2;
      }
    }

    /// <summary>
    /// Same layout as NFLZ_Oeko1, with every amount 170 higher.
    /// </summary>
    public override NFLZ NFLZ_Oeko3
    {
      get
      {
        int index = 0;
        if (nflz_oeko3 == null)
        {
          nflz_oeko3 = new NFLZ();
          nflz_oeko3.Add(new NFLZ(index, 0, 520, "NFLZ bis 32,4 - € 520,-"));
          index++;
          nflz_oeko3.Add(new NFLZ(index, 32, 620, "NFLZ ab 32,5 - € 620,-"));
          index++;

          int var = 0;
          int val = 0;
          int f = 0;


          for (var = 33; var <= 44; var++)
          {
            f = 0;
            f = 630 + (var - 33) * 10;
            nflz_oeko3.Add(new NFLZ(index, var, f, "NFLZ ab " + var + " - € " + f + ",-"));
            index++;
          }
          for (val = 45; val <= 49; val++)
          {
            f = 0;
            f = 760 + (val - 45) * 20;
            nflz_oeko3.Add(new NFLZ(index, val, f, "NFLZ ab " + val + " - € " + f + ",-"));
            index++;
          }

          int n = 0;
          int g = 0;

          for (n = 50; n <= 55; n++)
          {
            g = 0;
            // Example: n = 55 gives 870 + 150 = 1020, the table's top amount.
            g = 870 + (n - 50) * 30;
            nflz_oeko3.Add(new NFLZ(index, n, g, "NFLZ ab " + n + " - € " + g + ",-"));
            index++;
          }
        }
        return nflz_oeko3;
      }
    }

    /// <summary>
    /// Declared here without override. Same layout as NFLZ_Oeko1, with every amount 220 higher.
    /// </summary>
    public NFLZ NFLZ_Oeko4
    {
      get
      {
        int index = 0;
        if (nflz_oeko4 == null)
        {
          nflz_oeko4 = new NFLZ();
          nflz_oeko4.Add(new NFLZ(index, 0, 570, "NFLZ bis 32,4 - € 570,-"));
          index++;
          nflz_oeko4.Add(new NFLZ(index, 32, 670, "NFLZ ab 32,5 - € 670,-"));
          index++;

          int var = 0;
          int val = 0;
          int f = 0;


          for (var = 33; var <= 44; var++)
          {
            f = 0;
            f = 680 + (var - 33) * 10;
            nflz_oeko4.Add(new NFLZ(index, var, f, "NFLZ ab " + var + " - € " + f + ",-"));
            index++;
          }
          for (val = 45; val <= 49; val++)
          {
            f = 0;
            f = 810 + (val - 45) * 20;
            nflz_oeko4.Add(new NFLZ(index, val, f, "NFLZ ab " + val + " - € " + f + ",-"));
            index++;
          }

          int n = 0;
          int g = 0;

          for (n = 50; n <= 55; n++)
          {
            g = 0;
            // This band runs from 920 at NFLZ 50 to 1070 at NFLZ 55.
            g = 920 + (n - 50) * 30;
            nflz_oeko4.Add(new NFLZ(index, n, g, "NFLZ ab " + n + " - € " + g + ",-"));
            index++;
          }
        }
        return nflz_oeko4;
      }
    }

    /// <summary>
    /// Same layout as NFLZ_Oeko1, with every amount 300 higher.
    /// </summary>
    public NFLZ NFLZ_Oeko5
    {
      get
      {
        int index = 0;
        if (nflz_oeko5 == null)
        {
          nflz_oeko5 = new NFLZ();
          nflz_oeko5.Add(new NFLZ(index, 0, 650, "NFLZ bis 32,4 - € 650,-"));
          index++;
          nflz_oeko5.Add(new NFLZ(index, 32, 750, "NFLZ ab 32,5 - € 750,-"));
          index++;

          int var = 0;
          int val = 0;
          int f = 0;


          for (var = 33; var <= 44; var++)
          {
            f = 0;
            f = 760 + (var - 33) * 10;
            nflz_oeko5.Add(new NFLZ(index, var, f, "NFLZ ab " + var + " - € " + f + ",-"));
            index++;
          }
          for (val = 45; val <= 49; val++)
          {
            f = 0;
            f = 890 + (val - 45) * 20;
            nflz_oeko5.Add(new NFLZ(index, val, f, "NFLZ ab " + val + " - € " + f + ",-"));
            index++;
          }

          int n = 0;
          int g = 0;

          for (n = 50; n <= 55; n++)
          {
            g = 0;
            // This band runs from 1000 at NFLZ 50 to 1150 at NFLZ 55.
            g = 1000 + (n - 50) * 30;
            nflz_oeko5.Add(new NFLZ(index, n, g, "NFLZ ab " + n + " - € " + g + ",-"));
            index++;
          }
        }
        return nflz_oeko5;
      }
    }

    public override decimal Personen
    {
      get
      {
        return FoerderStichtag_5.Personen;
      }
    }

    public override Type ViewerType
    {
      get
      {
        // Returns the GUI control type used to display this template.
        return typeof(Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_23);
      }
    }

    /// <summary>
    /// Returns the repayment periods, each with a yearly percentage of the loan and its monthly
    /// amount. GetZeitlinie turns these periods into timeline entries.
    /// </summary>
    DarlehenZuschussKondition[] DarlehenZuschussKonditionen
    {
      get
      {
        DarlehenZuschussKondition[] arr = null;
        BriraFen.Wohnbau.Bll.Zeitlinie.Monat anfang = null;
        BriraFen.Wohnbau.Bll.Zeitlinie.Monat ende = null;

        if (this.FoerderArt == FOERDERART_OEKOLOGIE1 || this.FoerderArt == FOERDERART_OEKOLOGIE2 || this.FoerderArt == FOERDERART_OEKOLOGIE3)
        {
          arr = new DarlehenZuschussKondition[5];
          anfang = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
          // Each end lies 59 months after its start, and the next period starts one month after
          // that end. This gives four 60-month periods followed by an 84-month one, 324 months in
          // all.
          ende = anfang.AddMonths(59);
          // The monthly amount is GetDarlehen() × rate / 100 / 12. Example: a loan of 100000 at
          // 0.15 gives 12.50 per month.
          arr[0] = new DarlehenZuschussKondition(0.15M, anfang, ende, "Verzinsung 1% und Tilgung 0,5%", this.GetDarlehen() * 0.15M / 100 / 12);
          anfang = ende.AddMonths(1);
          ende = anfang.AddMonths(59);
          arr[1] = new DarlehenZuschussKondition(0.25M, anfang, ende, "Verzinsung 1,5 % und Tilgung 1 %", this.GetDarlehen() * 0.25M / 100 / 12);
          anfang = ende.AddMonths(1);
          ende = anfang.AddMonths(59);
          arr[2] = new DarlehenZuschussKondition(0.45M, anfang, ende, "Verzinsung 2,0 % und Tilgung 2,5 %", this.GetDarlehen() * 0.45M / 100 / 12);
          anfang = ende.AddMonths(1);
          ende = anfang.AddMonths(59);
          arr[3] = new DarlehenZuschussKondition(0.7M, anfang, ende, "Verzinsung 3 % und Tilgung 4 %", this.GetDarlehen() * 0.7M / 100 / 12);
          anfang = ende.AddMonths(1);
          ende = anfang.AddMonths(83);
          arr[4] = new DarlehenZuschussKondition(0.90M, anfang, ende, "Verzinsung 4 % und Tilgung 5 %", this.GetDarlehen() * 0.90M / 100 / 12);
        }
        else
        {
          // This branch covers Ökologie 4 and 5 and any other FoerderArt. It has four periods of
          // 120, 120, 120 and 60 months, 420 in all.
          arr = new DarlehenZuschussKondition[4];
          anfang = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
          ende = anfang.AddMonths(119);
          arr[0] = new DarlehenZuschussKondition(0.15M, anfang, ende, "Verzinsung 1% und Tilgung 0,5%", this.GetDarlehen() * 0.15M / 100 / 12);
          anfang = ende.AddMonths(1);
          ende = anfang.AddMonths(119);
          arr[1] = new DarlehenZuschussKondition(0.30M, anfang, ende, "Verzinsung 2 % und Tilgung 1 %", this.GetDarlehen() * 0.3M / 100 / 12);
          anfang = ende.AddMonths(1);
          ende = anfang.AddMonths(119);
          arr[2] = new DarlehenZuschussKondition(0.60M, anfang, ende, "Verzinsung 3 % und Tilgung 3 %", this.GetDarlehen() * 0.6M / 100 / 12);
          anfang = ende.AddMonths(1);
          ende = anfang.AddMonths(59);
          // Example: a loan of 100000 at 0.95 gives 100000 × 0.95 / 100 / 12 ≈ 79.17 per month.
          arr[3] = new DarlehenZuschussKondition(0.95M, anfang, ende, "Verzinsung 4 % und Tilgung 5.5 %", this.GetDarlehen() * 0.95M / 100 / 12);
        }
        return arr;
      }
    }
    public override int GetDarlehensKuerzungInZehntel()
    {
      decimal theDiff = 0;
      decimal gehalt = 0;
      int kuerzung = 0;
      // Uses FoerderbareSumme, whereas EinkommenUnterEinkommensgrenze uses FoerderbareSummeJahr.
      gehalt = this.Beratung.Einkommen.FoerderbareSumme;
      // Half of GehaltKinder is added, but only when it is positive.
      if (this.GehaltKinder > 0.0M)
        gehalt = gehalt + (this.GehaltKinder / 2.0M);
      if (gehalt > FoerderStichtag_5.EinkommenCol[FoerderStichtag_5.Personen].Einkommen)
      {
        theDiff = gehalt - FoerderStichtag_5.EinkommenCol[FoerderStichtag_5.Personen].Einkommen;
        // This is a ceiling division by 50. A difference of 120 gives 2 with remainder 20, so 3; a
        // difference of exactly 100 gives 2.
        if ((theDiff % 50.0M) != 0)
          kuerzung = (int)(theDiff / 50.0M) + 1;
        else
          kuerzung = (int)(theDiff / 50.0M);
      }
      // Caps the result at 10 tenths. Any difference above 450 reaches the cap.
      if (kuerzung > 10)
        kuerzung = 10;
      return kuerzung;
    }

    public override decimal GetRate()
    {
      decimal rate = 0;
      decimal darlehen = 0;
      darlehen = GetDarlehen();
      // This is 1.5 % per year spread over 12 months; a loan of 100000 gives 125. The value does
      // not depend on the period rates in DarlehenZuschussKonditionen.
      rate = darlehen / 100 / 12 * 1.5M;
      return rate;
    }

    public override BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
    {
      get
      {
        BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] printable = null;
        BriraFen.Wohnbau.Bll.PrintableItem pi = null;
        StringBuilder sb = null;
        decimal[] betraege = null;
        decimal darlehen = 0;

        darlehen = this.GetDarlehen();
        sb = new StringBuilder();
        // These percentages and period lengths repeat those in DarlehenZuschussKonditionen, and
        // the printed text should match them when either is changed.
        if (FoerderArt == FOERDERART_OEKOLOGIE1 || FoerderArt == FOERDERART_OEKOLOGIE2 || FoerderArt == FOERDERART_OEKOLOGIE3)
        {
          betraege = new decimal[5];
          betraege[0] = darlehen * 0.15M / 100 / 12;
          betraege[1] = darlehen * 0.25M / 100 / 12;
          betraege[2] = darlehen * 0.45M / 100 / 12;
          betraege[3] = darlehen * 0.70M / 100 / 12;
          betraege[4] = darlehen * 0.90M / 100 / 12;
          sb.Append(String.Format("\tRückzahlung und Tilgung in den ersten fünf Jahren {0}, 6. bis 10. Jahr {1},\n\t" +
                                  "11. bis 15. Jahr {2}, 16. bis 20. Jahr {3}\n\tab 21. Jahr {4}",
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[0], 2),
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[1], 2),
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[2], 2),
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[3], 2),
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[4], 2)));
        }
        else
        {
          betraege = new decimal[4];
          betraege[0] = darlehen * 0.15M / 100 / 12;
          betraege[1] = darlehen * 0.3M / 100 / 12;
          betraege[2] = darlehen * 0.6M / 100 / 12;
          betraege[3] = darlehen * 0.95M / 100 / 12;
          sb.Append(String.Format("\tRückzahlung und Tilgung in den ersten zehn Jahren {0}, 11. bis 20. Jahr {1},\n\t" +
                                  "21. bis 30. Jahr {2}, 31. bis 35. Jahr {3}",
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[0], 2),
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[1], 2),
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[2], 2),
                                  BriraFen.Wohnbau.Bll.Format.Betrag(betraege[3], 2)));
        }
        // Returns one item holding Bezeichnung, the period text and GetRate() as its amount.
        pi = new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, sb.ToString(), GetRate()); ;
        printable = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
        printable[0] = pi;
        return printable;
      }
    }

    public override void Validate()
    {
      // Adds no checks of its own beyond the base validation.
      base.Validate();
    }

    public override BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
    {
      BriraFen.Wohnbau.Bll.Zeitlinie zeitlinie = null;
      BriraFen.Wohnbau.Bll.Zeitlinie.Parameter param = new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter();

      zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung); ;

      foreach (DarlehenZuschussKondition kondition in this.DarlehenZuschussKonditionen)
      {
        // Each period's monthly amount is entered negated, so a Betrag of 12.50 appears as -12.50
        // from Von to Bis.
        param = new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, kondition.Betrag * -1);
        zeitlinie.AddParameter(param);
      }

      return zeitlinie;
    }
  }
}

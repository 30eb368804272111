/*
 * Works out a monthly housing subsidy. A maximum amount set by person count has a reasonable own
 * contribution subtracted, and results under 10 are dropped. For funding kind 0 the contribution
 * comes from an income-band table: each EinkommenItem row holds a lower and upper income bound and
 * up to eight per-person amounts. The nested Collection class builds that table once in its static
 * constructor and serves lookups through GetZumutbarerAufwand. For funding kind 1 the contribution
 * is a flat amount by person count. Person counts outside 1 to 8 are reported through BrokenRules.
 */
#region Using Directives

using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
  public class FoerderVorlage_18 : FoerderVorlage, IPrintableZuschuesse
  {
    #region Class EinkommenItem
    /// <summary>
    /// Enthï¿½lt eine Zeile der Tabelle fï¿½r den Errechnung des
    /// zumutbaren Aufwandes
    /// </summary>
    public struct EinkommenItem
    {
      /// <summary>
      /// Band bounds. A lookup picks the first row whose upper bound exceeds the income, so the
      /// lower bound is only descriptive.
      /// </summary>
      private decimal untergrenze;
      private decimal obergrenze;
      /// <summary>
      /// Zumutbarer Aufwand
      /// 1., 2., 3., 4., 5., 6., 7., 8. Person
      /// </summary>
      private decimal[] za;

      public EinkommenItem(decimal unter, decimal ober, decimal[] list)
      {
        untergrenze = unter;
        obergrenze = ober;
        // Always eight slots, one per person. The values are copied, so the caller can keep
        // changing its array; more than eight values throw IndexOutOfRangeException, and fewer
        // leave the rest at 0.
        za = new decimal[8];
        for (int i=0; i < list.Length; i++) 
        {
          za[i] = list[i];
        }
      }

      /// <summary>
      /// Gibt die Obergrenze der Einkommensstufe zurï¿½ck
      /// </summary>
      public decimal Obergrenze
      {
        get { return obergrenze; }
      }

      /// <summary>
      /// Gibt die Untergrenze der Einkommensstufe zurï¿½ck
      /// </summary>
      public decimal Untergrenze
      {
        get { return untergrenze; }
      }

      /// <summary>
      /// Gibt die Liste der zumutbaren Aufwendungen fï¿½r die vorhandenen Personen zurï¿½ck
      /// 1., 2., 3., 4., 5., 6., 7., 8. Person
      /// </summary>
      public decimal[] ZumutbarerAufwand
      {
        get { return za; }
        set { za = value; }
      }
    }
    #endregion // EinkommenItem

    #region Class Collection
    public class Collection
    {
      /// <summary>
      /// Shared by every instance and filled once by the static constructor.
      /// </summary>
      static ArrayList list = new ArrayList();
      /// <summary>
      /// Per-instance person count used only by MaximaleAnrechenbareNutzflaeche.
      /// </summary>
      private int personen;

      private static FoerderVorlage_18.Collection instance = null;
        
      static Collection()
      {
        // Runs once per application domain before first use, so the table is complete before any
        // lookup.
        instance = new FoerderVorlage_18.Collection();
        InitList();
      }
        
      public static ArrayList List
      {
        get { return list; }
      }
        
      /// <summary>
      /// Gibt die Betriebskostenpauschale laut Berechnungsvorschrift an
      /// </summary>
      public decimal Betriebskostenpauschale
      {
        get { return (decimal) 1.56; }
      }

      /// <summary>
      /// Gibt die maximal anrechenbare Nutzflï¿½che laut Berechnungsvorschrift an
      /// </summary>
      public decimal MaximaleAnrechenbareNutzflaeche
      {
        get 
        {
          // 50 m² for one person and 10 m² more per person from three upwards (two persons get
          // 70). Above eight persons the default continues the line: for example, ten persons give
          // 150. A count of 0 falls into the default as well and gives 50.
          int nfl = 0;
          switch (personen) 
          {
            case 1: 
              nfl = 50;
              break;
            case 2: 
              nfl = 70;
              break;
            case 3: 
              nfl = 80;
              break;
            case 4: 
              nfl = 90;
              break;
            case 5: 
              nfl = 100;
              break;
            case 6: 
              nfl = 110;
              break;
            case 7: 
              nfl = 120;
              break;
            case 8: 
              nfl = 130;
              break;
            default:
              nfl = 130 + (10 * (personen - 8));
              break;
          }
          return nfl; 
        }
      }
        
      /// <summary>
      /// Gibt die Anzahl der Personen an
      /// </summary>
      public int Personen
      {
        set { personen = value; }
        get { return personen; }
      }

      private static void InitList()
      {
        // One working array is mutated row by row. This is only possible because the EinkommenItem
        // constructor copies it. Each person slot starts at 0 and becomes non-zero from a rising
        // income band onward, so larger households contribute only at higher incomes.
        decimal[] values = {0, 0, 0, 0, 0, 0, 0, 0};

        // Bands are 39 wide from 805 up to 2521; incomes under 805 need no contribution.
        list.Add(new EinkommenItem(0, (decimal) 805.00, values));
        values[0] = (decimal) 16.77;
        list.Add(new EinkommenItem((decimal) 805.00, (decimal) 844.00, values));
        values[0] = (decimal) 26.91;
        list.Add(new EinkommenItem((decimal) 844.00, (decimal) 883.00, values));        
        values[0] = (decimal) 38.22;
        list.Add(new EinkommenItem((decimal) 883.00, (decimal) 922.00, values));

        values[0] = (decimal) 50.70;
        values[1] = (decimal) 17.16;
        list.Add(new EinkommenItem((decimal) 922.00, (decimal) 961.00, values));

        values[0] = (decimal) 64.35;
        values[1] = (decimal) 28.08;        
        list.Add(new EinkommenItem((decimal) 961.00, (decimal) 1000.00, values));

        values[0] = (decimal) 79.17;
        values[1] = (decimal) 40.56;
        list.Add(new EinkommenItem((decimal) 1000.00, (decimal) 1039.00, values));

        values[0] = (decimal) 95.16;
        values[1] = (decimal) 54.60;
        values[2] = (decimal) 17.16;
        list.Add(new EinkommenItem((decimal) 1039.00, (decimal) 1078.00, values));

        values[0] = (decimal) 112.32;
        values[1] = (decimal) 70.20;
        values[2] = (decimal) 28.08;
        list.Add(new EinkommenItem((decimal) 1078.00, (decimal) 1117.00, values));

        values[0] = (decimal) 130.65;
        values[1] = (decimal) 87.36;        
        values[2] = (decimal) 40.56;
        list.Add(new EinkommenItem((decimal) 1117.00, (decimal) 1156.00, values));

        values[0] = (decimal) 150.15;
        values[1] = (decimal) 106.08;
        values[2] = (decimal) 54.60;
        values[3] = (decimal) 17.16;
        list.Add(new EinkommenItem((decimal) 1156.00, (decimal) 1195.00, values));
        
        values[0] = (decimal) 169.65;
        values[1] = (decimal) 125.58;
        values[2] = (decimal) 70.20;
        values[3] = (decimal) 28.08;
        list.Add(new EinkommenItem((decimal) 1195.00, (decimal) 1234.00, values));

        values[0] = (decimal) 189.15;
        values[1] = (decimal) 145.08;
        values[2] = (decimal) 87.36;
        values[3] = (decimal) 40.56;        
        list.Add(new EinkommenItem((decimal) 1234.00, (decimal) 1273.00, values));

        values[0] = (decimal) 208.65;
        values[1] = (decimal) 164.58;
        values[2] = (decimal) 106.08;
        values[3] = (decimal) 54.60;
        values[4] = (decimal) 17.16;
        list.Add(new EinkommenItem((decimal) 1273.00, (decimal) 1312.00, values));

        values[0] = (decimal) 228.15;
        values[1] = (decimal) 184.08;
        values[2] = (decimal) 125.58;
        values[3] = (decimal) 70.20;
        values[4] = (decimal) 28.08;
        list.Add(new EinkommenItem((decimal) 1312.00, (decimal) 1351.00, values));

        values[0] = (decimal) 247.65;
        values[1] = (decimal) 203.58;
        values[2] = (decimal) 145.08;
        values[3] = (decimal) 87.36;
        values[4] = (decimal) 40.56;        
        list.Add(new EinkommenItem((decimal) 1351.00, (decimal) 1390.00, values));

        values[0] = (decimal) 267.15;
        values[1] = (decimal) 223.08;
        values[2] = (decimal) 164.58;
        values[3] = (decimal) 106.08;
        values[4] = (decimal) 54.60;
        values[5] = (decimal) 17.16;
        list.Add(new EinkommenItem((decimal) 1390.00, (decimal) 1429.00, values));

        values[0] = (decimal) 286.65;
        values[1] = (decimal) 242.58;
        values[2] = (decimal) 184.08;
        values[3] = (decimal) 125.58;
        values[4] = (decimal) 70.20;
        values[5] = (decimal) 28.08;
        list.Add(new EinkommenItem((decimal) 1429.00, (decimal) 1468.00, values));

        values[0] = (decimal) 306.15;
        values[1] = (decimal) 262.08;
        values[2] = (decimal) 203.58;
        values[3] = (decimal) 145.08;
        values[4] = (decimal) 87.36;
        values[5] = (decimal) 40.56;        
        list.Add(new EinkommenItem((decimal) 1468.00, (decimal) 1507.00, values));

        values[0] = (decimal) 325.65;
        values[1] = (decimal) 281.58;
        values[2] = (decimal) 223.08;
        values[3] = (decimal) 164.58;
        values[4] = (decimal) 106.08;
        values[5] = (decimal) 54.60;
        values[6] = (decimal) 17.16;
        list.Add(new EinkommenItem((decimal) 1507.00, (decimal) 1546.00, values));

        values[0] = (decimal) 345.15;
        values[1] = (decimal) 301.08;
        values[2] = (decimal) 242.58;
        values[3] = (decimal) 184.08;
        values[4] = (decimal) 125.58;
        values[5] = (decimal) 70.20;
        values[6] = (decimal) 28.08;
        list.Add(new EinkommenItem((decimal) 1546.00, (decimal) 1585.00, values));

        values[0] = (decimal) 364.65;
        values[1] = (decimal) 320.58;
        values[2] = (decimal) 262.08;
        values[3] = (decimal) 203.58;
        values[4] = (decimal) 145.08;
        values[5] = (decimal) 87.36;
        values[6] = (decimal) 40.56;
        list.Add(new EinkommenItem((decimal) 1585.00, (decimal) 1624.00, values));

        values[0] = (decimal) 384.15;
        values[1] = (decimal) 340.08;
        values[2] = (decimal) 281.58;
        values[3] = (decimal) 223.08;
        values[4] = (decimal) 164.58;
        values[5] = (decimal) 106.08;
        values[6] = (decimal) 54.60;
        values[7] = (decimal) 17.16;
        list.Add(new EinkommenItem((decimal) 1624.00, (decimal) 1663.00, values));

        values[0] = (decimal) 403.65;
        values[1] = (decimal) 359.58;
        values[2] = (decimal) 301.08;
        values[3] = (decimal) 242.58;
        values[4] = (decimal) 184.08;
        values[5] = (decimal) 125.58;
        values[6] = (decimal) 70.20;
        values[7] = (decimal) 28.08;
        list.Add(new EinkommenItem((decimal) 1663.00, (decimal) 1702.00, values));

        values[0] = (decimal) 423.15;
        values[1] = (decimal) 379.08;
        values[2] = (decimal) 320.58;
        values[3] = (decimal) 262.08;
        values[4] = (decimal) 203.58;
        values[5] = (decimal) 145.08;
        values[6] = (decimal) 87.36;
        values[7] = (decimal) 40.56;
        list.Add(new EinkommenItem((decimal) 1702.00, (decimal) 1741.00, values));

        values[0] = (decimal) 442.65;
        values[1] = (decimal) 398.58;
        values[2] = (decimal) 340.08;
        values[3] = (decimal) 281.58;
        values[4] = (decimal) 223.08;
        values[5] = (decimal) 164.58;
        values[6] = (decimal) 106.08;
        values[7] = (decimal) 54.60;
        list.Add(new EinkommenItem((decimal) 1741.00, (decimal) 1780.00, values));

        values[0] = (decimal) 462.15;
        values[1] = (decimal) 418.08;
        values[2] = (decimal) 359.58;
        values[3] = (decimal) 301.08;
        values[4] = (decimal) 242.58;
        values[5] = (decimal) 184.08;
        values[6] = (decimal) 125.58;
        values[7] = (decimal) 70.20;
        list.Add(new EinkommenItem((decimal) 1780.00, (decimal) 1819.00, values));

        values[0] = (decimal) 481.65;
        values[1] = (decimal) 437.58;
        values[2] = (decimal) 379.08;
        values[3] = (decimal) 320.58;
        values[4] = (decimal) 262.08;
        values[5] = (decimal) 203.58;
        values[6] = (decimal) 145.08;
        values[7] = (decimal) 87.36;
        list.Add(new EinkommenItem((decimal) 1819.00, (decimal) 1858.00, values));

        values[0] = (decimal) 501.15;
        values[1] = (decimal) 457.08;
        values[2] = (decimal) 398.58;
        values[3] = (decimal) 340.08;
        values[4] = (decimal) 281.58;
        values[5] = (decimal) 223.08;
        values[6] = (decimal) 164.58;
        values[7] = (decimal) 106.08;
        list.Add(new EinkommenItem((decimal) 1858.00, (decimal) 1897.00, values));

        values[0] = (decimal) 520.65;
        values[1] = (decimal) 476.58;
        values[2] = (decimal) 418.08;
        values[3] = (decimal) 359.58;
        values[4] = (decimal) 301.08;
        values[5] = (decimal) 242.58;
        values[6] = (decimal) 184.08;
        values[7] = (decimal) 125.58;
        list.Add(new EinkommenItem((decimal) 1897.00, (decimal) 1936.00, values));

        values[0] = (decimal) 540.15;
        values[1] = (decimal) 496.08;
        values[2] = (decimal) 437.58;
        values[3] = (decimal) 379.08;
        values[4] = (decimal) 320.58;
        values[5] = (decimal) 262.08;
        values[6] = (decimal) 203.58;
        values[7] = (decimal) 145.08;
        list.Add(new EinkommenItem((decimal) 1936.00, (decimal) 1975.00, values));

        values[0] = (decimal) 559.65;
        values[1] = (decimal) 515.58;
        values[2] = (decimal) 457.08;
        values[3] = (decimal) 398.58;
        values[4] = (decimal) 340.08;
        values[5] = (decimal) 281.58;
        values[6] = (decimal) 223.08;
        values[7] = (decimal) 164.58;
        list.Add(new EinkommenItem((decimal) 1975.00, (decimal) 2014.00, values));

        values[0] = (decimal) 579.15;
        values[1] = (decimal) 535.08;
        values[2] = (decimal) 476.58;
        values[3] = (decimal) 418.08;
        values[4] = (decimal) 359.58;
        values[5] = (decimal) 301.08;
        values[6] = (decimal) 242.58;
        values[7] = (decimal) 184.08;
        list.Add(new EinkommenItem((decimal) 2014.00, (decimal) 2053.00, values));

        values[0] = (decimal) 598.65;
        values[1] = (decimal) 554.58;
        values[2] = (decimal) 496.08;
        values[3] = (decimal) 437.58;
        values[4] = (decimal) 379.08;
        values[5] = (decimal) 320.58;
        values[6] = (decimal) 262.08;
        values[7] = (decimal) 203.58;
        list.Add(new EinkommenItem((decimal) 2053.00, (decimal) 2092.00, values));

        values[0] = (decimal) 618.15;
        values[1] = (decimal) 574.08;
        values[2] = (decimal) 515.58;
        values[3] = (decimal) 457.08;
        values[4] = (decimal) 398.58;
        values[5] = (decimal) 340.08;
        values[6] = (decimal) 281.58;
        values[7] = (decimal) 223.08;
        list.Add(new EinkommenItem((decimal) 2092.00, (decimal) 2131.00, values));

        values[0] = (decimal) 637.65;
        values[1] = (decimal) 593.58;
        values[2] = (decimal) 535.08;
        values[3] = (decimal) 476.58;
        values[4] = (decimal) 418.08;
        values[5] = (decimal) 359.58;
        values[6] = (decimal) 301.08;
        values[7] = (decimal) 242.58;
        list.Add(new EinkommenItem((decimal) 2131.00, (decimal) 2170.00, values));

        values[0] = (decimal) 657.15;
        values[1] = (decimal) 613.08;
        values[2] = (decimal) 554.58;
        values[3] = (decimal) 496.08;
        values[4] = (decimal) 437.58;
        values[5] = (decimal) 379.08;
        values[6] = (decimal) 320.58;
        values[7] = (decimal) 262.08;
        list.Add(new EinkommenItem((decimal) 2170.00, (decimal) 2209.00, values));

        values[0] = (decimal) 676.65;
        values[1] = (decimal) 632.58;
        values[2] = (decimal) 574.08;
        values[3] = (decimal) 515.58;
        values[4] = (decimal) 457.08;
        values[5] = (decimal) 398.58;
        values[6] = (decimal) 340.08;
        values[7] = (decimal) 281.58;
        list.Add(new EinkommenItem((decimal) 2209.00, (decimal) 2248.00, values));

        values[0] = (decimal) 696.15;
        values[1] = (decimal) 652.08;
        values[2] = (decimal) 593.58;
        values[3] = (decimal) 535.08;
        values[4] = (decimal) 476.58;
        values[5] = (decimal) 418.08;
        values[6] = (decimal) 359.58;
        values[7] = (decimal) 301.08;
        list.Add(new EinkommenItem((decimal) 2248.00, (decimal) 2287.00, values));

        values[0] = (decimal) 715.65;
        values[1] = (decimal) 671.58;
        values[2] = (decimal) 613.08;
        values[3] = (decimal) 554.58;
        values[4] = (decimal) 496.08;
        values[5] = (decimal) 437.58;
        values[6] = (decimal) 379.08;
        values[7] = (decimal) 320.58;
        list.Add(new EinkommenItem((decimal) 2287.00, (decimal) 2326.00, values));

        values[0] = (decimal) 735.15;
        values[1] = (decimal) 691.08;
        values[2] = (decimal) 632.58;
        values[3] = (decimal) 574.08;
        values[4] = (decimal) 515.58;
        values[5] = (decimal) 457.08;
        values[6] = (decimal) 398.58;
        values[7] = (decimal) 340.08;
        list.Add(new EinkommenItem((decimal) 2326.00, (decimal) 2365.00, values));

        values[0] = (decimal) 754.65;
        values[1] = (decimal) 710.58;
        values[2] = (decimal) 652.08;
        values[3] = (decimal) 593.58;
        values[4] = (decimal) 535.08;
        values[5] = (decimal) 476.58;
        values[6] = (decimal) 418.08;
        values[7] = (decimal) 359.58;
        list.Add(new EinkommenItem((decimal) 2365.00, (decimal) 2404.00, values));

        values[0] = (decimal) 774.15;
        values[1] = (decimal) 730.08;
        values[2] = (decimal) 671.58;
        values[3] = (decimal) 613.08;
        values[4] = (decimal) 554.58;
        values[5] = (decimal) 496.08;
        values[6] = (decimal) 437.58;
        values[7] = (decimal) 379.08;
        list.Add(new EinkommenItem((decimal) 2404.00, (decimal) 2443.00, values));

        values[0] = (decimal) 793.65;
        values[1] = (decimal) 749.58;
        values[2] = (decimal) 691.08;
        values[3] = (decimal) 632.58;
        values[4] = (decimal) 574.08;
        values[5] = (decimal) 515.58;
        values[6] = (decimal) 457.08;
        values[7] = (decimal) 398.58;
        list.Add(new EinkommenItem((decimal) 2443.00, (decimal) 2482.00, values));

        values[0] = (decimal) 813.15;
        values[1] = (decimal) 769.08;
        values[2] = (decimal) 710.58;
        values[3] = (decimal) 652.08;
        values[4] = (decimal) 593.58;
        values[5] = (decimal) 535.08;
        values[6] = (decimal) 476.58;
        values[7] = (decimal) 418.08;
        list.Add(new EinkommenItem((decimal) 2482.00, (decimal) 2521.00, values));
      }
        
      private static EinkommenItem GetEinkommenItem(decimal gehalt)
      {
        // Starts from the last row so that incomes at or above 2521 use the top band.
        EinkommenItem ret = (EinkommenItem) List[List.Count - 1];
        foreach (EinkommenItem item in List)
        {
          // A strict comparison means an income equal to an upper bound belongs to the next band.
          // For example, 1000 falls in the 1000 to 1039 row, not the 961 to 1000 row.
          if (item.Obergrenze > gehalt)
          {
            ret = item;
            break;
          }
        }
        return ret;
      }

      /// <summary>
      /// Gibt den Zumutbaren Aufwand bei einem gegebenen Einkommen und Personen an
      /// </summary>
      public static decimal GetZumutbarerAufwand(decimal gehalt, int personen)
      {
        // Returns the contribution for the person's slot in the matching band. For example, income
        // 1000 with two persons gives 40.56, and income 900 with one person gives 38.22.
        decimal ret = new decimal(0);
        EinkommenItem item;

        item = GetEinkommenItem(gehalt);
        // More than eight persons leave the result at 0; the null check covers a default struct
        // value, whose array is null. The caller has to keep personen at 1 or more, as personen-1
        // is used as the index.
        if (item.ZumutbarerAufwand != null && personen <= item.ZumutbarerAufwand.Length)
        {
          ret = item.ZumutbarerAufwand[personen-1];
        }          
        return ret;
      }
    }
    #endregion // Collection
      
    /// <summary>
    /// Maximum monthly amounts for 1 to 8 persons; larger households use the last value, 421.
    /// </summary>
    private static decimal[] maxWBH = new decimal[8] { (decimal) 182.00, (decimal) 229.00, (decimal) 261.00, (decimal) 293.00, (decimal) 325.00, (decimal) 357.00, (decimal) 389.00, (decimal) 421.00 };

    private ArrayList foerderArt;

    /// <summary>
    /// Instanziert eine neue Vorlage
    /// </summary>
    public FoerderVorlage_18()
    {
    }

    #region Properties

    /// <summary>
    /// Gibt die maximal anrechenbare Nutzflï¿½che laut Errechnungsvorschrift an
    /// </summary>
    public decimal MaximaleNutzflaeche
    {
      get { return (decimal) 150.00; }
    }

    /// <summary>
    /// Gibt den maximalen WBH an, enthï¿½lt Validierungslogik
    /// </summary>
    public decimal MaxWBH
    {
      get
      {
        // For example, three persons read index 2, which is 261.
        if (Stichtag.Personen > 0) 
        {
          if (Stichtag.Personen < 9) 
          {
            return maxWBH[Stichtag.Personen-1];
          }
          else 
          {   // mehr als 8 Personen
            return maxWBH[maxWBH.Length - 1];
          }           
        }
        else 
        {
          // Zero or negative persons are reported as a broken rule and yield 0.
          BrokenRules.Assert("Ungueltige_Personenanzahl", "Die angegebene Personenanzahl ist ungültig!", (Stichtag.Personen > 0 && Stichtag.Personen < 9) == false);                        
          return 0;
        }        
      }
    }
      
    /// <summary>
    /// Gibt die mindest anzusetzende Nutzflï¿½che laut Errechnungsvorschrift an
    /// </summary>
    public decimal MinimaleNutzflaeche
    {
      get { return (decimal) 30.00; }
    }
      
    /// <summary>
    /// Gibt den zugewiesenen Stichtag der Vorlage zurï¿½ck
    /// </summary>
    public new FoerderStichtag_3 Stichtag
    {
      get { return FoerderStichtag as FoerderStichtag_3; }
    }

      /// <summary>
      /// Gibt den Typ des Controls an, in dem diese Förderung visualisiert wird
      /// </summary>
      public override Type ViewerType
      {
        get { return typeof (ctlFoerderVorlage_18_090101); }
      }

      /// <summary>
      /// Gibt die jeweilige Vorlage zurück
      /// </summary>
      public new FoerderVorlage_18 Vorlage
      {
        get { return this; }
      }
    #endregion // Properties

    #region Implementation of IPrintableZuschï¿½sse

    /// <summary>
    /// Gibt ein Array von IPrintableItems (Zuschuss) zurï¿½ck
    /// </summary>
    public IPrintableItem[] Zuschuesse
    {
      get
      {
        IPrintableItem[] items = null;
        PrintableItem item = null;
        
        // A non-positive subsidy gives an empty array; otherwise one entry with the monthly
        // amount.
        if (GetMonatlichenZuschuss() > 0)
        {
          items = new IPrintableItem[1];
          item = new PrintableItem(Bezeichnung, String.Empty, GetMonatlichenZuschuss());
          items[0] = item;
        }
        else 
        {
          items = new IPrintableItem[0];          
        }
        return items;
      }
    }
    #endregion // Implementation of IPrintableZuschuesse

    #region Rentensatz
    /// <summary>
    /// Gibt den FoerderbarenWohnungsAufwand in Abhï¿½ngigkeit der
    /// zugewiesenen Personenanzahl zurï¿½ck
    /// </summary>
    public decimal ZumutbarerAufwand
    {
      get
      {
        decimal retVal = new decimal(0);

        // Funding kind 0 uses the income table with the Stichtag's FoerderbareSumme. Any other
        // kind uses a flat 75, 100, 125 or 150 for one, two, three, or four and more persons.
        if (CurrentFoerderArt == 0)
        {                  
          if (Stichtag.Personen > 0) 
          {
            return FoerderVorlage_18.Collection.GetZumutbarerAufwand(Stichtag.Beratung.Einkommen.FoerderbareSumme, Stichtag.Personen);
          }
          else 
          {   // keine Person
            return 0;
          }
        }        
        else 
        {
          if (Stichtag.Personen > 0) 
          {
            switch(Stichtag.Personen) 
            {
              case 1: 
                retVal = (decimal) 75.0;
                break;
              case 2:
                retVal = (decimal) 100.0;
                break;
              case 3:
                retVal = (decimal) 125.0;
                break;
              default:   // mehr als 3 Personen
                retVal = (decimal) 150.0;
                break;
            }
            return retVal;
          }          
          else 
          {   // keine Person
            return 0;
          }
        }
      }
    }
        
    /// <summary>
    /// Gibt das Mindesteinkommen laut Verordnung zurï¿½ck
    /// </summary>
    public decimal MindestEinkommen
    {
      get { return (decimal) 766.00; }
    }        
    #endregion

    #region GetMonatlichenZuschuss
    /// <summary>
    /// Gibt den monatlichen Zuschuss laut Berechnungsvorschrift
    /// des Landes Steiermark zurï¿½ck:
    /// Grundbetrag - zumutbarer Aufwand >= 10
    /// </summary>
    public decimal GetMonatlichenZuschuss() 
    {            
      // For example, two persons, kind 0 and income 1000 give 229 − 40.56 = 188.44; kind 1 gives
      // 229 − 100 = 129.
      decimal retVal = new decimal(0);        

      // Only 1 to 8 persons are calculated; other counts are reported as a broken rule and the
      // result stays 0.
      if (Stichtag.Personen > 0 && Stichtag.Personen < 9)
      {
        retVal = this.MaxWBH - this.ZumutbarerAufwand;
      }
      else        
      {
        BrokenRules.Assert("Ungueltige_Personenanzahl", "Die angegebene Personenanzahl ist ungültig!", (Stichtag.Personen > 0 && Stichtag.Personen < 9) == false);                        
      }
      // falls mï¿½glicher WBH kleiner als die
      // zumutbaren Kosten, dann

      if (retVal < 10)
      {
        // Amounts under 10, including negative ones where the contribution exceeds the maximum,
        // are paid as 0.
        retVal = 0;
      }
      
      return retVal;
    }
    #endregion // GetMontlichenZuschuss
      
      public ArrayList FoerderArt
      {
          get
          {
              if (this.foerderArt == null)
              {
                  // Value 0 selects the income-table contribution and value 1 the flat one in
                  // ZumutbarerAufwand.
                  this.foerderArt = new ArrayList();
                  this.foerderArt.Add(new TextValuePair("Familien oder Alleinstehende", 0));
                  this.foerderArt.Add(new TextValuePair("Unterhaltsberechtigte Kinder", 1));
              }
              return this.foerderArt;
          }
      }

      /// <summary>
      /// Class property: CurrentFoerderArt
      /// Current Förderart
      /// </summary>
      public int CurrentFoerderArt
      {
          set
          {
              // Stored under the key "FoerderArt" in the "FoerderVorlage_18" section and read back
              // with ToInt16, with "0" as the fallback.
              Context.WriteString("FoerderVorlage_18", "FoerderArt", value.ToString());
          }
          get
          {
              return Convert.ToInt16(Context.GetString("FoerderVorlage_18", "FoerderArt", "0"));
          }
      }
  }
}

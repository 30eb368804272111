/*
 * Calculates a housing-improvement subsidy from costs and settings kept as text in the shared
 * Context, under the section "FoerderVorlage_41". Eligibility gates every result: it checks the
 * applicant's age, the usable floor area of the FoerderStichtag_5 and the household income against
 * a per-person limit. The WC, bath and heating costs add up to a loan, whose monthly rate comes
 * from AkEngineFoerderung, and each of these costs earns a monthly annuity subsidy at a rate set
 * by the chosen term. A district-heating connection cost yields a separate one-off grant instead.
 * Every getter recomputes from the stored values, so the printable arrays, the monthly figures and
 * the timeline need no call order.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using Periode=BriraFen.Wohnbau.Bll.Periode;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
   /// <summary>
   /// Förderung von Wohnungsverbesserungsmaßnahmen
   /// </summary>
   public class FoerderVorlage_41 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IZeitlinie
   {
      private FoerderVorlage vorlage;
      /// <summary>
      /// Replaced by a freshly built list on every read of ZuschuesseListe, so it only ever holds
      /// the latest build.
      /// </summary>
      protected Konditionen zuschuesse;
      /// <summary>
      /// Income-limit table, built on the first read of EinkommenCol and then reused.
      /// </summary>
      protected EinkommenCollection einkommenCol;
      public FoerderVorlage_41() 
      {
         
      }

      #region Properties
      /// <summary>
      /// Stichtag.Context cast with as, so this is null when the context is not a Beratung; the
      /// income check and all start months read from it.
      /// </summary>
      private Beratung Beratung
      {
         get
         {
            Beratung result = null;
            result = Stichtag.Context as Beratung;
            return result;
         }
      }
      /// <summary>
      /// Applicant age, stored as text; with no stored value it reads as 0, which fails the
      /// MinAlter check.
      /// </summary>
      public int Alter
      {
         get
         {
            return Convert.ToInt32(Context.GetString("FoerderVorlage_41", "Alter", "0"));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "Alter", value.ToString());
         }
      }
      /// <summary>
      /// Null rather than an empty array when eligibility fails or no loan cost is entered;
      /// otherwise one item carrying Darlehenshoehe.
      /// </summary>
      public IPrintableItem[] Darlehen
      {
         get
         {
            IPrintableItem[] result = null;
            PrintableItem item = null;

            if (VoraussetzungenErfuellt && FoerderartDarlehen == true)
            {
               item = new PrintableItem("Wohnungsverbesserung: Innenausbau von Dachgeschoßen", "", this.Darlehenshoehe);
               result = new IPrintableItem[] {item};
            } 
            return result;
         }
      }
      /// <summary>
      /// Loan amount is the plain sum of the three cost items, e.g. WC 12000 + bath 8000 + heating
      /// 5000 = 25000; the district-heating cost does not enter it and feeds only the one-off
      /// grant.
      /// </summary>
      public decimal Darlehenshoehe
      {
         get
         {
            decimal result = new decimal(0);

            result = KostenEinbauWC + KostenEinbauBad + KostenInstallationHeizung;

            return result;
         }
      }
      /// <summary>
      /// Limits are keyed by household size 1 to 4 and looked up with Stichtag.Personen by
      /// EinkommenUnterEinkommensgrenze.
      /// </summary>
      public EinkommenCollection EinkommenCol
      {
         get
         {
            if (einkommenCol == null)
            {
               einkommenCol = new EinkommenCollection(5020M);
               einkommenCol.Add(new EinkommenGrenzeItem(1, 45740M));
               einkommenCol.Add(new EinkommenGrenzeItem(2, 68160M));
               einkommenCol.Add(new EinkommenGrenzeItem(3, 77140M));
               einkommenCol.Add(new EinkommenGrenzeItem(4, 86110M));
            }
            return einkommenCol;
         }
      }
      public bool EinkommenUnterEinkommensgrenze
      {
         get
         {
            bool result = false;

            // Yearly assessable income of the Beratung against the limit for the household size;
            // an income exactly at the limit still qualifies.
            result = Beratung.Einkommen.FoerderbareSummeJahr <= EinkommenCol[Stichtag.Personen].Einkommen;
            return result;
         }
      }
      public bool FoerderartDarlehen
      {
         get
         {
            // True as soon as one loan cost item is positive; zero or negative entries count as
            // not entered.
            return KostenEinbauWC > 0 || KostenEinbauBad > 0 || KostenInstallationHeizung > 0;
         }
      }
      public bool FoerderartEinmalzuschuss
      {
         get
         {
            // The one-off grant applies only when a positive district-heating cost is stored.
            return KostenFernwaermeanschluss > 0;
         }
      }
      /// <summary>
      /// Costs are written with ToString and read back with Convert.ToDecimal; "0.0" is the text
      /// used when nothing is stored yet.
      /// </summary>
      public decimal KostenEinbauBad
      {
         get
         {
            return Convert.ToDecimal(Context.GetString("FoerderVorlage_41", "KostenEinbauBad", "0.0"));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "KostenEinbauBad", value.ToString());
         }
      }
      public decimal KostenEinbauWC
      {
         get
         {
            return Convert.ToDecimal(Context.GetString("FoerderVorlage_41", "KostenEinbauWC", "0.0"));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "KostenEinbauWC", value.ToString());
         }
      }
      public decimal KostenFernwaermeanschluss
      {
         get
         {
            return Convert.ToDecimal(Context.GetString("FoerderVorlage_41", "KostenFernwaermeanschluss", "0.0"));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "KostenFernwaermeanschluss", value.ToString());
         }
      }
      public decimal KostenInstallationHeizung
      {
         get
         {
            return Convert.ToDecimal(Context.GetString("FoerderVorlage_41", "KostenInstallationHeizung", "0.0"));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "KostenInstallationHeizung", value.ToString());
         }
      }
      /// <summary>
      /// Term in years, used for the loan rate and for the length of every condition and timeline
      /// entry; scale 1 turns 50 and 100 into 5.0 and 10.0.
      /// </summary>
      public decimal Laufzeit
      {
         get
         {
            if (Laufzeit10Jahre == false)
            {
               return new decimal(50, 0, 0, false, 1);
            } 
            else
            {
               return new decimal(100, 0, 0, false, 1);
            }
         }
      }
      /// <summary>
      /// When true, selects the 10-year term and the lower subsidy percentages below; when false or
      /// missing, 5 years and the higher ones apply.
      /// </summary>
      public bool Laufzeit10Jahre
      {
         get
         {
            return Convert.ToBoolean(Context.GetString("FoerderVorlage_41", "Laufzeit10Jahre", "false"));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "Laufzeit10Jahre", value.ToString());
         }
      }
      public bool Laufzeit5Jahre
      {
         get
         {
            return Convert.ToBoolean(Context.GetString("FoerderVorlage_41", "Laufzeit5Jahre", "true"));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "Laufzeit5Jahre", value.ToString());
         }
      }
      /// <summary>
      /// Upper floor-area bound; VoraussetzungenErfuellt accepts areas from MinNutzfläche to this
      /// value, both ends included.
      /// </summary>
      public decimal MaxNutzfläche
      {
         get
         {
            return 150.0M;
         }
      }
      public int MinAlter
      {
         get
         {
            return 20;
         }
      }
      public decimal MinNutzfläche
      {
         get
         {
            return 22.0M;
         }
      }
      /// <summary>
      /// Share of the district-heating cost paid as a one-off grant, e.g. 10000 gives 3000.
      /// </summary>
      public decimal ProzentEinmalzuschuss
      {
         get
         {
            return 0.3M; //30%
         }
      }
      /// <summary>
      /// Yearly subsidy rates as fractions of the cost; ZuschuesseListe multiplies them by 100 to
      /// get the condition percentages.
      /// </summary>
      public decimal ProzentAnnuitaetenzuschussEinbauBad
      {
         get
         {
            if (Laufzeit10Jahre == false)
            {
               return 0.09M;// 9 %
            } 
            else
            {
               return new decimal(0.055);// 5,5%
            }
         }
      }
      public decimal ProzentAnnuitaetenzuschussEinbauWC
      {
         get
         {
            if (Laufzeit10Jahre == false)
            {
               return 0.12M;// 12 %
            } 
            else
            {
               return 0.07M; // 7%
            }
         }
      }
      public decimal ProzentAnnuitaetenzuschussInstallationHeizung
      {
         get
         {
            if (Laufzeit10Jahre == false)
            {
               return 0.07M;// 7 %
            } 
            else
            {
               return 0.04M; // 4%
            }
         }
      }
      /// <summary>
      /// Null when not eligible or no loan cost exists; otherwise one item holding the monthly loan
      /// rate from GetMonatlicheRate.
      /// </summary>
      public IPrintableItem[] Raten
      {
         get
         {
            PrintableItem item = null;
            IPrintableItem[] result = null;

            if (VoraussetzungenErfuellt && FoerderartDarlehen == true)
            {
               result = new IPrintableItem[1];

               item = new PrintableItem("Wohnungsverbesserung: Innenausbau von Dachgeschoßen", "", GetMonatlicheRate());
               result[0] = item;
            }
            return result;
         }
      }
      public FoerderStichtag_5 Stichtag
      {
         get
         {
            // Null when the current FoerderStichtag is not a FoerderStichtag_5; floor area,
            // household size and the default interest rate all come from it.
            return FoerderStichtag as FoerderStichtag_5;
         }
      }
      public override Type ViewerType
      {
         get
         {
            return typeof(ctlFoerderVorlage_41_eldarex);
         }
      }
      /// <summary>
      /// All three conditions must hold: age at least 20, floor area from 22 to 150 inclusive, and
      /// income at or below the limit.
      /// </summary>
      public bool VoraussetzungenErfuellt
      {
         get
         {
            bool voraussetzungErfuellt_1 = false;
            bool voraussetzungErfuellt_2 = false;

            voraussetzungErfuellt_1 = Alter >= MinAlter;

            voraussetzungErfuellt_2 = Stichtag.Nutzflaeche >= MinNutzfläche && Stichtag.Nutzflaeche <= MaxNutzfläche;
            return voraussetzungErfuellt_1 && voraussetzungErfuellt_2 && EinkommenUnterEinkommensgrenze;
         }
      }
      public FoerderVorlage Vorlage
      {
         get
         {
            return vorlage;
         }
      }
	   
      public decimal Zinssatz
      {
         get
         {
            // Without a stored rate, the maintenance rate of the FoerderStichtag_5 is used as the
            // default text.
            return Convert.ToDecimal(Context.GetString("FoerderVorlage_41", "Zinssatz", Stichtag.WartungZinssatzSanierungWohnungen.ToString()));
         }
         set
         {
            Context.WriteString("FoerderVorlage_41", "Zinssatz", value.ToString());
         }
      }
      /// <summary>
      /// Total monthly annuity subsidy, summed over the conditions of ZuschuesseListe; it should
      /// match GetMonatlicherAnnuitaetenzuschuss.
      /// </summary>
      public IPrintableItem[] Zuschuesse
      {
         get
         {
            DarlehenZuschussKondition zuschuss = null;
            decimal increment = new decimal(0);
            decimal kosten = new decimal(0);
            decimal[] kost_arr;
            int index = 0;
            PrintableItem item = null;
            IPrintableItem[] result = null;

            if (VoraussetzungenErfuellt && FoerderartDarlehen == true)
            {
               // Each read of ZuschuesseListe, including the loop bound and List[i], builds a new
               // but identical list from the current stored values.
               kost_arr = new decimal[ZuschuesseListe.List.Count];
               result = new IPrintableItem[1];

               for (int i = 0; i < ZuschuesseListe.List.Count; i++)
               {
                  decimal betrag;

                  // index cycles 0, 1, 2 to pair each condition with its cost in the order
                  // ZuschuesseListe adds them (WC, bath, heating); reordering those Add calls
                  // would mismatch costs and rates.
                  if (index == 3)
                  {
                     index = 0;
                  }
                  switch (index)
                  {
                     case 0:
                        betrag = KostenEinbauWC;
                        break;
                     case 1:
                        betrag = KostenEinbauBad;
                        break;
                     default:
                        betrag = KostenInstallationHeizung;
                        break;
                  }
                  increment = betrag;
                  zuschuss = ZuschuesseListe.List[i] as DarlehenZuschussKondition;
                  // Prozentsatz holds a percentage, so dividing by 100 and by 12 gives the monthly
                  // share: 12 * 12000 / 100 / 12 = 120.
                  kost_arr[i] = zuschuss.Prozentsatz * increment / 100 / 12;
                  kosten += kost_arr[i];
                  index++;
               }
               item = new PrintableItem("Wohnungsverbesserung: Innenausbau von Dachgeschoßen", "", kosten);
               result[0] = item;
            }
            return result;
         }
      }
      /// <summary>
      /// Empty array rather than null when there is no grant; otherwise one item carrying
      /// GetEinmalzuschuss.
      /// </summary>
      public IPrintableItem[] ZuschuesseEinmalig
      {
         get
         {
            decimal einmalzuschuss = 0.0M;
            IPrintableItem[] result = new IPrintableItem[0];
            PrintableItem item = null;

            einmalzuschuss = GetEinmalzuschuss();

            if (einmalzuschuss > 0)
            {
               result = new IPrintableItem[] {item};
               item = new PrintableItem("Wohnbauverbesserung: Gasheizungen", "", einmalzuschuss);
               result[0] = item;
            }
            return result;
         }
      }
      public Konditionen ZuschuesseListe
      {
         get
         {
            Monat von = null;
            Monat bis = null;

            // One condition per cost item, each running from the completion month of the Beratung
            // for the full term.
            zuschuesse = new Konditionen();
            von = new Monat(Beratung.Fertigstellungsdatum);
            // The cast applies to Laufzeit before the multiplication; a 5-year term gives 5 * 12 -
            // 1 = 59, so bis lies 59 months after von.
            bis = von.AddMonths((int) Laufzeit * 12 - 1);
            // The fraction is scaled by 100 both for the condition and for its label, so 0.12
            // appears as 12.
            zuschuesse.Add(new DarlehenZuschussKondition(ProzentAnnuitaetenzuschussEinbauWC * 100, von, bis, "Zuschuss Einbau WC "+ (ProzentAnnuitaetenzuschussEinbauWC * 100) + " %"));
            zuschuesse.Add(new DarlehenZuschussKondition(ProzentAnnuitaetenzuschussEinbauBad * 100, von, bis, "Zuschuss Einbau Bad "+ (ProzentAnnuitaetenzuschussEinbauBad * 100) + " %"));
            zuschuesse.Add(new DarlehenZuschussKondition(ProzentAnnuitaetenzuschussInstallationHeizung * 100, von, bis, "Zuschuss Installation Heizung "+ (ProzentAnnuitaetenzuschussInstallationHeizung * 100) + " %"));
            return zuschuesse;
         }
      }
      #endregion

      public decimal GetEinmalzuschuss()
      {
         decimal result = new decimal(0);

         // Requires eligibility and a positive district-heating cost, e.g. 10000 * 0.3 = 3000;
         // otherwise 0.
         if (VoraussetzungenErfuellt && FoerderartEinmalzuschuss == true)
         {
            result = KostenFernwaermeanschluss * ProzentEinmalzuschuss;
         }
         return result;
      }

      /// <summary>
      /// Same total as Zuschuesse, but computed directly from the fractional rates: WC 12000 at
      /// 0.12 gives 12000 * 0.12 / 12 = 120 per month.
      /// </summary>
      public decimal GetMonatlicherAnnuitaetenzuschuss()
      {
         decimal result = new decimal(0);

         if (VoraussetzungenErfuellt && FoerderartDarlehen == true)
         {
            result = KostenEinbauWC * ProzentAnnuitaetenzuschussEinbauWC / 12.0M;
            result += KostenEinbauBad * ProzentAnnuitaetenzuschussEinbauBad / 12.0M;
            result += KostenInstallationHeizung * ProzentAnnuitaetenzuschussInstallationHeizung / 12.0M;
         }
         return result;
      }

      public decimal GetMonatlicheBelastung()
      {
         decimal result = new decimal(0);

         if (VoraussetzungenErfuellt && FoerderartDarlehen == true)
         {
            // Net monthly burden: loan rate minus the annuity subsidy; can turn negative when the
            // subsidy exceeds the rate.
            result = GetMonatlicheRate() - GetMonatlicherAnnuitaetenzuschuss();
         }
         return result;
      }

      public decimal GetMonatlicheRate() 
      {
         decimal result = new decimal(0);
         AkEngineFoerderung engine = null;

         if (VoraussetzungenErfuellt && FoerderartDarlehen == true)
         {
            // Annuity over Darlehenshoehe with the stored interest rate, half-yearly periods,
            // Klm360 day count and payment in arrears, for Laufzeit years.
            engine = new AkEngineFoerderung(Darlehenshoehe, 
               new decimal(0), 
               new decimal(0), 
               Zinssatz,
               Periode.GetPeriode(Periode.ID_HalbJahr),
               ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_Klm360),
               Periode.GetPeriode(Periode.ID_HalbJahr),
               ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
               this.Laufzeit);
            result = engine.GetRate();
            // GetRate yields the half-yearly instalment; Periode.Monatlich spreads it to a monthly
            // amount.
            result = Periode.Monatlich(result, Periode.GetPeriode(Periode.ID_HalbJahr));
         }
         return result;
      }

      public Zeitlinie GetZeitlinie()
      {
         decimal increment = new decimal(0);
         decimal kosten = new decimal(0);
         int index = 0;

         Zeitlinie result = null;
         // Always returned, named after the template; it stays empty when not eligible or no loan
         // cost exists.
         result = new Zeitlinie(base.Bezeichnung);

         if (VoraussetzungenErfuellt && FoerderartDarlehen == true)
         {
            foreach (DarlehenZuschussKondition zuschuss in ZuschuesseListe)
            {
               if (index == 3)
               {
                  index = 0;
               }
               switch (index)
               {
                  case 0:
                     kosten = KostenEinbauWC;
                     break;
                  case 1:
                     kosten = KostenEinbauBad;
                     break;
                  default:
                     kosten = KostenInstallationHeizung;
                     break;
               }
               increment = kosten;
               // kosten is reused: first the cost item, then its monthly subsidy as in Zuschuesse.
               kosten = zuschuss.Prozentsatz * increment / 100 / 12;
               result.AddParameter(new Zeitlinie.Parameter(zuschuss.Bezeichnung, zuschuss.Von, zuschuss.Bis, kosten));
               index++;
            }

            Monat von = null;
            Monat bis = null;

            kosten = GetMonatlicheRate();

            // The repayment line is negative so that it offsets the positive subsidy entries over
            // the same months.
            if (kosten != 0)
            {
               von = new Monat(Beratung.Fertigstellungsdatum);
               bis = von.AddMonths((int) Laufzeit * 12 - 1);

               result.AddParameter(new Zeitlinie.Parameter(string.Format("Rückzahlung Bankdarlehen"), von, bis, -kosten));
            }
         }
         return result;
      }
   }
}

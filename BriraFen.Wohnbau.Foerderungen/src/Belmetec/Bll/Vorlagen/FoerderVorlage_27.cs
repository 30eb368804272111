/*
 * Adds a calculation of the funding amount on top of FoerderVorlage_18 and reads its areas from a
 * FoerderStichtag_5. GetFoerderHoehe multiplies the eligible area by the rate from GetFoerdersatz
 * and adds a fixed amount for each flag that is set. It then shrinks or removes the sum when the
 * Stichtag's usable area exceeds its maximum.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
  public class FoerderVorlage_27 : FoerderVorlage_18
  {

    /// <summary>
    /// Eligible area is the Stichtag's FoerderNutzflaeche capped at its Nutzflaeche; for example,
    /// 120 against 110 gives 110.
    /// </summary>
    public decimal FoerderbareNutzflaeche
    {
      get
      {
        decimal result = 0;
        result = Stichtag.FoerderNutzflaeche;
        if (result > Stichtag.Nutzflaeche)
        {
          result = Stichtag.Nutzflaeche;
        }
        return result;
      }
    }

    /// <summary>
    /// Hides the base Stichtag with new, so only access through a FoerderVorlage_27 or derived
    /// reference reaches this property. It is null when FoerderStichtag is not a FoerderStichtag_5.
    /// </summary>
    public new Stichtage.FoerderStichtag_5 Stichtag
    {
      get
      {
        return this.FoerderStichtag as Stichtage.FoerderStichtag_5;
      }
    }

    public override Type ViewerType
    {
      get
      {
        return typeof(Belmetec.Gui.Controls.ctlFoerderVorlage_27_110531);
      }
    }

    public override decimal GetFoerderHoehe()
    {
      decimal result = 0;
      decimal differenz = 0;
      decimal betrag = 0;
      decimal maxAusgleich = 0;

      // Without GetsDarlehen the amount stays 0.
      if (GetsDarlehen)
      {
        #region Schwellwert nicht überschritten

        betrag = FoerderbareNutzflaeche * GetFoerdersatz();
        
        if (BarrierefreieBauweise)
        {
          betrag = betrag + FoerderungBarrierefreieBauweise;
        }
        if (Behinderung)
        {
          betrag = betrag + FoerderungBehinderung;
        }
        if (Frischluftanlage)
        {
          betrag = betrag + FoerderungFrischluftanlage;
        }
        if (HistorischesSiedlungszentrum)
        {
          betrag = betrag + FoerderungHistorischesSiedlungszentrum;
        }
        if (Jungfamilie)
        {
          betrag = betrag + FoerderungJungfamilie;
        }
        if (Komfortlueftung)
        {
          betrag = betrag + FoerderungKomfortlueftung;
        }
        if (LaendlicherRaum)
        {
          betrag = betrag + FoerderungLaendlicherRaum;
        }
        if (Niedertemperaturheizung)
        {
          betrag = betrag + FoerderungNiedertemperaturheizung;
        }
        if (OekologischeBauweise)
        {
          betrag = betrag + FoerderungOekologischeBauweise;
        }
        if (Passivhaus)
        {
          betrag = betrag + FoerderungPassivhaus;
        }
        if (Photovoltaik)
        {
          betrag = betrag + FoerderungPhotovoltaik;
        }
        if (SolarunterstuetzteHeizung)
        {
          betrag = betrag + FoerderungSolarunterstuetzteHeizung;
        }
        if (Gruppenwohnbau)
        {
          betrag = betrag + FoerderungGruppenwohnbau;
        }
        #endregion

        #region Schwellwert von max. Förderbarem Flächenausmaß des Stichtages überschritten

        differenz = Stichtag.Nutzflaeche;

        // Above the maximum area the sum is multiplied by |Nutzflaeche / Max − 2|, a factor that
        // falls from just under 1 to just over 0.5, and floored to whole units. An excess of half
        // the maximum or more sets the sum to 0. Example: maximum 130 and usable area 150 give an
        // excess of 20, which is below 65, so the factor is |1.1538 − 2| ≈ 0.846.
        if (differenz > Stichtag.MaxFoerderNutzflaeche)
        {
          differenz = differenz - Stichtag.MaxFoerderNutzflaeche;

          maxAusgleich = Stichtag.MaxFoerderNutzflaeche / 2;

          if (differenz >= maxAusgleich)
          {
            betrag = 0;
          }
          else
          {
            betrag = System.Math.Floor(System.Math.Abs(Stichtag.Nutzflaeche / Stichtag.MaxFoerderNutzflaeche - 2) * betrag);
          }
          // Records the rule under the zero-funding condition and then calls Validate; both happen
          // only when the maximum area is exceeded.
          this.BrokenRules.Assert("KeineFoerderung", "Keine Förderung: Nutzfläche zu hoch!", (differenz >= maxAusgleich));
          this.Validate();
        }
        #endregion
      }

      result = betrag;
      return result;
    }
  }
}

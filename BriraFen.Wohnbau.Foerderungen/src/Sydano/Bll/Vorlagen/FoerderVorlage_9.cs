/*
 * Models a loan computed from a purchase price and a maximum of 40,000, or 45,000 when
 * UmfassendeSanierung is set, repaid in three phases. Inputs are kept as text in the shared
 * Context under the "FoerderVorlage_9" section. Darlehen, Raten and GetZeitlinie each recompute
 * the loan with Stichtag.GetDarlehen(Kaufpreis, MaxDarlehen). Raten and GetZeitlinie combine that
 * loan with the three conditions that Rueckzahlungen builds once from the completion date of
 * Stichtag.Beratung. Stichtag must be a FoerderStichtag_2.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	using System;

	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using static BriraFen.Wohnbau.Bll.Zeitlinie;
	using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
	using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;
	using BriraFen.Wohnbau.Foerderungen.Utility;

	public class FoerderVorlage_9 : 
		FoerderVorlage,
		IPrintableDarlehen,
		IPrintableRaten,
		IZeitlinie
	{
		#region fields (3)

      private decimal[] prozentAnnuitaet;
      private decimal[] prozentVerzinsung;
      /// <summary>
      /// Cache for Rueckzahlungen: null until first access, then it holds the three phases.
      /// </summary>
      private Konditionen rueckzahlung;

		#endregion fields

		#region constructors (1)

      public FoerderVorlage_9()
      { }

		#endregion constructors

      #region properties (12)

      public Beratung Beratung
      {
         get { return Stichtag.Context as Beratung; }
      }

      public decimal HoeheDarlehen
      {
         get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_9", "HoeheDarlehen", "0")); }
         set { Context.WriteString("FoerderVorlage_9", "HoeheDarlehen", value.ToString()); }
      }

      public IPrintableItem[] Darlehen
      {
         get
         {
            IPrintableItem[] ret = null;
            PrintableItem item = null;

            // No detail text; the loan is recomputed on each read from the current Kaufpreis and
            // MaxDarlehen.
            item = new PrintableItem(base.Bezeichnung, string.Empty,
                                     Stichtag.GetDarlehen(Kaufpreis, MaxDarlehen));

            ret = new IPrintableItem[] { item };
            return ret;
         }
      }

      public decimal Kaufpreis
      {
         // An unset key yields 0. The value is written and parsed with the current culture, so
         // text stored under another culture's decimal separator may fail to parse or read
         // differently.
         get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_9", "Kaufpreis", "0")); }
         set { Context.WriteString("FoerderVorlage_9", "Kaufpreis", value.ToString()); }         
      }

      public decimal MaxDarlehen
      {
         get
         {
            // For example, UmfassendeSanierung false gives 40000 and true gives 45000; the flag is
            // read from Context on every call.
            if (!UmfassendeSanierung) return 40000.0m;
            else return 45000.0m;
         }
      }

      public decimal[] ProzentAnnuitaet
      {
         get
         {
            // Recreated on each read; indexes 0 to 2 are the annuity percentages for the three
            // phases.
            prozentAnnuitaet = new decimal[3];
            prozentAnnuitaet[0] = 2.0m;
            prozentAnnuitaet[1] = 7.0m;
            prozentAnnuitaet[2] = 15.48m;
            return prozentAnnuitaet;
         }
      }

      public decimal[] ProzentVerzinsung
      {
         get
         {
            // Interest percentages by phase, matched by index to ProzentAnnuitaet.
            prozentVerzinsung = new decimal[3];
            prozentVerzinsung[0] = 0.5m;
            prozentVerzinsung[1] = 1.5m;
            prozentVerzinsung[2] = 3.0m;
            return prozentVerzinsung;
         }
      }

      public IPrintableItem[] Raten
      {
         get
         {
            decimal[] raten = null;
            decimal darlehen = 0.0m;
            IPrintableItem[] ret = null;
            System.Text.StringBuilder res = null;
            PrintableItem item = null;
            DarlehenZuschussKondition kondition = null;

            // One rate per condition; the loan does not change between passes.
            raten = new decimal[Rueckzahlungen.List.Count];
            for (int i = 0; i < Rueckzahlungen.List.Count; i++)
            {
               darlehen = Stichtag.GetDarlehen(Kaufpreis, MaxDarlehen);
               kondition = Rueckzahlungen.List[i] as DarlehenZuschussKondition;
               raten[i] = Stichtag.GetRate(darlehen, kondition.Prozentsatz);
            }

            res = new System.Text.StringBuilder();
            // Needs three rates, which the three phases of Rueckzahlungen supply. The 32.5 years
            // are 120 + 150 + 120 months = 390 months.
            res.Append(
               string.Format(
               "\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1},\n" +
               "vom 11. bis 22,5 Jahr {2}, danach {3}",
               Format.Betrag(32.5m, 2),
               Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2)));

            // The item's amount is the first-phase rate; the other two appear only in the text.
            item = new PrintableItem(base.Bezeichnung, res.ToString(), raten[0]);
            ret = new IPrintableItem[] { item };
            return ret;
         }            
      }

      private Konditionen Rueckzahlungen
      {
         get
         {
            // Built once, so a later change to Fertigstellungsdatum does not move the phases of
            // this instance.
            if (rueckzahlung == null)
            {
               decimal annuitaet = 0.0m;
               decimal verzinsung = 0.0m;
               Monat start = null;
               Monat ende = null;

               start = new Monat(Stichtag.Beratung.Fertigstellungsdatum);
               // The first phase ends 119 months after its start month, so it covers 120 months
               // counting both ends.
               ende = start.AddMonths(119);

               rueckzahlung = new Konditionen();
               annuitaet = Stichtag.GetAnnuitaet(ProzentAnnuitaet, 0);
               verzinsung = Stichtag.GetVerzinsung(ProzentVerzinsung, 0);
               rueckzahlung.Add(new DarlehenZuschussKondition(annuitaet, start, ende,
                  string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));

               // Each later phase begins the month after the previous one ends: first 150 months,
               // then 120.
               start = ende.AddMonths(1);
               ende = start.AddMonths(149);
               annuitaet = Stichtag.GetAnnuitaet(ProzentAnnuitaet, 1);
               verzinsung = Stichtag.GetVerzinsung(ProzentVerzinsung, 1);
               rueckzahlung.Add(new DarlehenZuschussKondition(annuitaet, start, ende,
                  string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));

               start = ende.AddMonths(1);
               ende = start.AddMonths(119);
               annuitaet = Stichtag.GetAnnuitaet(ProzentAnnuitaet, 2);
               verzinsung = Stichtag.GetVerzinsung(ProzentVerzinsung, 2);
               rueckzahlung.Add(new DarlehenZuschussKondition(annuitaet, start, ende,
                  string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));
            }

            return rueckzahlung;
         }
      }

      public FoerderStichtag_2 Stichtag
      {
         // Null when the base FoerderStichtag is of another type; the calculations then throw on
         // member access.
         get { return FoerderStichtag as FoerderStichtag_2; }
      }

      public override Type ViewerType
      {
         get { return typeof(ctlFoerderVorlage_9); }
      }

      public bool UmfassendeSanierung
      {
         get 
			{ 
				// Stored as bool text; an unset key gives false, so MaxDarlehen defaults to 40000.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_9", "UmfassendeSanierung", "false")); 
			}
         set 
			{ 
				Context.WriteString("FoerderVorlage_9", "UmfassendeSanierung", 
										  value.ToString()); 
			}         
      }

		#endregion properties

      #region methods (1)

      public Zeitlinie GetZeitlinie()
      {
         decimal annuitaet = 0.0m;
         decimal darlehen = 0.0m;
         Zeitlinie ret = null;

         ret = new Zeitlinie(base.Bezeichnung);

         foreach (DarlehenZuschussKondition kondition in Rueckzahlungen)
         {
            darlehen = Stichtag.GetDarlehen(Kaufpreis, MaxDarlehen);
            annuitaet = Stichtag.GetRate(darlehen, kondition.Prozentsatz);
            // Negated, so each phase shows as a negative amount over its Von to Bis span.
            ret.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, -annuitaet));
         }

         return ret;
      }

      #endregion methods
   }
}

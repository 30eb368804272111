/*
 * Models a loan subsidy whose amount depends on yearly income, FoerderbarerKaufpreis, an energy
 * index score, KinderUnter16 and Ortskernzuschlag, and is repaid in three phases. The inputs are
 * kept as text in the shared Context. Three of them sit under the "FoerderVorlage_4" section, so
 * they share values with any code using those keys. Darlehen, Raten and GetZeitlinie each
 * recompute the loan by calling Stichtag.GetFoerderGrundbetrag and then Stichtag.GetDarlehen.
 * Raten and GetZeitlinie pair that loan with the three conditions that Rueckzahlungen builds once
 * from the completion date. Stichtag must be a FoerderStichtag_2 with a Beratung for any of this
 * to run.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	using System;
	using System.Collections;
	using System.Text;

	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using static BriraFen.Wohnbau.Bll.Zeitlinie;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
	using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;
	using BriraFen.Wohnbau.Foerderungen.Utility;
	using BriraFen.Wohnbau.Utility;

	public class FoerderVorlage_7 : 
		FoerderVorlage,
		IPrintableDarlehen,
		IPrintableRaten,
		IZeitlinie

	{
		#region fields (4)

      /// <summary>
      /// Built on first read by EnergieKennzahl and then kept for the life of the instance.
      /// </summary>
      private ArrayList energieKennzahl;
      private decimal[] prozentAnnuitaet;
      private decimal[] prozentVerzinsung;
      /// <summary>
      /// Cache for Rueckzahlungen: null until first access, then it holds the three repayment
      /// phases.
      /// </summary>
      private Konditionen rueckzahlung;

		#endregion fields

		#region constructors (1)

      public FoerderVorlage_7() :
         base()
      { }

		#endregion constructors

      #region properties (13)

      public Beratung Beratung
      {
         // Null when the Stichtag's Context is not a Beratung; the calculations below reach the
         // Beratung through Stichtag.Beratung instead.
         get { return Stichtag.Context as Beratung; }
      }

      public int CurrentEnergieKennzahl
      {
         // Stored under the "FoerderVorlage_4" section, not this class's own, so it shares a value
         // with code using that section. An unset key gives 0, and stored text that is not an
         // integer makes Convert.ToInt32 throw.
         get { return Convert.ToInt32(Context.GetString("FoerderVorlage_4", "CurrentEnergieKennzahl", "0")); }
         set { Context.WriteString("FoerderVorlage_4", "CurrentEnergieKennzahl", value.ToString()); }
      }

      public IPrintableItem[] Darlehen
      {
         get
         {
            bool percentage = false;
            decimal foerderbarerMindestsatz = 0.0m;
            IPrintableItem[] ret = null;
            PrintableItem item = null;

            // The out flag is discarded; only the returned amount is used, as the third argument
            // of GetDarlehen.
            foerderbarerMindestsatz = Stichtag.GetFoerderGrundbetrag(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, 
               FoerderbarerKaufpreis, CurrentEnergieKennzahl, out percentage);

            // One item with the template's Bezeichnung and no detail text. The loan is recomputed
            // on every read, so it follows the current inputs.
            item = new PrintableItem(base.Bezeichnung, string.Empty,
                                     Stichtag.GetDarlehen(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, FoerderbarerKaufpreis,
                                                          foerderbarerMindestsatz, KinderUnter16, Ortskernzuschlag));

            ret = new IPrintableItem[] { item };
            return ret;
         }
      }

      public ArrayList EnergieKennzahl
      {
         get
         {
            // Only the first read builds the list; later reads return the same list object, so
            // changes a caller makes to it persist.
            if (energieKennzahl == null)
            {
               energieKennzahl = new ArrayList();
               // Each pair holds a display text and an integer; the 17 entries rise from 0 for the
               // first to 100 for the ">= 80%" entry.
               energieKennzahl.Add(new TextValuePair("keine Unterschreitung", 0));
               energieKennzahl.Add(new TextValuePair(">= 5%", 2));
               energieKennzahl.Add(new TextValuePair(">= 10%", 3));
               energieKennzahl.Add(new TextValuePair(">= 15%", 5));
               energieKennzahl.Add(new TextValuePair(">= 20%", 7));
               energieKennzahl.Add(new TextValuePair(">= 25%", 9));
               energieKennzahl.Add(new TextValuePair(">= 30%", 12));
               energieKennzahl.Add(new TextValuePair(">= 35%", 16));
               energieKennzahl.Add(new TextValuePair(">= 40%", 21));
               energieKennzahl.Add(new TextValuePair(">= 45%", 27));
               energieKennzahl.Add(new TextValuePair(">= 50%", 34));
               energieKennzahl.Add(new TextValuePair(">= 55%", 42));
               energieKennzahl.Add(new TextValuePair(">= 60%", 51));
               energieKennzahl.Add(new TextValuePair(">= 65%", 61));
               energieKennzahl.Add(new TextValuePair(">= 70%", 72));
               energieKennzahl.Add(new TextValuePair(">= 75%", 85));
               energieKennzahl.Add(new TextValuePair(">= 80%", 100));
            }

            return energieKennzahl;
         }
      }

      public decimal FoerderbarerKaufpreis
      {
         // Kept under this class's own section, unlike the neighbouring inputs; an unset key gives
         // 0.
         get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_7", "FoerderbarerKaufpreis", "0")); }
         set { Context.WriteString("FoerderVorlage_7", "FoerderbarerKaufpreis", value.ToString()); }         
      }

      public int KinderUnter16
      {
         get { return Convert.ToInt32(Context.GetString("FoerderVorlage_4", "KinderUnter16", "0")); }
         set { Context.WriteString("FoerderVorlage_4", "KinderUnter16", value.ToString()); }
      }

      public bool Ortskernzuschlag
      {
         // Stored as the text of bool.ToString and parsed back with Convert.ToBoolean; an unset
         // key yields false.
         get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_4", "Ortskernzuschlag", "false")); }
         set { Context.WriteString("FoerderVorlage_4", "Ortskernzuschlag", value.ToString()); }
      }

      public decimal[] ProzentAnnuitaet
      {
         get
         {
            // A fresh array on every read, holding one annuity percentage per repayment phase;
            // Rueckzahlungen reads indexes 0 to 2.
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
            bool percentage = false;
            decimal[] raten = null;
            decimal darlehen = 0.0m;
            decimal foerderbarerMindestsatz = 0.0m;
            IPrintableItem[] ret = null;
            System.Text.StringBuilder res = null;
            PrintableItem item = null;
            DarlehenZuschussKondition kondition = null;

            // One rate per repayment condition. The loan comes out the same on every pass, since
            // none of its inputs change inside the loop.
            raten = new decimal[Rueckzahlungen.List.Count];
            for (int i = 0; i < Rueckzahlungen.List.Count; i++)
            {
               foerderbarerMindestsatz = 
						Stichtag.GetFoerderGrundbetrag(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr,
                                                     FoerderbarerKaufpreis, CurrentEnergieKennzahl, out percentage);

               darlehen = Stichtag.GetDarlehen(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, FoerderbarerKaufpreis,
                                               foerderbarerMindestsatz, KinderUnter16, Ortskernzuschlag);

               kondition = Rueckzahlungen.List[i] as DarlehenZuschussKondition;
               raten[i] = Stichtag.GetRate(darlehen, kondition.Prozentsatz);
            }

            res = new System.Text.StringBuilder();
            // The text reads raten[0] to raten[2], which the three phases of Rueckzahlungen
            // supply. The 32.5 years match their lengths: 120 + 150 + 120 months = 390 months. The
            // second phase ends at year 22.5 because 10 + 150/12 = 22.5.
            res.Append(
               string.Format(
               "\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1},\n" +
               "vom 11. bis 22,5 Jahr {2}, danach {3}",
               Format.Betrag(32.5m, 2),
               Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2)));

            // The item's amount is the first-phase rate; the later rates appear only in the text.
            item = new PrintableItem(base.Bezeichnung, res.ToString(), raten[0]);
            ret = new IPrintableItem[] { item };
            return ret;
         }
      }

      private Konditionen Rueckzahlungen
      {
         get
         {
            // Built once per instance, so the start month comes from Fertigstellungsdatum as it
            // was at first access.
            if (rueckzahlung == null)
            {
               decimal annuitaet = 0.0m;
               decimal verzinsung = 0.0m;
               Monat start = null;
               Monat ende = null;

               // Phase one ends 119 months after its start month, which gives 120 months counting
               // both ends.
               start = new Monat(Stichtag.Beratung.Fertigstellungsdatum);
               ende = start.AddMonths(119);

               rueckzahlung = new Konditionen();
               // Index 0 picks the first-phase percentages. The annuity is passed as the
               // condition's first argument and is also shown in its label text.
               annuitaet = Stichtag.GetAnnuitaet(ProzentAnnuitaet, 0);
               verzinsung = Stichtag.GetVerzinsung(ProzentVerzinsung, 0);
               rueckzahlung.Add(new DarlehenZuschussKondition(annuitaet, start, ende,
                  string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));

               // Each phase starts the month after the previous one ends; phase two spans 150
               // months and phase three 120.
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
         // Null if the base FoerderStichtag is not a FoerderStichtag_2; every calculation here
         // then throws on member access.
         get { return FoerderStichtag as FoerderStichtag_2; }
      }

      public override Type ViewerType
      {
         // The control type paired with this template for display.
         get { return typeof(ctlFoerderVorlage_7); }
      }

		#endregion properties

      #region methods (1)

      public Zeitlinie GetZeitlinie()
      {
         bool percentage = false;
         decimal annuitaet = 0.0m;
         decimal darlehen = 0.0m;
         decimal foerderbarerMindestsatz = 0.0m;
         Zeitlinie ret = null;

         ret = new Zeitlinie(base.Bezeichnung);

         // Iterates the three conditions in the order Rueckzahlungen added them.
         foreach (DarlehenZuschussKondition kondition in Rueckzahlungen)
         {
            foerderbarerMindestsatz = 
					Stichtag.GetFoerderGrundbetrag(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr,
                                                  FoerderbarerKaufpreis, CurrentEnergieKennzahl, out percentage);

            darlehen = Stichtag.GetDarlehen(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, FoerderbarerKaufpreis,
                                            foerderbarerMindestsatz, KinderUnter16, Ortskernzuschlag);

            annuitaet = Stichtag.GetRate(darlehen, kondition.Prozentsatz);
            // The rate is negated, so each phase appears as a negative amount over its Von to Bis
            // months.
            ret.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis,
                                                     -annuitaet));
         }

         return ret;
      }
			#endregion methods
   }
}

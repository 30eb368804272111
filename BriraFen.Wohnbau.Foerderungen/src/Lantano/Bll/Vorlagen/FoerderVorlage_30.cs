/*
 * Computes a direct loan or, alternatively, a one-off Wohnbauscheck on the plain FoerderVorlage
 * base. The Wohnbauscheck flag chooses between them. GetDarlehen looks up an amount by household
 * size and usable area, then cuts it by GetKuerzung according to how far income exceeds the limit.
 * It stores the result in Context as DarlehensBetrag, where -1 means nothing is stored and
 * ResetDarlehensbetrag writes -1. Darlehen, Raten and Annuitaeten reset before reading
 * GetDarlehen, so they work from a fresh amount. Annuitaeten feeds the repayment text in Raten and
 * the negative monthly entries of GetZeitlinie.
 */
using System;
using System.Text;
using System.Collections.Generic;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_30 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, 
		IZeitlinie, IPrintableZuschuesseEinmalig
	{
		private EinkommenCollection einkommencol;
		private Konditionen darlehenRaten;
		private WbfDarlehenCollection wbfCol;

		#region Properties
		protected Konditionen Annuitaeten 
		{
			get 
			{
				// The list is rebuilt, and the loan reset and recomputed, on every access; nothing
				// is cached.
				decimal rate = 0;
				decimal darlehen = 0;
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				darlehenRaten = new Konditionen();
				ResetDarlehensbetrag();
				darlehen = GetDarlehen();

				von = new Zeitlinie.Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
				// The periods are 120, 60, 60, 60 and 120 months long, totalling the 35 years of
				// Laufzeit.
				bis = von.AddMonths(119);

				// Each period stores its monthly amount. A loan of 15000 gives 12.50, 25, 50, 75
				// and 150 across the five periods.
				rate = (darlehen * 1) / 100 / 12;

				darlehenRaten.Add(new DarlehenZuschussKondition(1.0M, von, bis, "Rückzahlung Wohnbauförderung 1 %", rate));

				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				
				rate = (darlehen * 2) / 100 / 12;
				
				darlehenRaten.Add(new DarlehenZuschussKondition(2M, von, bis, "Rückzahlung Wohnbauförderung 2 %", rate));
				
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				
				rate = (darlehen * 4) / 100 / 12;
				
				darlehenRaten.Add(new DarlehenZuschussKondition(4M, von, bis, "Rückzahlung Wohnbauförderung 4 %", rate));
				
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				
				rate = (darlehen * 6) / 100 / 12;
				
				darlehenRaten.Add(new DarlehenZuschussKondition(6M, von, bis, "Rückzahlung Wohnbauförderung 6 %", rate));

				von = bis.AddMonths(1);
				bis = von.AddMonths(119);

				rate = (darlehen * 12) / 100 / 12;

				darlehenRaten.Add(new DarlehenZuschussKondition(12M, von, bis, "Rückzahlung Wohnbauförderung 12 %", rate));

				return darlehenRaten;
			} // get
		} // Annuitaeten

		public IPrintableItem[] Darlehen 
		{
			get 
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				StringBuilder detail = null;

				// GetRate is one twelfth of 1 % of the loan, so a rate above 0.1 needs a loan
				// above 120.
				if (!Wohnbauscheck && GetRate() > 0.1M) 
				{
					detail = new StringBuilder();

					detail.Append(String.Format("\tLaufzeit: {0} Jahre\n", Laufzeit.ToString()));
					detail.Append(String.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n", "1", "1,5"));
					detail.Append(String.Format("\t16. bis 20. Jahr {0} %, 21. bis 25. Jahr, {1} %\n", "3,5", "5,5"));
					detail.Append(String.Format("\t26. bis 36. Jahr {0} %\n", "6"));
					
					// GetRate above has already written DarlehensBetrag, so it is reset before the
					// amount is printed.
					ResetDarlehensbetrag();
					item = new PrintableItem("Direktdarlehen der Tiroler WBF", detail.ToString(), GetDarlehen());
					items = new IPrintableItem[]{item};
				}
				else
				{
					items = new IPrintableItem[0];
				} // if

				return items;
			} // get
		} // Darlehen

		public decimal DarlehensBetrag 
		{
			get 
			{
				// The default -1 means no amount is stored, and GetDarlehen then computes one.
				return Convert.ToDecimal(Context.GetString("Wbf", "DarlehensBetrag", "-1"));
			} // get
			set 
			{
				Context.WriteString("Wbf", "DarlehensBetrag", value.ToString());
			} // set
		} // DarlehensBetrag
		
		public EinkommenCollection EinkommenCollection 
		{
			get 
			{
				// Limits for household sizes 1 to 4, built once.
				if (einkommencol == null) 
				{
					einkommencol = new EinkommenCollection(300.0M);
					einkommencol.Add(new EinkommenItem(1, 2400M));
					einkommencol.Add(new EinkommenItem(2, 4000M));
					einkommencol.Add(new EinkommenItem(3, 4300M));
					einkommencol.Add(new EinkommenItem(4, 4600M));
				} // if

				return einkommencol;
			} // get
		} // EinkommenCollection

		public bool EinkommenZuHoch 
		{
			get 
			{
				bool hoch = false;

				// Zero persons skips the lookup and reports the income as not too high.
				if (Stichtag.Personen > 0)
				{
					hoch = Stichtag.Einkommen > EinkommenCollection[Stichtag.Personen].Grenze;
				} // if

				return hoch;
			} // get
		} // EinkommenZuHoch

		public decimal Kaufpreis 
		{
			get 
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_30", "Kaufpreis", "0.0"));
			} // get
			set 
			{
				// The rule is asserted with the condition value <= 0, matching its message.
				BrokenRules.Assert("Kaufpreis", "Kaufpreis kann nicht kleiner oder gleich 0 sein!", value <= 0);
				Context.WriteString("FoerderVorlage_30", "Kaufpreis", value.ToString());
			} // set
		} // Kaufpreis

		public decimal Laufzeit 
		{
			get 
			{
				// Fixed 35 years, the same span as the five Annuitaeten periods.
				return 35M;
			} // get
		} // Laufzeit

		public IPrintableItem[] Raten 
		{
			get 
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				StringBuilder detail = null;
				DarlehenZuschussKondition kondition = null;
				decimal[] raten = null;
				decimal darlehen = 0;

				ResetDarlehensbetrag();
				darlehen = GetDarlehen();
				// Annuitaeten is read in the loop condition and body, and each read rebuilds the
				// list. The computed raten match each entry's stored monthly amount and fill
				// indices 0 to 4.
				raten = new decimal[Annuitaeten.List.Count];

				for (int i = 0; i < Annuitaeten.List.Count; i++)
				{
					kondition = (Annuitaeten.List[i] as DarlehenZuschussKondition);
					raten[i] = (kondition.Prozentsatz * darlehen / 100 / 12);
				} // for

				if (!Wohnbauscheck && GetRate() > 0.1M) 
				{
					detail = new StringBuilder();
					
					detail.Append(String.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n", Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2)));
					detail.Append(String.Format("\t16. bis 20. Jahr {0}, 21. bis 25. Jahr, {1}\n", Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2)));
					detail.Append(String.Format("\t26. bis 36. Jahr {0}\n", Format.Betrag(raten[4], 2)));
					
					// GetRate in the condition above wrote DarlehensBetrag, so it is reset before
					// the printed rate is computed.
					ResetDarlehensbetrag();
					item = new PrintableItem("Direktdarlehen der Tiroler WBF", detail.ToString(), GetRate());
					items = new IPrintableItem[]{item};
				}
				else
				{
					items = new IPrintableItem[0];
				} // if

				return items;
			} // get
		} // Raten
		
		public Foerderungen.Lantano.Bll.Stichtage.FoerderStichtag_5 Stichtag 
		{
			get 
			{
				// The as-cast yields null for any other stichtag type, and members reading
				// Stichtag would then throw.
				return FoerderStichtag as FoerderStichtag_5;
			} // get
		} // Stichtag
		
		public override Type ViewerType 
		{
			get 
			{
				return typeof(ctlFoerderVorlage_30_100401);
			} // get
		} // ViewerType
		
		public WbfDarlehenCollection WbfDarlehenCollection 
		{
			get 
			{
				// Each entry pairs a household size with a minimum area and an amount, as read in
				// GetDarlehen. Sizes 1 and 2 have two tiers: 30 m² gives 12000 and 60 m² gives
				// 15000.
				if (wbfCol == null) 
				{
					wbfCol = new WbfDarlehenCollection();
					wbfCol.Add(new WbfDarlehenItem(1, 30M, 12000.0M));
					wbfCol.Add(new WbfDarlehenItem(2, 30M, 12000.0M));
					wbfCol.Add(new WbfDarlehenItem(1, 60M, 15000.0M));
					wbfCol.Add(new WbfDarlehenItem(2, 60M, 15000.0M));
					wbfCol.Add(new WbfDarlehenItem(3, 85M, 18000.0M));
					wbfCol.Add(new WbfDarlehenItem(4, 95M, 21000.0M));
					wbfCol.Add(new WbfDarlehenItem(5, 110M, 23000.0M));
				} // if

				return wbfCol;
			} // get
		} // WbfDarlehenCollection
		
		public bool Wohnbauscheck 
		{
			get 
			{
				// Stored as "True" or "False" text in the Context section "FoerderVorlage_30", and
				// false when unset.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_30", "Wohnbauscheck", "false"));
			} // get
			set 
			{
				Context.WriteString("FoerderVorlage_30", "Wohnbauscheck", value.ToString());
			} // set
		} // Wohnbauscheck
		
		public IPrintableItem[] ZuschuesseEinmalig 
		{
			get 
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;

				// The check is listed only when chosen and when it comes to more than 0.1.
				if (Wohnbauscheck && GetWohnbauscheck() > 0.1M) 
				{
					items = new IPrintableItem[1];
					item = new PrintableItem("Wohnbauscheck der Tiroler WBF", String.Empty, GetWohnbauscheck());
					items[0] = item;
				}
				else 
				{
					items = new IPrintableItem[0];
				} // if

				return items;
			} // get
		} // Zuschuesse
		#endregion

		#region Methods
		public decimal GetDarlehen() 
		{
			decimal darlehen = 0;
			decimal kuerzung = 0;
			int personen = 0;

			// A stored amount, including 0, is returned without recalculation.
			if(DarlehensBetrag != -1)
			{
				darlehen = DarlehensBetrag;
			}
			else
			{
				if (Stichtag.Personen > 0)
				{
					// Below 30 m² no amount is looked up, so the loan stays 0 and the minimum-area
					// rule below is asserted.
					if (Stichtag.Nutzflaeche >= 30) 
					{
						darlehen = WbfDarlehenCollection.GetDarlehen(Stichtag.Personen, Stichtag.Nutzflaeche);

						// If the direct lookup gives 0, the last entry for one person fewer whose
						// minimum area is reached is used. If the lookup for six persons yields 0,
						// a 120 m² home takes the five-person entry of 23000.
						if (darlehen == 0) 
						{
							personen = Stichtag.Personen-1;
							foreach (WbfDarlehenItem item in WbfDarlehenCollection) 
							{
								if (item.Personen == personen && item.MinNutzflaeche <= Stichtag.Nutzflaeche) 
								{
									darlehen = item.Darlehen;
								} // if
							} // foreach
						} // if
					} // if
					
					BrokenRules.Assert("MinNutzflaeche",
						"Keine Gewährung der Förderung, da die Mindestnutzfläche nicht erreicht wurde!",
						darlehen == 0);
					
					Validate();
					
					// GetKuerzung returns 100, 75, 50, 25 or 0 percent.
					kuerzung = GetKuerzung();

					darlehen = darlehen * kuerzung/100;
				}		//	nicht genügend personen im haushalt angegeben
			}

			// With no persons, 0 is stored. Later calls then return 0 until ResetDarlehensbetrag
			// runs.
			DarlehensBetrag = darlehen;
			return darlehen;
		} // GetDarlehen

		private int GetKuerzung()
		{
			bool echt = false;
			decimal diff = 0;
			int relation = 0;
			int kuerzung = 100;

			// The excess income over the limit decides the band: (0,100] gives 75, (100,200] gives
			// 50, (200,300] gives 25, and more gives 0. A zero or negative excess keeps 100.
			diff = Stichtag.Einkommen - EinkommenCollection[Stichtag.Personen].Grenze;

			if (diff > 0) 
			{
				// Exact multiples of 100 fall into the lower band. An excess of 200 gives 2,
				// decremented to 1, so 50 %.
				if (diff % 100 == 0)
				{
					echt = true;
				} // if

				diff = diff / 100;
				relation = Convert.ToInt32(Decimal.Truncate(diff));

				if (echt) 
				{
					relation--;
				} // if

				switch (relation) 
				{
					case 0:
						kuerzung = 75;
						break;
					case 1:
						kuerzung = 50;
						break;
					case 2:
						kuerzung = 25;
						break;
					default:
						kuerzung = 0;
						break;
				} // switch
			} // if

			return kuerzung;
		} // GetKuerzung

		public decimal GetRate() 
		{
			decimal darlehen = 0;
			decimal rate = 0;

			// This returns the stored DarlehensBetrag when one exists, and otherwise computes and
			// stores the loan.
			darlehen = GetDarlehen();
			//	monatliche Rate vorläufig mit Jänner 1998 = 1 %
			rate = (darlehen * 1) / 100 / 12;

			return rate;
		} // GetRate

		public decimal GetWohnbauscheck() 
		{
			decimal scheck = 0;
			decimal anteil = 0;
			int kuerzung = 0;

			// The per-m² value falls with larger areas: up to 200 m² gives 820, and anything above
			// 400 m² keeps 500.
			scheck = 500;

			if (Stichtag.Nutzflaeche <= 200) 
			{
				scheck = 820;
			}
			else if (Stichtag.Nutzflaeche <= 250) 
			{
				scheck = 740;
			}
			else if (Stichtag.Nutzflaeche <= 300) 
			{
				scheck = 660;
			}
			else if (Stichtag.Nutzflaeche <= 350) 
			{
				scheck = 580;
			}
			else if (Stichtag.Nutzflaeche <= 400) 
			{
				scheck = 500;
			} // if

			// The entry's minimum area times the per-m² value is the starting share. If it exceeds
			// that entry's amount, it is replaced by the last entry matching the persons whose
			// minimum area is reached.
			anteil = WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche * scheck;

			if (anteil > WbfDarlehenCollection[Stichtag.Personen].Darlehen) 
			{
				foreach (WbfDarlehenItem item in WbfDarlehenCollection) 
				{
					if (item.Personen == Stichtag.Personen && item.MinNutzflaeche <= Stichtag.Nutzflaeche) 
					{
						anteil = item.Darlehen;
					} // if
				} // foreach
			} // if

			kuerzung = GetKuerzung();

			// After the income cut, 35 % is paid out. A share of 15000 at 100 % gives 5250.
			anteil = anteil * kuerzung / 100; 
			anteil = anteil * 35 / 100;	//	35 % vorausbezahlt, von der WBF (1999.Jänner = Wohnbauscheck-Vorschuss (Finanzierung offen lassen)

			return anteil;
		} // GetWohnbauscheck

		public Zeitlinie GetZeitlinie() 
		{
			Zeitlinie line = null;

			// The timeline starts empty rather than from a base timeline, and it stays empty when
			// the Wohnbauscheck is chosen.
			line = new Zeitlinie(Bezeichnung);

			if (!Wohnbauscheck)
			{
				foreach(DarlehenZuschussKondition kondition in Annuitaeten) 
				{
					// Repayments are entered as negative amounts, so a 12.50 rate becomes -12.50
					// for its period.
					line.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, -kondition.Betrag));
				} // foreach
			} // if

			return line;
		} // GetZeitlinie
		
		public void ResetDarlehensbetrag() 
		{
			// -1 is the marker that makes GetDarlehen compute the amount again.
			DarlehensBetrag = -1;
		} // ResetDarlehensbetrag
		#endregion
	} // FoerderVorlage_30
} // BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen

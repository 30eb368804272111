/*
 * Specialises FoerderVorlage_11 with its own tables. These are a five-stage interest schedule and
 * annuity schedule starting in the completion month, income entries, eligible area by household
 * size, and loan amounts with minimum areas by persons. GetDarlehen returns a stored override
 * DarlehensBetrag if one exists, otherwise it picks an amount from the tables. It then stores the
 * result, so later calls reuse it until ResetDarlehensbetrag restores the −1 marker.
 * GetWohnbauscheck is 40 % of that loan. Darlehen and Raten build the condition texts, with Raten
 * computing a monthly amount per annuity stage.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_20.
	/// </summary>
	public class FoerderVorlage_20 : FoerderVorlage_11
	{
		/// <summary>
		/// Lazily built tables, created on first access and kept for the object's lifetime; the two
		/// schedules therefore keep the completion date read at that moment.
		/// </summary>
		private WbfDarlehenCollection col = null;
		private EinkommenCollection einkommencol = null;
		private Konditionen darlehenZinsen = null;
		private Konditionen darlehenRaten = null;

		/// <summary>
		/// Darlehensbedingungen
		/// </summary>
		public override IPrintableItem[] Darlehen
		{
			get 
			{ 
				IPrintableItem[] darlStrs = null;
				PrintableItem darlStr = null;
				StringBuilder konditionen = null;

				// Only for the loan option with a positive amount; the text is fixed apart from
				// DarlehenLaufzeit. GetDarlehen also stores its result in DarlehensBetrag.
				if (DarlehenZuschuss == ID_Darlehen && GetDarlehen() > 0.0M)
				{
					konditionen = new StringBuilder();
					konditionen.Append(string.Format("\tLaufzeit: {0} Jahre\n", DarlehenLaufzeit.ToString()));
					konditionen.Append(string.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n", "1", "1,5"));
					konditionen.Append(string.Format("\t16. bis 20. Jahr {0} %, 21. bis 25. Jahr, {1} %\n", "3,5", "5,5"));
					konditionen.Append(string.Format("\t26. bis 36. Jahr {0} %\n", "6"));

					darlStr = new PrintableItem("Direktdarlehen der Tiroler WBF", konditionen.ToString(), GetDarlehen());

					darlStrs = new IPrintableItem[1];
					darlStrs[0] = darlStr;
				}
				else
				{
					darlStrs = new IPrintableItem[0];
				}

         return darlStrs;
			}
		}

		public override IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] raten = null;
				PrintableItem rate = null;
				StringBuilder konditionen = null;
				
				DarlehenZuschussKondition darr = null;
				decimal[] ratenbetraglist = null;
				
				// Monthly amount per annuity stage = percentage × loan / 100 / 12, e.g. 25000
				// gives 20.83 at 1 % and 250 at 12 %. The text below reads five entries, which the
				// schedule here provides.
				ratenbetraglist = new decimal[DarlehenAnnuitaet.List.Count];
				for(int i = 0; i < DarlehenAnnuitaet.List.Count; i++)
				{
					darr = DarlehenAnnuitaet.List[i] as DarlehenZuschussKondition;
					ratenbetraglist[i] = 
						(darr.Prozentsatz * GetDarlehen() / 100.0M / 12.0M);
				}

				// Shown only for the loan option with a positive GetRate from the base class.
				if (DarlehenZuschuss == ID_Darlehen && GetRate() > 0.0M)
				{
					konditionen = new StringBuilder();
					
					// Raten
					konditionen.Append(string.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n", Format.Betrag(ratenbetraglist[0], 2), Format.Betrag(ratenbetraglist[1], 2)));
					konditionen.Append(string.Format("\t16. bis 20. Jahr {0}, 21. bis 25. Jahr, {1}\n", Format.Betrag(ratenbetraglist[2], 2), Format.Betrag(ratenbetraglist[3], 2)));
					konditionen.Append(string.Format("\t26. bis 36. Jahr {0}\n", Format.Betrag(ratenbetraglist[4], 2)));

					rate = new PrintableItem("Direktdarlehen der Tiroler WBF", konditionen.ToString(), GetRate());

					raten = new IPrintableItem[1];
					raten[0] = rate;
				}
				else
				{
					raten = new IPrintableItem[0];
				}

				return raten;
			}
		}

		public override Konditionen DarlehenZinsen
		{
			get
			{
				if (darlehenZinsen == null)
				{
					DarlehenZuschussKondition kondi = null;
					Monat von = null;
					Monat bis = null;

					darlehenZinsen = new Konditionen();

					// Wohnbauförderung 1 %
					von = new Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
					// The first stage starts in the completion month. Each end is the start plus
					// 119 or 59 months, so stages last 120 or 60 months inclusive. Each next stage
					// starts the month after the previous end, 35 years in all.
					bis = von.AddMonths(119); // 10 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						1.0M, von, bis, "Zinsen Wohnbauförderung 1 %");
					darlehenZinsen.Add(kondi);
			
					// Wohnbauförderung 1,5 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); // 5 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						1.5M, von, bis, "Zinsen Wohnbauförderung 1,5 %");
					darlehenZinsen.Add(kondi);
			
					// Wohnbauförderung 3,5 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); // 5 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						3.5M, von, bis, "Zinsen Wohnbauförderung 3,5 %");
					darlehenZinsen.Add(kondi);
			
					// Wohnbauförderung 5,5 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); // 5 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						5.5M, von, bis, "Zinsen Wohnbauförderung 5,5 %");
					darlehenZinsen.Add(kondi);
			
					// Wohnbauförderung 6 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(119); // 10 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						6.0M, von, bis, "Zinsen Wohnbauförderung 6 %");
					darlehenZinsen.Add(kondi);
				}

				return darlehenZinsen;
			}
		}

		public override Konditionen DarlehenAnnuitaet
		{
			get
			{
				if (darlehenRaten == null)
				{
					DarlehenZuschussKondition kondi = null;
					Monat von = null;
					Monat bis = null;

					darlehenRaten = new Konditionen();

					// Wohnbauförderung 1 %
					von = new Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
					// Same month layout as DarlehenZinsen, with annuity percentages of 1, 2, 4, 6
					// and 12.
					bis = von.AddMonths(119); // 10 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						1.0M, von, bis, "Rückzahlung Wohnbauförderung 1 %");
					darlehenRaten.Add(kondi);
			
					// Wohnbauförderung 2,0 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); // 5 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						2.0M, von, bis, "Rückzahlung Wohnbauförderung 2 %");
					darlehenRaten.Add(kondi);
			
					// Wohnbauförderung 4 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); // 5 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						4.0M, von, bis, "Rückzahlung Wohnbauförderung 4 %");
					darlehenRaten.Add(kondi);
			
					// Wohnbauförderung 6 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); // 5 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						6.0M, von, bis, "Rückzahlung Wohnbauförderung 6 %");
					darlehenRaten.Add(kondi);
			
					// Wohnbauförderung 12 %
					von = bis.AddMonths(1);
					bis = von.AddMonths(119); // 10 Jahre
					kondi = 
						new DarlehenZuschussKondition(
						12.0M, von, bis, "Rückzahlung Wohnbauförderung 12 %");
					darlehenRaten.Add(kondi);
				}

				return darlehenRaten;
			}
		}

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_20_090401); }
		}

		public int Wohnraumlueftung0904
		{
			// Read as Int16 and widened; stored in the "Oeko" section.
			get { return Convert.ToInt16(Context.GetString("Oeko", "Wohnraumlueftung0904", "0")); }
			set { Context.WriteString("Oeko", "Wohnraumlueftung0904", value.ToString()); }
		}

		public override EinkommenCollection EinkommenCollection
		{
			get 
			{ 
				if (einkommencol == null)
				{
					einkommencol = new EinkommenCollection(300.0M);
					einkommencol.Add(new EinkommenItem(1, 2400.0M));
					einkommencol.Add(new EinkommenItem(2, 4000.0M));
					einkommencol.Add(new EinkommenItem(3, 4300.0M));
					einkommencol.Add(new EinkommenItem(4, 4600.0M));
				}
               
				return einkommencol; 
			}
		}

		public decimal DarlehensBetrag
		{
			// −1 marks that no amount is stored, and it is also the default when no entry exists.
			get { return Convert.ToDecimal(Context.GetString("Wbf", "DarlehensBetrag", "-1")); }
			set { Context.WriteString("Wbf", "DarlehensBetrag", value.ToString()); }
		}

		/// <summary>
		/// Ermittelt die die Werte aus der Formel 2 mit Werten für Personen > 4 
		/// </summary>
		public override decimal FoerderbareNutzflaeche
		{
			get 
			{ 
				decimal nflaeche = 0.0M;

				// 1 or 2 persons get 85, 3 get 95, and any other count, including 0, gets 110. The
				// value is then capped at the actual area, e.g. 4 persons in 100 m² get 100.
				if (Stichtag.Personen == 1 || Stichtag.Personen == 2)
				{
               nflaeche = 85.0M;
				}
				else
				{
					if (Stichtag.Personen == 3)
					{
						nflaeche = 95.0M;
					}
					else
					{
						nflaeche = 110.0M;
					}
				}
				if (nflaeche > Stichtag.Nutzflaeche)
				{
					nflaeche = Stichtag.Nutzflaeche;
				}
			
				return nflaeche; 
			}
		}

		public override WbfDarlehenCollection WbfDarlehenCollection
		{
			get 
			{ 
				if (col == null)
				{
					col = new WbfDarlehenCollection();
					// Entries for 1 to 5 persons with a minimum area and a loan amount, looked up
					// by Stichtag.Personen in GetDarlehen.
					col.Add(new WbfDarlehenItem(1, 30.000M, 19000.0M));
					col.Add(new WbfDarlehenItem(2, 30.0M, 19000.0M));
					col.Add(new WbfDarlehenItem(3, 85.0M, 25000.0M));
					col.Add(new WbfDarlehenItem(4, 95.0M, 29000.0M));
					col.Add(new WbfDarlehenItem(5, 110.0M, 31000.0M));
				}

				return col; 
			}
		}

		public void ResetDarlehensbetrag()
		{
			// Restores the −1 marker so that the next GetDarlehen recomputes from the tables.
			DarlehensBetrag = -1.0M;
		}

		public override decimal GetWohnbauscheck()
		{
			decimal darlehen = 0.0M;

			// 40 % of the stored amount, or of a freshly computed loan, e.g. 25000 gives 10000;
			// the fallback path stores the loan through GetDarlehen.
			if (DarlehensBetrag != -1.0M)
			{
				darlehen = DarlehensBetrag * 40 / 100;
			}
			else
			{
				darlehen = GetDarlehen() * 40 / 100;
			}

			return darlehen;
		}

		public override decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			int i = 0;

			// A stored amount wins. Otherwise income and persons must be set, or the result stays
			// 0.
			if (DarlehensBetrag != -1.0M)
			{
				darlehen = DarlehensBetrag;
			}
			else
			{
				if (!EinkommenNotSet && !PersonenNotSet)
				{
					// Formel 1 - Nutzfläche größer/gleich der Mindestnutzfläche
					if (Stichtag.Nutzflaeche >= WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche)
					{
						// Formula 1: an area at or above the household's minimum gives that
						// household's amount.
						darlehen = WbfDarlehenCollection[Stichtag.Personen].Darlehen;
					}
					// Formel 2 - Nutzfläche kleiner Mindestnutzfläche und
					else if (Stichtag.Nutzflaeche >= 30.0M)
					{
						// Formula 2: with at least 30 m², it steps down one household size at a
						// time until the area meets that size's minimum or size 1 is reached. 4
						// persons with 90 m² stop at 3 (minimum 85, 25000); with 50 m² they stop
						// at 2 (minimum 30, 19000). Below 30 m² the loan stays 0.
						i = Stichtag.Personen;
						do
						{
							i--;
							darlehen = WbfDarlehenCollection[i].Darlehen;
						} 
						while (Stichtag.Nutzflaeche < WbfDarlehenCollection[i].MinNutzflaeche && i > 1);
					}

				}
			}
		
			// Wert speichern
			DarlehensBetrag = darlehen;

			// The result, 0 included, has been stored, so later calls return it without consulting
			// the tables until ResetDarlehensbetrag.
			return darlehen;	
		}
	}
}

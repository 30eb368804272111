/*
 * Computes a direct housing loan, a monthly annuity subsidy and their printable descriptions on
 * top of FoerderVorlage_24. GetDarlehen multiplies the usable area, capped at
 * FoerderbareNutzflaeche, by the per-m² amount of the chosen Grundverbrauch category. It pays out
 * only when income is within the limit for the household size, and it writes the result into
 * DarlehensBetrag; any stored value other than -1 is returned as is on later calls. Darlehen and
 * Raten call ResetDarlehensbetrag right before GetDarlehen. Interest and repayment schedules are
 * five chained periods starting at the completion month. GetZuschuss and the timeline derive the
 * subsidy from area and ZuschussFaktor.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_29 : FoerderVorlage_24
	{
		#region Member

		private EinkommenCollection einkommencol;
		private GrundverbrauchCollection col;
		private Konditionen darlehenZinsen = null;
		private Konditionen darlehenRaten = null;

		private WbfDarlehenCollection wbfCol;
		#endregion Member

		#region Public Properties

		public override IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] results = null;
				PrintableItem item = null;
				StringBuilder data = null;
				// Without a loan selection or a positive rate, an empty array is returned rather
				// than null, so callers can always iterate.
				if (DarlehenZuschuss == ID_Darlehen && GetRate() > 0.0m)
				{
					data = new StringBuilder();
					data.Append(String.Format("\tLaufzeit: {0} Jahre\n", DarlehenLaufzeit.ToString()));
					data.Append(String.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n", "1,0", "1,5"));
					data.Append(String.Format("\t16. bis 20. Jahr {0} %, 21. bis 25. Jahr, {1} %\n", 
                        "3,5", "5,5"));
					data.Append(String.Format("\t26. bis 35. Jahr {0} %\n", "6,0"));
					// GetDarlehen returns any stored DarlehensBetrag other than -1, so the reset
					// comes immediately before the amount is printed.
					ResetDarlehensbetrag();
					item = new PrintableItem("Direktdarlehen der Tiroler WBF", data.ToString(), GetDarlehen() );
					results = new IPrintableItem[1];
					results[0] = item;
				}
				else
				{
					results = new IPrintableItem[0];
				}
				return results;
			}
		}

		public override bool EinkommenZuHoch
		{
			get
			{
				bool result = false;
				// Zero persons skips the lookup and reports the income as not too high.
				if (Stichtag.Personen > 0)
				{
					result = Stichtag.Einkommen > EinkommenCollection[Stichtag.Personen].Grenze;
				}
				return result;
			}
		}


		public GrundverbrauchCollection GrundverbrauchCollection
		{
			get
			{
				// Category numbers run from 1 for the largest plot to 5 for the smallest. Betrag
				// is a per-m² amount that GetDarlehen multiplies by the area, so smaller plots get
				// more per m².
				if (col == null)
				{
					col = new GrundverbrauchCollection();
					col.Add( new GrundverbrauchItem(1, "von 351 m² bis 400 m² (€ 500,-)", 500.0m));
					col.Add( new GrundverbrauchItem(2, "von 301 m² bis 350 m² (€ 580,-)", 580.0m));
					col.Add( new GrundverbrauchItem(3, "von 251 m² bis 300 m² (€ 660,-)", 660.0m));
					col.Add( new GrundverbrauchItem(4, "von 201 m² bis 250 m² (€ 740,-)", 740.0m));
					col.Add( new GrundverbrauchItem(5, "von   0 m² bis 200 m² (€ 820,-)", 820.0m));
				}
				return col;
			}
		}
		
		public override IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] results = null;
				PrintableItem item = null;
				StringBuilder data = null;
				
				decimal[] wbfRateCent = null;
                decimal wbfDarlehen = 0.0m;
				DarlehenZuschussKondition dzk = null;
	
				// The reset and recompute give the loan on which each period's monthly repayment
				// is based.
				ResetDarlehensbetrag();
				wbfDarlehen = GetDarlehen();
				// There is one monthly amount per repayment period. The text below reads indices 0
				// to 4, which relies on the five entries built in DarlehenAnnuitaet. For a loan of
				// 80000, period 1 at 1 % gives 66.67 and period 5 at 12 % gives 800.
				wbfRateCent = new decimal[DarlehenAnnuitaet.List.Count];
				for (int i = 0; i < DarlehenAnnuitaet.List.Count; i++)
				{
					// The cast holds because DarlehenAnnuitaet adds only DarlehenZuschussKondition
					// entries.
					dzk = DarlehenAnnuitaet.List[i] as DarlehenZuschussKondition;
					wbfRateCent[i] = dzk.Prozentsatz * wbfDarlehen / 100.0m / 12m;
				}

				if (DarlehenZuschuss == ID_Darlehen && GetRate() > 0.0m)
				{
					data = new StringBuilder();
					data.Append(String.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n", 
                        Format.Betrag(wbfRateCent[0], 2), Format.Betrag(wbfRateCent[1], 2)));
					data.Append(String.Format("\t16. bis 20. Jahr {0}, 21. bis 25. Jahr, {1}\n", 
                        Format.Betrag(wbfRateCent[2], 2), Format.Betrag(wbfRateCent[3], 2)));
					data.Append(String.Format("\t26. bis 36. Jahr {0}\n", Format.Betrag(wbfRateCent[4], 2)));
					ResetDarlehensbetrag();
					item = new PrintableItem("Direktdarlehen der Tiroler WBF", data.ToString(), GetRate() );
					results = new IPrintableItem[1];
					results[0] = item;
				}
				else
				{
					results = new IPrintableItem[0];
				}
				return results;
			}
		}


		public override Konditionen DarlehenZinsen
		{
			get
			{
				// The periods are built once and cached, so a later change of the completion date
				// does not reach this list. Each period starts the month after the previous one
				// ends.
				if (darlehenZinsen == null)
				{
					Monat von;
					Monat bis;

					darlehenZinsen = new Konditionen();
					von = new Monat(((Beratung)this.FoerderStichtag.Context).Fertigstellungsdatum);
					// AddMonths(119) makes the first period 120 months inclusive. The periods then
					// run 60, 60 and 60 months, and the last 120, for 420 months in total.
					bis = von.AddMonths(119);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(1.0m, von, bis, "Zinsen Wohnbauförderung 1,0 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(1.5m, von, bis, "Zinsen Wohnbauförderung 1,5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(3.5m, von, bis, "Zinsen Wohnbauförderung 3,5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(5.5m, von, bis, "Zinsen Wohnbauförderung 5,5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(6.0m, von, bis, "Zinsen Wohnbauförderung 6,0 %"));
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
					Monat von;
					Monat bis;

					darlehenRaten = new Konditionen();
					// Same period layout as DarlehenZinsen, with repayment percentages 1, 2, 4, 6
					// and 12 instead of interest rates.
					von = new Monat(((Beratung)this.FoerderStichtag.Context).Fertigstellungsdatum);
					bis = von.AddMonths(119);
                    darlehenRaten.Add(new DarlehenZuschussKondition(1.0m, von, bis, "Rückzahlung Wohnbauförderung 1 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
                    darlehenRaten.Add(new DarlehenZuschussKondition(2.0m, von, bis, "Rückzahlung Wohnbauförderung 2 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
                    darlehenRaten.Add(new DarlehenZuschussKondition(4.0m, von, bis, "Rückzahlung Wohnbauförderung 4 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
                    darlehenRaten.Add(new DarlehenZuschussKondition(6.0m, von, bis, "Rückzahlung Wohnbauförderung 6 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
                    darlehenRaten.Add(new DarlehenZuschussKondition(12.0m, von, bis, "Rückzahlung Wohnbauförderung 12 %"));
				}
				return darlehenRaten;
			}
		}

		public decimal ZuschussFaktor
		{
			get
			{
				decimal result = 0.0m;
			
				// Only terms of 5 and 8 years have a factor. Any other term yields 0, which makes
				// GetZuschuss 0 and Zuschuesse empty.
				if (LaufzeitZuschuss == 5)
				{
					result = 2.30m;
				}

				if (LaufzeitZuschuss == 8)
				{
					result = 1.50m;
				}

				return result;
			}
		}

		public override decimal SolaranlageBetrag
		{
			get{ return 2100.0m; }
		}


		public override EinkommenCollection EinkommenCollection
		{
			get
			{
				// Limits for household sizes 1 to 4, built once and reused.
				if (einkommencol == null)
				{
					einkommencol = new EinkommenCollection(300.0m);
					einkommencol.Add(new EinkommenItem(1, 2400m));
					einkommencol.Add(new EinkommenItem(2, 4000m));
					einkommencol.Add(new EinkommenItem(3, 4300m));
					einkommencol.Add(new EinkommenItem(4, 4600m));
				}
				return einkommencol;
			}
		}

		public bool OekologischeBauprodukte
		{
			get
			{
				// Stored as text in the Context section "Oeko". bool.ToString writes "True" or
				// "False", which Convert.ToBoolean reads back.
				return (Convert.ToBoolean(Context.GetString("Oeko", "OekologischeBauprodukte", "false")));
			}
			set
			{
				Context.WriteString("Oeko", "OekologischeBauprodukte", value.ToString());
			}
		}



		public Stichtage.FoerderStichtag_5 Stichtag
		{
			get
			{
				// The as-cast yields null if FoerderStichtag is another type, and every member
				// that reads Stichtag would then throw.
				return FoerderStichtag as FoerderStichtag_5;
			}
		}
		
		public override Type ViewerType
		{
			get{ return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_29_100401); }
		}


		public override WbfDarlehenCollection WbfDarlehenCollection
		{
			get
			{
				// Entries cover household sizes 1 to 4 and are built once.
				if (wbfCol == null)
				{
					wbfCol = new WbfDarlehenCollection();
					wbfCol.Add(new WbfDarlehenItem(1, 85.0m, 0.0m));
					wbfCol.Add(new WbfDarlehenItem(2, 85.0m, 0.0m));
					wbfCol.Add(new WbfDarlehenItem(3, 95.0m, 0.0m));
					wbfCol.Add(new WbfDarlehenItem(4, 110.0m, 0.0m));
				}
				return wbfCol;
			}
		}

		public override IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] results = null;
				PrintableItem item = null;
				StringBuilder data = null;
				// An empty array is returned when there is no subsidy.
				if (GetZuschuss() > 0.0m)
				{
					data = new StringBuilder();
					results = new IPrintableItem[1];
					data.Append(String.Format("\t{0} Jahre Laufzeit, {1} pro m²", LaufzeitZuschuss.ToString(), Format.Betrag(ZuschussFaktor, 2)));
					item = new PrintableItem("Annuitätenzuschuss Tiroler WBF", data.ToString(), GetZuschuss() );
					results[0] = item;
				}
				else
				{
					results = new IPrintableItem[0];
				}
				return results;
			}
		}

		public override decimal GetDarlehen()
		{
			decimal result = 0.0m;
			decimal dbetrag = 0.0m;

			// -1 marks that no amount is stored. Any other stored value, including 0, is returned
			// unchanged.
			if (DarlehensBetrag != -1.0m)
			{
				dbetrag = DarlehensBetrag;
			}
			else if (Stichtag.Personen > 0 && Stichtag.Einkommen <= EinkommenCollection[Stichtag.Personen].Grenze)
			{
				// The area is capped before multiplying. With a cap of 100 m², an actual 120 m²
				// and category 3, the loan is 100 × 660 = 66000.
				if (Stichtag.Nutzflaeche > FoerderbareNutzflaeche)
				{
					result = FoerderbareNutzflaeche;
				}
				else
				{
					result = Stichtag.Nutzflaeche;
				}
				dbetrag = GrundverbrauchCollection[Grundverbrauch].Betrag * result;
			}
			// When income is over the limit or no persons are set, 0 is stored here. Later calls
			// then return 0 until the value is reset.
			DarlehensBetrag = dbetrag;
			return dbetrag;
		}

		public decimal GetMaximalDarlehen()
		{
			decimal result = 0.0m;
			int personen = 0;
            int kuerzung = 0;

			// This method shares DarlehensBetrag with GetDarlehen, so a value stored by either is
			// returned by both.
			if (DarlehensBetrag != -1.0m)
			{
				result = DarlehensBetrag;
			}
			else if (!EinkommenNotSet && !PersonenNotSet)
			{
				if (Stichtag.Nutzflaeche >= WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche)
				{
					personen = Stichtag.Personen;
				
					if (personen <= 2)
					{
						// For one or two persons the last entry whose size matches and whose
						// minimum area is reached wins.
						foreach(WbfDarlehenItem i in WbfDarlehenCollection)
						{
							if (i.Personen == Stichtag.Personen && i.MinNutzflaeche <= Stichtag.Nutzflaeche)
							{
								result = i.Darlehen;
							}
						}
					}
					else if (Stichtag.Nutzflaeche >= 30.0m)
					{
						result = WbfDarlehenCollection[Stichtag.Personen].Darlehen;
					}

				}
				else if (Stichtag.Nutzflaeche >= 30.0m)
				{
					result = WbfDarlehenCollection[Stichtag.Personen].Darlehen;
				}

				kuerzung = this.GetKuerzung();
				// Integer percent reduction: 20000 at 50 gives 10000. The result is stored only in
				// this branch.
				result = result * kuerzung / 100;
				DarlehensBetrag = result;
			}
			return result;

		}

		private int GetKuerzung()
		{
			bool addSatz = false;
			decimal x = 0.0m;
			int wievielMal = 0;
			int result = 100;

			// x is the income above the limit for this household size, and a zero or negative x
			// keeps 100 %. An excess in (0,100] gives 75, (100,200] gives 50, (200,300] gives 25,
			// and more gives 0.
			x = Stichtag.Einkommen - EinkommenCollection[Stichtag.Personen].Grenze;
			if (x > 0.0m)
			{
				// Exact multiples of 100 drop to the lower band. An excess of 100 gives 1,
				// decremented to 0, so 75 %. An excess of 100.5 stays at 1, so 50 %.
				if ((x % 100.0m) == 0.0m)
					addSatz = true;

				x = x / 100.0m;
				wievielMal = Convert.ToInt32(decimal.Truncate(x));
				if (addSatz)
					wievielMal--;

				if (wievielMal == 0)
				{
					result = 75;
				}
				else if (wievielMal == 1)
				{
					result = 50;
				}
				else if (wievielMal == 2)
				{
					result = 25;
				}
				else
				{
					result = 0;
				}
			}
				
			return result;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie result = null;
			Monat von = null;
			Monat bis = null;

			// The subsidy parameter is added on top of whatever the base timeline already
			// contains.
			result = base.GetZeitlinie();

			von = new Monat(Stichtag.Beratung.Fertigstellungsdatum);
			// The subsidy runs from the completion month for LaufzeitZuschuss years inclusive.
			// Five years gives 60 months, since the end month is 59 months after the start.
			bis = von.AddMonths(LaufzeitZuschuss * 12 - 1);

			result.AddParameter(new Parameter("monatlicher Zuschuss", 
                von, bis, GetZuschuss()));

			return result;
		}

		public decimal GetZuschuss()
		{
			decimal result = 0.0m;
			decimal max = 0.0m;
			// No loan means no subsidy. The call also writes DarlehensBetrag as a side effect of
			// GetDarlehen.
			if (GetDarlehen() != 0.0m)
			{
				// Only the 5-year term uses the actual area when it is within the cap. The 8-year
				// term always uses the cap: with a 100 m² cap, 90 m² gives 207 at 5 years but 150
				// at 8 years.
				if (LaufzeitZuschuss == 5 && Stichtag.Nutzflaeche <= FoerderbareNutzflaeche)
				{
					max = Stichtag.Nutzflaeche;
				}
				else
				{
					max = FoerderbareNutzflaeche;
				}
				result = max * ZuschussFaktor;
			}
			return result;
		}

		#endregion Public Properties

	}
}

/*
 * Computes the loan, the one-off housing cheque and the list of one-off grants for one funding
 * template, based on the persons, income and usable area of the current reference date.
 * WbfDarlehenCollection supplies per-entry minimum areas and amounts. GetKuerzung turns the income
 * excess into a percentage that scales both GetDarlehen and GetWohnbauscheckDarlehen. GetDarlehen
 * caches its result in DarlehensBetrag, where -1 marks a value not yet computed.
 * ZuschuesseEinmalig collects printable items from GetWohnbauscheck and the additional-grant
 * total.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_27.
	/// </summary>
	public class FoerderVorlage_27 : FoerderVorlage_20
	{
		/// <summary>
		/// Lazily built table behind WbfDarlehenCollection; it is filled once and then reused.
		/// </summary>
		private WbfDarlehenCollection col = null;

		public override bool EinkommenZuHoch
		{
			get 
			{ 
				bool ergebnis = false;
				decimal darlehen = 0.0M;

				if (Stichtag.Personen > 0)
				{
					ergebnis = Stichtag.Einkommen > EinkommenCollection[Stichtag.Personen].Grenze;

					// When the income is over the limit, it counts as too high only if GetKuerzung
					// returns 0, meaning the excess is above 300. Smaller excesses only reduce the
					// amounts.
					if (ergebnis)
					{
                  darlehen = GetKuerzung();
						ergebnis = (darlehen == 0);
					}
				}

				return ergebnis; 
			}
		}

		/// <summary>
		/// Status der für alle aktuellen Wohnbauförderungen gilt
		/// </summary>
		public bool OekologischeBauprodukte
		{
			// Kept in the shared Context under section "Oeko" rather than per template, and
			// defaults to false when nothing is stored.
			get { return Convert.ToBoolean(Context.GetString("Oeko", "OekologischeBauprodukte", "false")); }
			set { Context.WriteString("Oeko", "OekologischeBauprodukte", value.ToString()); }
		}
	
		public FoerderStichtag_5 Stichtag
		{
			// Yields null when the current reference date is not a FoerderStichtag_5, so every
			// member that reads Stichtag depends on that type.
			get { return FoerderStichtag as FoerderStichtag_5; }
		}

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_27_100401); }
		}

		public override WbfDarlehenCollection WbfDarlehenCollection
		{
			get 
			{ 
				if (col == null)
				{
					col = new WbfDarlehenCollection();
					col.Add(new WbfDarlehenItem(1, 30.000M, 21000.0M));
					col.Add(new WbfDarlehenItem(2, 30.0M, 21000.0M));
					col.Add(new WbfDarlehenItem(3, 85.0M, 28000.0M));
					col.Add(new WbfDarlehenItem(4, 95.0M, 32000.0M));
					col.Add(new WbfDarlehenItem(5, 110.0M, 34000.0M));
				}

				return col; 
			}
		}

		public bool Wohnbauscheck
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_27", "Wohnbauscheck", "false")); }
			set { Context.WriteString("FoerderVorlage_27", "Wohnbauscheck", value.ToString()); }
		}

		public override IPrintableItem[] ZuschuesseEinmalig
		{
			get 
			{ 
				IPrintableItem[] zuschuesse = null;
				PrintableItem wbscheck = null;
				PrintableItem add = null;
				ArrayList zls = null;
        
				zls = new ArrayList();

				// The cheque is listed only when this template's grant choice is the housing
				// cheque and its computed value is positive.
				if (DarlehenZuschuss == ID_Wohnbauscheck && GetWohnbauscheck() > 0.0M)
				{
					wbscheck = new PrintableItem("Wohnbauscheck der Tiroler WBF", string.Empty, GetWohnbauscheck());
					zls.Add(wbscheck);
				}

				if (GetSummeZusatzfoerderungen() > 0.0M && GetWohnbauscheck() > 0.0M)
				{
					add = new PrintableItem("Zusatzförderungen - Einmalzuschuss", string.Empty, GetSummeZusatzfoerderungen());
					zls.Add(add);
				}

				if (zls.Count > 0)
				{
					zuschuesse = new IPrintableItem[zls.Count];
					zuschuesse = zls.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
				{
					// Returns an empty array rather than null when no item applies.
					zuschuesse = new IPrintableItem[0];
				}

				return zuschuesse; 
			}
		}

		/// <summary>
		/// Je nach Personenanzahl und eingegebenem Einkommen wird der Darlehensbetrag aus der 
		/// Tabelle errechnet.
		/// </summary>	
		public override decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			int i = 0;

			// A stored amount other than -1 is returned as is. Nothing below runs, so a changed
			// input takes effect only after DarlehensBetrag is reset.
			if (DarlehensBetrag != -1.0M)
			{
				darlehen = DarlehensBetrag;
			}
			else
			{
				// If income or persons are unset, 0 is returned and nothing is cached.
				if (!EinkommenNotSet && !PersonenNotSet)
				{
					// Formel 1 - Nutzfläche größer/gleich der Mindestnutzfläche
					if (Stichtag.Nutzflaeche >= WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche)
					{
						// Persons above 5 are capped at 5. The loop keeps the amount of the last
						// entry with that person count whose minimum area fits.
						i = Stichtag.Personen;
						if(Stichtag.Personen > 5)
						{
							i = 5;
						}
						foreach(WbfDarlehenItem wbf in WbfDarlehenCollection)
						{
							if(wbf.Personen == i)
							{
								if(wbf.MinNutzflaeche <= Stichtag.Nutzflaeche)
								{
									darlehen = wbf.Darlehen;
								}
							}
						}
					}
					// Formel 2 - Nutzfläche kleiner Mindestnutzfläche und
					else if (Stichtag.Nutzflaeche >= 30.0M)
					{
						i = Stichtag.Personen;
						darlehen = WbfDarlehenCollection[i - 1].Darlehen;
					}

					// Bei Überschreiten der Einkommensgrenze wird der Zuschuss gekürzt
					int prozent = 0;
					prozent = GetKuerzung();
					// Applies the reduction percentage. For example, 21000 at 50 gives 10500.
					darlehen = darlehen * prozent / 100;

					// Wert speichern
					DarlehensBetrag = darlehen;
				}
			}

			return darlehen;		
		}

		/// <summary>
		/// Maps the income excess over the limit to a payout percentage. No excess gives 100. The
		/// excess is divided by 100 and truncated, with exact multiples of 100 lowered by one, so
		/// 1–100 gives 75, 101–200 gives 50, 201–300 gives 25 and more gives 0. For example, 150
		/// gives 1.5, truncated to 1, which yields 50, while 100 gives 1, lowered to 0, which
		/// yields 75.
		/// </summary>
		private int GetKuerzung()
		{
			bool b = false;
			decimal d = 0.0M;
			int e = 0;
			int k = 100;

			d = Stichtag.Einkommen - EinkommenCollection[Stichtag.Personen].Grenze;
			if (d > 0.0M)
			{
				if ((d % 100) == 0)
				{
					b = true;
				}
				d = d / 100;

				e = Convert.ToInt32(decimal.Truncate(d));
				if (b)
				{
					e--;
				}

				switch (e)
				{
					case 0:
						k = 75;
						break;
					case 1:
						k = 50;
						break;
					case 2:
						k = 25;
						break;
					default:
						k = 0;
						break;
				}
			}

			return k;
		}

		public decimal GetWohnbauscheck()
		{
			decimal wbscheck = 0.0M;

			// 35% vom Darlehensbetrag
			if (Stichtag.Nutzflaeche >= WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche)
			{
				wbscheck = GetWohnbauscheckDarlehen();
				// For example, a cheque loan of 21000 gives 7350.
				wbscheck = wbscheck * 35 / 100;
			}
			
			return wbscheck;
		}
		public decimal GetWohnbauscheckDarlehen()
		{
			decimal wbscheck = 0.0M;
			decimal darl = 0.0M;
			int pers = 0;

			if (Stichtag.Nutzflaeche >= WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche)
			{
				// Rate per unit of area by usable area: up to 200 gives 820, up to 250 gives 740,
				// up to 300 gives 660, up to 350 gives 580, and anything above that gives 500.
				wbscheck = 500;
				if (Stichtag.Nutzflaeche <= 200)
				{
					wbscheck = 820;
				}
				else if (Stichtag.Nutzflaeche <= 250)
				{
					wbscheck = 740;
				}
				else if (Stichtag.Nutzflaeche <= 300)
				{
					wbscheck = 660;
				}
				else if (Stichtag.Nutzflaeche <= 350)
				{
					wbscheck = 580;
				}
				else if (Stichtag.Nutzflaeche <= 400)
				{
					wbscheck = 500;
				}

				pers = Stichtag.Personen;
				if (pers > 5)
				{
					pers = 5;
				}

				// The base is the entry's minimum area times the rate, for example 85 × 820 =
				// 69700. When this exceeds the entry's amount, the amount from the matching table
				// entry is used instead, as in GetDarlehen.
				darl = WbfDarlehenCollection[pers].MinNutzflaeche  * wbscheck;
				if (darl > WbfDarlehenCollection[pers].Darlehen)
				{
					foreach(WbfDarlehenItem wbf in WbfDarlehenCollection)
					{
						if(wbf.Personen == pers)
						{
							if(wbf.MinNutzflaeche <= Stichtag.Nutzflaeche)
							{
								darl = wbf.Darlehen;
							}
						}
					}
				}

				// Bei Überschreiten der Einkommensgrenze wird der Zuschuss gekürzt
				int prozent = 0;
				prozent = GetKuerzung();
				// The same income reduction as the loan is applied, so an excess above 300 makes
				// the cheque 0.
				darl = darl * prozent / 100;
			}
			
			return darl;
		}
	}
}

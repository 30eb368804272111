/*
 * Computes a housing-subsidy direct loan, its five-tier repayment schedule and an alternative
 * one-off cheque from the persons, usable area and income of a FoerderStichtag_5, and exposes them
 * as printable items and a timeline. GetDarlehen looks up a base loan in a person/area table and
 * scales it by the income-based share from GetKuerzung. It stores the result in the Context under
 * DarlehensBetrag, which acts as a cache until ResetDarlehensbetrag writes back -1. Annuitaeten,
 * Raten, GetRate and GetZeitlinie all derive monthly amounts from that loan. The Wohnbauscheck
 * flag decides whether the loan outputs or the cheque output (ZuschuesseEinmalig) are produced.
 */
using System;
using System.Data;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Bll.Interfaces;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_31 : FoerderVorlage,
		IPrintableDarlehen, IPrintableRaten, IZeitlinie,
		IPrintableZuschuesseEinmalig
	{
		/// <summary>
		/// Lazily built person/area loan table behind WbfDarlehenCollection, created once per
		/// instance.
		/// </summary>
		private Stichtage.WbfDarlehenCollection col = null;
		/// <summary>
		/// Lazily built income-limit table behind EinkommenCollection.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Utility.EinkommenCollection einkommencol = null;

		private Konditionen darlehenRaten = null;

		public FoerderVorlage_31(): base()
		{
		}

		#region properties

		#region protected

		/// <summary>
		/// Five-tier repayment schedule starting at the completion month of the Beratung context:
		/// 120 months at 1 %, then three 60-month tiers at 2, 4 and 6 %, then 120 months at 12 %.
		/// Each tier's monthly payment is loan × rate / 100 / 12.
		/// </summary>
		protected Konditionen Annuitaeten
		{

			get
			{
				// Clearing the field makes the null check below pass every time, so the schedule
				// is rebuilt from the current loan amount on every read.
				darlehenRaten = null;

				if (darlehenRaten == null)
				{
					Zeitlinie.Monat von = null;
					Zeitlinie.Monat bis = null;

					darlehenRaten = new Konditionen();

					// FoerderStichtag.Context must be a Beratung; the explicit cast throws for any
					// other type.
					von = new Zeitlinie.Monat(((Wohnbau.Bll.Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
					// bis is 119 months after von; each later tier starts one month after the
					// previous bis.
					bis = von.AddMonths(119);

					// Example: a 60000 loan gives 60000 × 1 / 100 / 12 = 50 per month in this tier
					// and 600 in the 12 % tier.
					decimal raten = ((this.GetDarlehen()*1/100)/12);

					darlehenRaten.Add(new DarlehenZuschussKondition(1.0M,
						von, bis, "Rückzahlung Wohnbauförderung 1 %", raten));			

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					raten = ((this.GetDarlehen()*2/100)/12);

					darlehenRaten.Add(new DarlehenZuschussKondition(2.0M,
						von, bis, "Rückzahlung Wohnbauförderung 2 %", raten));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					raten = ((this.GetDarlehen()*4/100)/12);

					darlehenRaten.Add(new DarlehenZuschussKondition(4.0M,
						von, bis, "Rückzahlung Wohnbauförderung 4 %", raten));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					raten = ((this.GetDarlehen()*6/100)/12);

					darlehenRaten.Add(new DarlehenZuschussKondition(6.0M,
						von, bis, "Rückzahlung Wohnbauförderung 6 %", raten));

					von = bis.AddMonths(1);
					bis = von.AddMonths(119);

					raten = ((this.GetDarlehen()*12/100)/12);

					darlehenRaten.Add(new DarlehenZuschussKondition(12.0M,
						von, bis, "Rückzahlung Wohnbauförderung 12 %", raten));
				}

				return darlehenRaten;
			}
		}

		#endregion

		#region IPrintableDarlehen Member

		/// <summary>
		/// Returns one printable item carrying the full loan amount, or an empty array when the
		/// cheque option is on or the first-tier rate is zero; GetRate goes through GetDarlehen
		/// again.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] print = null;

				PrintableItem item = null;

				StringBuilder description = null;

				if (!Wohnbauscheck && GetRate() > 0.0M)
				{
					description = new StringBuilder();
					description.Append(string.Format("\tLaufzeit: {0} Jahre\n",
						Laufzeit.ToString()));
					description.Append(string.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n",
						"1", "1,5"));
					description.Append(string.Format("\t16. bis 20. Jahr {0} %, 21. bis 25. Jahr, {1} %\n",
						"3,5", "5,5"));
					description.Append(string.Format("\t26. bis 36. Jahr {0} %\n",
						"6"));

					item = new PrintableItem("Direktdarlehen der Tiroler WBF", description.ToString(), GetDarlehen());

					print = new IPrintableItem[1];

					print[0] = item;
				}
				else
				{
					print = new IPrintableItem[0];
				}

				return print;
			}
		}

		public decimal DarlehensBetrag
		{
			get
			{
				// -1 is the stored marker for not yet computed; GetDarlehen recalculates only
				// while this value is -1.
				return Convert.ToDecimal(Context.GetString("Wbf", "DarlehensBetrag", "-1"));
			}
			set
			{
				Context.WriteString("Wbf", "DarlehensBetrag", value.ToString());
			}
		}

		public EinkommenCollection EinkommenCollection
		{
			get
			{
				// Income limits for household sizes 1 to 4, compared with Stichtag.Einkommen in
				// EinkommenZuHoch and GetKuerzung.
				if (einkommencol == null)
				{
					einkommencol = new BriraFen.Wohnbau.Foerderungen.Utility.EinkommenCollection(300.00M);

					einkommencol.Add(new EinkommenItem(1, 2400.00M));
					einkommencol.Add(new EinkommenItem(2, 4000.00M));
					einkommencol.Add(new EinkommenItem(3, 4300.00M));
					einkommencol.Add(new EinkommenItem(4, 4600.00M));
				}

				return einkommencol;
			}
		}

		/// <summary>
		/// True only when there are persons, the income exceeds the limit for that household size,
		/// and the resulting share is 0 %. Example: with limit 4000, an income of 4350 gives 0 %
		/// and true, while 4150 gives 50 % and false.
		/// </summary>
		public bool EinkommenZuHoch
		{
			get
			{
				bool EinkommenZuHoch = false;

				decimal Kuerzung = 0;

				if (Stichtag.Personen > 0)
				{
					EinkommenZuHoch = Stichtag.Einkommen > this.EinkommenCollection[Stichtag.Personen].Grenze;

					if (EinkommenZuHoch)
					{
						Kuerzung = this.GetKuerzung();
						EinkommenZuHoch = (Kuerzung == 0);
					}
				}

				return EinkommenZuHoch;
			}
		}

		public decimal Kaufpreis
		{
			get
			{
				// Defaults to 0 when nothing has been stored.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_31", "Kaufpreis", "0.0"));
			}
			set
			{
				// The broken-rule condition passed here is value <= 0.
				BrokenRules.Assert("Kaufpreis", "Kaufpreis kann nicht kleiner oder gleich 0 sein!", value <= 0);

				Context.WriteString("FoerderVorlage_31", "Kaufpreis", value.ToString());
			}
		}

		public decimal Laufzeit
		{
			get
			{
				return 35.00M;
			}
		}

		#endregion

		#region IPrintableRaten Member

		/// <summary>
		/// Builds one item whose description lists the monthly amount of each tier and whose amount
		/// is the first-tier rate. Raten[0] to Raten[4] rely on the five entries that Annuitaeten
		/// always adds.
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] print = null;

				PrintableItem item = null;

				StringBuilder description = null;

				DarlehenZuschussKondition rate = null;

				decimal[] Raten = null;

				Raten = new decimal[this.Annuitaeten.List.Count];

				for (int i = 0; i < this.Annuitaeten.List.Count; i++)
				{
					rate = this.Annuitaeten.List[i] as DarlehenZuschussKondition;
					// Same formula as in Annuitaeten, taken from each tier's Prozentsatz; for
					// example, 60000 at 2 % gives 100.
					Raten[i] = (rate.Prozentsatz * GetDarlehen() / 100 / 12);
				}

				if (!Wohnbauscheck && GetRate() > 0.0M)
				{
					description = new StringBuilder();
					description.Append(string.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n",
						BriraFen.Wohnbau.Bll.Format.Betrag(Raten[0], 2), BriraFen.Wohnbau.Bll.Format.Betrag(Raten[1], 2)));
					description.Append(string.Format("\t16. bis 20. Jahr {0}, 21. bis 25. Jahr, {1}\n",
						BriraFen.Wohnbau.Bll.Format.Betrag(Raten[2], 2), BriraFen.Wohnbau.Bll.Format.Betrag(Raten[3], 2)));
					description.Append(string.Format("\t26. bis 36. Jahr {0}\n",
						BriraFen.Wohnbau.Bll.Format.Betrag(Raten[4], 2)));

					item = new PrintableItem("Direktdarlehen der Tiroler WBF", description.ToString(), GetRate());

					print = new IPrintableItem[1];

					print[0] = item;
				}
				else
				{
					print = new IPrintableItem[0];
				}

				return print;
			}
		}

		#endregion

		public Stichtage.FoerderStichtag_5 Stichtag
		{
			get
			{
				// Null when FoerderStichtag is not a FoerderStichtag_5, and then every member that
				// reads Stichtag throws.
				return FoerderStichtag as Stichtage.FoerderStichtag_5;
			}
		}

		public Stichtage.WbfDarlehenCollection WbfDarlehenCollection
		{
			get
			{
				// Entries are (persons, minimum usable area, loan) for households of 1 to 10;
				// GetDarlehen and GetWohnbauscheck read them.
				if (this.col == null)
				{
					this.col = new WbfDarlehenCollection();
		
					col.Add(new WbfDarlehenItem(1, 30.00M, 7000.00M));
					col.Add(new WbfDarlehenItem(2, 30.00M, 7000.00M));
					col.Add(new WbfDarlehenItem(3, 85.00M, 9000.00M));
					col.Add(new WbfDarlehenItem(4, 95.00M, 10000.00M));
					col.Add(new WbfDarlehenItem(5, 95.00M, 10000.00M));
					col.Add(new WbfDarlehenItem(6, 95.00M, 10000.00M));
					col.Add(new WbfDarlehenItem(7, 95.00M, 10000.00M));
					col.Add(new WbfDarlehenItem(8, 95.00M, 10000.00M));
					col.Add(new WbfDarlehenItem(9, 95.00M, 10000.00M));
					col.Add(new WbfDarlehenItem(10, 95.00M, 10000.00M));
				}

				return col;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Gui.Controls.ctlFoerderVorlage_31_100401);
			}
		}

		public bool Wohnbauscheck
		{
			get
			{
				// Switches the output between the direct loan (Darlehen, Raten, GetZeitlinie) and
				// the one-off cheque (ZuschuesseEinmalig).
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_31", "Wohnbauscheck", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31", "Wohnbauscheck", value.ToString());
			}
		}

		#endregion

		#region IPrintableZuschuesseEinmalig Member

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] print = null;

				PrintableItem item = null;

				// Produces one cheque item only when the cheque option is on and the computed
				// amount is positive.
				if (Wohnbauscheck && GetWohnbauscheck() > 0.0M)
				{
					print = new IPrintableItem[1];

					item = new PrintableItem("Wohnbauscheck der Tiroler WBF",
						string.Empty, GetWohnbauscheck());

					print[0] = item;
				}
				else
				{
					print = new IPrintableItem[0];
				}

				return print;
			}
		}
		#endregion

		#region methods

		/// <summary>
		/// Returns the stored amount when one exists; otherwise it computes the amount and writes
		/// it back, so later calls reuse it until ResetDarlehensbetrag runs. With no persons, 0 is
		/// stored.
		/// </summary>
		public decimal GetDarlehen()
		{
			decimal darlehenbetrag = 0.00M;
			decimal persozman = 0.00M;
			int nutzflaechennr = 0;

			if (this.DarlehensBetrag != -1.00M)
			{
				darlehenbetrag = this.DarlehensBetrag;
			}
			else
			{
				if (Stichtag.Personen > 0)
				{
					// Areas below 30 m² skip the lookup and leave 0, which is then passed as the
					// MinNutzflaeche rule condition.
					if (Stichtag.Nutzflaeche >= 30.00M)
					{
						darlehenbetrag = this.WbfDarlehenCollection.GetDarlehen(this.Stichtag.Personen, this.Stichtag.Nutzflaeche);

						if (darlehenbetrag == 0.00M)
						{
							// Fallback when the lookup returns 0: take the loan of an entry for
							// one person fewer whose minimum area is met. The last matching entry
							// in table order wins.
							nutzflaechennr = Stichtag.Personen - 1;
							foreach (WbfDarlehenItem item in this.WbfDarlehenCollection)
							{
								if (item.Personen == nutzflaechennr && item.MinNutzflaeche <= Stichtag.Nutzflaeche)
								{
									darlehenbetrag = item.Darlehen;
								}
							}
						}
					}

					BrokenRules.Assert("MinNutzflaeche", "Keine Gewährung der Förderung, da die Mindestnutzfläche nicht erreicht wurde!",
						darlehenbetrag == 0.00M);

					this.Validate();

					// Applies the income-based share; for example, 9000 at 75 % gives 6750.
					persozman = this.GetKuerzung();
					darlehenbetrag = darlehenbetrag * persozman / 100;
				}
			}

			this.DarlehensBetrag = darlehenbetrag;
			return darlehenbetrag;
		}

		/// <summary>
		/// Maps the income excess over the household limit to a payable share. An excess up to 100
		/// gives 75, above 100 up to 200 gives 50, above 200 up to 300 gives 25, above 300 gives 0,
		/// and no excess gives 100.
		/// </summary>
		private int GetKuerzung()
		{
			bool genau = false;

			decimal res = 0.00M;
			int bonue = 0;

			int retval = 100;

			res = Stichtag.Einkommen - this.EinkommenCollection[Stichtag.Personen].Grenze;

			if (res > 0.00M)
			{
				// An exact multiple of 100 drops one band so band edges stay inclusive: an excess
				// of 100 yields 1 - 1 = 0 and 75 %, while 100.01 yields 1 and 50 %.
				if (res % 100.00M == 0) 
				{
					genau = true;
				}

				res = res / 100.00M;

				bonue = Convert.ToInt32(decimal.Truncate(res));

				if (genau)
					bonue = bonue - 1;

				switch (bonue)
				{
					case 0:
						retval = 75;
						break;
					case 1:
						retval = 50;
						break;
					case 2:
						retval = 25;
						break;
					default:
						retval = 0;
						break;
				}
			}
			
			return retval;
		}

		public decimal GetRate()
		{
			decimal raten = 0.00M;

			// First-tier (1 %) monthly rate of the loan; for example, 60000 gives 50.
			raten = ((this.GetDarlehen()*1/100)/12);

			return raten;
		}

		/// <summary>
		/// Cheque amount: a per-m² rate chosen by usable area times the table entry's minimum area,
		/// capped at that entry's loan. Then 35 % of that is taken, and finally the income share is
		/// applied.
		/// </summary>
		public decimal GetWohnbauscheck()
		{
			decimal retval = 0.00M;
			decimal persozman = 0.00M;
			decimal wohnbauscheck = 0.00M;

			retval = 500.00M;

			// Rates step down from 820 (up to 200 m²) to 500; areas above 400 m² keep the initial
			// 500.
			if (Stichtag.Nutzflaeche <= 200.00M)
				retval = 820.00M;
			else if (Stichtag.Nutzflaeche <= 250.00M)
				retval = 740.00M;
			else if (Stichtag.Nutzflaeche <= 300.00M)
				retval = 660.00M;
			else if (Stichtag.Nutzflaeche <= 350.00M)
				retval = 580.00M;
			else if (Stichtag.Nutzflaeche <= 400.00M)
				retval = 500.00M;
		
			// Example: an entry with minimum area 85 and loan 9000 at 820 gives 69700. That is
			// capped to 9000, times 0.35 gives 3150, and at a 100 % income share the result stays
			// 3150.
			wohnbauscheck = this.WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche * retval;

			if (wohnbauscheck > this.WbfDarlehenCollection[Stichtag.Personen].Darlehen)
				wohnbauscheck = this.WbfDarlehenCollection[Stichtag.Personen].Darlehen;

			wohnbauscheck = wohnbauscheck * 35.00M/100;

			persozman = this.GetKuerzung();
	
			wohnbauscheck = wohnbauscheck * (persozman/100.00M);

			return wohnbauscheck;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie z = null;

			z = new Zeitlinie(Bezeichnung);

			if (!Wohnbauscheck)
			{
				// Each tier becomes a timeline parameter with a negative amount; with the cheque
				// option on, the timeline stays empty.
				foreach (DarlehenZuschussKondition item in Annuitaeten)
				{
					z.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -item.Betrag));
				}
			}

			return z;
		}

		/// <summary>
		/// Writes the -1 marker so the next GetDarlehen call recomputes from the current inputs.
		/// </summary>
		public void ResetDarlehensbetrag()
		{
			DarlehensBetrag = -1.00M;
		}

		#endregion
	}
}

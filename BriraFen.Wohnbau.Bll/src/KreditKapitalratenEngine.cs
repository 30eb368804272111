/*
 * Builds a repayment plan in which every rate repays the same principal share while interest is
 * charged on the remaining balance, so payments fall over time. Engine takes all inputs in its
 * constructor and derives amounts lazily through properties; the schedule is filled on the first
 * read of TilgungsplanInstance and kept afterwards unless replaced through its setter.
 * Tilgungsplan holds the rows in order, sums their columns and hands the payment stream to an
 * external helper for the effective rate. The monthly figures such as AnnuitaetMonat are computed
 * directly from the loan amount, so they describe the first rate and do not read the schedule.
 */
using System;
using System.Collections.Generic;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	public partial class KreditKapitalraten : Kredit
	{
		public class Engine
		{
			#region Tilgungsplan

			/// <summary>
			/// One schedule row; annuitaet already contains the foreign-exchange fee, which
			/// devisenspesen also holds separately.
			/// </summary>
			public class TilgungsplanItem
			{
				#region Private members

				private int periode;
				private decimal aRestschuld = 0.0M;
				private decimal zinsen = 0.0M;
				private decimal tilgung = 0.0M;
				private decimal annuitaet = 0.0M;
				private decimal eRestschuld = 0.0M;
				private decimal devisenspesen = 0.0M;
				private decimal abschlussspesen = 0.0M;
				#endregion

				#region Constructors
				public TilgungsplanItem( int periode, decimal aRestschuld, decimal zinsen, decimal tilgung, decimal annuitaet, decimal eRestschuld, decimal devisenspesen, decimal abschlussspesen )
				{
					this.periode = periode;
					this.aRestschuld = aRestschuld;
					this.zinsen = zinsen;
					this.tilgung = tilgung; 
					this.annuitaet = annuitaet; 
					this.eRestschuld = eRestschuld;
					this.devisenspesen = devisenspesen;
					this.abschlussspesen = abschlussspesen;
				}
				#endregion

				#region Properties
				public int Periode
				{
					get { return periode; }
					set { periode = value; }
				}

				public decimal ARestschuld
				{
					get { return aRestschuld; }
					set { aRestschuld = value; }
				}

				public decimal Zinsen
				{
					get { return zinsen; }
					set { zinsen = value; }
				}

				public decimal Tilgung
				{
					get { return tilgung; }
					set { tilgung = value; }
				}

				public decimal Annuitaet
				{
					get { return annuitaet; }
					set { annuitaet = value; }
				}

				public decimal ERestschuld
				{
					get { return eRestschuld; }
					set { eRestschuld = value; }
				}

				public decimal Devisenspesen
				{
					get { return devisenspesen; }
					set { devisenspesen = value; }
				}

				public decimal Abschlussspesen
				{
					get { return abschlussspesen; }
					set { abschlussspesen = value; }
				}
				#endregion
			}

			public class Tilgungsplan
			{
				#region Private members
				private List<TilgungsplanItem> items = new List<TilgungsplanItem>();
				#endregion

				#region Public members
				private List<TilgungsplanItem> Items
				{
					get
					{
						return items;
					}
				}

				/// <summary>
				/// Needs at least one row, since items[0] throws on an empty plan. The start amount
				/// is the first opening balance minus the one-off fees, and the payments are
				/// converted to double for the helper, so decimal precision ends there.
				/// </summary>
				public decimal GetEffektivzinssatz (int periodeRueckzahlung, decimal einmalspesen = 0.0M)
				{
					decimal result;
					decimal summeAnnuitaeten;
					List<double> doubleItems = null;

					summeAnnuitaeten = items[0].ARestschuld - einmalspesen;
					doubleItems = new List<double> ();
					foreach (TilgungsplanItem t in this.Items)
					{
						doubleItems.Add ((double) t.Annuitaet);						
					}
					result = KreditAnnuitaetHelper.EffektivZinssatz.Calc(doubleItems.ToArray(), (double) summeAnnuitaeten, periodeRueckzahlung);
					return result;
				} // GetEffektivzinssatz
				#endregion
 
				#region Constructors & Helpers
				/// <summary>
				/// FillTilgungsplan calls this first, so a refill never appends to old rows.
				/// </summary>
				public void Reset ()
				{
					items = new List<TilgungsplanItem>();
				}
				#endregion

				#region Add method
				public void Add ( int periode, decimal aRestschuld, decimal zinsen, decimal tilgung, decimal annuitaet, decimal eRestschuld, decimal devisenspesen, decimal abschlussspesen)
				{
					TilgungsplanItem item = new TilgungsplanItem (periode, aRestschuld, zinsen, tilgung, annuitaet, eRestschuld, devisenspesen, abschlussspesen );
					items.Add (item);
				}
				#endregion

				#region Summen
				public decimal SummeAnnuitaeten ()
				{
					decimal result = 0.0M;
					
					foreach (TilgungsplanItem t in this.Items)
					{
						// Each payment is rounded to cents before adding, e.g. 3919.504 and
						// 3900.126 give 3919.50 + 3900.13 = 7819.63.
						result += Math.Round (t.Annuitaet, 2);
					}
					return result;
				} // SummeAnnuitaeten

				public decimal SummeAbschlussspesen()
				{
					decimal result = 0.0M;
					
					foreach (TilgungsplanItem t in this.Items)
					{
						result += t.Abschlussspesen;
					}
					return result;
				} // SummeAbschlussspesen

				public decimal SummeDevisenspesen()
				{
					decimal result = 0.0M;
					
					foreach (TilgungsplanItem t in this.Items)
					{
						result += t.Devisenspesen;
					}
					return result;
				} // SummeDevisenspesen

				public decimal SummeZinsen()
				{
					decimal result = 0.0M;
					
					foreach (TilgungsplanItem t in this.Items)
					{
						result += t.Zinsen;
					}
					return result;
				} // SummeZinsen
				#endregion
				
				public TilgungsplanItem GetItem (int periode)
				{
					// periode is 1-based: GetItem(1) returns the first row, while 0 or a value
					// past the count throws.
					return items[periode-1];
				} // GetItem

			} // class Tilgungsplan
			#endregion

			#region Private members

			/// <summary>
			/// When false, Gesamtbelastung also subtracts the summed closing and foreign-exchange
			/// fees.
			/// </summary>
			private bool aSpesenGB;
			private Tilgungsplan tilgungsPlan;
			private decimal auszahlung = 0.0M;
			private string waehrung = string.Empty;
			private decimal kurs = 0.0M;
			private decimal spesen_prozent = 0.0M;
			private decimal spesen_absolut = 0.0M;
			private decimal monate = 0.0M;
			private decimal spesen_devisen = 0.0M;
			private decimal spesen_abschluss = 0.0M;
			private decimal zinssatz = 0.0M;
			private Zinsperiode zinsperiode = Zinsperiode.Default;
			private ZinstageTyp zinstage = ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360);
			private Periode zahlung = Periode.Empty;
			private decimal basisSpesenProzent = 0.0M;
			#endregion
			#region Constructor

			/// <summary>
			/// Stores the inputs only; nothing is computed until a property is read.
			/// </summary>
			public Engine ( decimal auszahlung, decimal basisSpesenProzent, string waehrung, decimal kurs, decimal spesen_prozent,
							decimal spesen_absolut, decimal monate, decimal spesen_devisen, decimal spesen_abschluss,
							decimal zinssatz_gerundet, Zinsperiode zinsperiode, ZinstageTyp zinstage, Periode zahlung, bool aSpesenGB)
			{
				this.auszahlung = auszahlung;
				this.basisSpesenProzent = basisSpesenProzent;
				this.waehrung = waehrung;
				this.kurs= kurs;
				this.spesen_prozent= spesen_prozent;
				this.spesen_absolut = spesen_absolut;
				this.monate = monate;
				// KreditKapitalraten passes its Kommission into this slot, so it acts as a
				// percentage on each payment.
				this.spesen_devisen = spesen_devisen;
				this.spesen_abschluss = spesen_abschluss;
				this.zinssatz = zinssatz_gerundet;
				this.zinsperiode = zinsperiode;
				this.zinstage = zinstage;
				this.zahlung = zahlung;
				this.aSpesenGB = aSpesenGB;
			} // Engine

			#endregion
			#region Berechnungsmethoden

			internal decimal Effektivzinssatz
			{
				get
				{
					// The one-off fees come from this Engine even when the schedule was taken over
					// from another Engine through the setter.
					return this.TilgungsplanInstance.GetEffektivzinssatz (this.RueckzahlungPeriode.Tag, this.Einmalspesen);
				}
			}  // Effektivzinssatz

			internal decimal Gesamtbelastung
			{
				get
				{
					decimal result = 0.0M;
					decimal einmalspesen = 0.0M;
					// Example: basis 200000 at 1 % plus 500 absolute gives 2500; a rounded payment
					// sum of 150000 then yields 147500 before the optional fee deductions.
					einmalspesen = this.spesen_absolut + this.basisSpesenProzent * this.spesen_prozent / 100;
					result = this.TilgungsplanInstance.SummeAnnuitaeten () - einmalspesen;
					if (!aSpesenGB) 
					{
						result -= this.TilgungsplanInstance.SummeAbschlussspesen ();
						result -= this.TilgungsplanInstance.SummeDevisenspesen ();
					}
					return result;
				}
			} // Gesamtbelastung


			public Tilgungsplan TilgungsplanInstance
			{
				get 
				{
					// The field is assigned before FillTilgungsplan runs, because the fill reads
					// TilgungsplanInstance itself; in the other order the getter would recurse
					// without end.
					if (tilgungsPlan == null)
					{
						this.tilgungsPlan = new Tilgungsplan ();
						this.FillTilgungsplan ();
					}
					return this.tilgungsPlan; 
				}
				set { this.tilgungsPlan = value; }
			}

			public decimal Fremdwaehrungsbetrag
			{
				get
				{
					decimal result = 0.0M;
					result = this.auszahlung * this.kurs;
					return result;
				}
			} // Fremdwaehrungsbetrag

			public decimal Auszahlungsbetrag
			{
				get
				{
					return this.auszahlung;
				}
			} // Auszahlungsbetrag

			public decimal Einmalspesen
			{
				get
				{
					decimal result = 0.0M;
					result = basisSpesenProzent * spesen_prozent / 100;
					result += spesen_absolut;
					return result;
				}
			} // Einmalspesen

			public decimal KreditbetragBasisAuszahlung
			{
				get
				{
					decimal result = 0.0M;
					result = auszahlung + this.Einmalspesen;
					return result;
				}
			} // KreditbetragBasisAuszahlung

			public decimal Kreditbetrag
			{
				get
				{
					decimal result = 0.0M;
					// Payout plus one-off fees, e.g. 200000 + 2500 = 202500; principal and
					// interest are computed on this amount, not on the payout.
					result = this.auszahlung + basisSpesenProzent * this.spesen_prozent / 100.0M + this.spesen_absolut;
					return result;
				}
			} // Kreditbetrag

			private Periode RueckzahlungPeriode
			{
				get
				{
					return this.zahlung;
				}
			} // RueckzahlungPeriode

			private decimal ZinsbetragPeriode
			{
				get
				{
					decimal result = 0.0M;
					// Uses the day-count's Differenz and the interest-period conversion, unlike
					// ZinsenratePeriode, which derives the period length from months per rate.
					result = this.Kreditbetrag * zinssatz/100 * this.zinstage.Differenz;
					result = Kredit.Zinsperiode.PeriodenWert (result,this.zinsperiode);
					return result;
				}
			} // ZinsbetragPeriode

			private decimal DevisenspesenPeriode
			{
				get
				{
					decimal result = 0.0M;
					decimal basis = 0.0M;
					basis = ZinsbetragPeriode;
					basis += TilgungPeriode;
					basis += this.spesen_abschluss;
					result = basis * this.spesen_devisen /100;
					return result;
				}
			} // DevisenspesenPeriode

			private decimal DevisenspesenMonat
			{
				get
				{
					decimal result = 0.0M;
					// Percentage on monthly principal, interest and closing fee, e.g. (1000 + 300
					// + 10) / 100 × 0.5 = 6.55.
					result = (TilgungMonat + ZinsenrateMonat + AbschlussspesenMonat) / 100 * this.spesen_devisen;
					return result;
				}
			} // DevisenspesenMonat

			public decimal AnzahlRaten
			{
				get
				{
					decimal result = 0.0M;
					// 12 / Tag gives months per rate, so 120 months with a Tag of 4 give 120 / 3 =
					// 40 rates; a Tag of 0 throws DivideByZeroException, and values that do not
					// divide evenly give a fractional count.
					result = this.monate / (12 / this.zahlung.Tag);
					return result;
				} // get
			} // AnzahlRaten


			public decimal TilgungPeriode
			{
				get
				{
					decimal result = 0.0M;
					// AnzahlRaten is zero when monate is zero; the principal share is then 0
					// instead of a division error.
					if (this.AnzahlRaten != new decimal (0))
					{
						result = this.Kreditbetrag / this.AnzahlRaten;
					}
					return result;
				} // get
			} // TilgungPeriode

			public decimal TilgungMonat
			{
				get
				{
					decimal result = 0.0M;
					if (this.monate > new decimal (0))
					{
						result = this.Kreditbetrag / this.monate;
					}
					return result;
				} // get
			} // TilgungMonat

			public decimal AnnuitaetPeriode
			{
				get
				{
					decimal result = 0.0M;

					// Interest here is on the full loan amount, so this is the first and highest
					// period payment.
					result = TilgungPeriode + ZinsenratePeriode + this.spesen_abschluss + this.DevisenspesenPeriode;
					return result;
				} // get
			} // AnnuitaetPeriode

			public decimal AnnuitaetMonat
			{
				get
				{
					decimal result = 0.0M;
					result = TilgungMonat + ZinsenrateMonat + AbschlussspesenMonat + DevisenspesenMonat;
					return result;
				} // get
			} // AnnuitaetMonat


			private decimal AbschlussspesenMonat
			{
				get
				{
					decimal result = 0.0M;

					// The closing fee is converted with the interest-period rhythm, not the
					// repayment rhythm.
					result = Zinsperiode.Monatlich (this.spesen_abschluss,this.zinsperiode);

					return result;
				} // get
			} // AbschlussspesenMonat

			public decimal ZinsenratePeriode
			{
				get
				{
					decimal result = 0.0M;
					// Only the 30/360 and Klm360 day counts are handled; any other type yields 0
					// interest, here and in GetZinsenratePeriode.
					if (this.zinstage.Tag == ZinstageTyp.Id_30360) 
					{
						result = this.GetZinsenratePeriode30360 (this.Kreditbetrag);
					} 
					else if (this.zinstage.Tag == ZinstageTyp.Id_Klm360)
					{
						result = this.GetZinsenratePeriodeKlm360 (this.Kreditbetrag);
					} // if
					return result;
				} // get
			} // ZinsenratePeriode

			public decimal ZinsenrateMonat
			{
				get
				{
					// Turns the first period's interest into a monthly amount using the repayment
					// period.
					return Periode.Monatlich (this.ZinsenratePeriode, zahlung);
				} // get
			} // ZinsenrateMonat

			private decimal GetDevisenspesenPeriode (decimal basis)
			{
				decimal result = 0.0M;
				result = basis * this.spesen_devisen /100;
				return result;
			} // GetDevisenspesenPeriode

			private decimal GetZinsenratePeriode (decimal basis)
			{
				decimal result = 0.0M;
				if (this.zinstage.Tag == ZinstageTyp.Id_30360) 
				{
					result = this.GetZinsenratePeriode30360 (basis);
				} 
				else if (this.zinstage.Tag == ZinstageTyp.Id_Klm360)
				{
					result = this.GetZinsenratePeriodeKlm360 (basis);
				} // if
				return result;
			} // GetZinsenratePeriode

			private decimal GetZinsenratePeriodeKlm360 (decimal basis)
			{
				decimal result = 0.0M;
				// Example: 750 under 30/360 becomes 750 × 365.25 / 360 = 760.9375.
				result = this.GetZinsenratePeriode30360 (basis) * 365.25M / 360.0M;
				return result;
			} // GetZinsenratePeriodeKlm360

			private decimal GetZinsenratePeriode30360 (decimal basis)
			{
				decimal result = 0.0M;
				decimal monatsFaktor = 0.0M;
				decimal perioden = 0.0M;
				if (this.AnzahlRaten > new decimal(0))
				{
					// Months per rate; it stays 0 when there are no rates, which makes the
					// interest 0.
					perioden = this.monate / this.AnzahlRaten;
				} // if
				result = basis * this.zinssatz;
				// Example: basis 100000, rate 3 and 3 months per rate give 100000 × 3 × (3 × 30 /
				// 360 / 100) = 750.
				monatsFaktor = perioden * 30.0M / 360.0M / 100.0M; 
				result *= monatsFaktor;

				return result;
			} // GetZinsenratePeriode30360

			private void FillTilgungsplan ()
			{
				decimal zinsenratePeriode = 0.0M;
				decimal abschlussspesenMonat = 0.0M;
				decimal devisenspesenPeriode = 0.0M;
				decimal annuitaet = new decimal(0);
				decimal restschuldAnfang = 0.0M;
				decimal restschuldEnde = 0.0M;
				decimal periodeTilgung = 0.0M;

				this.TilgungsplanInstance.Reset();

				restschuldEnde = this.Kreditbetrag;
				periodeTilgung = this.TilgungPeriode;

				// The loop runs while p is below the decimal count, so a fractional count such as
				// 40.5 yields 41 rows.
				for (int p=0;p<this.AnzahlRaten;p++) 
				{
					restschuldAnfang = restschuldEnde;
					// Interest is charged on each period's opening balance, so it falls as
					// principal is repaid while the principal share stays constant.
					zinsenratePeriode = this.GetZinsenratePeriode (restschuldAnfang);
					abschlussspesenMonat = this.AbschlussspesenMonat;
					annuitaet = zinsenratePeriode + periodeTilgung + abschlussspesenMonat;
					// This value is the payment plus the foreign-exchange fee and is stored as the
					// row's annuity, while ds keeps the fee alone; e.g. 900 interest + 3000
					// principal at 0.5 % gives 3900 + 19.5 = 3919.5.
					devisenspesenPeriode = annuitaet + this.GetDevisenspesenPeriode (annuitaet);
					restschuldEnde = restschuldAnfang - periodeTilgung;
					decimal ds = GetDevisenspesenPeriode (annuitaet);
					this.TilgungsplanInstance.Add(p + 1, restschuldAnfang, zinsenratePeriode, periodeTilgung, devisenspesenPeriode, restschuldEnde, ds, abschlussspesenMonat);
				} // for p
			} // FillTilgungsplan
			#endregion
		} // class Engine
	} // class KreditKapitalraten
}

/*
 * Models a loan repaid in one sum at the end of its term, with interest paid each period and a
 * separate savings instalment building up a repayment vehicle. The nested Engine takes one fixed
 * set of loan parameters and derives from it the one-time fees, the interest per period, the
 * currency fees, the total burden and the effective rate. Engine hands the savings instalment to
 * the nested Ansparrate helper. KreditEndfaellig builds a fresh Engine on each read, with
 * different inputs depending on the figure wanted: its own values, total-burden fee bases,
 * registry calculation rates or Kreditreferat rates. The printable properties turn these figures
 * and the stored rates into item arrays. Setters store the value first and then pass a rule check
 * to BrokenRules.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Kredit mit endfälliger Rückzahlung
	/// </summary>
	public class KreditEndfaellig : Kredit, IPrintableRaten, IPrintableRatenKalkulatorisch, IPrintableBarmittel, IPrintableRatenKreditreferatKalk
	{
		private int ttreserve;
		private string waehrung = Registry.WaehrungStandards.Waehrung.Default.Name;
		private decimal kurs = 0.0M;
		private Kredit.Zinsperiode verzinsung = Kredit.Zinsperiode.Default;
		private decimal kommission = 0.0M;
		private decimal zinsenrate = 0.0M;
		private decimal ttrendite = 0.0M;
		private decimal tterlag = 0.0M;
		private decimal ttarate = 0.0M;
		
		public KreditEndfaellig()
		{
		}

		public override string ZinsBezeichnungForAusdruck
		{ 
			get
			{
				string s = "";
				if (Verzinsung != null)
					s = string.Format(" {0}", ZinsBezeichnung);
				else
					s = string.Format(" {0}", ZinsBezeichnung);
				return s;
			}
		}

		/// <summary>
		/// Converts the stored ZinsenRate, which is entered per Verzinsung period, to a monthly
		/// figure; it is not computed by the Engine.
		/// </summary>
		public decimal ZinsenRateMonatlich
		{
			get
			{
				return Zinsperiode.Monatlich(this.ZinsenRate, this.Verzinsung);
			}
		}

		/// <summary>
		/// Passes Kommission and SpesenAbschlussAbsolut unconditionally, unlike Gesamtbelastung and
		/// GetEffektivZinssatz, which pass zero unless SpesenAbschlussGesamtbelastung is set.
		/// </summary>
		public Engine KreditEngine
		{
			get
			{
				Engine engine = null;
				engine = new Engine(this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, 
					this.Kurs, this.SpesenEinmaligProzent, this.SpesenEinmaligAbsolut,
					this.Monate, this.Kommission, this.SpesenAbschlussAbsolut, this.ZinssatzGerundet, 
					this.Verzinsung, this.Zinstage, this.TTReserve, this.TTRendite, this.TTErlag);
				return engine;
			}
		}

		// Printable
		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] RatenKalkulatorisch
		{
			get
			{
				IPrintableItem[] arr = null;
				PrintableItem item = null;
				arr = new IPrintableItem[2];

				arr = new IPrintableItem[2];
				// Both amounts come from engines that use the registry calculation rates instead
				// of this loan's own rate and return, so the two items show a calculated
				// comparison.
				item = new PrintableItem(this.Bezeichnung + " - Zinsenrate", string.Empty, this.MonatlicheZinsenRateKalk);
				arr[0] = item;
				item = new PrintableItem(this.Bezeichnung + " Tilgungsträgerrate", string.Empty, this.MonatlicheAnsparrateKalk);
				arr[1] = item;
				return arr;
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] RatenKreditreferatKalkulatorisch
		{
			get
			{
				IPrintableItem[] arr = null;
				PrintableItem item = null;
				// Without a Kreditreferat the result is an empty array rather than null, so
				// callers can always iterate it.
				if (this.Beratung.HasKreditreferat)
				{
					arr = new IPrintableItem[2];

					arr = new IPrintableItem[2];
					item = new PrintableItem(this.Bezeichnung + " - Zinsenrate", string.Empty, this.MonatlicheZinsenRateKreditreferatKalk);
					arr[0] = item;
					item = new PrintableItem(this.Bezeichnung + " Tilgungsträgerrate", string.Empty, this.MonatlicheAnsparrateKreditreferatKalk);
					arr[1] = item;
				}
				else
					arr = new IPrintableItem[0];
				return arr;
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] arr = null;
				PrintableItem item = null;
				StringBuilder sb = null;
				sb = new StringBuilder();
				arr = new IPrintableItem[2];
				// The detail text is two tab-indented lines; the printed amount further down is
				// the stored monthly rate, while the effective rate and the total come from fresh
				// engines.
				sb.Append(string.Format("\t{0} % Zinssatz, {1} Monate Laufzeit,\n\t{2} % effektiver Jahreszins, {3} Gesamtbetrag", 
					Format.Betrag(this.ZinssatzGerundet, 3),
					Format.Betrag(this.Monate,0),
					Format.Betrag(this.Effektivzins, 3),
					Format.Betrag(this.Gesamtbelastung, 2)));
				item = new PrintableItem(this.Bezeichnung + " - Zinsenrate", sb.ToString(),
					this.ZinsenRateMonatlich);
				arr[0] = item;
				// Resets the builder so the second item's text does not carry over the first
				// item's text.
				sb.Length = 0;
				sb.Append(string.Format("\t{0} % Rendite, {1} Monate Laufzeit",
					Format.Betrag(this.TTRendite, 3), Format.Betrag(this.Monate, 0)));
				// The one-time deposit is mentioned only when it is positive.
				if (this.TTErlag > 0M)
					sb.Append(string.Format(", Tilgungsträgereinmalerlag: {0}", Format.Betrag(this.TTErlag,2)));
				item = new PrintableItem(this.Bezeichnung + " Tilgungsträgerrate", sb.ToString(),
					this.TTARate);
				arr[1] = item;
				return arr;
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Barmittel
		{
			get
			{
				IPrintableItem[] arr = null;
				// Both branches yield an empty array, so no cash item is listed whatever TTErlag
				// holds.
				if (this.TTErlag > 0.0M)
					arr = new IPrintableItem[0];
				else
					arr = new IPrintableItem[0];
				return arr;
			}
		}

		// Properties
		[Cloneable]
		public decimal Kommission
		{
			get
			{
				return this.kommission;
			}
			set
			{
				this.kommission = value;
			}
		}

		[Cloneable]
		public Kredit.Zinsperiode Verzinsung
		{
			get
			{
				return this.verzinsung;
			}
			set
			{
				this.verzinsung = value;
			}
		}

		public decimal KreditbetragFw
		{
			get
			{
				// Example: Auszahlung 100000 with Kurs 1.6 gives 160000.
				return this.Auszahlung * this.Kurs;
			}
		}

		public decimal KreditbetragFwUI
		{
			get
			{
				// Compares the upper-cased code with "EUR" so the foreign amount shows as 0 for
				// euro loans; a null Waehrung throws here.
				if ((this.Waehrung.ToUpper() ==  "EUR"))
					return 0.0M;
				return this.KreditbetragFw;
			}
		}

		public decimal Gesamtbelastung
		{
			get
			{
				Engine engine = null;
				// Kommission and the closing fee count only when SpesenAbschlussGesamtbelastung is
				// set; otherwise they are passed as zero.
				engine  = new Engine(this.Auszahlung, this.SpesenCollectionGesamtbelastungBasis, this.Waehrung, 
					this.Kurs, this.SpesenEinmalig.ProzentGesamtbelastung, this.SpesenEinmalig.AbsolutGesamtbelastung ,
					this.Monate, 
					(this.SpesenAbschlussGesamtbelastung) ? this.Kommission : 0.0M, 
					(this.SpesenAbschlussGesamtbelastung) ? this.SpesenAbschlussAbsolut : 0.0M,
					this.ZinssatzGerundet, 
					this.Verzinsung, 
					this.Zinstage,
                    this.TTReserve, 
					this.TTRendite, 
					this.TTErlag);
				return engine.Gesamtbelastung;
			}
		}

		public decimal GesamtbelastungTT
		{
			get
			{
				Engine engine = null;
				engine  = new Engine(this.Auszahlung, this.SpesenCollectionGesamtbelastungBasis, this.Waehrung, 
					this.Kurs, this.SpesenEinmalig.ProzentGesamtbelastung, this.SpesenEinmalig.AbsolutGesamtbelastung,
					this.Monate, 
					(this.SpesenAbschlussGesamtbelastung) ? this.Kommission : 0.0M, 
					(this.SpesenAbschlussGesamtbelastung) ? this.SpesenAbschlussAbsolut : 0.0M, 
					this.ZinssatzGerundet, this.Verzinsung, this.Zinstage, this.TTReserve, this.TTRendite,
					this.TTErlag);
				// Unlike Engine.Gesamtbelastung, this multiplies the monthly interest plus savings
				// rate by the term, so the principal is not added; for example, 500 a month over
				// 120 months gives 60000.
				return engine.MonatlicheBelastung * this.Monate;
			}
		}

		[Cloneable]
		public decimal ZinsenRate
		{
			get
			{
				return (zinsenrate);
			}
			set
			{
				zinsenrate = value;
				// The value is stored before the check, so a zero or negative rate is kept and
				// only reported under the key "Zinsenrate".
				base.BrokenRules.Assert("Zinsenrate", "Wert für Zinsenrate muß > 0 sein", value <= 0M);
			}
		}

		public decimal MonatlicheBelastung
		{
			get
			{
				decimal decResult = 0.0M;
				// Sums the two stored rates without an engine; GetZeitlinie uses this figure.
				decResult = this.ZinsenRateMonatlich + this.TTARate;
				return decResult;
			}
		}

		[Cloneable]
		public String Waehrung
		{
			get
			{
				return (waehrung);
			}
			set
			{
				waehrung = value;
			}
		}

		[Cloneable]
		public override decimal Monate
		{
			get
			{
				return base.Monate;
			}
			set
			{
				base.Monate = value;
			}
		}

		[Cloneable]
		public decimal Kurs
		{
			get
			{
				return (kurs);
			}
			set
			{
				// The KursValue rule depends on Waehrung at the moment Kurs is set, so changing
				// Waehrung afterwards does not re-run it; set Waehrung first.
				if (this.IsEuro)
					this.BrokenRules.Assert("KursValue", "Kurs für endfälligen Eurokredit muß 1 sein!", value != 1.0M);
				else
					this.BrokenRules.Assert("KursValue", "N/A", false);
				kurs = value;
				base.BrokenRules.Assert("Kurs", "Wert für Kurs muß > 0 sein", value <= 0M);
			}
		}

		public bool IsEuro
		{
			get
			{
				// Case-insensitive comparison with the registry's euro code; a null Waehrung
				// throws.
				return this.Waehrung.ToLower() == Registry.WaehrungStandards.Waehrung.Eur.ToLower() ;
			}
		}

		[Cloneable]
		public int TTReserve
		{
			get
			{
				return (ttreserve);
			}
			set
			{
				ttreserve = value;
				// Both bounds are allowed: 0 and 999 pass, -1 and 1000 are reported.
				base.BrokenRules.Assert("TTReserve", "Wert für Tilgungsträgerreserve muß zwischen 0 und 999 liegen", 
					value < 0 || value > 999);
			}
		}

		[Cloneable]
		public decimal TTRendite
		{
			get
			{
				return (ttrendite);
			}
			set
			{
				ttrendite = value;
				// The bounds are exclusive, so exactly -999 or 999 is reported as well.
				base.BrokenRules.Assert("TTRendite", "Wert für Nettorendite muß zwischen -999 und 999 liegen", 
					value <= -999M || value >= 999M);
			}
		}

		[Cloneable]
		public decimal TTErlag
		{
			get
			{
				return (tterlag);
			}
			set
			{
				tterlag = value;
				// Only negative values are checked, so zero passes.
				base.BrokenRules.Assert("TTErlag", "Wert für Einmalerlag muß > 0 sein", value < 0M);
			}
		}
	
		[Cloneable]
		public override decimal Auszahlung
		{
			get
			{
				return base.Auszahlung;
			}
			set
			{
				base.Auszahlung = value;
			}
		}

		[Cloneable]
		public decimal TTARate
		{
			get
			{
				return (ttarate);
			}
			set
			{
				ttarate = value; 
				base.BrokenRules.Assert("TTARate", "Wert für Tilgungsrägerrate muß > 0 sein", value < 0M);
			}
		}

		public ArrayList Waehrungen
		{
			get
			{
				return Registry.WaehrungStandards.Waehrung.List;
			}
		}

		public decimal MonatlicheZinsenRateKalk
		{
			get
			{
				Engine engine = null;
				BriraFen.Wohnbau.Bll.Registry.WaehrungStandards.Waehrung w = null;
				// The currency looked up by Waehrung supplies the reserve percentage, while the
				// interest rate and the return come from Registry.Instance.Fremdwaehrung.
				w = Registry.WaehrungStandards.Waehrung.ById(this.Waehrung);
				engine  = new Engine(this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, 
					this.Kurs, this.SpesenEinmalig.Prozent, this.SpesenEinmalig.Absolut,
					this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0.0M, 
					this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0.0M, 
					Registry.Instance.Fremdwaehrung.KalkZinssatz, 
					this.Verzinsung, 
					this.Zinstage, 
					w.TTReserve, 
					Registry.Instance.Fremdwaehrung.KalkTTRendite,
					this.TTErlag);
				return engine.ZinsenrateMonatlich;
			}
		}

		public decimal MonatlicheAnsparrateKalk
		{
			get
			{
				Engine engine = null;
				BriraFen.Wohnbau.Bll.Registry.WaehrungStandards.Waehrung w = null;
				w = Registry.WaehrungStandards.Waehrung.ById(this.Waehrung);
				// Same inputs as MonatlicheZinsenRateKalk, but returns the savings rate instead of
				// the interest rate.
				engine  = new Engine(this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, 
					this.Kurs, this.SpesenEinmalig.Prozent, this.SpesenEinmalig.Absolut,
					this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0.0M, 
					this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0.0M,
					Registry.Instance.Fremdwaehrung.KalkZinssatz,
					this.Verzinsung, 
					this.Zinstage, 
					w.TTReserve, 
					Registry.Instance.Fremdwaehrung.KalkTTRendite,
					this.TTErlag);
				return engine.Ansparrate;
			}
		}

		public decimal MonatlicheZinsenRateKreditreferatKalk
		{
			get
			{
				Engine engine = null;
				BriraFen.Wohnbau.Bll.Registry.WaehrungStandards.Waehrung w = null;
				decimal zinssatz = 0.0M;
				decimal nettorendite = 0.0M;
				decimal nettoproztilgungstraeger =0.0M;
				// Without a Kreditreferat the rate, the return and the capital percentage stay 0;
				// the engine then charges no interest, so the monthly rate is only the closing fee
				// plus its currency fee.
				if (this.Beratung.HasKreditreferat)
				{
					zinssatz = this.Beratung.Kreditreferat.ZinsEndfaellig;
					nettorendite = this.Beratung.Kreditreferat.ZinsTilgungstraeger;
					nettoproztilgungstraeger = this.Beratung.Kreditreferat.ProzentTTKapital;
				}
				w = Registry.WaehrungStandards.Waehrung.ById(this.Waehrung);
				engine  = new Engine(this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, 
					this.Kurs, this.SpesenEinmalig.Prozent, this.SpesenEinmalig.Absolut,
					this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0.0M, 
					this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0.0M, 
					zinssatz, 
					this.Verzinsung, 
					this.Zinstage, 
					nettoproztilgungstraeger, 
					nettorendite,
					this.TTErlag);
				return engine.ZinsenrateMonatlich;
			}
		}

		public decimal MonatlicheAnsparrateKreditreferatKalk
		{
			get
			{
				Engine engine = null;
				BriraFen.Wohnbau.Bll.Registry.WaehrungStandards.Waehrung w = null;
				decimal zinssatz = 0.0M;
				decimal nettorendite = 0.0M;
				decimal nettoproztilgungstraeger =0.0M;
				if (this.Beratung.HasKreditreferat)
				{
					zinssatz = this.Beratung.Kreditreferat.ZinsEndfaellig;
					nettorendite = this.Beratung.Kreditreferat.ZinsTilgungstraeger;
					nettoproztilgungstraeger = this.Beratung.Kreditreferat.ProzentTTKapital;
				}
				w = Registry.WaehrungStandards.Waehrung.ById(this.Waehrung);
				engine  = new Engine(this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, 
					this.Kurs, this.SpesenEinmalig.Prozent, this.SpesenEinmalig.Absolut,
					this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0.0M, 
					this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0.0M, 
					zinssatz,
					this.Verzinsung, 
					this.Zinstage, 
					nettoproztilgungstraeger, 
					nettorendite,
					this.TTErlag);
				// Savings rate from the same Kreditreferat-based inputs as
				// MonatlicheZinsenRateKreditreferatKalk.
				return engine.Ansparrate;
			}
		}

		public override void ObjectCreated()
		{
			base.ObjectCreated ();
		}

		public override void CopyTo(Kredit k)
		{
			base.CopyTo (k);
		}

		#region Calculation Methods
		public decimal GetEffektivZinssatz()
		{
			Engine engine = null;
			// Uses the same inputs as Gesamtbelastung, so both figures come from one cost basis.
			engine = new Engine(this.Auszahlung, this.SpesenCollectionGesamtbelastungBasis, this.Waehrung, 
				this.Kurs, this.SpesenEinmalig.ProzentGesamtbelastung, 
				this.SpesenEinmalig.AbsolutGesamtbelastung, this.Monate,
				(this.SpesenAbschlussGesamtbelastung) ? this.Kommission : 0.0M, 
				(this.SpesenAbschlussGesamtbelastung) ? this.SpesenAbschlussAbsolut : 0.0M, 
				this.ZinssatzGerundet,
				this.Verzinsung, this.Zinstage, this.TTReserve, this.TTRendite, this.TTErlag);
			return engine.Effektivzinssatz;
		}
		#endregion Calculation Methods

		public override Zeitlinie GetZeitlinie()
		{
			Zeitlinie z = null;
			Zeitlinie.Monat m1 = null;
			Zeitlinie.Monat m2 = null;

			z = new Zeitlinie(this.Bezeichnung);
			m1 = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			// The range is inclusive: 120 months gives the completion month plus 119 more. The
			// cast drops any fractional month.
			m2 = m1.AddMonths((int) this.Monate - 1);
			// Negated so the timeline shows the monthly burden as an outflow.
			z.AddParameter(new Zeitlinie.Parameter("monatliche Rate", m1, m2, -this.MonatlicheBelastung));
			return z;
		}

		/// <summary>
		/// Computes a level monthly savings payment that, together with a one-time deposit growing
		/// at the yearly return, reaches the target capital after the given years. Inputs are
		/// write-only and must all be set before Value is read.
		/// </summary>
		public class Ansparrate
		{
			private decimal kapital = 0.0M;
			private decimal erlag = 0.0M;
			private decimal jahre = 0.0M;
			private decimal rendite = 0.0M;
			public Ansparrate()
			{
			}

			public decimal Kapital
			{
				set
				{
					kapital = value;
				}
			}

			public decimal Erlag
			{
				set
				{
					erlag = value;
				}
			}

			public decimal Jahre
			{
				set
				{
					jahre = value;
				}
			}

			public decimal Rendite
			{
				set
				{
					rendite = value;
				}
			}

			public decimal Value
			{
				get
				{
					double a=0, z=0, rq=0, q1=0, nenner=0, ansparrate=0;
					double n=0, k=0;
					int mz=12, mv=1, vn=0;

					a = 12;
					z = (double) this.rendite / mv;

					rq = Q(z);
					q1 = Q(0);
					k = (double) this.kapital;
					ansparrate = (double) this.erlag;
					// nenner is the target minus the deposit compounded over the years; if the
					// deposit alone grows past the target, nenner and the result turn negative.
					nenner = 1 * k - ansparrate * System.Math.Pow(rq, (double) this.jahre * mv);
					k = nenner * (q1 - rq);
					// With vn 0, Vor_Nach gives 12 - 1 = 11, so a becomes 12 + 5.5·z/100: the
					// year-end value of twelve month-end payments with simple interest inside the
					// year.
					a = a + Vor_Nach(vn, mv, mz) * z / 200;
					n = System.Math.Pow(q1, (double) this.jahre * mv) - System.Math.Pow(rq, (double) this.jahre * mv);

					// Example: Kapital 100000, no deposit, return 4, 10 years: k = -4000, a =
					// 12.22, n = 1 - 1.04^10 ≈ -0.4802, giving roughly 681.6 a month.
					if (((a * n) != 0))
					{
						k = k / (a * n);
					}
					else if (this.jahre != 0)
					{
						// With zero return the compounding terms cancel, so the target is spread
						// evenly: 120000 over 10 years gives 1000 a month.
						k = nenner / ((double) this.jahre * mz);
					}
					else
					{
						// Zero years and zero return give a rate of 0 instead of dividing by zero.
						k = 0;
					}
					return System.Math.Round(System.Convert.ToDecimal(k), 2);
				}
			}
			
			/// <summary>
			/// Selects 13 for vn 1 and 11 otherwise; Value always passes 0.
			/// </summary>
			private double Vor_Nach(int vn, int mv, int mz)
			{
				double d;
				double vfb;

				double x= M(mz, mv);
				if (vn == 1)
				{
					d = x + 1;
				}
				else
				{
					d = x - 1;
				}

				vfb = (d);

				return vfb;
			}

			private double Q(double p)
			{
				double q;
				q = 1 + p / 100;
				return q;
			}
			
			private double M(int mz, int mv)
			{
				double m = 0;
				// Integer division: 12 / 1 gives 12.
				m = mz / mv;
				return m;
			}
		}

/// <summary>
/// Kalkulationsengine für KreditEndfälligEngine
/// 
/// </summary>
		public class Engine
		{
			private decimal auszahlung = 0.0M;
			private decimal basisSpesenEinmalig;
			private string waehrung = string.Empty;
			private decimal kurs = 0.0M;
			private decimal spesen_prozent = 0.0M;
			private decimal spesen_absolut = 0.0M;
			private decimal monate = 0.0M;
			private decimal spesen_devisen = 0.0M;
			private decimal spesen_abschluss = 0.0M;
			private decimal zinssatz = 0.0M;
			private Kredit.Zinsperiode zinsperiode = Zinsperiode.Default;
			private Kredit.ZinstageTyp zinstage = Kredit.ZinstageTyp.GetZinstageTyp (Kredit.ZinstageTyp.Id_30360);
			private decimal ttreserve = 0.0M;
			private decimal ttrendite = 0.0M;
			private decimal tterlag = 0.0M;
			/// <summary>
			/// One helper per engine; Ansparrate overwrites its inputs on every read, so stale
			/// values are never reused.
			/// </summary>
			private Ansparrate ansparrate = new Ansparrate();

			public Engine(decimal auszahlung, decimal basisSpesenEinmalig, string waehrung, decimal kurs, decimal spesen_prozent,
				decimal spesen_absolut, decimal monate, decimal spesen_devisen, decimal spesen_abschluss,
				decimal zinssatz_gerundet, 
				Kredit.Zinsperiode zinsperiode, Kredit.ZinstageTyp zinstage,
				decimal ttreserve, decimal ttrendite, decimal tterlag)
			{
				this.auszahlung = auszahlung;
				this.basisSpesenEinmalig = basisSpesenEinmalig;
				this.waehrung = waehrung;
				this.kurs = kurs;
				this.spesen_prozent = spesen_prozent;
				this.spesen_absolut = spesen_absolut;
				this.monate = monate;
				this.spesen_devisen = spesen_devisen;
				this.spesen_abschluss = spesen_abschluss;
				this.zinssatz = zinssatz_gerundet;
				this.zinsperiode = zinsperiode;
				this.zinstage = zinstage;
                this.ttreserve = ttreserve;
				this.ttrendite = ttrendite;
				this.tterlag = tterlag;
			}

			public decimal Effektivzinssatz
			{
				get
				{
					decimal result;
					// Average yearly cost as a percentage of the payout, rounded to one decimal:
					// costs 30000 on 100000 over 120 months give 30000/100000·100/10 = 3.0. Zero
					// months or payout give 0.
					if ((this.monate  > 0M) & (this.Auszahlungsbetrag  > 0M))
					{
						result = this.Kreditkosten / this.Auszahlungsbetrag * 100M / (this.monate  / 12M);
						result = System.Math.Round(result, 1);
					}
					else
						result = 0.0M;
					return result;
				}
			}

			public decimal Kreditkosten
			{
				get
				{
					decimal result;
					result = this.Gesamtbelastung;
					// Because Kreditbetrag includes the one-time fees, those fees count as credit
					// costs here.
					result -= this.Auszahlungsbetrag;
					return result;
				}
			}

			public decimal Gesamtbelastung
			{
				get
				{
					decimal result;
					// The principal with its one-time fees is counted once, and each period adds
					// interest, currency fee and closing fee; the savings rate is not included.
					result = this.Kreditbetrag;
					result += this.Perioden  * this.ZinsbetragPeriode;
					result += this.Perioden  * this.DevisenspesenPeriode;
					result += this.Perioden  * this.spesen_abschluss;
					return result;
				}
			}

			internal decimal Perioden
			{
				get
				{
					decimal result = 0.0M;
					// Number of interest periods over the term, derived from the month count and
					// the interest period.
					result = Zinsperiode.Perioden(this.monate, this.zinsperiode);
					
					return result;
				}
			}

			public decimal Fremdwaehrungsbetrag
			{
				get
				{
					decimal result = 0.0M;
					result = this.auszahlung * this.kurs;
					return result;
				}
			}

			public decimal Auszahlungsbetrag
			{
				get
				{
					return this.auszahlung;
				}
			}

			public decimal Einmalspesen
			{
				get
				{
					decimal result;
					// Percentage of the fee basis plus a fixed amount: basis 100000 at 1.5 % plus
					// 300 gives 1800.
					result = this.basisSpesenEinmalig * this.spesen_prozent / 100M;
					result += this.spesen_absolut;
					return result;
				}
			}

			public decimal Kreditbetrag
			{
				get
				{
					// Interest and the savings target are both based on this amount, not on the
					// bare payout.
					return this.auszahlung + this.Einmalspesen;
				}
			}

			private decimal ZinsbetragPeriode
			{
				get
				{
					decimal result=0.0M;
					// Yearly interest on the credit amount, scaled by the day-count type's
					// Differenz, then converted to the interest period by PeriodenWert.
					result = this.Kreditbetrag * this.zinssatz / 100M * this.zinstage.Differenz;
					result = Zinsperiode.PeriodenWert(result, this.zinsperiode);
					return result;
				}
			}

			private decimal Abschlussspesen
			{

				get
				{
					decimal result=0.0M;
					result = this.DevisenspesenPeriode;
					result += this.spesen_abschluss;
					return result;
				}
			}

			private decimal DevisenspesenPeriode
			{
				get
				{
					decimal result=0.0M;
					decimal basis=0.0M;
					basis = this.ZinsbetragPeriode;
					basis += this.spesen_abschluss;
					// The currency fee percentage applies to interest plus closing fee: 1000 + 20
					// at 0.5 % gives 5.10.
					result = basis * this.spesen_devisen / 100M;
					return result;
				}
			}

			public decimal ZinsenratePeriode
			{
				get
				{
					decimal result = 0.0M;
					// Interest plus currency fee plus closing fee for one period;
					// ZinsenrateMonatlich converts this to a monthly figure.
					result = this.ZinsbetragPeriode + this.Abschlussspesen;
					return result;
				}
			}

			public decimal ZinsenrateMonatlich
			{
				get
				{
					decimal result = 0.0M;
					result = this.ZinsenratePeriode;
					result = Zinsperiode.Monatlich(result, this.zinsperiode);
					return result;
				}
			}

			public decimal MonatlicheBelastung
			{
				get
				{
					return this.ZinsenrateMonatlich + this.Ansparrate;
				}
			}

			public decimal Ansparrate_Basis
			{
				get
				{
					decimal result = 0.0M;
					// Credit amount raised by the reserve percentage: 101800 with 10 gives 111980.
					result = this.Kreditbetrag + this.Kreditbetrag * this.ttreserve / 100M;
					return result;
				}
			}

			public decimal Ansparrate
			{
				get
				{
					this.ansparrate.Kapital = this.Ansparrate_Basis;
					this.ansparrate.Erlag = this.tterlag;
					this.ansparrate.Rendite = this.ttrendite;
					// Converts the term to years for the helper; 180 months gives 15.
					this.ansparrate.Jahre = this.monate / 12M;
					return this.ansparrate.Value;
				}
			}
		}
	}
}

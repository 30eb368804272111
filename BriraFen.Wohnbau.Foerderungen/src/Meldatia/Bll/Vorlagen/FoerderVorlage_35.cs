/*
 * Models a two-phase annuity loan on a fixed per-unit rate of 500: a 5 % annuity for ten years,
 * then 7.5 % for ten more, over a fixed 20-year term. For each phase it gets a monthly rate,
 * subsidy and burden from FoerderStichtag_6 and converts the 120-month total into months of actual
 * repayment. When either phase has a positive subsidy, the months beyond 120 accumulate into a
 * follow-up repayment segment. Verlaengerung computes that month count for the printed text, and
 * ZinsenUndRaten repeats the same arithmetic to build dated entries that GetZeitlinie turns into
 * timeline parameters. Erhoehung and Zinssatz are kept in the XML context under FoerderVorlage_35.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen {
	#region FoerderVorlage_35
	/// <summary>
	/// 7: Passivhaus neu (Wohnblock)
	/// </summary>
	public class FoerderVorlage_35 : FoerderVorlage, IZeitlinie, IPrintableDarlehen, IPrintableRaten {
		#region Fields
		/// <summary>
		/// Holds the list last built by ZinsenUndRaten; each read replaces it.
		/// </summary>
		protected Konditionen zinsenUndRaten;
		#endregion

		public FoerderVorlage_35() : base() {}

		#region Properties
		/// <summary>
		/// Annuity percentage for the first ten years; Annuitaet2 (7.5) applies to years 11 to 20.
		/// </summary>
		public decimal Annuitaet1 {
			get {
				return new decimal(5.0);
			}
		}

		public decimal Annuitaet2 {
			get {
				return new decimal(7.5);
			}
		}

		public override IXmlSlave Context {
			get{ return base.Context;}
			set{
				base.Context = value;
				// Passing the context on dereferences Stichtag, so a FoerderStichtag_6 must
				// already be assigned.
				this.Stichtag.OekoVorlage.Context = value;
			}
		}
		
		public IPrintableItem[] Darlehen {
			get { 

				decimal darlehen = new decimal(0);

				IPrintableItem[] item = null;
				PrintableItem pItem = null;
				StringBuilder sb = null;

				if (!this.Stichtag.EinkommenZuHoch) {
					// The loan amount is GetFoerderhoehe at the fixed rate of 500; the annuity
					// lines below are fixed text and do not read Annuitaet1 or Annuitaet2.
					darlehen = Stichtag.GetFoerderhoehe(this.Foerdersatz);
				
					if (darlehen > 0) {
						item = new IPrintableItem[1];
						sb = new StringBuilder();
						sb.Append(string.Format("\tLaufzeit: {0} Jahre\n", this.Laufzeit.ToString()));
						sb.Append(string.Format("\tAnnuität: 1. bis 10. Jahr {0}\n","5" ));
						sb.Append(string.Format("\t11. bis 20. Jahr {0}\n","7,5" ));

						pItem = new PrintableItem(this.Bezeichnung, sb.ToString(), darlehen);
						item[0] = pItem;
					} else {
						item = new IPrintableItem[]{};
					}				
				} else {
					item = new IPrintableItem[]{};
				}				

				return item;
			}
		}

		public decimal Foerdersatz {
			get {
				// Fixed per-unit rate used by every rate, subsidy and burden calculation in this
				// class.
				return new decimal(500.0);
			}
		}

		public decimal FoerdersatzIntern {
			get {
				decimal foerdersatz = new decimal(0);

				// Base rate plus the capped increase: Erhoehung 300 is capped to 250, giving 750.
				foerdersatz = this.Foerdersatz;
				foerdersatz += this.ErhoehungIntern;
				return foerdersatz;
			}
		}

		public decimal Erhoehung {
			get {
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_35", "Erhoehung", "0"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_35", "Erhoehung", value.ToString());
			}
		}

		public decimal ErhoehungIntern {
			get {
				decimal erhoehungIntern = new decimal(0);
				decimal maxErhoehung = new decimal(0);

				erhoehungIntern = this.Erhoehung;
				// The cap is half the base rate, 500 × 1 / 2 = 250. Values at or below it,
				// including negative ones, pass through unchanged, so -100 yields 400 in
				// FoerdersatzIntern.
				maxErhoehung = this.Foerdersatz * new decimal(1) / new decimal(2);
				
				if (erhoehungIntern > maxErhoehung) {
					erhoehungIntern = maxErhoehung;
				}

				return erhoehungIntern;
			}
		}

		public override FoerderStichtag FoerderStichtag {
			get {
				return base.FoerderStichtag;
			}
			set {
				base.FoerderStichtag = value;
			}
		}
		
		public int Laufzeit {
			get {
				// Fixed 20 years; unlike Zinssatz it is not read from the context.
				return 20;
			}
		}

		public decimal Rate {
			get {
				// Uses only the first-phase annuity, so Rate, Zuschuss and the printed rate
				// reflect years 1 to 10.
				return this.Stichtag.GetRate(this.Annuitaet1, this.Foerdersatz, true);;
			}
		}

		public IPrintableItem[] Raten {
			get {
				decimal rate = new decimal(0);
				decimal zuschuss = new decimal(0);

				IPrintableItem[] item = null;
				PrintableItem pItem = null;
				StringBuilder sb = null;

				if (!this.Stichtag.EinkommenZuHoch) {
					if (Stichtag.GetFoerderhoehe(this.Foerdersatz) > 0) {
						item = new IPrintableItem[1];
						sb = new StringBuilder();
						sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz, 3)));
					
						rate = this.Rate;
						zuschuss = this.Zuschuss;

						// A negative subsidy is added to the rate by its absolute value. The text
						// shows the absolute Verlaengerung and says "verlängert" when it is
						// positive, otherwise "verkürzt", including at 0.
						if (zuschuss < new decimal(0)) {
							zuschuss *= new decimal(-1);
							rate += zuschuss;
							sb.Append(string.Format("Die Laufzeit wird um ca. {0} Monaten {1}!", Format.Betrag(Math.Abs(this.Verlaengerung), 0), (this.Verlaengerung > new decimal(0) ? "verlängert" : "verkürzt")));
						}

						pItem = new PrintableItem(this.Bezeichnung, sb.ToString(), rate);
						item[0] = pItem;
					} else {
						item = new IPrintableItem[]{};
					}				
				} else {
					item = new IPrintableItem[]{};
				}

				return item;
			}
		}

		public int Verlaengerung {
			get {
				bool zuschuss = false;
				decimal belastung = new decimal(0);
				decimal gesamtBelastung = new decimal(0);
				decimal quotient = new decimal(0);
				decimal altRate = new decimal(0);
				decimal altZuschuss = new decimal(0);
			
				int tilgungsDauer = 0;
				int verlaengerung = 0;

				// First phase: 120 months of the 5 % rate form the total, and dividing by the
				// monthly burden gives the months actually needed.
				altRate = Stichtag.GetRate(this.Annuitaet1, this.Foerdersatz, true);
				altZuschuss = Stichtag.GetZuschuss(altRate, this.Foerdersatz, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				gesamtBelastung = altRate * new decimal(10.0*12.0); //RATE * ANZAHL MONATE
				belastung = Stichtag.GetBelastung(this.Annuitaet1, this.Foerdersatz, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				quotient = gesamtBelastung / belastung;
		

				// A fraction is rounded up only when the phase's subsidy is positive, otherwise
				// truncated. Example: 48000 / 450 ≈ 106.67 gives 107 with a subsidy and 106
				// without, so verlaengerung becomes -13 or -14.
				if ( quotient % new decimal (1) == new decimal(0)) {
					tilgungsDauer = (int)quotient;
				} else {
					tilgungsDauer = (int)quotient;

					if (altZuschuss > new decimal(0)) {
						tilgungsDauer++;
					}
				}

				zuschuss = (altZuschuss > new decimal(0)) ? true : false;
				// The first phase's difference to 120 months always counts; the subsidy flag
				// decides whether the second phase adds to it.
				verlaengerung = tilgungsDauer - 120;


				altRate = Stichtag.GetRate(this.Annuitaet2, this.Foerdersatz, true);
				altZuschuss = Stichtag.GetZuschuss(altRate, this.Foerdersatz, Stichtag.Beratung.Einkommen.FoerderbareSumme);

				// A positive subsidy in the first phase keeps the flag true; otherwise the second
				// phase's subsidy decides it.
				if (zuschuss == false) {
					zuschuss = (altZuschuss > new decimal(0)) ? true : false;
				}
			
				gesamtBelastung = altRate * new decimal(10.0*12.0); //RATE * ANZAHL MONATE
				belastung = Stichtag.GetBelastung(this.Annuitaet2, this.Foerdersatz, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				quotient = gesamtBelastung / belastung;
		

				if ( quotient % new decimal (1) == new decimal(0)) {
					tilgungsDauer = (int)quotient;
				} else {
					tilgungsDauer = (int)quotient;

					if (altZuschuss > new decimal(0)) {
						tilgungsDauer++;
					}
				}
			
				// The second phase's difference is added only when a subsidy occurred in either
				// phase. Example: 131 and 126 months give 11 + 6 = 17.
				if (zuschuss) {
					verlaengerung += tilgungsDauer - 120;
					tilgungsDauer = 120;
				}

				return verlaengerung;
			}
		}

		public new Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6 Stichtag {
			get {
				// The 'as' cast returns null for other stichtag types, and members dereferencing
				// Stichtag then throw.
				return this.FoerderStichtag as Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6;
			}
		}

		public override Type ViewerType {
			get {
				return typeof(Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_35_eldarex);
			}
		}
		
		public decimal Zinssatz {
			get {
				// Interest rate, default "2", used only in the printed rate text; the entry labels
				// below state 2 % literally.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_35", "Zinssatz", "2"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_35", "Zinssatz", value.ToString());
			}
		}

		public Konditionen ZinsenUndRaten {
			get {
				bool zuschuss = false;
				decimal belastung = new decimal(0);
				decimal gesamtBelastung = new decimal(0);
				decimal quotient = new decimal(0);
				decimal rate = new decimal(0);
				decimal monatsZuschuss = new decimal(0);
			
				int tilgungsDauer = 0;
				int verlaengerung = 0;

				Wohnbau.Bll.Zeitlinie.Monat von = null;
				Wohnbau.Bll.Zeitlinie.Monat bis = null;

				von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				
				// A fresh list per read, also kept in the field.
				this.zinsenUndRaten = new Konditionen();

				#region erste Rate: 5%
				rate = Stichtag.GetRate(this.Annuitaet1, this.Foerdersatz, true);
				monatsZuschuss = Stichtag.GetZuschuss(rate, this.Foerdersatz, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				gesamtBelastung = rate * new decimal(10.0*12.0); //RATE * ANZAHL MONATE
				belastung = Stichtag.GetBelastung(this.Annuitaet1, this.Foerdersatz, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				quotient = gesamtBelastung / belastung;

				if ( quotient % new decimal (1) == new decimal(0)) {
					tilgungsDauer = (int)quotient;
				} else {
					tilgungsDauer = (int)quotient;

					if (monatsZuschuss > new decimal(0)) {
						tilgungsDauer++;
					}
				}

				zuschuss = (monatsZuschuss > new decimal(0)) ? true : false;
				verlaengerung = tilgungsDauer - 120;

				// With a positive subsidy the first segment is cut to exactly 120 months and its
				// overrun stays in verlaengerung. Without one it lasts the computed tilgungsDauer,
				// e.g. 106 months.
				if (zuschuss) {
					tilgungsDauer = 120;
				}

				bis = von.AddMonths(tilgungsDauer -1);

				this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.Annuitaet1, von, bis, "Annuität 5%, Zinsen 2%"));
				#endregion

				// The second phase begins the month after the first one ends.
				von = bis.AddMonths(1);
				#region zweite Rate: 7.5%
				rate = Stichtag.GetRate(this.Annuitaet2, this.Foerdersatz, true);
				monatsZuschuss = Stichtag.GetZuschuss(rate, this.Foerdersatz, Stichtag.Beratung.Einkommen.FoerderbareSumme);

				if (zuschuss == false) {
					zuschuss = (monatsZuschuss > new decimal(0)) ? true : false;
				}
			
				gesamtBelastung = rate * new decimal(10.0*12.0); //RATE * ANZAHL MONATE
				belastung = Stichtag.GetBelastung(this.Annuitaet2, this.Foerdersatz, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				quotient = gesamtBelastung / belastung;
		

				if ( quotient % new decimal (1) == new decimal(0)) {
					tilgungsDauer = (int)quotient;
				} else {
					tilgungsDauer = (int)quotient;

					if (monatsZuschuss > new decimal(0)) {
						tilgungsDauer++;
					}
				}
			
				// Once a subsidy has occurred, the second segment is also fixed at 120 months and
				// its overrun is added to verlaengerung.
				if (zuschuss) {
					verlaengerung += tilgungsDauer - 120;
					tilgungsDauer = 120;
				}

				bis = von.AddMonths(tilgungsDauer -1);
				this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.Annuitaet2, von, bis, "Annuität 7.5%, Zinsen 2%"));
				#endregion

				// The follow-up segment exists only with a subsidy. It starts after the second
				// phase and spans verlaengerung months at the first annuity, e.g. 17 months in the
				// example above.
				if (zuschuss) {
					von = bis.AddMonths(1);
					bis = von.AddMonths(verlaengerung -1);
					this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.Annuitaet1, von, bis, "monatliche Rate"));
				}

				return this.zinsenUndRaten;
			}
		}

		public decimal Zuschuss {
			get {
				return Stichtag.GetZuschuss(this.Rate, this.Foerdersatz, Stichtag.Beratung.Einkommen.FoerderbareSumme);
			}
		}
		#endregion

		public Wohnbau.Bll.Zeitlinie GetZeitlinie() {
			bool zuschuss = false;
			decimal gesamtBelastung = new decimal(0);
			decimal rate = new decimal(0);
			decimal wert = new decimal(0);
			decimal monatsZuschuss = new decimal(0);

			int cntr = 1;
			string bezeichnung = string.Empty;

			Wohnbau.Bll.Zeitlinie zeitlinie = null;

			zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);

			foreach(DarlehenZuschussKondition zinsondrate in this.ZinsenUndRaten) {
				if (zinsondrate.Prozentsatz != 0) {
					// Rate and subsidy are recomputed from the entry's own percentage. The label
					// is "verstärkte Rate" when that subsidy is not positive and "monatlicher
					// Zuschuss" otherwise.
					rate = Stichtag.GetRate(zinsondrate.Prozentsatz, this.Foerdersatz, true);
					wert = rate;

					monatsZuschuss = Stichtag.GetZuschuss(rate, this.Foerdersatz, Stichtag.Beratung.Einkommen.FoerderbareSumme);
					zuschuss = (monatsZuschuss > new decimal(0)) ? true : false;
					bezeichnung = (zuschuss == false) ? "verstärkte Rate" : "monatlicher Zuschuss";
				} else {
					wert = zinsondrate.Betrag;
				}
				
				// Entries whose value lies above -0.03 and up to 0 are skipped.
				if (wert > 0 || wert <= new decimal(-0.03)) {

					// Each of the first two entries adds its negated rate and its subsidy as two
					// parameters. The third entry adds the negated first-phase burden as
					// repayment. cntr advances for every entry, including skipped ones.
					if (cntr < 3) {
						zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(zinsondrate.Bezeichnung, zinsondrate.Von, zinsondrate.Bis, -wert));
						zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(bezeichnung, zinsondrate.Von, zinsondrate.Bis, monatsZuschuss));
					} else {
						gesamtBelastung = Stichtag.GetBelastung(this.Annuitaet1, this.Foerdersatz, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
					
						bezeichnung = "Rückzahlung monatlicher Zuschuss";
						zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(bezeichnung, zinsondrate.Von, zinsondrate.Bis, -gesamtBelastung));
					}	
				}

				cntr++;
			}

			return zeitlinie;
		}
	}
	#endregion
}

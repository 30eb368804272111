/*
 * Computes a passive-house loan for new builds or comprehensive renovations of row, court and
 * maisonette houses. User choices are stored as text in the Context store under the
 * "FoerderVorlage_36" section. The loan is a per-m² factor, chosen from the family situation and
 * CurrentArt, multiplied by an eligible area that is capped by both a household-derived limit and
 * the actual floor area. An eco bonus from Stichtag.OekoVorlage is added to that loan to give the
 * Foerderhoehe. ZinsenUndRaten splits repayment into two ten-year periods starting at the
 * completion month, and Raten, GetRate and GetZeitlinie derive monthly amounts from it. Calculated
 * values are rebuilt on every read, so the stichtag must be a FoerderStichtag_6 and must be set
 * before Context is assigned.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen {
	#region FoerderVorlage_36
	/// <summary>
	/// 8: Passivhaus neu (Reihenhaus, Hof- und Maisonettehaus) 
	/// </summary>
	public class FoerderVorlage_36 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie {
		/// <summary>
		/// Backing list for ArtList. It is built on the first read and then reused for the life of
		/// the instance.
		/// </summary>
		private ArrayList artList;
		#region Fields
		protected Konditionen zinsenUndRaten;
		#endregion

		public FoerderVorlage_36() : base() {} 

		#region Properties
		/// <summary>
		/// Annual repayment percentage for the first ten years. AnnuitaetsFaktor is the same value
		/// spread over twelve months: 5 / 12 ≈ 0.4166667.
		/// </summary>
		public decimal Annuitaet {
			get {
				return new decimal(5.0);
			}
		}
		
		public decimal AnnuitaetsFaktor {
			get {
				return new decimal(0.4166667);
			}
		}
		
		public ArrayList ArtList {
			get {
				if (artList == null) {
					artList = new ArrayList();
					// The values 0 and 1 are the codes that CurrentArt stores. Darlehenfaktor
					// treats any code other than 0 as renovation.
					artList.Add(new TextValuePair("Errichtung", 0));
					artList.Add(new TextValuePair("Umfassende Sanierung", 1));
				}
				return artList;
			}
		}

		public override IXmlSlave Context {
			get{ return base.Context;}
			set{
				base.Context = value;
				// Passes the same store to the eco template, so eco points are read from the same
				// data. Stichtag must already be set, otherwise this dereferences null.
				this.Stichtag.OekoVorlage.Context = value;
			}
		}

		public int CurrentArt {
			get {
				// Convert.ToInt32 throws if the stored text is not an integer.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_36", "CurrentArt", "0"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_36", "CurrentArt", value.ToString());
			}
		}

		public IPrintableItem[] Darlehen {
			get { 
				IPrintableItem[] item = null;
				PrintableItem pItem = null;

				// Nothing is printed when income is too high or when the plain loan without the
				// eco bonus is zero, for example with a floor area of 0. The printed amount itself
				// does include the eco bonus.
				if (!this.Stichtag.EinkommenZuHoch) {
					if (this.GetDarlehen(this.Darlehenfaktor, this.FoerderNutzflaeche) > 0) {
						pItem = new PrintableItem(this.Bezeichnung, string.Empty, this.GetFoerderhoehe(this.Darlehenfaktor, this.FoerderNutzflaeche));
						item = new IPrintableItem[1];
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

		public decimal Darlehenfaktor {
			get {
				decimal _darlehenfaktor = new decimal(0.0);

				// Branch order matters: a young family with three or more children falls into the
				// second branch. Example: a young family with 2 children renovating (CurrentArt 1)
				// gets 1350 per m², while 3 children on a new build get 1400.
				if (this.Stichtag.Jungfamilie && this.Stichtag.Kinder < 3) {
					_darlehenfaktor = (this.CurrentArt == 0) ? new decimal(1200.0) : new decimal(1350.0);
				} else if (this.Stichtag.Kinder >= 3) {
					_darlehenfaktor = (this.CurrentArt == 0) ? new decimal(1400.0) : new decimal(1550.0);
				} else {
					_darlehenfaktor = (this.CurrentArt == 0) ? new decimal(1000.0) : new decimal(1150.0);
				}	
			
				return _darlehenfaktor;
			}
		}

		public decimal FoerderNutzflaeche {
			get {
				decimal _foerderNutzflaeche = new decimal(0.0/10.0);
				// The eligible area starts at 110 m² and grows by 10 m² for each person beyond
				// five. Example: 8 persons give 110 + 3 × 10 = 140, and 10 persons give 160, which
				// is capped to 150. An actual Nutzflaeche of 95 then lowers the result to 95.
				_foerderNutzflaeche = new decimal(1100.0/10.0);

				if (this.Stichtag.Personen >= 6) {
					_foerderNutzflaeche +=  new decimal(100.0/10.0) * (this.Stichtag.Personen - 5);
				}

				if (_foerderNutzflaeche > new decimal(1500.0/10.0)) {
					_foerderNutzflaeche = new decimal(1500.0/10.0);
				}

				if (this.Stichtag.Nutzflaeche < _foerderNutzflaeche) {
					_foerderNutzflaeche = this.Stichtag.Nutzflaeche;
				}

				return _foerderNutzflaeche;
			}
		}

		public virtual decimal FoerderbareNutzflaeche {
			get {
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_36", "FoerderbareNutzflaeche", "110"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_36", "FoerderbareNutzflaeche", value.ToString());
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
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_36", "Laufzeit", "20"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_36", "Laufzeit", value.ToString());
			}
		}

		public decimal MinFoerderbareNutzflaeche {
			get {
				return new decimal(1100.0/10.0);
			}
		}

		public decimal Rate {
			get {
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_36", "Rate", "0"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_36", "Rate", value.ToString());
			}
		}

		public IPrintableItem[] Raten {
			get {
				IPrintableItem[] item = null;
				PrintableItem pItem = null;
				StringBuilder sb = null;

				// Uses the same guards as Darlehen. The item amount is the first-period monthly
				// rate.
				if (this.Stichtag.EinkommenZuHoch == false) {
					if (this.GetDarlehen(this.Darlehenfaktor, this.FoerderNutzflaeche) > 0) {
						sb = new StringBuilder();
						// The description opens with the stored Laufzeit and the Zinssatz,
						// formatted to three decimals.
						sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz, 3)));
					
						pItem = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, this.FoerderNutzflaeche, true));
						sb.Append(string.Format("1. - 10. Jahr {0} EUR\n", Format.Betrag(this.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, this.FoerderNutzflaeche, true),2)));
						// The second-period line uses 7.5 % a year, computed as 7.5 × Foerderhoehe
						// / 100 / 12. For example, 120000 gives 750 per month.
						sb.Append(string.Format("11. - 20. Jahr {0} EUR\n", Format.Betrag(this.GetRate(new decimal(7.5), this.Darlehenfaktor, this.FoerderNutzflaeche, true),2)));
						pItem = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, this.FoerderNutzflaeche, true));

						item = new IPrintableItem[1];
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

		public int StandardLaufzeit {
			get {
				return 20;
			}
		}

		public new Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6 Stichtag {
			get {
				// The as cast yields null when the assigned stichtag is of another type, and
				// nearly every calculation here dereferences the result.
				return this.FoerderStichtag as Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6;
			}
		}

		public override Type ViewerType {
			get {
				return typeof(Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_36_eldarex);
			}
		}

		public decimal Zinssatz {
			get {
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_36", "Zinssatz", "2"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_36", "Zinssatz", value.ToString());
			}
		}

		public Konditionen ZinsenUndRaten {
			get {
				Wohnbau.Bll.Zeitlinie.Monat _von = null;
				Wohnbau.Bll.Zeitlinie.Monat _bis = null;

				// Both periods are counted from the month of the completion date.
				_von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				
				// A new Konditionen list is built on every read and replaces the field, so
				// repeated reads return separate but equal lists.
				this.zinsenUndRaten = new Konditionen();

				// AddMonths(119) makes the period cover 120 months inclusive. The next period then
				// starts the month after.
				_bis = _von.AddMonths(120 - 1); // 10 years
				this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, _von, _bis, "monatliche Rate 5%, Zinsen 2%"));
				_von = _bis.AddMonths(1); // 11 year
				_bis = _von.AddMonths(120 - 1); // 10 years
				this.zinsenUndRaten.Add(new DarlehenZuschussKondition(new decimal(7.5/12.0), _von, _bis, "monatliche Rate 7.5%, Zinsen 2%"));

				return this.zinsenUndRaten;
			}
		}
	
		public decimal Zuschuss {
			get {
				// Delegates to the stichtag using the stored Rate, the current factor and the
				// eligible income sum.
				return Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);
			}
		}
		#endregion

		#region Methods
		public decimal GetDarlehen(decimal foerdersatz, decimal nutzflaeche) {
			decimal value = new decimal(0);

			// A plain product, for example 1000 × 110 = 110000. No caps apply here;
			// FoerderNutzflaeche already applies them to the area.
			value = foerdersatz * nutzflaeche;

			return value;
		}

		public decimal GetFoerderhoehe(decimal darlehenfaktor, decimal nutzflaeche) {
			decimal value = new decimal(0);
			decimal oekoFoerderung = new decimal(0);
		
			value = this.GetDarlehen(darlehenfaktor, nutzflaeche);
			oekoFoerderung = this.GetOekoFoerderung(nutzflaeche);
		
			return value + oekoFoerderung;
		}

		public decimal GetOekoFoerderung(decimal nutzflaeche) {
			decimal value = new decimal(0);
			// The eco bonus scales with the same area as the loan.
			value = Stichtag.OekoVorlage.OekoPunkte * Stichtag.OekoVorlage.OekoZuschlag * nutzflaeche;
			return value;
		}

		public decimal GetRate(decimal prozent, decimal foerdersatz, decimal nutzflaeche, bool calculate) {
			decimal value = new decimal(0);

			// With calculate set, the annual percentage of the Foerderhoehe is divided by 100 and
			// by 12 to give a monthly amount. Without it, only a percentage of foerdersatz is
			// returned and the area is ignored.
			if (calculate) {
				value = prozent * this.GetFoerderhoehe(foerdersatz, nutzflaeche)/new decimal(100)/new decimal(12);
			} else {
				value = prozent * foerdersatz/new decimal(100);
			}

			return value;
		}

		public decimal GetRate(Konditionen zinsenUndRaten, decimal foerdersatz, decimal nutzflaeche, bool calculate) {
			decimal value = new decimal(0);

			// Only the first condition is used because the loop breaks after one pass, and an
			// empty list returns 0. Its Prozentsatz is not divided by 12 here.
			foreach(DarlehenZuschussKondition zinsondrate in zinsenUndRaten) {
				if (calculate) {
					value = zinsondrate.Prozentsatz * this.GetFoerderhoehe(foerdersatz, nutzflaeche)/100;
				} else {
					value = zinsondrate.Prozentsatz * foerdersatz/100;
				}
				break;
			}

			return value;
		}

		public Wohnbau.Bll.Zeitlinie GetZeitlinie() {
			decimal betrag = new decimal(0);
			Wohnbau.Bll.Zeitlinie zeitlinie = null;

			zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);

			// Each condition becomes a timeline parameter, with the monthly amount negated to mark
			// it as a payment. Percentage conditions are based on the Foerderhoehe; other
			// conditions use their fixed Betrag.
			foreach(DarlehenZuschussKondition zinsondrate in this.ZinsenUndRaten) {
				if (zinsondrate.Prozentsatz != 0) {
					betrag = zinsondrate.Prozentsatz * this.GetFoerderhoehe(this.Darlehenfaktor, this.FoerderNutzflaeche)/new decimal(100);
				} else {
					betrag = zinsondrate.Betrag;
				}

				// Zero amounts and small negative amounts above -0.03 are dropped.
				if (betrag > new decimal(0) || betrag <= new decimal(-0.03)) {
					zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(zinsondrate.Bezeichnung, zinsondrate.Von, zinsondrate.Bis, -betrag));
				}
			}

			return zeitlinie;
		}
		#endregion
	}
	#endregion
}

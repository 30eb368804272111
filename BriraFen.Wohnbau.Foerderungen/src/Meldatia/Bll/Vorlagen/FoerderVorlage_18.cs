/*
 * Computes a housing-subsidy loan, its monthly repayment and a repayment timeline from settings
 * stored as strings in the shared XML context under the "FoerderVorlage_18" section. A
 * per-square-metre factor comes from the household data of the attached FoerderStichtag_4 and the
 * selected Art, and is multiplied by the eligible floor area to give the loan. Adding the
 * Stichtag's eco funding gives the funding total, which the printable Darlehen and Raten items and
 * the timeline are built from. The repayment schedule is two consecutive 120-month periods
 * starting at the completion date.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen {
	public class FoerderVorlage_18 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie {

		private ArrayList artList;

		protected Konditionen zinsenUndRaten;

		public FoerderVorlage_18() {
		}

		public decimal Annuitaet {
			get {
				return 5.0m;
			}
		}

		public decimal AnnuitaetsFaktor {
			get {
				return 0.4166667m;
			}
		}

		public ArrayList ArtList {
			get {
				if (artList == null) {
					artList = new ArrayList();
					artList.Add(new TextValuePair("Errichtung", 0));
					artList.Add(new TextValuePair("Umfassende Sanierung", 1));
				}
				return artList;
			}
		}

		public override IXmlSlave Context {
			get {
				return base.Context;
			}
			// Stichtag must already be a FoerderStichtag_4 here, because the eco template is given
			// the same context.
			set {
				base.Context = value;
				Stichtag.OekoVorlage.Context = value;
			}
		}

		public int CurrentArt {
			get {
				// Convert.ToInt32 throws on a stored value that is not an integer. The default of
				// 0 selects the first ArtList entry.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_18", "CurrentArt", "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_18", "CurrentArt", value.ToString());
			}
		}

		public IPrintableItem[] Darlehen {
			get {
				IPrintableItem[] returnValue = null;
				PrintableItem item = null;
				// The check uses only the loan, but the printed amount also includes the eco
				// funding.
				if (GetDarlehen(Darlehenfaktor) > 0) {
					item = new PrintableItem(Bezeichnung, string.Empty, GetFoerderhoehe(Darlehenfaktor));
					returnValue = new IPrintableItem[] { item };
				} else {
					returnValue = new IPrintableItem[] { };
				}
				return returnValue;
			}
		}

		public decimal Darlehenfaktor {
			get {
				decimal faktor = 0;
				// For example, three children and Art 1 give 1550. With the default area of 110
				// that is a loan of 170500.
				if (Stichtag.Jungfamilie && Stichtag.Kinder < 3) {
					faktor = CurrentArt == 0 ? 1200.0m : 1350.0m;
				} else if (Stichtag.Kinder >= 3) {
					faktor = CurrentArt == 0 ? 1400.0m : 1550.0m;
				} else {
					faktor = CurrentArt == 0 ? 1000.0m : 1150.0m;
				}
				return faktor;
			}
		}

		public virtual decimal FoerderbareNutzflaeche {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_18", "FoerderbareNutzflaeche", "110"));
			}
			set {
				Context.WriteString("FoerderVorlage_18", "FoerderbareNutzflaeche", value.ToString());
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
				return Convert.ToInt32(Context.GetString("FoerderVorlage_18", "Laufzeit", "20"));
			}
			set {
				Context.WriteString("FoerderVorlage_18", "Laufzeit", value.ToString());
			}
		}

		public decimal MinFoerderbareNutzflaeche {
			get {
				return 110.0m;
			}
		}

		public decimal Rate {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_18", "Rate", "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_18", "Rate", value.ToString());
			}
		}

		/// <summary>
		/// Returns one item with the first-period rate, or an empty array when there is no loan.
		/// </summary>
		public IPrintableItem[] Raten {
			get {
				IPrintableItem[] returnValue = null;
				PrintableItem item = null;
				StringBuilder sb = null;
				if (GetDarlehen(Darlehenfaktor) > 0) {
					sb = new StringBuilder();
					// The interest rate is printed with three decimals and a newline, taken from
					// the stored Zinssatz.
					sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", Laufzeit.ToString(), Format.Betrag(Zinssatz, 3)));
					item = new PrintableItem(Bezeichnung, sb.ToString(), GetRate(ZinsenUndRaten, Darlehenfaktor, true));
					returnValue = new IPrintableItem[] { item };
				} else {
					returnValue = new IPrintableItem[] { };
				}
				return returnValue;
			}
		}

		public int StandardLaufzeit {
			get {
				return 20;
			}
		}

		public FoerderStichtag_4 Stichtag {
			get {
				// This is null when the base FoerderStichtag is another type. Every member that
				// reads Stichtag then fails.
				return FoerderStichtag as FoerderStichtag_4;
			}
		}

		public override Type ViewerType {
			get {
				return typeof(ctlFoerderVorlage_18);
			}
		}

		public decimal Zinssatz {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_18", "Zinssatz", "2"));
			}
			set {
				Context.WriteString("FoerderVorlage_18", "Zinssatz", value.ToString());
			}
		}

		public Konditionen ZinsenUndRaten {
			get {
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;
				// The list is rebuilt on every read and also stored in the field. AddMonths(119)
				// makes each period span 120 months, counting the start month.
				von = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
				zinsenUndRaten = new Konditionen();
				bis = von.AddMonths(119);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(AnnuitaetsFaktor, von, bis, "monatliche Rate 2%, Zinsen 3%"));
				von = bis.AddMonths(1);
				bis = von.AddMonths(119);
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5750m, von, bis, "monatliche Rate 2%, Zinsen 5.5%"));
				return zinsenUndRaten;
			}
		}

		public decimal Zuschuss {
			get {
				// The subsidy is computed entirely by the Stichtag from the stored rate, the
				// factor and the eligible income sum.
				return Stichtag.GetZuschuss(Rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);
			}
		}

		public decimal GetDarlehen(decimal darlehenfaktor) {
			decimal returnValue = 0;
			returnValue = darlehenfaktor * FoerderbareNutzflaeche;
			return returnValue;
		}

		public decimal GetFoerderhoehe(decimal darlehenfaktor) {
			return GetDarlehen(darlehenfaktor) + Stichtag.GetOekoFoerderung();
		}

		/// <summary>
		/// Because of the break, only the first condition is used. An empty list gives 0. When
		/// calculate is true, the factor is applied to the funding total: for example, 0.4166667 ×
		/// 110000 / 100 = 458.333337. Otherwise it is applied to darlehenfaktor itself.
		/// </summary>
		public decimal GetRate(Konditionen zinsenUndRaten, decimal darlehenfaktor, bool calculate) {
			decimal returnValue = 0;
			foreach (DarlehenZuschussKondition item in zinsenUndRaten) {
				if (calculate) {
					returnValue = item.Prozentsatz * GetFoerderhoehe(darlehenfaktor) / 100;
				} else {
					returnValue = item.Prozentsatz * darlehenfaktor / 100;
				}
				break;
			}
			return returnValue;
		}

		public Zeitlinie GetZeitlinie() {
			decimal betrag = 0;
			Zeitlinie returnValue = null;
			returnValue = new Zeitlinie(Bezeichnung);
			foreach (DarlehenZuschussKondition item in ZinsenUndRaten) {
				// A percentage of 0 means the condition's fixed Betrag is used instead.
				if (item.Prozentsatz != 0) {
					betrag = item.Prozentsatz * GetFoerderhoehe(Darlehenfaktor) / 100;
				} else {
					betrag = item.Betrag;
				}
				// Amounts are added as negative values. Zero and small negatives above -0.0003 are
				// left out of the timeline.
				if (betrag > 0 || betrag <= -0.0003m) {
					returnValue.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -betrag));
				}
			}
			return returnValue;
		}
	}
}

/*
 * Computes a loan-based housing subsidy and its repayment schedule from values in an IXmlSlave
 * store and from the assigned FoerderStichtag. That Stichtag must be a FoerderStichtag_8 whose
 * Context is a Beratung. GetFoerderhoehe checks the usable area and feeds persons, child support
 * and yearly income into the income table. It then scales the summed base and extra amounts by the
 * table's percentage. The stored Darlehensbetrag drives the printed loan, the monthly rates and
 * the timeline, and all three use the five-step rate schedule that DarlehenVerzinsung builds on
 * first use.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using System.Text;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {
	public class FoerderVorlage_48:FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie {

		/// <summary>
		/// Changed only by GetFoerderhoehe or the setter; it stays false until GetFoerderhoehe has
		/// run with persons present.
		/// </summary>
		private bool einkommenZuHoch = false;
		protected EinkommenItemCollection einkommenCol;
		private EnergieCollection energieCol;
		private FoerderStichtag stichtag;

		private IXmlSlave context;
		private Konditionen darlehenVerzinsung;

		public bool BarriereFrei {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_48" , "BarriereFrei" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_48" , "BarriereFrei" , value.ToString());
			}
		}
		/// <summary>
		/// Is null when the Stichtag's Context is not a Beratung, and members read through it then
		/// throw.
		/// </summary>
		private Beratung Beratung {
			get {
				return Stichtag.Context as Beratung;
			}
		}
		private decimal BetragBarrierefrei {
			get {
				return 3000M;
			}
		}
		private decimal BetragOekologischeDaemmstoffe {
			get {
				return 5000M;
			}
		}
		public override IXmlSlave Context {
			get {
				return context;
			}
			set {
				context = value;
			}
		}

		/// <summary>
		/// Always returns one line, even when Darlehensbetrag is 0.
		/// </summary>
		public IPrintableItem[] Darlehen {
			get {
				PrintableItem printableItem = null;
				IPrintableItem[] _items = null;
				_items = new IPrintableItem[1];

				printableItem = new PrintableItem("Eigenheimförderung" , string.Empty , Darlehensbetrag);
				_items[0] = printableItem;
				return _items;
			}
		}
		public decimal Darlehensbetrag {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_48" , "Darlehensbetrag" , "0.0"));
			}
			set {
				Context.WriteString("FoerderVorlage_48" , "Darlehensbetrag" , value.ToString());
			}
		}

		/// <summary>
		/// Built once from Fertigstellungsdatum and cached, so later changes to that date are not
		/// picked up. Each step ends 59 months after its begin and the next step begins one month
		/// later, giving steps at 1, 2.5, 5 and 7 % over begin to begin+59, then a final 10.5 %
		/// step over begin to begin+119.
		/// </summary>
		public Konditionen DarlehenVerzinsung {
			get {
				if(darlehenVerzinsung == null) {
					Monat begin, end;
					begin = new Monat(Beratung.Fertigstellungsdatum);
					end = begin.AddMonths(59);
					darlehenVerzinsung = new Konditionen();
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(1.0M , begin , end , "Landesdarlehen Verzinsung und Tilgung 1 %"));
					begin = end.AddMonths(1);
					end = begin.AddMonths(59);

					darlehenVerzinsung.Add(new DarlehenZuschussKondition(2.5M , begin , end , "Landesdarlehen Verzinsung und Tilgung 2,5 %"));
					begin = end.AddMonths(1);
					end = begin.AddMonths(59);
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(5.0M , begin , end , "Landesdarlehen Verzinsung und Tilgung 5 %"));
					begin = end.AddMonths(1);
					end = begin.AddMonths(59);
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(7.0M , begin , end , "Landesdarlehen Verzinsung und Tilgung 7 %"));
					begin = end.AddMonths(1);
					end = begin.AddMonths(119);
					darlehenVerzinsung.Add(new DarlehenZuschussKondition(10.5M , begin , end , "Landesdarlehen Verzinsung und Tilgung 10,5 %"));
				}
				return darlehenVerzinsung;
			}
		}

		/// <summary>
		/// Created on first use as EinkommenItemCollection1 and reused, with GetFoerderhoehe
		/// overwriting its inputs on each call.
		/// </summary>
		protected EinkommenItemCollection EinkommenCol {
			get {
				if(einkommenCol == null) {
					einkommenCol = new EinkommenItemCollection1();
				}
				return einkommenCol;
			}
		}
		public bool EinkommenZuHoch {
			get {
				return einkommenZuHoch;
			}
			set {
				einkommenZuHoch = value;
			}
		}
		/// <summary>
		/// Built once; ids 0 to 2 match insertion order, and GetFoerderbetrag looks Energietyp up
		/// here, so the default 0 selects the 47000 base amount.
		/// </summary>
		public EnergieCollection EnergieCollection {
			get {
				if(energieCol == null) {
					energieCol = new EnergieCollection();
					energieCol.Add(new EnergieItem(0 , 47000M , "Niedrigenergiehaus (<= 45 kWh/m² Nutzfläche)" , "Niedrigenergiehaus"));
					energieCol.Add(new EnergieItem(1 , 54000M , "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)" , "Niedrigstenergiehaus"));
					energieCol.Add(new EnergieItem(2 , 59000M , "Passivhaus (<= 10 kWh/m² Nutzfläche)" , "Passivhaus"));
				}
				return energieCol;
			}
		}
		public int Energietyp {
			get {
				return Convert.ToInt32(Context.GetString("FoerderVorlage_48" , "Energietyp" , "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_48" , "Energietyp" , value.ToString());
			}
		}
		/// <summary>
		/// Exactly 80 m² qualifies and 79.9 does not; the assertion receives true when the area is
		/// too small. The check runs on every read, and GetFoerderhoehe reads it twice, once
		/// directly and once through GetFoerderungKinder.
		/// </summary>
		public bool FoerderbareFlaeche {
			get {
				bool result = false;
				result = Stichtag.Nutzflaeche >= 80;
				BrokenRules.Assert("Flaeche" , "Nutzfläche muß größer 80m² sein" , !result);
				return result;
			}
		}
		public override FoerderStichtag FoerderStichtag {
			get {
				if(stichtag == null) {
					throw new NullReferenceException("Oberoesterreich.FoerderVorlage_48.FoerderStichtag nicht initialisiert!");
				}
				return stichtag;
			}
			set {
				stichtag = value;
			}
		}
		/// <summary>
		/// Parsed with Convert.ToInt16, so a stored value outside the short range throws
		/// OverflowException.
		/// </summary>
		public int KinderNachZusicherung {
			get {
				return Convert.ToInt16(Context.GetString("FoerderVorlage_48" , "KinderNachZusicherung" , "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_48" , "KinderNachZusicherung" , value.ToString());
			}
		}
		public bool OekologischeDaemmstoffe {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_48" , "OekologischeDaemmstoffe" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_48" , "OekologischeDaemmstoffe" , value.ToString());
			}
		}
		public IPrintableItem[] Raten {
			get {

				PrintableItem printableItem = null;
				StringBuilder zinsProzent = new StringBuilder();
				IPrintableItem[] _items = null;

				decimal[] konditionZinsen;
				DarlehenZuschussKondition kondition;
				// The monthly amount per step is Prozentsatz * Darlehensbetrag / 100 / 12; for
				// example 60000 gives 50 at 1 %, 125 at 2.5 % and 525 at 10.5 %. The format
				// strings read five entries, matching the five steps DarlehenVerzinsung builds.
				konditionZinsen = new decimal[DarlehenVerzinsung.List.Count];
				_items = new IPrintableItem[1];

				for(int i = 0 ; i < DarlehenVerzinsung.List.Count ; i++) {
					kondition = DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;

					konditionZinsen[i] = kondition.Prozentsatz * Darlehensbetrag / 100 / 12;
				}

				zinsProzent.Append(string.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}\n" ,
					Format.Betrag(konditionZinsen[0] , 2) , Format.Betrag(konditionZinsen[1] , 2) , Format.Betrag(konditionZinsen[2] , 2) , Format.Betrag(konditionZinsen[3] , 2)));
				zinsProzent.Append(string.Format("\tab 21. Jahr {0}" , Format.Betrag(konditionZinsen[4] , 2)));

				// The item amount is the first-step rate from GetMonatlicheRate, while the text
				// lists all five steps.
				printableItem = new PrintableItem("Wohnbauförderung" , zinsProzent.ToString() , this.GetMonatlicheRate());
				_items[0] = printableItem;

				return _items;
			}
		}
		private FoerderStichtag_8 Stichtag {
			get {
				return FoerderStichtag as FoerderStichtag_8;
			}
		}
		public override Type ViewerType {
			get {
				return typeof(BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls.ctlFoerderVorlage_48_eldarex);
			}
		}

		public decimal GetFoerderbetrag(int energietyp) {
			return (EnergieCollection[energietyp]).Betrag;
		}
		public decimal GetFoerderhoehe() {
			decimal result = 0;

			if( FoerderbareFlaeche) {

				if(Stichtag.Personen > 0) {

					// The income table's inputs must be set before Prozent is read below.
					EinkommenCol.Personen = Stichtag.Personen;
					EinkommenCol.KinderAlimente = Stichtag.KinderAlimente;
					EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;

					// Example: Energietyp 1 (54000) plus two children (20000) plus Barrierefrei
					// (3000) gives 77000. A Prozent of 80 turns that into 61600, and a Prozent of
					// 0 yields 0 and marks the income as too high.
					result = GetFoerderbetrag(this.Energietyp);
					result += GetFoerderungKinder();
					result += GetFoerderungKinderNachZusicherung();
					result += GetFoerderungBarrierefrei();
					result += GetFoerderungOekologischeDaemmstoffe();
					result *= EinkommenCol.Prozent;
					result /= 100;

					EinkommenZuHoch = EinkommenCol.Prozent == 0;
					BrokenRules.Assert("EinkommenZuHoch" , "Die Einkommensgrenze wurde überschritten!" , EinkommenZuHoch);
				} else {
					BrokenRules.Assert("PersonenReq" , "Keine Personen in den Stammdaten" , Stichtag.Personen <= 0);
				}
				// Reached only when the area qualifies; a too-small area returns 0 without
				// validating.
				Validate();
			}
			return result;
		}
		public decimal GetFoerderungBarrierefrei() {
			decimal result = 0;
			if(BarriereFrei) {
				result = BetragBarrierefrei;
			}
			return result;
		}
		public decimal GetFoerderungKinder() {
			decimal result = 0;
			if(FoerderbareFlaeche) {
				result = Stichtag.Kinder * 10000.0M;
			}
			return result;
		}
		public decimal GetFoerderungKinderNachZusicherung() {
			decimal result = 0;
			// A negative stored count yields 0 instead of a deduction.
			if(KinderNachZusicherung > 0) {
				result = KinderNachZusicherung * 10000.0M;
			}
			return result;
		}
		public decimal GetFoerderungOekologischeDaemmstoffe() {
			decimal result = 0.0M;
			if(OekologischeDaemmstoffe) {
				result = BetragOekologischeDaemmstoffe;
			}
			return result;
		}
		public decimal GetMonatlicheRate() {
			// Applies a fixed 1 % yearly rate over 12 months, equal to the first step of
			// DarlehenVerzinsung; 60000 gives 50.
			return Darlehensbetrag * 1 / 100 / 12;
		}

		public Zeitlinie GetZeitlinie() {
			Zeitlinie zeitlinie = null;
			decimal konditionZins = 0;
			zeitlinie = new Zeitlinie(this.Bezeichnung);

			// Adds one parameter per rate step, with that step's monthly amount entered as a
			// negative value over its Von to Bis range.
			foreach(DarlehenZuschussKondition _item in DarlehenVerzinsung) {

				konditionZins = _item.Prozentsatz * Darlehensbetrag / 100 / 12;
				zeitlinie.AddParameter(new Zeitlinie.Parameter(_item.Bezeichnung , _item.Von , _item.Bis , -konditionZins));
			}
			return zeitlinie;
		}
	}
}

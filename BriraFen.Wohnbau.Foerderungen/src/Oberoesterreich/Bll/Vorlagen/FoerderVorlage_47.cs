/*
 * Computes a one-time heating subsidy from flags and cost amounts kept in an IXmlSlave store, and
 * exposes it as a printable item. Every flag and cost property reads and writes its value as text
 * under the section FoerderVorlage_47, so Context must be set before any of them is used.
 * GetEinmalzuschuss adds four category results. Three categories pay a fixed amount chosen by the
 * last matching flag, while the biomass case and the agricultural solar case pay a share of the
 * costs. Zuschusshoehe recomputes this total on each read, and ZuschuesseEinmalig turns it into
 * the printed list.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {
	public class FoerderVorlage_47:FoerderVorlage, IPrintableZuschuesseEinmalig {

		/// <summary>
		/// Holds the last computed subsidy; the Zuschusshoehe getter overwrites it on every read,
		/// so a value assigned through the setter lasts only until the next read.
		/// </summary>
		private decimal zuschusshoehe;
		private FoerderStichtag stichtag;
		/// <summary>
		/// Store behind every persisted property; each property dereferences Context, so it must be
		/// assigned before any of them is touched.
		/// </summary>
		private IXmlSlave context;
        #region Properties
		public override IXmlSlave Context {
			get {
				return context;
			}
			set {
				context = value;
			}
		}
		/// <summary>
		/// Each flag is stored as its bool text under section FoerderVorlage_47, keyed by the
		/// property name; an unset key reads as false, and stored text that is not a bool literal
		/// makes Convert.ToBoolean throw FormatException.
		/// </summary>
		public bool BiomasseheizungAnschlussFernwaerme {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "BiomasseheizungAnschlussFernwaerme" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "BiomasseheizungAnschlussFernwaerme" , value.ToString());
			}
		}
		public bool BiomasseheizungGemeinschaftlich {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "BiomasseheizungGemeinschaftlich" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "BiomasseheizungGemeinschaftlich" , value.ToString());
			}
		}

		public bool LandwirtschaftlicheHackgutheizungErneueung {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungErneueung" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungErneueung" , value.ToString());
			}
		}
		public bool LandwirtschaftlicheHackgutheizungNeu {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungNeu" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungNeu" , value.ToString());
			}
		}
		public bool LandwirtschaftlicheHackgutheizungSolar {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungSolar" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungSolar" , value.ToString());
			}
		}
		public bool LandwirtschaftlicheHackgutheizungUmstellung {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungUmstellung" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "LandwirtschaftlicheHackgutheizungUmstellung" , value.ToString());
			}
		}
		public bool PelletsHackgutheizungErneueung {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "PelletsHackgutheizungErneueung" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "PelletsHackgutheizungErneueung" , value.ToString());
			}
		}
		public bool PelletsHackgutheizungNeu {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "PelletsHackgutheizungNeu" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "PelletsHackgutheizungNeu" , value.ToString());
			}
		}
		public bool PelletsHackgutheizunUmstellung {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "PelletsHackgutheizunUmstellung" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "PelletsHackgutheizunUmstellung" , value.ToString());
			}
		}
		public bool ScheitholzheizungErneueung {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "ScheitholzheizungErneueung" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "ScheitholzheizungErneueung" , value.ToString());
			}
		}
		public bool ScheitholzheizungNeu {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "ScheitholzheizungNeu" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "ScheitholzheizungNeu" , value.ToString());
			}
		}
		public bool ScheitholzheizungUmstellung {
			get {
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_47" , "ScheitholzheizungUmstellung" , "false"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "ScheitholzheizungUmstellung" , value.ToString());
			}
		}
		/// <summary>
		/// Has no fallback: reading before assignment throws instead of returning null.
		/// </summary>
		public override FoerderStichtag FoerderStichtag {
			get {
				if(stichtag == null) {
					throw new NullReferenceException("Oberoesterreich.FoerderVorlage_47.FoerderStichtag nicht initialisiert!");
				}
				return stichtag;
			}
			set {
				stichtag = value;
			}
		}
		/// <summary>
		/// Costs are written with the current culture's decimal format and parsed back with the
		/// same culture; a missing key reads as 0, which disables the matching subsidy.
		/// </summary>
		public decimal KostenBiomasseheizung {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_47" , "KostenBiomasseheizung" , "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "KostenBiomasseheizung" , value.ToString());
			}
		}
		public decimal KostenLandwirtschaftlicheHackgutheizung {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_47" , "KostenLandwirtschaftlicheHackgutheizung" , "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "KostenLandwirtschaftlicheHackgutheizung" , value.ToString());
			}
		}
		public decimal KostenPelletsHackgutheizung {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_47" , "KostenPelletsHackgutheizung" , "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "KostenPelletsHackgutheizung" , value.ToString());
			}
		}
		public decimal KostenScheitholzheizung {
			get {
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_47" , "KostenScheitholzheizung" , "0"));
			}
			set {
				Context.WriteString("FoerderVorlage_47" , "KostenScheitholzheizung" , value.ToString());
			}
		}
		public override Type ViewerType {
			get {
				return typeof(BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls.ctlFoerderVorlage_47_100701);
			}
		}
		/// <summary>
		/// Yields one Heizungen line carrying the total subsidy, or an empty array when the total
		/// is zero. Zuschusshoehe is read twice here, so the subsidy is computed twice per access.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig {
			get {

				IPrintableItem[] _items = null;
				IPrintableItem printableItem = null;

				if(Zuschusshoehe > 0) {
					printableItem = new PrintableItem("Heizungen" , string.Empty , Zuschusshoehe);
					_items = new IPrintableItem[1];
					_items[0] = printableItem;
				} else {
					_items = new IPrintableItem[0];
				}
				return _items;
			}
		}
		public decimal Zuschusshoehe {
			get {
				this.zuschusshoehe = GetEinmalzuschuss();
				return zuschusshoehe;
			}
			set {
				zuschusshoehe = value;
			}
		}
		#endregion
		/// <summary>
		/// OÖ einmaileiger Förderungszuschuss bei Heizungsanlage 
		/// </summary>
		/// <returns></returns>
		private decimal GetFoerderungBiomasseheizung() {
			decimal zuschussProzesnatz = 0.0M;
			decimal foerderung = 0.0M;

			// Gemeinschaftlich is checked last, so it wins when both flags are set; for example
			// costs of 10000 with both flags give 10000 * 0.25 = 2500, and with neither flag the
			// rate stays 0.
			if(KostenBiomasseheizung > 0) {

				if(BiomasseheizungAnschlussFernwaerme) {
					zuschussProzesnatz = 0.5M;
				}
				if(BiomasseheizungGemeinschaftlich) {
					zuschussProzesnatz = 0.25M;
				}
				foerderung = KostenBiomasseheizung * zuschussProzesnatz;
			}
			return foerderung;
		}
        
        /// <summary>
        /// Sums the four categories independently, and each returns 0 when its costs are not
        /// positive, so several can contribute at once; for example Pellets Neu 1700 plus
        /// Scheitholz Umstellung 1500 gives 3200.
        /// </summary>
        public decimal GetEinmalzuschuss() {
			decimal result = 0;

			result += GetFoerderungPelletsHackgutheizung();
			result += GetFoerderungScheitholzheizung();
			result += GetFoerderungLandwirtschaftlicheHackgutheizung();
			result += GetFoerderungBiomasseheizung();
			return result;
		}
		private decimal GetFoerderungLandwirtschaftlicheHackgutheizung() {
			decimal result = 0.0M;
			// Each later matching flag overwrites the earlier amount, so the order Erneueung, Neu,
			// Umstellung, Solar sets precedence. Solar replaces any fixed amount with 20 % of
			// costs capped at 2700: 10000 gives 2000, and 20000 gives 4000, which is cut to 2700.
			if(KostenLandwirtschaftlicheHackgutheizung > 0) {
				if(LandwirtschaftlicheHackgutheizungErneueung) {
					result = 500.0M;
				}
				if(LandwirtschaftlicheHackgutheizungNeu) {
					result = 2700.0M;
				}
				if(LandwirtschaftlicheHackgutheizungUmstellung) {
					result = 3200.0M;
				}
				if(LandwirtschaftlicheHackgutheizungSolar) {
					result = KostenLandwirtschaftlicheHackgutheizung * 0.2M;
					// §5 Kappung (keine Angabe v. höchstbetrag im Zuschussansuchen 02/2007 für Biomasse)
					if(result > 2700) {
						result = 2700;
					}
				}
			}
			return result;
		}
		private decimal GetFoerderungPelletsHackgutheizung() {
			decimal result = 0.0M;
			// Later flags override earlier ones, so Neu and Umstellung together give 2200, not
			// their sum; the cost amount only gates the subsidy and never scales it.
			if(KostenPelletsHackgutheizung > 0) {
				if(PelletsHackgutheizungErneueung) {
					result = 500.0M;
				}
				if(PelletsHackgutheizungNeu) {
					result = 1700.0M;
				}
				if(PelletsHackgutheizunUmstellung) {
					result = 2200.0M;
				}
			}
			return result;
		}
		private decimal GetFoerderungScheitholzheizung() {
			decimal result = 0.0M;
			// Uses the same precedence as the other fixed-amount categories: Umstellung 1500 over
			// Neu 1000 over Erneueung 500; with no flag set the result is 0 even when costs are
			// positive.
			if(KostenScheitholzheizung > 0) {
				if(ScheitholzheizungErneueung) {
					result = 500.0M;
				}
				if(ScheitholzheizungNeu) {
					result = 1000.0M;
				}
				if(ScheitholzheizungUmstellung) {
					result = 1500.0M;
				}
			}
			return result;
		}
	}
}

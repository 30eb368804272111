/*
 * Computes a subsidy loan for a home or flat and produces its printable loan line, its monthly
 * rate line and a repayment timeline. Inputs are read from and written to the Context store as
 * strings, mostly in section "FoerderVorlage_6". GetDarlehen combines three parts: an income
 * percentage from EinkommenItem.Collection, eco points (a base value from the EKZ table for the
 * chosen FoerderTyp plus flagged extras) priced at 300 per point, and a family supplement read
 * from the Stichtag. GetRate, AnnuitaetenBetraege, Raten, Darlehen and GetZeitlinie all recompute
 * the loan by calling GetDarlehen, so they require FoerderStichtag to be a FoerderStichtag_2 with
 * the household data filled in.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Förderung für Einfamilienhäuser
	/// </summary>
	public class FoerderVorlage_6 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IFoerderHost
	{
		#region EinkommenItem
		// Förderung nach Einkommen
		public class EinkommenItem
		{

			#region Fields - (private)

			/// <summary>
			/// Household size that this income limit applies to; it is matched exactly in
			/// GetEinkommenObergrenze.
			/// </summary>
			private int personen;
			private decimal grenze = 0.0M;

			#endregion

			#region Constructors - (public)

			public EinkommenItem(int personen, decimal grenze)
			{
				this.personen = personen;
				this.grenze = grenze;
			}

			#endregion

			#region Properties - (public)

			public int Personen {
				get {
					return this.personen;
				}
			}
			
			public decimal Grenze {
				get {
					return this.grenze;
				}
			}

			#endregion
			
			#region Collection

			/// <summary>
			/// Ordered list of income limits: the item added last is the base used to extrapolate
			/// limits for larger households, so items must be added in ascending order of Personen.
			/// </summary>
			public class Collection
			{

				#region Fields - (private)

				private ArrayList list = new ArrayList();

				#endregion

				#region Properties - (public)
				
				private ArrayList List {
					get {
						return this.list;
					}
				}
	
				/// <summary>
				/// Returns null when no item has been added, which makes GetEinkommenObergrenze
				/// return a limit of 0.
				/// </summary>
				private EinkommenItem LastItem {
					get {
						EinkommenItem retVal = null;

						if (this.List.Count > 0) {
							retVal = List[this.List.Count - 1] as EinkommenItem;
						}

						return retVal;
					}
				}

				#endregion

				#region Managers - (internal)
				
				public void Add(EinkommenItem item)
				{
					this.List.Add(item);
				}

				#endregion

				#region Member - (private)

				/// <summary>
				/// An exact match on personen wins; otherwise the limit is extrapolated from the
				/// last item at 7000 per extra person. With the defaults from Einkommen, 4 persons
				/// gives 48000 + 2 * 7000 = 62000.
				/// </summary>
				private decimal GetEinkommenObergrenze(int personen)
				{
					EinkommenItem item = null;
					int pDiff = 0;
					decimal retVal = 0.0M;

					foreach (EinkommenItem obj in this.List) {
						if (obj.personen == personen) {
							item = obj;
							break;
						}
					}

					if (item == null) {
						// Überhang berechnen
						if (this.LastItem != null) {
							pDiff = personen - this.LastItem.Personen;
							retVal = LastItem.Grenze + (pDiff * 7000);
						}
					} else {
						retVal = item.Grenze;
					}

					return retVal;
				}
				
				/// <summary>
				/// Maps income against the household limit to a percentage of 100, 80, 50 or 0.
				/// Example with a limit of 48000: 48000 gives 100, 52000 is within 52800 (plus 10%)
				/// and gives 80, 57000 is within 57600 (plus 20%) and gives 50, and 58000 gives 0.
				/// </summary>
				public decimal GetProzent(int personen, decimal einkommen)
				{
					decimal einkommenGrenze = 0.0M;
					decimal retVal = 0.0M;
					decimal diff = 0.0M;

					einkommenGrenze = this.GetEinkommenObergrenze(personen);

					// All boundaries are inclusive, so income exactly at a threshold still gets
					// the higher percentage.
					if (einkommen <= einkommenGrenze) {
						retVal = 100;
					} else {
						// 80%, wenn Einkommen nicht mehr als 10% höher als Einkommensgrenze
						diff = einkommenGrenze + (einkommenGrenze / 10);

						if (einkommen <= diff) {
							retVal = 80;
						} else {
							// 50%, wenn Einkommen nicht mehr als 20% höher als Einkommensgrenze
							diff = einkommenGrenze + ((einkommenGrenze * 20) / 100);
							if (einkommen <= diff) {
								retVal = 50;
							}
						}
					}

					return retVal;
				}

				#endregion

			}
		
			#endregion

		}
		#endregion
		
		#region EkzItem
		// Ekz-Grenzen
		public class EkzItem
		{

			#region Fields - (private)

			private int id;
			private string bezeichnung = string.Empty;
			private int punkte;

			#endregion

			#region Constructors - (public)

			public EkzItem(int id, string bezeichnung, int punkte)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.punkte = punkte;
			}

			#endregion

			#region Properties - (public)

			public int Id {
				get {
					return this.id;
				}
			}

			public string Bezeichnung {
				get {
					return this.bezeichnung;
				}
			}

			public int Punkte {
				get {
					return this.punkte;
				}
			}

			#endregion

		}
		#endregion

		#region Fields - (private)

		private ArrayList foerderTypen;
		private ArrayList ekzEigenheim;
		private ArrayList ekzWohnung;

		private Konditionen annuitaeten;

		private EinkommenItem.Collection col;
		#endregion

		#region Constructors - (public)

		public FoerderVorlage_6()
		{
		}

		#endregion

		#region Properties - (public)

		/// <summary>
		/// Built lazily on first access and cached for this instance, with limits for 1 and 2
		/// persons; larger households are extrapolated.
		/// </summary>
		public EinkommenItem.Collection Einkommen {
			get {
				if (this.col == null) {
					this.col = new EinkommenItem.Collection();
					this.col.Add(new EinkommenItem(1, 28000.0M));
					this.col.Add(new EinkommenItem(2, 48000.0M));
				}
				
				return this.col;
			}
		}

		/// <summary>
		/// Stored in section "Vorlage_6", not "FoerderVorlage_6" like the other inputs. Conversion
		/// in both directions uses the current culture, so the stored text is read back correctly
		/// only under the same culture.
		/// </summary>
		public decimal EinkommenBetrag {
			get {
				return Convert.ToDecimal(this.Context.GetString("Vorlage_6", "EinkommenBetrag", "0"));
			}
			set {
				this.Context.WriteString("Vorlage_6", "EinkommenBetrag", value.ToString());
			}
		}

		#endregion
		
		#region IFoerderHost Implementation

		/// <summary>
		/// Fixed amount, independent of what GetDarlehen computes.
		/// </summary>
		public decimal FoerderHostBetrag {
			get {
				return 45000.00M;
			}
		}

		/// <summary>
		/// Each access recomputes the whole loan through GetRate.
		/// </summary>
		public decimal FoerderHostRate {
			get {
				return this.GetRate();
			} 
		}

		public decimal FoerderHostDarlehen {
			get {
				return 45000.00M;
			}
		}
		/// <summary>
		/// 330 months is 27.5 years, the total length of the six periods built in Annuitaeten (5 *
		/// 60 + 30).
		/// </summary>
		public int FoerderHostLaufzeitMonate {
			get {
				return 330;
			}
		}
		public override Type ViewerType {
			get {
				return typeof(Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_6);
			}
		}

		/// <summary>
		/// Returns an empty array rather than null when the loan is 0. GetDarlehen is called twice
		/// here, so the income rule is asserted twice.
		/// </summary>
		public IPrintableItem[] Darlehen {
			get {
				IPrintableItem[] retVal = null;
				PrintableItem item = null;

				if (this.GetDarlehen() > 0.0M) {
					item = new PrintableItem("Wohnbauförderung Eigenheim", string.Empty, this.GetDarlehen());
					retVal = new IPrintableItem[] { item };
				} else {
					retVal = new IPrintableItem[]{};
				}

				return retVal;
			}
		}

		/// <summary>
		/// The text reads indexes 0 to 5 of AnnuitaetenBetraege, so it depends on Annuitaeten
		/// holding exactly six periods. The amount shown is GetRate, which equals the first
		/// period's amount because that period's Prozentsatz is 2.
		/// </summary>
		public IPrintableItem[] Raten {
			get {
				IPrintableItem[] retVal = null;
				PrintableItem item = null;
				System.Text.StringBuilder sb = null;

				if (this.GetRate() > 0.0M) {
					sb = new System.Text.StringBuilder();
					sb.Append(string.Format("\t{0} Annuität in den ersten 5 Jahren, {1} Annuität 6. bis 10. Jahr, {2} Annuität 11. bis 15. Jahr\n\t{3} Annuität 16. bis 20. Jahr, {4} Annuität 21. bis 25. Jahr, {5} Annuität 25. bis 27,5. Jahr",
						Format.Betrag(this.AnnuitaetenBetraege[0], 2),
						Format.Betrag(this.AnnuitaetenBetraege[1], 2),
						Format.Betrag(this.AnnuitaetenBetraege[2], 2),
						Format.Betrag(this.AnnuitaetenBetraege[3], 2),
						Format.Betrag(this.AnnuitaetenBetraege[4], 2),
						Format.Betrag(this.AnnuitaetenBetraege[5], 2)));
					item = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate());
					retVal = new IPrintableItem[] { item };
				} else {
					retVal = new IPrintableItem[]{};
				}

				return retVal;
			}
		}

		
		#endregion

		#region Shortcuts

		/// <summary>
		/// Monthly rate at 2% a year: a loan of 30000 gives 30000 * 2 / 100 / 12 = 50.
		/// </summary>
		public decimal GetRate()
		{
			decimal retVal = 0.0M;
			
			retVal = (this.GetDarlehen() * 2) / 100 / 12;

			return retVal;
		}
		
		#endregion
		#region Other Implementation

		/// <summary>
		/// Types 0 and 1 (Eigenheim) use the house table, and types 2 and 3 use the flat table,
		/// matching the ids in FoerderTypen; any other stored type throws.
		/// </summary>
		public ArrayList EkzList {
			get {
				if (this.CurrentFoerderTyp == 0 || this.CurrentFoerderTyp == 1) {
					return this.EkzEigenheim;
				} else if (this.CurrentFoerderTyp == 2 || this.CurrentFoerderTyp == 3) {
					return this.EkzWohnung;
				}

				throw new ArgumentException(string.Format("Kein FoerderTyp mit Id {0} gefunden!", this.CurrentFoerderTyp.ToString()));
			}
		}

		/// <summary>
		/// Zugriff auf Stichtag.
		/// </summary>
		public FoerderStichtag_2 Stichtag {
			// The "as" cast yields null if the Stichtag is of another type, so every member that
			// reads Stichtag data would then fail.
			get {
				return this.FoerderStichtag as FoerderStichtag_2;
			}
		}

		/// <summary>
		/// The numeric values 0 to 3 are what CurrentFoerderTyp stores and what EkzList and
		/// GetBasisPunkte branch on.
		/// </summary>
		public ArrayList FoerderTypen {
			get {
				if (this.foerderTypen == null) {
					this.foerderTypen = new ArrayList();
					foerderTypen.Add(new TextValuePair("Neuerrichtung Eigenheim", 0));
					foerderTypen.Add(new TextValuePair("Ersterwerb von Eigenheim", 1));
					foerderTypen.Add(new TextValuePair("Ersterwerb von Wohnung", 2));
					foerderTypen.Add(new TextValuePair("Errichtung  von Wohnungen(Zu-, Auf-, Umbauten)", 3));
				}

				return this.foerderTypen;
			}
		}

		/// <summary>
		/// Id is the key stored in CurrentBasisPunkte, and Punkte is the base eco score it yields;
		/// a lower EKZ gives more points.
		/// </summary>
		public ArrayList EkzEigenheim {
			get {
				if (this.ekzEigenheim == null) {
					this.ekzEigenheim = new ArrayList();
					this.ekzEigenheim.Add(new EkzItem(0, "EKZ <= 50", 40));
					this.ekzEigenheim.Add(new EkzItem(1, "EKZ <= 40", 50));
					this.ekzEigenheim.Add(new EkzItem(2, "EKZ <= 30", 60));
					this.ekzEigenheim.Add(new EkzItem(3, "EKZ <= 20", 70));
				}

				return this.ekzEigenheim;
			}
		}

		public ArrayList EkzWohnung {
      		get {
				if (this.ekzWohnung == null) {
					this.ekzWohnung = new ArrayList();
					this.ekzWohnung.Add(new EkzItem(0, "EKZ <= 40", 45));
					this.ekzWohnung.Add(new EkzItem(1, "EKZ <= 30", 55));
					this.ekzWohnung.Add(new EkzItem(2, "EKZ <= 20", 70));
				}
				
				return this.ekzWohnung;
			}
		}

		/// <summary>
		/// Defaults to 0 when nothing is stored; a stored text that is not an integer makes
		/// Convert.ToInt32 throw.
		/// </summary>
		public int CurrentFoerderTyp {
			get {
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_6", "FoerderTyp", "0"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "FoerderTyp", value.ToString());
			}
		}

		public bool Arbeitnehmer {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Arbeitnehmer", "false"));	
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Arbeitnehmer", value.ToString());
			}
		}

		/// <summary>
		/// Holds the Id of the selected EkzItem, not a point count; BasisPunkte and GetBasisPunkte
		/// translate it into points.
		/// </summary>
		public int CurrentBasisPunkte {
			get {
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_6", "BasisPunkte", "0"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "BasisPunkte", value.ToString());
			}
		}

		/// <summary>
		/// Same lookup as GetBasisPunkte, but through EkzList, and it throws NullReferenceException
		/// instead of ArgumentException when the Id is absent.
		/// </summary>
		public int BasisPunkte {
			get {
				EkzItem item = null;

				foreach (EkzItem obj in this.EkzList) {
					if (obj.Id == this.CurrentBasisPunkte) {
						item = obj;
						break;
					}
				}

				if (item == null) {
					throw new NullReferenceException(string.Format("Kein EkzItem mit Id {0} gefunden", this.CurrentBasisPunkte.ToString()));
				}
	
				return item.Punkte;
			}
		}

		/// <summary>
		/// Built once and cached, so a later change of Fertigstellungsdatum does not affect this
		/// instance. It holds five 60-month periods (start plus 59 months, inclusive) and one
		/// 30-month period, each beginning one month after the previous one ends, with percentages
		/// 2 to 7.
		/// </summary>
		private Konditionen Annuitaeten {
			get {
				Zeitlinie.Monat vonMonat = null;
				Zeitlinie.Monat bisMonat = null;

				if (this.annuitaeten == null) {
					this.annuitaeten = new Konditionen();
					vonMonat = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					bisMonat = vonMonat.AddMonths(59);
					this.annuitaeten.Add(new DarlehenZuschussKondition(2, vonMonat, bisMonat, "Rückzahlung in den ersten 5 Jahren"));
					vonMonat = bisMonat.AddMonths(1);
					bisMonat = vonMonat.AddMonths(59);
					this.annuitaeten.Add(new DarlehenZuschussKondition(3, vonMonat, bisMonat, "Rückzahlung 6. bis 10. Jahr"));
					vonMonat = bisMonat.AddMonths(1);
					bisMonat = vonMonat.AddMonths(59);
					this.annuitaeten.Add(new DarlehenZuschussKondition(4, vonMonat, bisMonat, "Rückzahlung 11. bis 15. Jahr"));
					vonMonat = bisMonat.AddMonths(1);
					bisMonat = vonMonat.AddMonths(59);
					this.annuitaeten.Add(new DarlehenZuschussKondition(5, vonMonat, bisMonat, "Rückzahlung 16. bis 20. Jahr"));
					vonMonat = bisMonat.AddMonths(1);
					bisMonat = vonMonat.AddMonths(59);
					this.annuitaeten.Add(new DarlehenZuschussKondition(6, vonMonat, bisMonat, "Rückzahlung 21. bis 25. Jahr"));
					vonMonat = bisMonat.AddMonths(1);
					bisMonat = vonMonat.AddMonths(29);
					this.annuitaeten.Add(new DarlehenZuschussKondition(7, vonMonat, bisMonat, "Rückzahlung, 25. bis 27,5 Jahr"));
				}

				return this.annuitaeten;
			}
		}

		/// <summary>
		/// Monthly amount per period, in Annuitaeten order: loan * Prozentsatz / 100 / 12. A loan
		/// of 30000 gives 50, 75, 100, 125, 150 and 175. GetDarlehen runs once per element.
		/// </summary>
		public decimal[] AnnuitaetenBetraege {
			get {
				decimal[] retVal = null;

				retVal = new decimal[this.Annuitaeten.List.Count];
				int i = 0;
				foreach (DarlehenZuschussKondition k in this.Annuitaeten) {
					retVal[i] = (this.GetDarlehen() * k.Prozentsatz / 100) / 12;
					++i;
				}

				return retVal;
			}
		}

		public bool Heizung {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Heizung", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Heizung", value.ToString());
			}
		}

		public bool Waermepumpe {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Waermepumpe", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Waermepumpe", value.ToString());
			}
		}

		public bool Kachelofen {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Kachelofen", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Kachelofen", value.ToString());
			}
		}

		public bool Wohnraumlueftung {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Wohnraumlueftung", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Wohnraumlueftung", value.ToString());
			}
		}

		public bool OekoBaustoffe {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "OekoBaustoffe", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "OekoBaustoffe", value.ToString());
			}
		}

		public bool Sicherheitspaket {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Sicherheitspaket", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Sicherheitspaket", value.ToString());
			}
		}

		public bool Berechnung {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Berechnung", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Berechnung", value.ToString());
			}
		}

		public bool Regenwasser {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Regenwasser", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Regenwasser", value.ToString());
			}
		}
		
		public bool GruenesDach {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "GruenesDach", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "GruenesDach", value.ToString());
			}
		}

		public bool Gartengestaltung {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Gartengestaltung", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Gartengestaltung", value.ToString());
			}
		}

		public bool Lagequalitaet {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "Lagequalitaet", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "Lagequalitaet", value.ToString());
			}
		}

		/// <summary>
		/// Fixed eco point values. Only OekoBaustoffeWert, GruenesDachWert and LagequalitaetWert
		/// can be overridden through Context, with defaults of 15, 5 and 5.
		/// </summary>
		public int HeizungsanlageWert {
			get {
				return 25;
			}
		}

		public int WaermepumpeWert {
			get {
				return 12;
			}
		}

		public int KachelofenWert {
			get {
				return 5;
			}
		}

		public int WohnraumlueftungWert {
			get {
				return 5;
			}
		}

		public int OekoBaustoffeWert {
			get {
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_6", "OekoBaustoffeWert", "15"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "OekoBaustoffeWert", value.ToString());
			}
		}

		public int SicherheitspaketWert {
			get {
				return 5;
			}
		}

		public int BerechnungWert {
			get {
				return 1;
			}
		}

		public int RegenwasserWert {
			get {
				return 1;
			}
		}

		public int GruenesDachWert {
			get {
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_6", "GruenesDachWert", "5"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "GruenesDachWert", value.ToString());
			}
		}

		public int GartenWert {
			get {
				return 3;
			}
		}

		public int LagequalitaetWert {
			get {
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_6", "LagequalitaetWert", "5"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "LagequalitaetWert", value.ToString());
			}
		}

		/// <summary>
		/// This flag is not a point value: GetDarlehen uses it to add 30% of the capped eco amount,
		/// and ResetOekoPunkte leaves it unchanged.
		/// </summary>
		public bool BonusNiedrigenergie {
			get {
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_6", "BonusNiedrigenergie", "false"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_6", "BonusNiedrigenergie", value.ToString());
			}
		}

		#endregion

		#region Manager - (public)

		/// <summary>
		/// Clears only the extra flags; the EKZ selection, BonusNiedrigenergie and the stored Wert
		/// overrides are kept.
		/// </summary>
		public void ResetOekoPunkte()
		{
			this.Berechnung = false;
			this.Gartengestaltung = false;
			this.GruenesDach = false;
			this.Heizung = false;
			this.Kachelofen = false;
			this.Lagequalitaet = false;
			this.OekoBaustoffe = false;
			this.Regenwasser = false;
			this.Sicherheitspaket = false;
			this.Waermepumpe = false;
			this.Wohnraumlueftung = false;
		}

		/// <summary>
		/// Öko-Punkte.
		/// </summary>
		public int GetPunkte()
		{
			int retVal = 0;

			// The base points come from the EKZ selection; each set flag then adds its value.
			// Lagequalitaet is not added here because GetDarlehen prices it separately. Example:
			// house EKZ id 2 (60) with Heizung (25) and Waermepumpe (12) gives 97.
			retVal = this.GetBasisPunkte();
			
			if (this.Berechnung) {
				retVal += this.BerechnungWert;
			}

			if (this.Gartengestaltung) {
				retVal += this.GartenWert;
			}
			if (this.GruenesDach) {
				retVal += this.GruenesDachWert;
			}
			if (this.Heizung) {
				retVal += this.HeizungsanlageWert;
			}
			if (this.Kachelofen) {
				retVal += this.KachelofenWert;
			}
			if (this.OekoBaustoffe) {
				retVal += this.OekoBaustoffeWert;
			}
			if (this.Regenwasser) {
				retVal += this.RegenwasserWert;
			}
			if (this.Sicherheitspaket) {
				retVal += this.SicherheitspaketWert;
			}
			if (this.Waermepumpe) {
				retVal += this.WaermepumpeWert;
			}
			if (this.Wohnraumlueftung) {
				retVal += this.WohnraumlueftungWert;
			}

			return retVal;
		}

		/// <summary>
		/// Resolves CurrentBasisPunkte in the table for the current FoerderTyp; an unknown type or
		/// an Id missing from that table throws ArgumentException.
		/// </summary>
		private int GetBasisPunkte()
		{
			EkzItem item = null;
			int retVal = 0;
			int id = 0;

			id = this.CurrentBasisPunkte;

			if (this.CurrentFoerderTyp == 0 || this.CurrentFoerderTyp == 1) {

				foreach (EkzItem obj in this.EkzEigenheim) {
					if (obj.Id == id) {
						item = obj;
						break;
					}
				}

				if (item == null) {
					throw new ArgumentException(string.Format("Kein Item mit Id {0} gefunden", id.ToString()));
				}

				retVal = item.Punkte;

			} else if (this.CurrentFoerderTyp == 2 || this.CurrentFoerderTyp == 3) {
				
				foreach (EkzItem obj in this.EkzWohnung) {
					if (obj.Id == id) {
						item = obj;
						break;
					}
				}
	
				if (item == null) {
					throw new ArgumentException(string.Format("Kein Item mit Id {0} gefunden", id.ToString()));
				}

				retVal = item.Punkte;
			
			} else {
				throw new ArgumentException(string.Format("Kein FoerderTyp mit Id {0} gefunden!", this.CurrentFoerderTyp.ToString()));
			}

			return retVal;
		}

		#endregion

		#region Overrides - (public)

		/// <summary>
		/// Points are capped at 100, so the amount is at most 30000: 97 points give 29100, and 120
		/// points give 30000. This figure ignores the income percentage, the bonus and
		/// Lagequalitaet, unlike GetDarlehen.
		/// </summary>
		public decimal GetOekoFoerderung()
		{
			decimal retVal = 0.0M;
			decimal pkt = 0.0M;
			
			if (this.GetPunkte() > 100) {
				pkt = 100;
			} else {
				pkt = this.GetPunkte();
			}

			retVal = pkt * 300;

			return retVal;
		}
		
		/// <summary>
		/// Example: Jungfamilie, 3 children, 1 of them disabled, and Arbeitnehmer gives 4000 + 6000
		/// + 8000 + 10000 + 10000 + 2500 = 40500. The disabled-child amount is added on top of the
		/// per-child amounts.
		/// </summary>
		private decimal GetFamilienFoerderung()
		{
			decimal retVal = 0.0M;
			int diff = 0;

			// Jungfamilie + 4.000
			// 1. Kind + 6.000
			// 2. Kind + 8.000
			// jedes weitere Kind + 10.000
			// pro behindertem Kind + 10.000
			// Bezieher vermindertem Erwerb + 7.500
			// Arbeitnehmer + 2.500
	
			if (this.Stichtag.Jungfamilie == true) {
				retVal = retVal + 4000;
			}

			if (this.Stichtag.Kinder > 0) {
				retVal = retVal + 6000;

				if (this.Stichtag.Kinder > 1) {
					retVal = retVal + 8000;

					// Reached only with at least 2 children, so diff is never negative here.
					diff = this.Stichtag.Kinder - 2;
					retVal = retVal + (diff * 10000);
				}
			}

			retVal = retVal + (this.Stichtag.BehinderteKinder * 10000);

			if (this.Stichtag.VermindertErwerb) {
				retVal = retVal + 7500;
			}

			if (this.Arbeitnehmer) {
				retVal = retVal + 2500;
			}

			return retVal;
		}

		/// <summary>
		/// Eco amount, bonus and Lagequalitaet are scaled by the income percentage; the family
		/// supplement is added unscaled afterwards. Example: 80%, 97 points gives 29100, the bonus
		/// adds 8730, Lagequalitaet adds 5 * 300 = 1500, so (39330 * 80) / 100 = 31464, plus 40500
		/// gives 71964. An income percentage of 0 yields 0, even with family entitlements.
		/// </summary>
		public decimal GetDarlehen()
		{
			decimal retVal = 0.0M;
			decimal familienFoerderung = 0.0M;
			decimal oeko = 0.0M;
			decimal prozentEinkommen = 0.0M;
			decimal punkte = 0.0M;

			prozentEinkommen = this.Einkommen.GetProzent(this.Stichtag.Personen, this.EinkommenBetrag);

			// nur wenn Prozentsatz größer 0
			// nur wenn Gesamteinkommen nicht überschritten ist.
			if (prozentEinkommen > 0) {
				// Familienförderung berechnen
				familienFoerderung = this.GetFamilienFoerderung();
				
				// Öko-Punkte mit Einkommensgrenze berechnen
				punkte = this.GetPunkte();
				if (punkte > 100) {
					punkte = 100;
				}
				oeko = punkte * 300;

				retVal += oeko;
				
				// The bonus is 30% of the capped eco amount only, not of Lagequalitaet.
				if (this.BonusNiedrigenergie) {
					retVal += ((oeko * 30) / 100);
				}

				// Added after the 100-point cap, so the total can exceed the amount for 100
				// points.
				if (this.Lagequalitaet) {
					retVal += (this.LagequalitaetWert * 300);
				}

				retVal = (retVal * prozentEinkommen) / 100;

				// erst dann Familiengrenze draufschlagen
				retVal +=  familienFoerderung;				
			}

			// Evaluated on every call, including each indirect call from the rate, printing and
			// timeline members; the condition is true exactly when the income percentage is 0.
			this.BrokenRules.Assert("EinkommenzuHoch", "Keine Gewährung der Förderung, da Einkommen zu hoch!",
				prozentEinkommen == 0);
	
			return retVal;
		}
		
		/// <summary>
		/// Adds one parameter per repayment period with a negated monthly amount; index i follows
		/// the same enumeration order of Annuitaeten that AnnuitaetenBetraege uses.
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie retVal = null;

			retVal = new Zeitlinie(this.Bezeichnung);
			int i = 0;
			foreach (DarlehenZuschussKondition k in this.Annuitaeten) {
				retVal.AddParameter(new Zeitlinie.Parameter(k.Bezeichnung, k.Von, k.Bis, -this.AnnuitaetenBetraege[i]));
				++i;
			}

			return retVal;
		}

		#endregion

	}
}

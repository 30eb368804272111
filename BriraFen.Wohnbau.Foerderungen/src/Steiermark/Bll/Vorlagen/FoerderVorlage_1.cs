/*
 * Computes a Steiermark housing subsidy loan and its payment schedule for one consultation.
 * GetDarlehen applies the household-type formula (a base amount plus add-ons from flags stored in
 * Context) and then scales it by an income band. GetRate, the yearly subsidies, the repayment
 * tables and GetZeitlinie all derive from that amount and from Stichtag, which supplies persons,
 * children, floor area, interest rate and completion date. With HasDirektdarlehen set, the loan is
 * repaid in six fixed-percentage stages and no subsidies are printed. Otherwise it runs as a
 * 20-year half-yearly annuity with yearly subsidies, followed by nine years of subsidy repayment.
 * Lookup lists and tables are cached in fields and rebuilt only when null or when their key value
 * changes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;
using BriraFen.Wohnbau.Report.Common;
using static BriraFen.Wohnbau.Bll.Kredit;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
    /// Zusammenfassung für FoerderVorlage_1.
	/// </summary>
    public class FoerderVorlage_1 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IPrintableZuschuesse
	{
		#region HaushaltsTyp
		/// <summary>
		/// Wird als Konstatensammlung verwendet. Nicht ändern.
		/// </summary>
		public class HaushaltsTyp
		{
			#region Fields
			/// <summary>
			/// Id equals the type's position in Haushalt, and that position is the value stored as
			/// CurrentHaushaltsTyp.
			/// </summary>
			private int id;
			private string bezeichnung = String.Empty;
			private string beschreibung = String.Empty;
			#endregion

			#region Constructors
			public HaushaltsTyp(int id, string bezeichnung, string beschreibung)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.beschreibung = beschreibung;
			}
			#endregion

			#region Properties
			public int Id
			{
				get{ return id;}
			}

			public string Bezeichnung
			{
				get{return bezeichnung;}
			}

			public string Beschreibung
			{
				get{ return beschreibung;}
			}
			#endregion
		}
		#endregion

		#region Fields
		/// <summary>
		/// Filled on first access by Haushalt and EnergieHaus.
		/// </summary>
		protected ArrayList haushalt;
		protected ArrayList energieHaus;
		protected EinkommenCollection col;
		/// <summary>
		/// betraege and cacheDarlehen form the cache for ZuschuesseAnfangBisEnde, keyed on one
		/// hundredth of the loan.
		/// </summary>
		protected decimal[] betraege;
		protected decimal cacheDarlehen = 0.0M;

		/// <summary>
		/// konditionen is the stage cache for RueckzahlungDirektdarlehen, keyed on the completion
		/// date held in konditionenFertigstellung.
		/// </summary>
		protected Konditionen konditionen;
		protected object konditionenFertigstellung;
		#endregion

		#region IPrintable members
		/// <summary>
		/// A single printable item carrying the full loan amount.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] item = null;
				PrintableItem item1 = null;

				item = new IPrintableItem[1];

				item1 = new PrintableItem(this.Bezeichnung, String.Empty, this.GetDarlehen());
				item[0] = item1;
									
				return item;
			}
		}

		/// <summary>
		/// Monatliche Rate in dem auch noch die Rückzahlung des Zuschusses enthalten ist.
		/// </summary>
		public virtual IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] item = null;
				PrintableItem item1 = null;
				StringBuilder sb = null;

				sb = new StringBuilder();

				// The description text depends on the loan mode: annuity terms, or the six stage
				// amounts. In both cases the item's amount is the stored Rate, not GetRate.
				if(!this.HasDirektdarlehen)
				{
					sb.Append(String.Format("\tLaufzeit {0} Jahre, Zinssatz {1} %,\n\tVerzinsung halbjährlich, Rückzahlung halbjährlich ", this.Laufzeit.ToString(), Stichtag.WartungZinssatzEigenheim));
				}
				else
				{
					sb.Append(String.Format("\t{0} Rückzahlung 1. bis 5. Jahr, {1} Rückzahlung 6. bis 10. Jahr, {2} Rückzahlung 11. bis 15. Jahr,\n\t{3} Rückzahlung 16. bis 20. Jahr, {4} Rückzahlung 21. bis 25. Jahr,\n\t{5} Rückzahlung im 26.Jahr", Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[0],2), Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[1],2), Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[2],2), Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[3],2), Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[4],2), Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[5],2)));
				}

				item = new IPrintableItem[1];

				item1 = new PrintableItem(this.Bezeichnung, sb.ToString(), this.Rate);
				item[0] = item1;
									
				return item;
			}
		}
		#endregion

		#region Protected
		/// <summary>
		/// Gibt die Rückzahlung des Direktdarlehens zurück
		/// </summary>
		protected virtual Konditionen RueckzahlungDirektdarlehen
		{
			get
			{
				Monat von = null;
				Monat bis = null;

				// Object.Equals compares the remembered completion date with the current one. Any
				// change forces a rebuild, so the stages always start at the current completion
				// date.
				if(konditionen == null || !Object.Equals(konditionenFertigstellung, this.Stichtag.Beratung.Fertigstellungsdatum))
				{
					konditionen = new Konditionen();
					konditionenFertigstellung = this.Stichtag.Beratung.Fertigstellungsdatum;

					von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					// AddMonths(59) makes each stage span 60 months, both ends included: stage 1
					// covers months 1–60, stage 2 months 61–120, and so on up to stage 5 at months
					// 241–300.
					bis = von.AddMonths(59);

					konditionen.Add(new DarlehenZuschussKondition(2.0M, von, bis, "1. bis 5. Jahr 2 % Rückzahlung"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					konditionen.Add(new DarlehenZuschussKondition(2.5M, von, bis, "6. bis 10. Jahr 2,5 % Rückzahlung"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					konditionen.Add(new DarlehenZuschussKondition(3.0M, von, bis, "11. bis 15. Jahr 3 % Rückzahlung"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					konditionen.Add(new DarlehenZuschussKondition(3.5M, von, bis, "16. bis 20. Jahr 3,5 % Rückzahlung"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);

					konditionen.Add(new DarlehenZuschussKondition(4.0M, von, bis, "21. bis 25. Jahr 4 % Rückzahlung"));

					von = bis.AddMonths(1);
					// The final stage covers three months, 301 to 303.
					bis = von.AddMonths(2);

					konditionen.Add(new DarlehenZuschussKondition(0.347M, von, bis, "im 26. Jahr Restrate von 0.347 % des Darlehensbetrags"));
				}

				return konditionen;
			}
		}

		/// <summary>
		/// Gibt die monatliche Rückzahlung für den Direktkredit zurück
		/// </summary>
		protected decimal[] RueckzahlungDirektdarlehenBetraege
		{
			get
			{
				decimal[] value = null;
				int i = 0;

				// Sized six to match the six stages built above. Each entry is loan × percentage /
				// 100 / 12; for example, a loan of 60000 gives 100 per month at 2 % and 200 at 4
				// %. GetDarlehen is re-evaluated for every stage.
				value = new decimal[6];
				
				foreach(DarlehenZuschussKondition kondition in this.RueckzahlungDirektdarlehen)
				{
					value[i] = (this.GetDarlehen() * kondition.Prozentsatz/100.0M )/12;
					i++;
				}

				return value;
			}
		}
		#endregion

		#region PrintableZuschuesse Members

		public virtual IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] item = null;
				PrintableItem item1 = null;
				StringBuilder sb = null;

				// Direct loans return an empty array, so no subsidy line is printed.
				if(!this.HasDirektdarlehen)
				{
					sb = new StringBuilder();

					item = new IPrintableItem[1];

					// The text lists years 2 to 20 from indices 1 to 19. The year-1 amount, at
					// index 0, becomes the item's value.
					sb.Append(String.Format("\t{0} Zuschuss im 2.Jahr, {1} Zuschuss im 3.Jahr, {2} Zuschuss im 4.Jahr\n\t{3} Zuschuss im 5.Jahr, {4} Zuschuss im 6.Jahr, {5} Zuschuss im 7.Jahr,\n\t{6} Zuschuss im 8.Jahr, {7} Zuschuss im 9.Jahr, {8} Zuschuss im 10.Jahr,\n\t{9} Zuschuss im 11.Jahr, {10} Zuschuss im 12.Jahr, {11} Zuschuss im 13.Jahr,\n\t{12} Zuschuss im 14.Jahr, {13} Zuschuss im 15.Jahr, {14} Zuschuss im 16.Jahr,\n\t{15} Zuschuss im 17.Jahr, {16} Zuschuss im 18.Jahr, {17} Zuschuss im 19.Jahr,\n\t {18} Zuschuss im 20.Jahr", Format.Betrag(this.ZuschuesseAnfangBisEnde[1],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[2],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[3],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[4],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[5],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[6],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[7],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[8],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[9],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[10],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[11],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[12],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[13],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[14],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[15],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[16],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[17],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[18],2), Format.Betrag(this.ZuschuesseAnfangBisEnde[19],2)));
					item1 = new PrintableItem(this.Bezeichnung, sb.ToString(), this.ZuschuesseAnfangBisEnde[0]);
					item[0] = item1;
				}
				else
				{
					item = new IPrintableItem[0];
				}
								
				return item;
			}
		}
		#endregion
		#region Constructors
		public FoerderVorlage_1()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gibt die View zurück, die zur Anzeige der Vorlage verwendet wird
		/// </summary>
		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_1);}
		}

		/// <summary>
		/// Gibt die Konstantenliste zurück, in der die verschiedenen Einkommensgrenzen gespeichert sind. 
		/// </summary>
		protected virtual EinkommenCollection EinkommenCollection
		{
			get
			{
				if(col == null)
				{
					// Built once, with income limits 30000 for key 1 and 45000 for key 2. The
					// constructor argument is passed through as given.
					col = new EinkommenCollection(4000.0M);
					col.Add(new EinkommenItem(1, 30000.0M));
					col.Add(new EinkommenItem(2, 45000.0M));
				}

				return col;
			}
		}

		/// <summary>
		/// Hides the base member and casts FoerderStichtag. It yields null for any other
		/// cut-off-date type.
		/// </summary>
		public new FoerderStichtag_1 Stichtag
		{
			get
			{
				return base.FoerderStichtag as FoerderStichtag_1;
			}
		}

		/// <summary>
		/// Gibt die verschiedenen Haushaltstypen zurück (Inhalt immer gleich, da konstante Daten)
		/// </summary>
		public virtual ArrayList Haushalt
		{
			get
			{
				// Three household types with ids 0 to 2, created once.
				if(haushalt == null)
				{
					haushalt = new ArrayList();
					haushalt.Add(new HaushaltsTyp(0, "Jungfamilien,Unverheiratete mit Kind...","Jungfamilien, Unverheiratete unter 35 Jahren mit einem Kind, Familien mit 2 Kindern"));
					haushalt.Add(new HaushaltsTyp(1, "Einzelpersonen/Ehepaare ...", "Einzelpersonen, Ehepaare mit einem Kind (beide Partner älter als 35 Jahre)"));
					haushalt.Add(new HaushaltsTyp(2, "Familien mit 3 oder mehr Kindern...", "Familien mit 3 oder mehr Kindern, Schwerbehinderte (80 % Erwerbsminderung), alleinstehend oder im Familienverband"));
				}

				return haushalt;
			}
		}

		/// <summary>
		/// Gibt die verschiedenen Zusatzförderung-Energie-Haus an
		/// </summary>
		public virtual ArrayList EnergieHaus
		{
			get
			{
				if(energieHaus == null)
				{
					// Energy options with values 0 to 3, matching CurrentEnergie and
					// BetragEnergieHaus.
					energieHaus = new ArrayList();
					energieHaus.Add(new TextValuePair("keines", 0));
					energieHaus.Add(new TextValuePair("Niedrigenergiehaus (max 50 kWh/m²/a)", 1));
					energieHaus.Add(new TextValuePair("Niedrigenergiehaus (max 40 kWh/m²/a)", 2));
					energieHaus.Add(new TextValuePair("Passivhaus (max 15 kWh/m²/a)", 3));
				}

				return energieHaus;
			}
		}

		/// <summary>
		/// Ist die Kreditform ein Direktdarlehen?
		/// </summary>
		public virtual bool HasDirektdarlehen
		{
			get
			{
				// Stored as the text of bool.ToString(). Convert.ToBoolean parses it
				// case-insensitively, and the default is false.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "HasDirektdarlehen", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "HasDirektdarlehen", value.ToString());
			}
		}

		/// <summary>
		/// Gibt den ausgewählten Haushaltstyp als ITEMINDEX zurück
		/// </summary>
		public virtual int CurrentHaushaltsTyp
		{
			get
			{
				// Convert.ToInt16 of the stored text, with 0 as the default.
				return Convert.ToInt16(Context.GetString("FoerderVorlage_1", "HaushaltsTyp", "0"));
			}
			set
			{
				// The value is written before the rule check, so an invalid choice is still
				// stored. The condition is true when type 2 is chosen while Stichtag has fewer
				// than three children.
				Context.WriteString("FoerderVorlage_1", "HaushaltsTyp", value.ToString());
				this.BrokenRules.Assert("Ungüliger Haushaltstyp", "Bitte überprüfen Sie den ausgewählten Haushalt mit den in den Stammdaten eingegebenen Kindern", value == 2 && this.Stichtag.Kinder < 3);
			}
		}

		/// <summary>
		/// Gibt den ausgewählten Energie-Haus-Typ als ITEMINDEX zurück
		/// </summary>
		public virtual int CurrentEnergie
		{
			get
			{
				return Convert.ToInt16(Context.GetString("FoerderVorlage_1", "Energiehaus", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "Energiehaus", value.ToString());
			}
		}

		/// <summary>
		/// Gibt die Grundförderung zurück
		/// </summary>
		public virtual decimal Grundfoerderung
		{
			get
			{
				// Type 0 gives 43605. Type 1 gives 29069 for a single adult and 32703 otherwise.
				// Any other value, including out-of-range ones, gives 47239.
				if(this.CurrentHaushaltsTyp == 0)
				{
					return 43605;
				}
				else if(this.CurrentHaushaltsTyp == 1)
				{
					if(this.Einzelperson == true)
					{
						return 29069;
					}
					else
					{
						return 32703;
					}
				}
				else
				{
					return 47239;
				}
			}
		}

		/// <summary>
		/// Gibt die monatliche Rate des Darlehens zurück
		/// </summary>
		public virtual decimal Rate
		{
			get
			{
				// Holds whatever was last stored; GetRate computes a fresh value separately. The
				// printouts and GetGesamtMontatlicheGesamtbelastung read this stored value.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_1", "Rate", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "Rate", value.ToString());
			}
		}

		/// <summary>
		/// Gibt an, ob die Kunden in einem Haushalt als Einzelpersonen oder Paare leben
		/// </summary>
		public bool Einzelperson
		{
			get
			{
				bool result = false;

				// Adults are counted as Personen minus Kinder, and fewer than two counts as
				// single. For example, 3 persons with 2 children gives 1 adult (true); 4 persons
				// with 2 children gives 2 adults (false).
				if (this.Stichtag.Personen - this.Stichtag.Kinder < 2)
					result = true;
				else
					result = false;

				return result;
			}
		}
		#endregion

		#region Properties, welche in der View am Tab Zusatzförderungen gebraucht werden
		public virtual int AnzahlElternTeil
		{
			get
			{
				// Multiplied by BetragElternTeil in GetDarlehenHhT1.
				return Convert.ToInt16(Context.GetString("FoerderVorlage_1", "AnzahlElternTeil", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "AnzahlElternTeil", value.ToString());
			}
		}

		public virtual bool AlternativeEnergie
		{
			get
			{
				// This flag and the four flags below each add a fixed Betrag amount in
				// GetDarlehenHhT1 when set.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "AlternativeEnergie", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "AlternativeEnergie", value.ToString());
			}
		}

		public virtual bool Fernwaerme
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Fernwaerme", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "Fernwaerme", value.ToString());
			}
		}

		public virtual bool Berggemeinde
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Berggemeinde", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "Berggemeinde", value.ToString());
			}
		}

		public virtual bool Gruppenwohnbau
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Gruppenwohnbau", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "Gruppenwohnbau", value.ToString());
			}
		}

		public virtual bool Schutzzone
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_1", "Schutzzone", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1", "Schutzzone", value.ToString());
			}
		}

		#endregion

		#region Properties, welchen den Hilfebetrag beinhalten
		public virtual decimal BetragEnergieHaus
		{
			get
			{
				// 0 adds nothing, 1 adds 10901, 2 adds 15000, and any other value adds 20000.
				if(this.CurrentEnergie == 0)
				{
					return 0.0M;
				}
					
				if(this.CurrentEnergie == 1)
				{
					return 10901;
				}
				if(this.CurrentEnergie == 2)
				{
					return 15000;
				}
				return 20000;
			}
		}

		public virtual decimal BetragElternTeil
		{
			// The fixed add-on amounts below are virtual, so a derived template can change them.
			get{return 3634;}
		}

		public virtual decimal BetragKinder
		{
			get{return 3634;}
		}

		public virtual decimal BetragFamilieZweiKinder
		{
			get{return 3634;}
		}

		public virtual decimal BetragAlternativEnergie
		{
			get{return 7000;}
		}

		public virtual decimal BetragFernwaerme
		{
			get{return 2907;}
		}

		public virtual decimal BetragBerggemeinde
		{
			get{return 14535;}
		}

		public virtual decimal BetragGruppenwohnbau
		{
			get{return 14535;}
		}

		public virtual decimal BetragSchutzzone
		{
			get{return 14535;}
		}
		#endregion

		#region IPrintable Members

		public int Laufzeit
		{
			get
			{
				// The 20-year term used by the annuity calculation and the Raten text.
				return 20;
			}
		}
		#endregion

		#region Methods
		public decimal GetRate()
		{
			decimal rate = 0.0M;
			AkEngineFoerderung ake = null;

			if(this.HasDirektdarlehen)
			{
				// A direct loan repays 2 % a year spread over 12 months; for example, 60000 gives
				// 100 per month.
				rate = (this.GetDarlehen() * 2.0M/100.0M)/12.0M;
			}
			else
			{
				// Annuity on the full loan at WartungZinssatzEigenheim, with half-yearly interest
				// and payment periods, a 30/360 day count, payment in arrears and a 20-year term.
				// The half-yearly rate is then converted to a monthly one by Periode.Monatlich.
				ake = new AkEngineFoerderung(this.GetDarlehen(), 0.0M, 0.0M, this.Stichtag.WartungZinssatzEigenheim, Periode.GetPeriode(Periode.ID_HalbJahr), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
				rate = ake.GetRate();
				rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));
			}

			return rate;
		}

		public virtual decimal GetMonatlicherAnfangsZuschuss()
		{
			decimal value = 0.0M;
			// Uses the same 0.46046 factor as year 1 of the Stichtag table; for example, 50000
			// gives 230.23.
			value = this.GetDarlehen() * 0.46046M/100;
			return value;
		}

		public decimal GetGesamtMontatlicheGesamtbelastung()
		{	
			// Uses the stored Rate, not GetRate.
			return this.Rate - this.GetMonatlicherAnfangsZuschuss();
		}

		/// <summary>
		/// Gibt das Darlehen zurück. Je nach Haushaltstype ergibt sich die Richtigkeit des Darlehensbetrags 
		/// </summary>
		public virtual decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			decimal max = 0.0M;

			// The loan is zero unless Personen is above 0 and the floor area is above 30; an area
			// of exactly 30 yields no loan.
			if(this.Stichtag.Personen > 0 && this.Stichtag.Nutzflaeche > 30)
			{
				// The income limit is looked up in EinkommenCollection using Personen.
				max = this.EinkommenCollection[this.Stichtag.Personen].Grenze;

				// Income at or below the limit earns the full amount of the household formula.
				if(max >= this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr)
				{
					if(this.CurrentHaushaltsTyp == 0)
						darlehen = this.GetDarlehenHhT1();
					else if(this.CurrentHaushaltsTyp == 1)
						darlehen = this.GetDarlehenHhT2();
					else
						darlehen = this.GetDarlehenHhT3();
				}
				else if(max + 3200 >= this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr)
				{
					decimal faktor = 0.0M;

					// Above the limit, bands of 800 scale the amount: up to +800 gives 80 %, +1600
					// gives 60 %, +2400 gives 40 %, and +3200 gives 20 %; beyond that the loan
					// stays 0. For example, with a limit of 30000 and income of 31000, a full
					// amount of 50000 becomes 30000 (60 %).
					if(max + 800 >= this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr)
						faktor = 80.0M;
					else if(max + 1600 >= this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr)
						faktor = 60.0M;
					else if(max + 2400 >= this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr)
						faktor = 40.0M;
					else
						faktor = 20.0M;

					if(this.CurrentHaushaltsTyp == 0)
						darlehen = this.GetDarlehenHhT1() * faktor/100;
					else if(this.CurrentHaushaltsTyp == 1)
						darlehen = this.GetDarlehenHhT2() * faktor/100;
					else
						darlehen = this.GetDarlehenHhT3() * faktor/100;
				}
			}
			return darlehen;
		}

		protected virtual decimal GetDarlehenHhT1()
		{
			decimal darlehen = 0.0M;

			// Base amount plus add-ons. For example, type 0 with one parent add-on and a passive
			// house gives 43605 + 3634 + 20000 = 67239.
			darlehen += this.Grundfoerderung;
			darlehen += this.AnzahlElternTeil * this.BetragElternTeil;

			if(this.AlternativeEnergie == true)
				darlehen += this.BetragAlternativEnergie;

			if(this.Fernwaerme == true)
				darlehen += this.BetragFernwaerme;

			darlehen += this.BetragEnergieHaus;
		
			if(this.Berggemeinde == true)
				darlehen += this.BetragBerggemeinde;

			if(this.Gruppenwohnbau == true)
				darlehen += this.BetragGruppenwohnbau;

			if(this.Schutzzone == true)
				darlehen += this.BetragSchutzzone;

			return darlehen;
		}

		protected virtual decimal GetDarlehenHhT2()
		{
			decimal darlehen = 0.0M;

			darlehen = this.GetDarlehenHhT1();
			// Adds 3634 per child, and couples with exactly two children get a further 3634. For
			// example, type 1, a couple with 2 children and no add-ons: 32703 + 7268 + 3634 =
			// 43605.
			darlehen += this.Stichtag.Kinder * this.BetragKinder;

			if(this.Einzelperson == false && this.Stichtag.Kinder == 2)
				darlehen += this.BetragFamilieZweiKinder;

			return darlehen;
		}

		protected virtual decimal GetDarlehenHhT3()
		{
			decimal darlehen = 0.0M;

			darlehen = this.GetDarlehenHhT1();
			// Counts only children beyond three; for example, 4 children add 3634.
			darlehen += (this.Stichtag.Kinder - 3) * this.BetragKinder;

			return darlehen;
		}
	
		/// <summary>
		///  Gibt die Zuschüsse von Anfang bis Ende zurück
		/// </summary>
		public decimal[] ZuschuesseAnfangBisEnde
		{
			get
			{
				decimal darlehen = 0.0M;

				// One hundredth of the loan serves both as the cache key and as the base for the
				// factors.
				darlehen = this.GetDarlehen()/100;

				// Recomputes only when no table exists or the loan has changed. Otherwise the
				// cached array itself is returned, so every caller shares it.
				if(this.betraege == null || this.cacheDarlehen != darlehen)
				{
					this.betraege = new decimal[20];
					this.betraege = new decimal[20];

					for(int i = 1; i < 21; i++)
					{
						// Index i−1 holds year i. For a loan of 50000: year 1 is 500 × 0.46046 =
						// 230.23 and year 20 is 500 × 0.10625 = 53.125. The lookup throws if the
						// Stichtag table lacks a year.
						this.betraege[i - 1] = darlehen * this.Stichtag.MonatZuschuesseProJahr[i].Ratenfaktor;
					}
				
					this.cacheDarlehen = darlehen;
				}

				return this.betraege;
			}
		}

		/// <summary>
		/// Gibt ein Array der Rückzahlungen von Zuschüssen wieder. 
		/// </summary>
		public virtual decimal[] RueckzahlungZuschuesse
		{
			get
			{
				decimal[] betraege = null;
				decimal darlehen = 0.0M;

				// Nine yearly amounts, starting at 0.7 % of the loan and growing 4 % each year,
				// compounded. For example, a loan of 50000 gives 350, 364, 378.56, and so on.
				betraege = new decimal[9]; 

				darlehen = this.GetDarlehen() * 0.7M/100.0M;

				for(int i = 0; i < 9; i++)
				{
					betraege[i] = darlehen;
					darlehen += darlehen * 4.0M/100.0M;
				}

				return betraege;
			}
		}

		/// <summary>
		/// Gibt die Zahlungen als Zeitlinie zurück
		/// </summary>
		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			Monat bis = null;
			Monat von = null;

			zeitlinie = new Zeitlinie(this.Bezeichnung);

			// The timeline starts in the completion month.
			von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);

			if(!this.HasDirektdarlehen)
			{
				// 240 months of rate, both ends included, entered as a negative because it is paid
				// out.
				bis = von.AddMonths(239);	
				zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", von, bis, -this.Rate));

				bis = von.AddMonths(1);

				// Twenty 12-month subsidy blocks, entered as positive. von advances twelve months
				// each time, so the nine repayment blocks below continue from month 241 through
				// month 348.
				for(int i = 0; i < 20; i++)
				{
					bis = von.AddMonths(11);
					zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", von, bis, this.ZuschuesseAnfangBisEnde[i]));
					von = bis.AddMonths(1);
				}

				for(int i = 0; i < 9; i++)
				{
					bis = von.AddMonths(11);
					zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rückzahlung des Zuschusses", von, bis, -this.RueckzahlungZuschuesse[i]));
					von = bis.AddMonths(1);
				}
			}
			else
			{
				int i = 0;

				// For a direct loan, adds one negative entry per stage; the counter i pairs each
				// stage with its monthly amount.
				foreach(DarlehenZuschussKondition kondition in this.RueckzahlungDirektdarlehen)
				{
					zeitlinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, -RueckzahlungDirektdarlehenBetraege[i]));
					i++;
				}
				
			}
			return zeitlinie;
		}

		#endregion
	}
}

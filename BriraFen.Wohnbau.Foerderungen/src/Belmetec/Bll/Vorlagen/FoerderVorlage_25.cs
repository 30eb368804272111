/*
 * Collects the facts of a project that matter for funding and turns them into a total amount.
 * Nearly every input is kept as text in Context under the section named after this class and is
 * converted again on each read, so nothing is cached here except the two selection lists, which
 * are built lazily. GetFoerderung first computes a base amount: the appropriate building cost per
 * square metre times the eligible area taken from the Stichtag object. It then adds supplements,
 * most of them percentages of that base via GetZusatzfoerderung, some flat sums and some with
 * their own formulas. Stichtag must be a FoerderStichtag_4, or no area, and so no amount, can be
 * computed.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenstellung der in einem Projekt gegebenen Fördertatbestände.
	/// </summary>
	public class FoerderVorlage_25 : BriraFen.Wohnbau.Bll.FoerderVorlage
	{
		/// <summary>
		/// Built on the first read of LueftungsanlageListe and then kept for the life of the
		/// instance, so every later read returns the same list object.
		/// </summary>
		private ArrayList lueftungsanlageListe;
		/// <summary>
		/// Built lazily in the same way by NiedertemperaturheizungListe.
		/// </summary>
		private ArrayList niedertemperaturheizungListe;

		/// <summary>
		/// Initialisiert eine neue Instanz von FoerderVorlage_25.
		/// </summary>
		public FoerderVorlage_25()
		{
		}

		/// <summary>
		/// Anzahl der Kilowattpeak der Photovoltaikanlage.
		/// </summary>
		public int AnzahlKilowattpeak
		{
			// The value lives as text in Context. A missing key reads as "0", while text that is
			// not a whole number makes Convert.ToInt32 throw a FormatException.
			get{return Convert.ToInt32(this.Context.GetString(typeof(FoerderVorlage_25).Name, "AnzahlKilowattpeak", "0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "AnzahlKilowattpeak", value.ToString());}
		}
		
		/// <summary>
		/// Wird gemäß Förderungsrichtlinie der Abschlag für Loggia, Loggia im Ausgang, Wintergarten
		/// vorgenommen.
		/// </summary>
		public bool Abschlag
		{
			// bool.ToString writes "True" or "False", and Convert.ToBoolean reads those words back
			// in any case. When set, FoerderbareNutzfläche deducts Loggia, LoggiaAusgang and
			// Wintergarten.
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Abschlag", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Abschlag", value.ToString());}
		}
		
		/// <summary>
		/// Aufzug vorhanden.
		/// </summary>
		public bool Aufzug
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Aufzug", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Aufzug", value.ToString());}
		}
		
		/// <summary>
		/// AV für Nachweis zur thermischen Qualität.
		/// </summary>
		public decimal AV
		{
			// The setter (decimal.ToString) and the getter (Convert.ToDecimal) both use the
			// current culture, so stored text must be read under the culture it was written with;
			// the same holds for every decimal property of this class.
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "AV", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "AV", value.ToString());}
		}
		
		/// <summary>
		/// Balkon in qm.
		/// </summary>
		public decimal Balkon
		{
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Balkon", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Balkon", value.ToString());}
		}
		
		/// <summary>
		/// Behindertengerecht.
		/// </summary>
		public bool Behindertengerecht
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Behindertengerecht", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Behindertengerecht", value.ToString());}
		}

		/// <summary>
		/// Zugriff auf das Beratungsobjekt.
		/// </summary>
		private BriraFen.Wohnbau.Bll.Beratung Beratung
		{
			// Yields null when the Stichtag's Context is not a Beratung; the as cast itself never
			// throws.
			get{return this.Stichtag.Context as BriraFen.Wohnbau.Bll.Beratung;}
		}
		
		/// <summary>
		/// Denkmalschutz.
		/// </summary>
		public bool Denkmalschutz
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Denkmalschutz", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Denkmalschutz", value.ToString());}
		}

		/// <summary>
		/// Erschwerte Fundierung.
		/// </summary>
		public bool ErschwerteFundierung
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "ErschwerteFundierung", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "ErschwerteFundierung", value.ToString());}
		}

		/// <summary>
		/// Dachfläche in qm für die Photovoltaikanlage.
		/// </summary>
		public decimal FlaechePhotovoltaik
		{
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "FlaechePhotovoltaik", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "FlaechePhotovoltaik", value.ToString());}
		}
		
		/// <summary>
		/// Förderbare Nutzfläche des Projekts.
		/// </summary>
		public decimal FoerderbareNutzfläche
		{
			get
			{
				// Starts from the Stichtag's FoerderNutzflaeche and applies both adjustments
				// independently, so with both flags set one read lowers and raises the area.
				// Example: 100 qm, Abschlag with Loggia 6 and Wintergarten 4, and Zuschlag with
				// Balkon 5 gives 100 − 10 + 5 = 95. Each read fetches all inputs from Context
				// anew, and no bound is put on the outcome.
				decimal result = 0.0M;
				result = this.Stichtag.FoerderNutzflaeche;
				if (this.Abschlag)
				{
					result -= this.Loggia;
					result -= this.LoggiaAusgang;
					result -= this.Wintergarten;
				}
				if (this.Zuschlag)
				{
					result += this.Terrasse;
					result += this.Balkon;
				}
				
				return result;
			}
		}

		/// <summary>
		/// Förderungsobjekt des Beratungsfalls.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Foerderung Foerderung
		{
			// Null when Context is not a Foerderung.
			get{return this.Context as BriraFen.Wohnbau.Bll.Foerderung;}
		}

		/// <summary>
		/// Förderung je Oberirdischer Einstellplatz.
		/// </summary>
		private decimal FoerderungOberirdischeEinstellplaetze
		{
			// Flat amount that is not scaled by a number of parking places;
			// GetFoerderungOberirdischeEinstellplaetze returns it unchanged.
			get{return 640M;}
		}

		/// <summary>
		/// Förderung je Unterirdischer Einstellplatz.
		/// </summary>
		private decimal FoerderungUnterirdischeEinstellplaetze
		{
			// Flat amount for the underground parking flag, returned unchanged by
			// GetFoerderungUnterirdischeEinstellplaetze.
			get{return 350M;}
		}
		
		/// <summary>
		/// Frischluftanlage vorhanden.
		/// </summary>
		public bool Frischluftanlage
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Frischluftanlage", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Frischluftanlage", value.ToString());}
		}
		
		/// <summary>
		/// Heizwärmebedarf.
		/// </summary>
		public decimal Heizwaermebedarf
		{
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Heizwaermebedarf", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Heizwaermebedarf", value.ToString());}
		}
		
		/// <summary>
		/// Komfortlüftung vorhanden.
		/// </summary>
		public bool Komfortlueftung
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Komfortlueftung", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Komfortlueftung", value.ToString());}
		}
		
		/// <summary>
		/// Lärmschutz.
		/// </summary>
		public bool Laermschutz
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Laermschutz", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Laermschutz", value.ToString());}
		}

		/// <summary>
		/// Loggia.
		/// </summary>
		public decimal Loggia
		{
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Loggia", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Loggia", value.ToString());}
		}

		/// <summary>
		/// Loggia im Ausgang.
		/// </summary>
		public decimal LoggiaAusgang
		{
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "LoggiaAusgang", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "LoggiaAusgang", value.ToString());}
		}

		/// <summary>
		/// Liste für die Auswahlkomponente der Lüftungsanlage.
		/// </summary>
		public ArrayList LueftungsanlageListe
		{
			get
			{
				if (this.lueftungsanlageListe == null)
				{
					// Each pair couples a display text with a decimal in the percent scale that
					// GetFoerderung uses for Lueftungsanlage: a stored 0.5 adds 0.5 % of the base
					// amount.
					this.lueftungsanlageListe = new ArrayList();
					this.lueftungsanlageListe.Add(new BriraFen.Wohnbau.Utility.TextValuePair("keine", 0.0M));
					this.lueftungsanlageListe.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Frisdchluftanlage", 0.5M));
					this.lueftungsanlageListe.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Komfortlueftung", 1.0M));
				}
				
				return this.lueftungsanlageListe;
			}
		}

		/// <summary>
		/// Lüftungsanlage (in %-Satz).
		/// </summary>
		public decimal Lueftungsanlage
		{
			// GetFoerderung applies this percentage with no guarding flag, so the stored value
			// always counts; the default 0 adds nothing.
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Lueftungsanlage", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Lueftungsanlage", value.ToString());}
		}

		/// <summary>
		/// Maximale angemessene Baukosten.
		/// </summary>
		public decimal MaxAngemesseneBaukosten
		{
			// Upper limit per square metre, applied in GetAngemesseneBaukosten.
			get{return 1700M;}
		}

		/// <summary>
		/// Liste für die Auswahlkomponente der Niedertemperaturheizung.
		/// </summary>
		public ArrayList NiedertemperaturheizungListe
		{
			get
			{
				if (this.niedertemperaturheizungListe == null)
				{
					// Filled with the same three text/value pairs as LueftungsanlageListe.
					this.niedertemperaturheizungListe = new ArrayList();
					this.niedertemperaturheizungListe.Add(new BriraFen.Wohnbau.Utility.TextValuePair("keine", 0.0M));
					this.niedertemperaturheizungListe.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Frisdchluftanlage", 0.5M));
					this.niedertemperaturheizungListe.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Komfortlueftung", 1.0M));
				}
				
				return this.niedertemperaturheizungListe;
			}
		}

		/// <summary>
		/// Niedertemperaturheizung (in %-Satz).
		/// </summary>
		public decimal Niedertemperaturheizung
		{
			// Like Lueftungsanlage, GetFoerderung always applies this as a percentage of the base.
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Niedertemperaturheizung", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Niedertemperaturheizung", value.ToString());}
		}

		/// <summary>
		/// Oberirdische Einstellplätze.
		/// </summary>
		public bool OberirdischeEinstellplaetze
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "OberirdischeEinstellplaetze", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "OberirdischeEinstellplaetze", value.ToString());}
		}

		/// <summary>
		/// Ökologische Bauweise.
		/// </summary>
		public bool OekologischeBauweise
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "OekologischeBauweise", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "OekologischeBauweise", value.ToString());}
		}
		
		/// <summary>
		/// Index der Ökologischen Bauweise.
		/// </summary>
		public int OekoIndex
		{
			// Drives GetFoerderungOekologischeBauweise, where every index point lowers the
			// percentage by 0.025.
			get{return Convert.ToInt32(this.Context.GetString(typeof(FoerderVorlage_25).Name, "OekoIndex", "0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "OekoIndex", value.ToString());}
		}

		/// <summary>
		/// Passivhaus.
		/// </summary>
		public bool Passivhaus
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Passivhaus", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Passivhaus", value.ToString());}
		}

		/// <summary>
		/// Photovoltaik.
		/// </summary>
		public bool Photovoltaik
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Photovoltaik", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Photovoltaik", value.ToString());}
		}

		/// <summary>
		/// Solarunterstützte Heizung.
		/// </summary>
		public bool SolarunterstuetzteHeizung
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "SolarunterstuetzteHeizung", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "SolarunterstuetzteHeizung", value.ToString());}
		}

		/// <summary>
		/// Zugriff auf das Stichtagsobjekt.
		/// </summary>
		public FoerderStichtag_4 Stichtag
		{
			// Null when FoerderStichtag is not a FoerderStichtag_4; FoerderbareNutzfläche, and
			// every amount built on it, then throws a NullReferenceException.
			get{return this.FoerderStichtag as FoerderStichtag_4;}
		}

		/// <summary>
		/// Terrasse.
		/// </summary>
		public decimal Terrasse
		{
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Terrasse", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Terrasse", value.ToString());}
		}

		/// <summary>
		/// Thermische Qualität.
		/// </summary>
		public bool ThermischeQualitaet
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "ThermischeQualitaet", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "ThermischeQualitaet", value.ToString());}
		}
		
		/// <summary>
		/// Unterirdische Einstellplätze.
		/// </summary>
		public bool UnterirdischeEinstellplaetze
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "UnterirdischeEinstellplaetze", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "UnterirdischeEinstellplaetze", value.ToString());}
		}

		/// <summary>
		/// Typ der Eingabekomponente.
		/// </summary>
		public override Type ViewerType
		{
			// Control type used to enter this template's values.
			get{return typeof (BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_25_100401);}
		}

		/// <summary>
		/// Winterbau.
		/// </summary>
		public bool Winterbau
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Winterbau", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Winterbau", value.ToString());}
		}

		/// <summary>
		/// Wintergarten.
		/// </summary>
		public decimal Wintergarten
		{
			get{return Convert.ToDecimal(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Wintergarten", "0.0"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Wintergarten", value.ToString());}
		}

		/// <summary>
		/// Zuschlag aufgrund des Gebäudestandorts.
		/// </summary>
		public bool Zuschlag
		{
			get{return Convert.ToBoolean(this.Context.GetString(typeof(FoerderVorlage_25).Name, "Zuschlag", "false"));}
			set{this.Context.WriteString(typeof(FoerderVorlage_25).Name, "Zuschlag", value.ToString());}
		}

		/// <summary>
		/// Rückgabe der angemessenen BAukosten.
		/// </summary>
		public decimal GetAngemesseneBaukosten()
		{
			decimal result = 0.0M;
			// The cost per square metre falls linearly with the eligible area and is capped at
			// MaxAngemesseneBaukosten. The cap applies below about 229.36 qm (20 / 0.0872).
			// Example: 100 qm gives 1720 − 8.72 = 1711.28, which is capped to 1700; 500 qm gives
			// 1720 − 43.6 = 1676.40, which stays.
			result = 1720 - 0.0872M * this.FoerderbareNutzfläche;
			if (result > this.MaxAngemesseneBaukosten)
				result = this.MaxAngemesseneBaukosten;
			
			return result;
		}
		
		/// <summary>
		/// Rückgabe der Förderung auf Basis der angemessenen Baukosten.
		/// </summary>
		public decimal GetFoerderungAngemesseneBaukosten()
		{
			decimal result = 0.0M;
			result = this.GetAngemesseneBaukosten();
			// Base amount equals cost per qm times area, for example 1676.40 × 500 = 838,200. The
			// area is read again here, so the two factors come from separate reads of Context.
			result *= this.FoerderbareNutzfläche;
			
			return result;
		}

		/// <summary>
		/// Rückgabe der Förderung für oberirdische Einstellplätze.
		/// </summary>
		public decimal GetFoerderungOberirdischeEinstellplaetze()
		{
			decimal result = 0.0M;
			// Returns the flat amount no matter how many parking places exist.
			result = this.FoerderungOberirdischeEinstellplaetze;
			return result;
		}

		/// <summary>
		/// Rückgabe der Förderung für Ökologische Bauweise.
		/// </summary>
		/// <param name="kosten">Der Hauptförderungsbetrag der Wohnung als Bezuspbetrag.</param>
		public decimal GetFoerderungOekologischeBauweise(decimal kosten)
		{
			decimal result = 0.0M;
			// The percentage starts at 5, drops by 0.025 per index point, and is then applied to
			// kosten. Example: OekoIndex 40 gives 5 − 1 = 4 %, so a base of 838,200 yields 33,528;
			// an index of 200 gives zero.
			result = 5.0M - 0.025M * this.OekoIndex;
			result /= 100M;
			result *= kosten;

			return result;
		}

		/// <summary>
		/// Rückgabe der Photovoltaikförderung.
		/// </summary>
		public decimal GetFoerderungPhotovoltaik()
		{
			decimal result = 0.0M; 
			int anzahlKilowattpeak = 0;
			
			// Counts at most 2 kilowatt peak at 3000 each, so the amount tops out at 6000; for
			// example, 5 kWp yields 2 × 3000 = 6000.
			anzahlKilowattpeak = this.AnzahlKilowattpeak;
			if (anzahlKilowattpeak > 2)
				anzahlKilowattpeak = 2;
			
			result = 3000M * anzahlKilowattpeak;
			
			return result;
		}

		/// <summary>
		/// Rückgabe der thermischen Qualitätsförderung.
		/// </summary>
		/// <param name="kosten">Der Hauptförderungsbetrag der Wohnung als Bezuspbetrag.</param>
		public decimal GetFoerderungThermischeQualitaet(decimal kosten)
		{
			decimal result = 0.0M;
			decimal difHwb = 0.0M;
			decimal faktorHwb = 0.0M;
			decimal faktorAV = 0.0M;
			
			result = 10;
			// difHwb is the heating demand above a reference that grows with AV. faktorAV damps
			// that excess more as AV grows, and 10 minus the damped excess is taken as a
			// percentage of kosten. Example: AV 0.4 and Heizwaermebedarf 10 give difHwb = 10 −
			// 0.11662 = 9.88338 and faktorAV = 10 / 20 = 0.5, so the rate is 10 − 4.94169 =
			// 5.05831 % and kosten 100,000 yields 5,058.31. A higher demand gives a smaller
			// amount.
			difHwb = this.Heizwaermebedarf - 0.0833M * (1M + this.AV);
			
			// The integer literals combine with the decimal AV, so this is decimal division, not
			// integer division.
			faktorAV = 10 / (10 + 25*this.AV);
			
			faktorHwb = difHwb * faktorAV;
			
			result -= faktorHwb;
			
			result /= 100M;
			result *= kosten;

			return result;
		}

		/// <summary>
		/// Rückgabe der Förderung für unterirdische Einstellplätze.
		/// </summary>
		public decimal GetFoerderungUnterirdischeEinstellplaetze()
		{
			decimal result = 0.0M;
			result = this.FoerderungUnterirdischeEinstellplaetze;
			return result;
		}

		/// <summary>
		/// Rückgabe der Gesamtförderung.
		/// </summary>
		public decimal GetFoerderung()
		{
			decimal result = 0.0M;
			decimal zusatzKosten = 0.0M;
			
			// zusatzKosten keeps the base amount so that every percentage supplement refers to it
			// and not to the growing total. Because of this, the order of the additions does not
			// change the result.
			result = this.GetFoerderungAngemesseneBaukosten();
			zusatzKosten = result;

			// Example: a base of 838,200 with Aufzug and 2 kWp Photovoltaik gives 838,200 + 41,910
			// + 6,000 = 886,110.
			if (this.Aufzug) result += this.GetZusatzfoerderung(zusatzKosten, 5);
			if (this.Behindertengerecht) result += this.GetZusatzfoerderung(zusatzKosten, 3);
			if (this.Denkmalschutz) result += this.GetZusatzfoerderung(zusatzKosten, 10);
			if (this.ErschwerteFundierung) result += this.GetZusatzfoerderung(zusatzKosten, 5);
			// These two stored percentages are added without any flag check.
			result += this.GetZusatzfoerderung(zusatzKosten, this.Lueftungsanlage);
			result += this.GetZusatzfoerderung(zusatzKosten, this.Niedertemperaturheizung);
			if (this.OberirdischeEinstellplaetze) result += this.GetFoerderungOberirdischeEinstellplaetze();
			if (this.Laermschutz) result += this.GetZusatzfoerderung(zusatzKosten, 2);
			if (this.OekologischeBauweise) result += this.GetFoerderungOekologischeBauweise(zusatzKosten);
			if (this.Passivhaus) result += this.GetZusatzfoerderung(zusatzKosten, 5);
			if (this.Photovoltaik) result += this.GetFoerderungPhotovoltaik();
			if (this.SolarunterstuetzteHeizung) result += this.GetZusatzfoerderung(zusatzKosten, 1);
			if (this.ThermischeQualitaet) result += this.GetFoerderungThermischeQualitaet(zusatzKosten);
			if (this.UnterirdischeEinstellplaetze) result += this.GetFoerderungUnterirdischeEinstellplaetze();
			if (this.Winterbau) result += this.GetZusatzfoerderung(zusatzKosten, 1);
			
			return result;
		}
		
		/// <summary>
		/// Rückgabe des Zusatzförderungsbetrags.
		/// </summary>
		/// <param name="kosten">Der Hauptförderungsbetrag der Wohnung als Bezuspbetrag.</param>
		/// <param name="prozent">Der Prozentsatz.</param>
		public decimal GetZusatzfoerderung(decimal kosten, decimal prozent)
		{
			decimal result = 0.0M;
			// A plain percentage of kosten, for example 838,200 × 5 / 100 = 41,910; a zero
			// percentage adds nothing.
			result = kosten * prozent / 100M;
			return result;
		}
	}
}

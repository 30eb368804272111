/*
 * Calculates a subsidy offer made of a direct state loan (Landesdarlehen) and, under bank
 * financing, an annuity subsidy on a bank loan, and exposes the results as printable items and a
 * timeline. Most inputs are strings in the shared Context under section "FoerderVorlage_18", with
 * financing data under "Wbf", and they are parsed on every read. The core chain is GetFoerdersatz
 * (a per-m² rate from heat demand and AV, by manual value, table or formula) → GetFoerderHoehe
 * (area times rate plus bonuses, reduced for oversize area) → 60 % direct loan and 40 % bank loan.
 * The printing properties and GetZeitlinie recompute through this chain each time. Several
 * getters, notably GetsDarlehen and GetFoerderHoehe, also set broken rules and call Validate as a
 * side effect.
 */
using System;
using System.Text;
using System.Collections;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Klasse des Förderangebots aus Kärnten
	/// </summary>
	public class FoerderVorlage_18 : FoerderVorlage, IPrintableRaten, IPrintableZuschuesse, IPrintableDarlehen, IZeitlinie, IPrintableProjektkosten, IPrintableZwischenfinanzierung, IZwischenfinanzierungBasis
	{
		#region private fields
		/// <summary>
		/// Built on first read from the Fertigstellungsdatum at that time and reused afterwards.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Utility.Konditionen landesdarlehenRueckzahlung;
		/// <summary>
		/// Same lazy caching for the annuity subsidy periods; Zuschuesse reads this field directly
		/// after touching the property.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Utility.Konditionen annuitaetenZuschussProzent;
		/// <summary>
		/// Replaced by a new collection each time Foerdersaetze is read.
		/// </summary>
		private FoerdersatzCollection fs = new FoerdersatzCollection();
		#endregion

		#region ctor
		/// <summary>
		/// Konstruktor
		/// </summary>
		public FoerderVorlage_18()
		{
		}
		#endregion

		#region internal properties
		/// <summary>
		/// Gibt an ob es sich bei der Förderung um eine Neu- oder Sanierungsförderung handelt
		/// </summary>
		internal virtual bool Errichtung
		{
			// Always true here; subclasses may override it.
			get{return true;}
		}

		/// <summary>
		/// Gibt an ob der Förderungssatz in die Werte eingepaßt ist.
		/// </summary>
		public bool FoerdersatzOK
		{
			get
			{
				// FoerderBetrag comes from the base class; anything in the closed range 400 to 625
				// counts as fitting, and so does 0 or less.
				return (this.FoerderBetrag >= this.StartWertOekologischeBauweise &&
					this.FoerderBetrag <= this.EndWertOekologischeBauweise) || 
					this.FoerderBetrag <= 0;
			}
		}

		/// <summary>
		/// Gibt an ob es sich bei der Förderung um eine SiedlungsWH Förderung handelt
		/// </summary>
		internal virtual bool Gruppenwohnbau
		{
			// False here, so GetFoerderHoehe adds FoerderungGruppenwohnbau only if a subclass
			// overrides this.
			get{return false;}
		}

		internal virtual decimal EndWertOekologischeBauweise
		{
			// Upper bound of the per-m² rate and the base of the passive-house rate, 625 + 50 =
			// 675.
			get{return new decimal(625.0);}
		}

		internal virtual decimal StartWertOekologischeBauweise
		{
			// Lower bound; formula results below 400 are discarded as 0 in GetFoerdersatz(decimal,
			// decimal).
			get{return new decimal(400.0);}
		}
		#endregion

		#region properties

		/// <summary>
		/// Gibt den komplexen Datentyp der Förderung zurück
		/// </summary>
		public Foerderung Foerderung
		{
			get
			{
				// Null if the Context isn't a Foerderung; Projektkosten, Zwischenfinanzierung and
				// GetZeitlinie dereference it.
				return this.Context as Foerderung;
			}
		}

		/// <summary>
		/// Gibt den Stichtag zurück
		/// </summary>
		public FoerderStichtag_4 Stichtag
		{
			// Null when the base stichtag isn't a FoerderStichtag_4; most calculations read area,
			// persons and income through it.
			get{return FoerderStichtag as FoerderStichtag_4;}
		}

		/// <summary>
		/// Der Typ des Viewers, der den Report grafisch darstellt.
		/// </summary>
		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_18_100401);}
		}

		/// <summary>
		/// Gibt die Konditionen der Anüitätenzuschüsse zurück.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Utility.Konditionen AnnuitaetenZuschussProzent
		{
			get
			{
				// The four periods are chained: each starts one month after the previous end and
				// lasts 48 months (AddMonths(47) is inclusive). This gives 6, 5, 4 and 3 % over 16
				// years in total.
				if (this.annuitaetenZuschussProzent == null)
				{
					Zeitlinie.Monat von = null;
					Zeitlinie.Monat bis = null;

					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					bis = new Zeitlinie.Monat(von.Year, von.Month);

					// Overwrites the value from the previous line; only the 47-month offset from
					// von matters.
					bis = von.AddMonths(47);
					this.annuitaetenZuschussProzent = new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();
					this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(new decimal(6.0), von, bis, "Annuitätenzuschuss 6,000 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(47);
					this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(new decimal(5.0), von, bis, "Annuitätenzuschuss 5,000 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(47);
					this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(new decimal(4.0), von, bis, "Annuitätenzuschuss 4,000 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(47);
					this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(new decimal(3.0), von, bis, "Annuitätenzuschuss 3,000 %"));
				}
			
				return this.annuitaetenZuschussProzent;
			}
		}

		/// <summary>
		/// Gibt die Anzahl der Kilowattpeak im 2009er Angebot,
		/// es darf max. 4kWp gefördert werden, der Wert muss ganzzahlig sein.
		/// </summary>
		public int AnzahlKilowattPeak
		{
			// Stored without clamping; FoerderungPhotovoltaik writes back 4 when it reads more.
			get
			{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_18", "AnzahlKilowattPeak","0"));}
			set
			{this.Context.WriteString ("FoerderVorlage_18", "AnzahlKilowattPeak", value.ToString());}
		}
		
		/// <summary>
		/// Der in der Datenquelle gespeicherte AV
		/// </summary>
		public decimal AV
		{
			// When unset this is 0, which makes GetFoerdersatz(decimal, decimal) return 0 unless a
			// manual rate is stored.
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "AV","0.0"));}
			set
			{this.Context.WriteString ("FoerderVorlage_18", "AV", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>BarrierefreieBauweise</code>
		/// </summary>
		public bool BarrierefreieBauweise
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "BarrierefreieBauweise","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "BarrierefreieBauweise", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert von Behinderung
		/// </summary>
		public bool Behinderung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Behinderung","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "Behinderung", value.ToString());}
		}
		/// <summary>
		/// Gibt die Beratung zurück
		/// </summary>
		private Beratung Beratung
		{
			// Reached through the Stichtag's Context; supplies Fertigstellungsdatum and the
			// household income.
			get{return Stichtag.Context as Beratung;}
		}

		/// <summary>
		/// Liefert einen Array aller Darlehen aus der Förderstelle.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{				
				ArrayList darlehen = new ArrayList();
				PrintableItem item = null;
				StringBuilder anmerkungen = new StringBuilder();
				IPrintableItem[] ret = null;

				// The direct loan is listed only when GetsDarlehen holds, with its amount
				// recomputed by GetDirektDarlehen.
				if (this.GetsDarlehen)
				{
					anmerkungen.Append(String.Format("\t{0} Jahre Laufzeit\n", this.LaufzeitDirekt));
					anmerkungen.Append("\tVerzinsung des Landesdarlehens: 2.0% in der ersten 5 Jahren\n" + 
						"\t2.5% vom 6. bis 20. Jahr, 4.0% ab 21. Jahr\n");
					item = new PrintableItem("Wohnbauförderung Landesdarlehen", anmerkungen.ToString(), 
						this.GetDirektDarlehen());
					darlehen.Add(item);
				}

				// The bank loan is listed only with an annuity subsidy under bank financing.
				if (this.GetsAnnuitaetenzuschuss && 
					(this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen))
				{
					anmerkungen = new StringBuilder();
					anmerkungen.Append(String.Format("\t{0} Jahre Laufzeit, {1} % Zinsen", 
						this.LaufzeitBankdarlehen, this.ProzentPromillesatz));
					item = new PrintableItem("Wohnbauförderung Bankdarlehen", anmerkungen.ToString(), 
						this.GetBankdarlehen());
					darlehen.Add(item);
				}

				// Returns an empty array rather than null when neither loan applies.
				if (darlehen.Count > 0)
				{
					ret = new IPrintableItem[darlehen.Count];
					if (darlehen.Count > 0)
						ret = darlehen.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
				{
					ret = new IPrintableItem[0];
				}
				
				return ret;
			}
		}

		/// <summary>
		/// Der prozentuale Förderfaktor um den der Quotient zwischen Heizwärmebedarf und
		/// AV in Richtung Passivhaus aufgewertet wird.
		/// </summary>
		public decimal ErhoehungFoerdersatzPassivhaus
		{
			get
			{return new decimal(50.0);}
		}


		/// <summary>
		/// Der in der Datenquelle gespeicherte Finanzierungstyp.
		/// </summary>
		public int FinanzierungsTyp
		{
			// Defaults to 1 when unset; GetRueckzahlungFinanzTyp throws for values other than
			// ID_Bankdarlehen and ID_keinDarlehen.
			get
			{return Convert.ToInt32(this.Context.GetString("Wbf", "FinanzierungsTyp", "1"));}
			set
			{this.Context.WriteString ("Wbf", "FinanzierungsTyp", value.ToString());}
		}

		/// <summary>
		/// Die in der Datenquelle gespeicherten Fläche der Photovoltaik
		/// </summary>
		public decimal FlaechePhotovoltaik
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "FlaechePhotovoltaik","0.0"));}
			set
			{this.Context.WriteString ("FoerderVorlage_18", "FlaechePhotovoltaik", value.ToString());}
		}

		/// <summary>
		/// Die Nutzfläche zur Berechnung der Förderung
		/// </summary>
		public decimal FoerderbareNutzflaeche
		{
			// Used for the per-m² amounts, while the oversize check in GetFoerderHoehe uses
			// Stichtag.Nutzflaeche instead.
			get{return Stichtag.FoerderNutzflaeche;}
		}

		/// <summary>
		/// Förderfaktoren
		/// </summary>
		public virtual FoerdersatzCollection Foerdersaetze
		{
			// Builds a fresh table on each read and stores it in FsCollection as a side effect.
			// There are 16 rows of 7 items, with AV 0.2 to 0.8 as the second argument. The rate is
			// the third argument: it starts at StartwertFoerdersatz and rises by 15 per row, from
			// 400 to 625, or from 650 to 875 for three or more units.
			get
			{
				decimal wzuFoerdersatz = 0;
				wzuFoerdersatz = this.StartwertFoerdersatz;

				this.FsCollection = new FoerdersatzCollection();

				// The first arguments fit the formula in GetFoerdersatz(decimal, decimal) for the
				// 400 start: heat demand 25 at AV 0.2 gives 625 − (25 − 8.33 × 1.2) × 225 / 15 ≈
				// 399.94, rounded to 400.
				this.FsCollection.Add(new FoerdersatzItem(new decimal(25.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(28.33),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(31.67),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(35.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(38.33),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(41.67),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(45.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(24.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(27.17),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(30.33),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(33.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(36.67),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(39.83),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(43.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(23.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(26.00),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(29.00),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(32.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(35.00),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(38.00),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(41.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(22.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(24.83),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(27.67),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(30.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(33.33),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(36.17),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(39.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(21.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(23.67),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(26.33),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(29.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(31.67),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(34.33),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(37.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(20.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(22.50),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(25.00),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(27.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(30.00),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(32.50),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(35.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(19.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(21.33),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(23.67),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(26.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(28.33),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(30.67),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(33.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(18.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(20.17),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(22.33),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(24.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(26.67),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(28.83),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(31.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(17.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(19.00),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(21.00),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(23.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(25.00),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(27.00),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(29.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(16.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(17.83),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(19.67),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(21.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(23.33),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(25.17),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(27.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(15.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(16.67),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(18.33),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(20.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(21.67),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(23.33),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(25.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(14.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(15.50),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(17.00),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(18.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(20.00),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(21.50),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(23.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(13.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(14.33),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(15.67),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(17.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(18.33),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(19.67),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(21.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(12.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(13.17),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(14.33),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(15.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(16.67),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(17.83),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(19.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				this.FsCollection.Add(new FoerdersatzItem(new decimal(11.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(12.00),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(13.00),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(14.00),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(15.00),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(16.00),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(17.00),new decimal(.8),wzuFoerdersatz));
				wzuFoerdersatz += this.SchrittweiteFoerderatz;
				// Last row; for the 400 start its rate is 625, which the formula also gives for
				// heat demand 10 at AV 0.2 (624.94 rounded).
				this.FsCollection.Add(new FoerdersatzItem(new decimal(10.00),new decimal(.2),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(10.83),new decimal(.3),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(11.67),new decimal(.4),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(12.50),new decimal(.5),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(13.33),new decimal(.6),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(14.17),new decimal(.7),wzuFoerdersatz));				
				this.FsCollection.Add(new FoerdersatzItem(new decimal(15.00),new decimal(.8),wzuFoerdersatz));

				return this.FsCollection;
			}
		}

		/// <summary>
		/// Der Förderfaktor
		/// </summary>
		private decimal Foerdersatz
		{
			get
			{
				// Unlike GetFoerdersatz(), this uses only a positive manual value and otherwise
				// goes straight to the formula, skipping the table.
				decimal foerdersatz = 0;

				if (this.FoerdersatzManuell > 0)
				{
					foerdersatz = this.FoerdersatzManuell;
				}
				else
				{
					foerdersatz = this.GetFoerdersatz(this.Heizwaermebedarf, this.AV);
				}

				return foerdersatz;
			}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Förderfaktor
		/// </summary>
		public decimal FoerdersatzManuell
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "FoerdersatzManuell","0.0"));}
			set
			{this.Context.WriteString ("FoerderVorlage_18", "FoerdersatzManuell", value.ToString());}
		}

		/// <summary>
		/// Die Menge der Förderung für BarrierefreieBauweise
		/// </summary>
		public decimal FoerderungBarrierefreieBauweise
		{
			get
			{return new decimal(3000);}
		}

		/// <summary>
		/// Förderung Frischluftanlage
		/// </summary>
		public decimal FoerderungFrischluftanlage
		{
			get
			{
				decimal foerderung = 0;

				// Three or more units get 5 per m² of FoerderbareNutzflaeche (100 m² → 500);
				// otherwise a flat 2000 applies.
				if (this.Mindestens3Wohneinheiten)
				{
					foerderung = 5.0M * this.FoerderbareNutzflaeche;
				}
				else
				{
					foerderung = 2000;
				}

				return foerderung;
			}
		}

		/// <summary>
		/// Die Menge der Förderung für Behinderung
		/// </summary>
		public decimal FoerderungBehinderung
		{
			get
			{return new decimal(7500);}
		}

		/// <summary>
		/// Die Menge der Förderung für Gruppenwohnbau
		/// </summary>
		public decimal FoerderungGruppenwohnbau
		{
			get{return new decimal(5000);}
		}

	
		/// <summary>
		/// Die Menge der Förderung für HistorischesSiedlungszentrum
		/// </summary>
		public decimal FoerderungHistorischesSiedlungszentrum
		{
			get
			{return new decimal(5000);}
		}

		/// <summary>
		/// Die Menge der Förderung für Jungfamilie
		/// </summary>
		public decimal FoerderungJungfamilie
		{
			get
			{return new decimal(7500);}
		}

		/// <summary>
		/// Förderung Komfortlüftung
		/// </summary>
		public decimal FoerderungKomfortlueftung
		{
			get
			{
				decimal foerderung = 0;

				if (this.Mindestens3Wohneinheiten)
				{
					// 15 per m² for three or more units (100 m² → 1500), otherwise a flat 5000.
					foerderung = 15.0M * this.FoerderbareNutzflaeche;
				}
				else
				{
					foerderung = 5000;
				}

				return foerderung;
			}
		}

		/// <summary>
		/// Die Menge der Förderung für LaendlicherRaum
		/// </summary>
		public decimal FoerderungLaendlicherRaum
		{
			get
			{return new decimal(5000);}
		}

		/// <summary>
		/// Förderung Niedertemperaturheizung
		/// </summary>
		public decimal FoerderungNiedertemperaturheizung
		{
			get
			{
				decimal foerderung = 0;

				if (this.Mindestens3Wohneinheiten)
				{
					// 10 per m² for three or more units (100 m² → 1000), otherwise a flat 1000.
					foerderung = 10.0M * this.FoerderbareNutzflaeche;
				}
				else
				{
					foerderung = 1000;
				}

				return foerderung;
			}
		}

		/// <summary>
		/// Förderung bei Ökologische Bauweisen
		/// </summary>
		public decimal FoerderungOekologischeBauweise
		{
			get
			{
				decimal foerderung = 0;

				// Falls linearly with OekoIndex and reaches 0 at OekoIndex 200 in both branches;
				// e.g. OekoIndex 100 gives 6000 − 3000 = 3000, or (30 − 15) × area for three or
				// more units.
				if (!this.Mindestens3Wohneinheiten)
				{
					foerderung = 6000 - 30 * this.OekoIndex;
				}
				else
				{
					foerderung = (30 - 0.15M * this.OekoIndex) * this.FoerderbareNutzflaeche;
				}

				return foerderung;
			}
		}

		/// <summary>
		/// Förderung Passivhaus
		/// </summary>
		public decimal FoerderungPassivhaus
		{
			get
			{
				// 50 per m² of FoerderNutzflaeche, e.g. 100 m² → 5000.
				return 50.0M * Stichtag.FoerderNutzflaeche;
			}
		}

		/// <summary>
		/// Förderung Photovoltaik
		/// </summary>
		public decimal FoerderungPhotovoltaik
		{
			get
			{
				decimal foerderung = 0;

				// Reading this property writes the clamped kWp back to the Context, so the getter
				// changes stored data.
				if (this.AnzahlKilowattPeak > 4)
				{
					this.AnzahlKilowattPeak = 4;
				}

				if (this.Mindestens3Wohneinheiten)
				{
					// E.g. 20 m² and 4 kWp give 2 × 20 × 4 = 160, capped at 5000; without three
					// units it's 3000 per kWp, at most 12000 after the clamp.
					foerderung = 2.0M * this.FlaechePhotovoltaik * 
						this.AnzahlKilowattPeak;
					if (foerderung > 5000)
						foerderung = 5000;
				}
				else
				{
					foerderung = 3000M * this.AnzahlKilowattPeak;
				}

				return foerderung;
			}
		}

		/// <summary>
		/// Förderung SolarunterstuetzteHeizung
		/// </summary>
		public decimal FoerderungSolarunterstuetzteHeizung
		{
			get
			{
				decimal foerderung = 0;

				if (this.Mindestens3Wohneinheiten)
				{
					// 15 per m² for three or more units, otherwise a flat 5000.
					foerderung = 15.0M * this.FoerderbareNutzflaeche;
				}
				else
				{
					foerderung = 5000;
				}

				return foerderung;
			}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>Frischluftanlage</code>
		/// </summary>
		public bool Frischluftanlage
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Frischluftanlage","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "Frischluftanlage", value.ToString());}
		}

		/// <summary>
		/// Gibt die Förderfaktoren zurück, die Stichtagsspezifisch sind.
		/// </summary>
		public FoerdersatzCollection FsCollection
		{
			// Overwritten by each read of Foerdersaetze.
			get{return this.fs;}
			set{this.fs=value;}
		}

		/// <summary>
		/// True False ob es für den Stichtag Annuitätenzuschuss geben kann.
		/// </summary>
		public virtual bool GetsAnnuitaetenzuschuss
		{
			get
			{
				bool ret = false;

				// Requires GetsDarlehen, with its validation side effects. It also requires that
				// the DarlehenAz income limit for the household size is at least the yearly
				// eligible income.
				if (this.GetsDarlehen)
				{
					int personen = this.Stichtag.Personen;

					// EinkommenCollection is indexed by the person count.
					if (this.Stichtag.EinkommenCollection[personen].DarlehenAz >= 
						this.Beratung.Einkommen.FoerderbareSummeJahr)
					{
						ret = true;
					}
				}
				
				return ret;
			}
		}

		/// <summary>
		/// Gibt an ob unter Berücksichtigung der eingegebenen Daten eine Förderung
		/// möglich ist oder nicht.
		/// </summary>
		public bool GetsDarlehen
		{
			get
			{
				bool ret = false;
				bool ret2 = false;
				decimal foerdersatz = 0;
			
				// Computed before the area check, so the rate lookup and any table rebuild run
				// even when Nutzflaeche or Personen is 0.
				foerdersatz = this.GetFoerdersatz();
	
				// With no area or no persons, the getter returns false without touching the broken
				// rules or validation.
				if (this.Stichtag.Nutzflaeche > 0 && this.Stichtag.Personen > 0)
				{
					int personen = this.Stichtag.Personen;
					// The rate part passes when no thermal data is entered (AV and heat demand
					// both ≤ 0) or when the rate is non-zero. In addition, the Darlehen income
					// limit for the household size must not be below the yearly eligible income.
					ret = ((this.AV <= 0 && this.Heizwaermebedarf <= 0) || foerdersatz != 0) &&
						(this.Stichtag.EinkommenCollection[personen].Darlehen >=
						this.Beratung.Einkommen.FoerderbareSummeJahr);

					ret2 = ret;
					// Every eligible-input read updates the KeineFoerderung rule and validates
					// both this object and the Stichtag.
					this.BrokenRules.Assert("KeineFoerderung", "Keine Förderung möglich!", !ret);
					this.Validate();
					this.Stichtag.Validate();
				}

				return ret2;
			}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Heizwärmebedarf
		/// </summary>
		public decimal Heizwaermebedarf
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "Heizwaermebedarf","0.0"));}
			set
			{this.Context.WriteString ("FoerderVorlage_18", "Heizwaermebedarf", value.ToString());}
		}

		/// <summary>
		/// Obergrenze des Heizwärmebedarf
		/// </summary>
		public decimal HeizwaermebedarfObergrenze
		{
			// Above 45 the formula yields 0 and the table is not consulted.
			get
			{return new decimal(45.0);}			
		}

		/// <summary>
		/// Untergrenze des Heizwärmebedarf
		/// </summary>
		public decimal HeizwaermebedarfGrenzePassivhaus
		{
			// Heat demand above 0 but below 10 is raised to 10, and such cases get the
			// passive-house rate.
			get
			{return new decimal(10.0);}			
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>HistorischesSiedlungszentrum</code>
		/// </summary>
		public bool HistorischesSiedlungszentrum
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "HistorischesSiedlungszentrum","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "HistorischesSiedlungszentrum", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert  <code>Jungfamilie</code>
		/// </summary>
		public bool Jungfamilie
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Jungfamilie","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "Jungfamilie", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>Komfortlueftung</code>
		/// </summary>
		public bool Komfortlueftung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Komfortlueftung","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "Komfortlueftung", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>LaendlicherRaum</code>
		/// </summary>
		public bool LaendlicherRaum
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "LaendlicherRaum","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "LaendlicherRaum", value.ToString());}
		}

		/// <summary>
		/// Die Konditionen der Rückzahlung für das Landedarlehen
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Utility.Konditionen LandesdarlehenRueckzahlung
		{
			get
			{
				if (this.landesdarlehenRueckzahlung == null)
				{					
					Zeitlinie.Monat von = null;
					Zeitlinie.Monat bis = null;

					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					bis = new Zeitlinie.Monat(von.Year, von.Month);

					// Four chained periods: 60 months at 2 %, 180 at 3 %, 60 at 7 % and 108 at 10
					// %, 408 months in total, which equals LaufzeitDirekt of 34 years. Each bis is
					// von plus the length minus one, so the periods are inclusive and back to
					// back.
					bis = von.AddMonths(12 * 5 - 1);
					this.landesdarlehenRueckzahlung = new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();
					this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(new decimal(2.0), 
						von, bis, "Landesdarlehen 2,000 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(12 * 15 - 1);
					this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(new decimal(3.0), 
						von, bis, "Landesdarlehen 3,000 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(12 * 5 - 1);
					this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(new decimal(7.0), 
						von, bis, "Landesdarlehen 7,000 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(12 * 9 - 1);
					this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(new decimal(10), 
						von, bis, "Landesdarlehen 10,000 %"));					
				}

				return this.landesdarlehenRueckzahlung;
			}
		}

		/// <summary>
		/// Die in der Datenquelle gespeicherte Laufzeit für des Landesdarlehens
		/// </summary>
		public decimal LaufzeitDirekt
		{
			// 34 years, matching the 408 months of LandesdarlehenRueckzahlung.
			get
			{return new decimal(34.0);}
		}

		/// <summary>
		/// Die Laufzeit zum Bankdarlehen
		/// </summary>
		public decimal LaufzeitBankdarlehen
		{
			
			get
			{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "LaufzeitBankdarlehen", Stichtag.WartungLaufzeit.ToString()));}
			set
			{
				// Written first so the rule below re-reads the new value; the rule flags only a
				// non-positive term under bank financing.
				this.Context.WriteString ("FoerderVorlage_18", "LaufzeitBankdarlehen", value.ToString());
				this.BrokenRules.Assert("InvalidLaufzeit", "Ungültige Laufzeit beim Bankdarlehen!", 
					this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen &&
					this.LaufzeitBankdarlehen <= 0);
			}
		}

		/// <summary>
		/// Die Laufzeit zum Direktdarlehen
		/// </summary>
		public decimal LaufzeitDirektdarlehen
		{
			// 16 years, the span covered by the four 48-month periods of
			// AnnuitaetenZuschussProzent.
			get
			{return new decimal(16.0);}
		}

		/// <summary>
		/// True wenn mindestens 3 Wohneinheiten vorhanden sind
		/// </summary>
		public bool Mindestens3Wohneinheiten
		{
			get
			{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Mindestens3Wohneinheiten","false"));}
			set
			{this.Context.WriteString ("FoerderVorlage_18", "Mindestens3Wohneinheiten", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert für die monatlichen Gesamtbelastung.
		/// </summary>
		public decimal MtlGesamtbelastung
		{
			get
			{return Convert.ToDecimal(this.Context.GetString("Wbf", "MtlGesamtbelastung","0.0"));}
			set
			{this.Context.WriteString ("Wbf", "MtlGesamtbelastung", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>Niedertemperaturheizung</code>
		/// </summary>
		public bool Niedertemperaturheizung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Niedertemperaturheizung","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "Niedertemperaturheizung", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>OekologischeBauweise</code>
		/// </summary>
		public bool OekologischeBauweise
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "OekologischeBauweise","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "OekologischeBauweise", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert für den Öko-Index
		/// </summary>
		public int OekoIndex
		{
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_18", "OekoIndex","0"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "OekoIndex", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>Passivhaus</code>
		/// </summary>
		public bool Passivhaus
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Passivhaus","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "Passivhaus", value.ToString());}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert <code>Photovoltaik</code>
		/// </summary>
		public bool Photovoltaik
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "Photovoltaik","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "Photovoltaik", value.ToString());}
		}

		/// <summary>
		/// Liefert einen Array aller Projektkosten-Zwischenfinanzen aus der Stelle.
		/// </summary>
		public IPrintableItem[] Projektkosten
		{
			get
			{
				IPrintableItem[] ret = null;
				IPrintableItem item = null;
				StringBuilder anmerkungen = null;

				anmerkungen = new StringBuilder();
				// Applies only to an interim financing of type IdProjektkosten. Its Betrag is
				// overwritten with the direct loan before Value is read, so reading this property
				// changes the shared Foerderung.
				if (this.Foerderung.Zwischenfinanzierung != null &&
					this.Foerderung.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten)
				{
					anmerkungen = new StringBuilder();
					this.Foerderung.Zwischenfinanzierung.Betrag = this.GetDirektDarlehen();
					anmerkungen.Append(String.Format("\tZinssatz {0} %\n", 
						Format.Betrag(this.Foerderung.Zwischenfinanzierung.Zinssatz)));
					anmerkungen.Append(String.Format(
						"\tDatum der Fälligkeit {0}, Datum der Inanspruchnahme {1}",
						this.Foerderung.Zwischenfinanzierung.Faelligkeit.ToShortDateString(),
						this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.ToShortDateString()));

					item = new PrintableItem(this.Bezeichnung + " Zwischenfinanzierung", 
						anmerkungen.ToString(), this.Foerderung.Zwischenfinanzierung.Value);

					ret = new IPrintableItem[1];
					ret[0] = item;
				}

				// Empty array rather than null when no matching interim financing exists.
				if (ret == null)
				{
					ret = new IPrintableItem[0];
				}

				return ret;
			}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Zinssatz für das Bankdarlehen.
		/// </summary>
		public decimal ProzentPromillesatz
		{
			get
			{return Convert.ToDecimal(this.Context.GetString(
					"FoerderVorlage_18", "ProzentPromillesatz", Stichtag.WartungZinssatz.ToString()));}
			set
			{
				// Written before the rule so the check sees the new rate; only a non-positive rate
				// under bank financing is flagged.
				this.Context.WriteString ("FoerderVorlage_18", "ProzentPromillesatz", value.ToString());
				this.BrokenRules.Assert("InvalidProzentsatz", "Ungültiger Zinssatz beim Bankdarlehen!", 
					this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen && ProzentPromillesatz <= 0);
			}
		}

		/// <summary>
		/// Gibt alle Raten zurück.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{				
				ArrayList ar = new ArrayList();
				BriraFen.Wohnbau.Bll.PrintableItem pi = null;
				StringBuilder anmerkungen = new StringBuilder();	
				IPrintableItem[] pia = null;
				decimal darlehensHoehe = 0;
				// Sized from the period list, which has four entries; the text below indexes 0 to
				// 3 directly.
				decimal[] raten = new decimal[this.LandesdarlehenRueckzahlung.List.Count];
				DarlehenZuschussKondition konditionen = null;

				darlehensHoehe = this.GetDirektDarlehen();
				// Rates are listed only for a positive direct loan that GetsDarlehen allows.
				if (darlehensHoehe > 0 && this.GetsDarlehen)
				{
					
					//Gibt die für jede Periode gültige Rate in jeweils einen im Index korrespondierenden
					//Wert im raten-Array
					for (int i = 0; i < this.LandesdarlehenRueckzahlung.List.Count; i++)
					{
						konditionen = this.LandesdarlehenRueckzahlung.List[i] 
							as DarlehenZuschussKondition;
						// Monthly amount for the period's percentage: with a 60000 loan, 2 % →
						// 100, 3 % → 150, 7 % → 350 and 10 % → 500.
						raten[i] = konditionen.Prozentsatz * darlehensHoehe / 100 / 12;
					}
				
					anmerkungen.Append(String.Format("\tRückzahlungsraten des Landesdarlehens: 1. bis 5. Jahre {0}," +
						"\n\t 6. bis 20. Jahr {1}, 21. bis 25.Jahr {2}, 26. bis 34.Jahr {3}", 
						Format.Betrag(raten[0], 2),
						Format.Betrag(raten[1], 2),
						Format.Betrag(raten[2], 2),
						Format.Betrag(raten[3], 2)));

					// The item amount is GetRueckzahlungDirektDarlehen, not any of the period
					// rates above.
					pi = new PrintableItem("Wohnbauförderung - Direktdarlehen", 
						anmerkungen.ToString(), this.GetRueckzahlungDirektDarlehen());
					ar.Add(pi);
				}

				if (this.GetsAnnuitaetenzuschuss && 
					this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
				{
					// Uses the stored Rueckzahlungsrate; nothing in this class computes it.
					pi = new PrintableItem("Wohnbauförderung - Darlehen mit Annuitätenzuschuss", 
					String.Empty, this.Rueckzahlungsrate);
					ar.Add(pi);
				}

				pia = new IPrintableItem[ar.Count];
				if (ar.Count > 0)
					pia = ar.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				else
					pia = new IPrintableItem[0];

				return pia;				
			}
		}

		/// <summary>
		/// Gibt die Rate zurück die vom Darlehensnehmer aufzubringen ist (ohne den Anteil aus
		/// dem Annuitätenzuschuss)
		/// </summary>
		public decimal Rueckzahlungsrate
		{
			get
			{
				// The stored rate counts only while an annuity subsidy applies; otherwise 0 is
				// returned whatever is stored.
				if (this.GetsAnnuitaetenzuschuss)
				{
					return Convert.ToDecimal(this.Context.GetString("Wbf", "Rueckzahlungsrate","0.0"));
				}				
				else
				{
					return 0;
				}
			}
			set
			{this.Context.WriteString ("Wbf", "Rueckzahlungsrate", value.ToString());}
		}

		/// <summary>
		/// Propertybezeichner für die prozentuale Höhe der Rückzahlung beim Direktdarlehen
		/// </summary>
		public decimal RueckzahlungProzentDirekt
		{
			get
			{return new decimal(1.0);}
		}

		/// <summary>
		/// Die SchrittweiteFoerderatz
		/// </summary>
		public decimal SchrittweiteFoerderatz
		{
			// Step between table rows in Foerdersaetze.
			get{return new decimal(15.0);}
		}

		/// <summary>
		/// Der in der Datenquelle gespeicherte Wert  <code>SolarunterstuetzteHeizung</code>
		/// </summary>
		public bool SolarunterstuetzteHeizung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_18", "SolarunterstuetzteHeizung","false"));}
			set{this.Context.WriteString ("FoerderVorlage_18", "SolarunterstuetzteHeizung", value.ToString());}
		}

		/// <summary>
		/// Startwert der Förderfaktoren
		/// </summary>
		public decimal StartwertFoerdersatz
		{
			get
			{
				// The table starts at 650 for three or more units and at 400 otherwise; the
				// formula always works within 400 to 625.
				if (this.Mindestens3Wohneinheiten)
					return new decimal(650.0);
				else
					return new decimal(400.0);
			}
		}

		/// <summary>
		/// Wird für die Projektkosten Zwischenfinanzierung benötigt
		/// </summary>
		public decimal ZwfBasis
		{
			// The direct loan serves as the basis for interim financing.
			get{return this.GetDirektDarlehen();}
		}

		/// <summary>
		/// Liefert einen Array aller Zinsenraten-Zwischenfinanzen aus der Stelle.
		/// </summary>
		public IPrintableItem[] Zwischenfinanzierung
		{
			get
			{
				IPrintableItem[] ret = null;
				IPrintableItem item = null;
				StringBuilder anmerkungen = null;

				anmerkungen = new StringBuilder();
				// Same as Projektkosten but for type IdZinsenrate; it also sets Betrag on the
				// shared object.
				if (this.Foerderung.Zwischenfinanzierung != null &&
					this.Foerderung.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate)
				{
					anmerkungen = new StringBuilder();
					this.Foerderung.Zwischenfinanzierung.Betrag = this.GetDirektDarlehen();
					anmerkungen.Append(String.Format("\tZinssatz {0} %\n", 
						Format.Betrag(this.Foerderung.Zwischenfinanzierung.Zinssatz)));
					anmerkungen.Append(String.Format(
						"\tDatum der Fälligkeit {0}, Datum der Inanspruchnahme {1}",
						this.Foerderung.Zwischenfinanzierung.Faelligkeit.ToShortDateString(),
						this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.ToShortDateString()));

					item = new PrintableItem(this.Bezeichnung + " Zwischenfinanzierung", 
						anmerkungen.ToString(), this.Foerderung.Zwischenfinanzierung.Value);

					ret = new IPrintableItem[1];
					ret[0] = item;
				}
				
				if (ret == null)
				{
					ret = new IPrintableItem[0];
				}

				return ret;
			}
		}

		/// <summary>
		/// Liefert einen Array aller Zuschüsse aus der Förderstelle.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Zuschuesse
		{
			get
			{
				ArrayList ar = new ArrayList();
				DarlehenZuschussKondition konditionen = null;
				decimal bankHoehe = 0;
				// Reading the property here builds the period list, so the loop below can use the
				// backing field.
				decimal[] raten = new decimal[this.AnnuitaetenZuschussProzent.List.Count];
				IPrintableItem[] pia = null;
				PrintableItem pi = null;
				StringBuilder anmerkungen = new StringBuilder();	

				bankHoehe = this.GetBankdarlehen();
				// Listed only for a positive bank loan with an annuity subsidy.
				if (bankHoehe > 0 && this.GetsAnnuitaetenzuschuss)
				{
					//Gibt die für jede Periode gültige Rate in jeweils einen im Index korrespondierenden
					//Wert im raten-Array
					for (int i = 0; i < this.AnnuitaetenZuschussProzent.List.Count; i++)
					{
						konditionen = this.annuitaetenZuschussProzent.List[i] 
							as DarlehenZuschussKondition;
						// With a 40000 bank loan: 6 % → 200, 5 % → 166.67, 4 % → 133.33 and 3 % →
						// 100 per month.
						raten[i] = konditionen.Prozentsatz * bankHoehe / 100 / 12;
					}

					anmerkungen.Append(String.Format("\tAnnuitätenzuschuss: 1. bis 4. Jahr 6% ({0}), 5. bis 8. Jahr 5% ({1}),\n",
						Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2)));
					anmerkungen.Append(String.Format("\t9. bis 12. Jahr 4% ({0}), 13. bis 16. Jahr 3% ({1})\n",
						Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2)));

					// The item amount is the first-period subsidy from GetAnnuitaetenZuschuss.
					pi = new PrintableItem("Wohnbauförderung - Darlehen mit Annuitätenzuschuss", 
						anmerkungen.ToString(), this.GetAnnuitaetenZuschuss());
					ar.Add(pi);
 				}
				
				pia = new IPrintableItem[ar.Count];
				if (ar.Count > 0)
					pia = ar.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				else
					pia = new IPrintableItem[0];

				return pia;				
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Gibt die Höhe des Annuitätenzuschusses
		/// </summary>
		/// <returns></returns>
		public decimal GetAnnuitaetenZuschuss()
		{
			DarlehenZuschussKondition konditionen = null;
			decimal bankHoehe = 0;
			decimal raten = 0;
			bankHoehe = this.GetBankdarlehen();
			
			if (bankHoehe > 0)
			{
				// Uses only the first period (6 %): a 40000 bank loan gives 40000 × 6 / 100 / 12 =
				// 200 per month.
				konditionen = this.AnnuitaetenZuschussProzent.List[0] 
					as DarlehenZuschussKondition;
				raten =  bankHoehe * konditionen.Prozentsatz / 100 / 12;
			}

			return raten;
		}

		/// <summary>
		/// Gibt die Höhe der Förderung im Bankdarlehen zurück
		/// </summary>
		/// <returns></returns>
		public decimal GetBankdarlehen()
		{
			decimal ret = 0;

			// 40 % of the total, and only with an annuity subsidy; e.g. 100000 → 40000.
			if (this.GetsAnnuitaetenzuschuss)
			{
				ret = this.GetFoerderHoehe() * 40 / 100;
			}

			return ret;
		}

		/// <summary>
		/// Gibt die Höhe der Gesamtförderung
		/// </summary>
		/// <returns></returns>
		public decimal GetDarlehen()
		{
			// Without an annuity subsidy, this is only the 60 % direct part.
			return this.GetBankdarlehen() + this.GetDirektDarlehen();
		}

		/// <summary>
		/// Gibt die Höhe der Förderung im Direktdarlehen zurück
		/// </summary>
		/// <returns></returns>
		public decimal GetDirektDarlehen()
		{
			decimal ret = 0;
			// 60 % of GetFoerderHoehe, whether or not an annuity subsidy applies; e.g. 100000 →
			// 60000.
			ret = this.GetFoerderHoehe() * 60 / 100;

			return ret;
		}

		/// <summary>
		/// Berechnet die Höhe der Förderung
		/// </summary>
		/// <returns></returns>
		public virtual decimal GetFoerderHoehe()
		{
			decimal ret = 0;
			decimal wnfl = 0;
			decimal mxwflhalbe = 0;
			decimal foerderung = 0;

			// Ineligible cases return 0 without the area reduction or its rule.
			if (this.GetsDarlehen)
			{
				// Base amount: e.g. 100 m² at 500 per m² gives 50000. Each flag below adds its
				// bonus, so Jungfamilie alone would make it 57500.
				foerderung = this.FoerderbareNutzflaeche * this.GetFoerdersatz();

				if (this.BarrierefreieBauweise)
	{
					foerderung += this.FoerderungBarrierefreieBauweise;
	}
				if (this.Behinderung)
	{
					foerderung += this.FoerderungBehinderung;
	}
				if (this.Frischluftanlage)
	{
					foerderung += this.FoerderungFrischluftanlage;
	}
				if (this.HistorischesSiedlungszentrum)
	{
					foerderung += this.FoerderungHistorischesSiedlungszentrum;
	}
				if (this.Jungfamilie)
	{
					foerderung += this.FoerderungJungfamilie;
	}
				if (this.Komfortlueftung)
	{
					foerderung += this.FoerderungKomfortlueftung;
	}
				if (this.LaendlicherRaum)
	{
					foerderung += this.FoerderungLaendlicherRaum;
	}
				if (this.Niedertemperaturheizung)
	{
					foerderung += this.FoerderungNiedertemperaturheizung;
	}
				if (this.OekologischeBauweise)
	{
					foerderung += this.FoerderungOekologischeBauweise;
	}
				if (this.Passivhaus)
	{
					foerderung += this.FoerderungPassivhaus;
	}
				if (this.Photovoltaik)
	{
					foerderung += this.FoerderungPhotovoltaik;
	}
				if (this.SolarunterstuetzteHeizung)
	{
					foerderung += this.FoerderungSolarunterstuetzteHeizung;
	}
				if (this.Gruppenwohnbau)
	{
					foerderung += this.FoerderungGruppenwohnbau;
	}
			
				// The oversize check uses Nutzflaeche, not the FoerderNutzflaeche used for the
				// base amount.
				wnfl = Stichtag.Nutzflaeche;
				if (wnfl > Stichtag.MaxFoerderNutzflaeche)
				{
					ret = wnfl - Stichtag.MaxFoerderNutzflaeche;
					mxwflhalbe = Stichtag.MaxFoerderNutzflaeche / 2.0M;
					// An excess of half the maximum or more removes the whole amount. Otherwise
					// the amount shrinks by the excess as a fraction of the maximum: with a
					// maximum of 130 and 156 m², |156/130 − 2| = 0.8, so 50000 becomes 40000
					// (floored). From 195 m² on, the amount is 0.
					if (ret >= mxwflhalbe)
				{
						foerderung = 0;
				}
				else
				{
						//Förderung ist um das Maß des Prozentsatzes des Förderfaktors zu vermindern,
						//das der Überschreitung der maximalen Nutzfläche entspricht
						foerderung = Decimal.Floor(((Math.Abs((Stichtag.Nutzflaeche / Stichtag.MaxFoerderNutzflaeche - 2)) * foerderung)));
					}

					// Evaluated only when the area exceeds the maximum.
					this.BrokenRules.Assert("KeineFoerderung", "Keine Förderung: Nutzfläche zu hoch!", 
						ret >= mxwflhalbe);
					this.Validate();
				}
			}

			return foerderung;
		}

		/// <summary>
		/// Gibt den Förderfaktor zurück
		/// </summary>
		/// <returns></returns>
		public virtual decimal GetFoerdersatz()
		{
			decimal foerdersatz = 0;

			// Any non-zero manual value takes precedence over table and formula.
			if (this.FoerdersatzManuell != 0)
			{
				foerdersatz = this.FoerdersatzManuell;
			}
			else if (this.AV >= 0  && this.AV <= new decimal(1.0) && 
				this.Heizwaermebedarf >= this.HeizwaermebedarfGrenzePassivhaus &&
				this.Heizwaermebedarf <= this.HeizwaermebedarfObergrenze)
			{
				// Inside AV 0 to 1 and heat demand 10 to 45, the table built by Foerdersaetze is
				// consulted first, with a fallback to the formula when the table returns 0.
				foerdersatz = this.Foerdersaetze.GetFoerdersatz(
					this.Heizwaermebedarf, this.AV);
		
				if (foerdersatz == 0)
				{
					foerdersatz = this.GetFoerdersatz(
						this.Heizwaermebedarf, this.AV);
				}
			}
			else
			{
				// Outside those ranges the formula decides; it yields 0 above 45 or for AV ≤ 0.
				foerdersatz = this.GetFoerdersatz(this.Heizwaermebedarf, this.AV);
			}

			return foerdersatz;
		}

		/// <summary>
		/// Berechnung der Förderhöhe unter Berücksichtigung des Heizwärmebedarfs
		/// </summary>
		///	<param name="heizwaermebedarf">Heizwärmebedarf</param>
		///	<param name="av">Oberflächen-Volumen-Verhältnis</param>
		public virtual decimal GetFoerdersatz(decimal heizwaermebedarf, decimal av)
		{
			decimal foerdersatz1 = 0;
			decimal foerdersatz2 = 0;
			decimal ret = 0;			

			// Heat demand between 0 and 10 is treated as 10, so it ends up with the passive-house
			// rate below.
			if (heizwaermebedarf > 0 && heizwaermebedarf < this.HeizwaermebedarfGrenzePassivhaus)
			{
				heizwaermebedarf = this.HeizwaermebedarfGrenzePassivhaus;
			}

			// AV is clamped to 0.2–0.8; 0 or a negative value stays as it is, so no rate results.
			if (av > new decimal(0.8))
			{
				av = 0.8M;
			}

			//Förderfaktor bei unter 0.2 AV
			if (av > 0 && av < new decimal(0.2))
			{
				av = new decimal(0.2);
			}

			if (av > 0 &&
				heizwaermebedarf >= this.HeizwaermebedarfGrenzePassivhaus && 
				heizwaermebedarf <= this.HeizwaermebedarfObergrenze)
			{
				// Worked example with heat demand 30 and AV 0.5: foerdersatz1 = 30 − 12.495 =
				// 17.505, foerdersatz2 = 225 / 22.5 = 10, and ret = 625 − 175.05 = 449.95, rounded
				// to 450.
				foerdersatz1 = heizwaermebedarf - 8.33M * (av + 1);
				foerdersatz2 = (this.EndWertOekologischeBauweise -
					this.StartWertOekologischeBauweise) / (10 + (25 * av));
				ret = this.EndWertOekologischeBauweise - foerdersatz1 * foerdersatz2;
				// Results outside 400–625 are discarded as 0; e.g. heat demand 45 at AV 0.2 gives
				// about 100.
				if (ret < this.StartWertOekologischeBauweise
					|| ret > this.EndWertOekologischeBauweise)
				{
					ret = 0;
				}
			}
	
			// Math.Round on a decimal rounds midpoints to the even neighbour.
			ret = Math.Round(ret);
			// Heat demand at or below 10 (after the raise above) with a positive rate gets 625 +
			// 50 = 675.
			if (ret > 0 && av >= 0 &&
				heizwaermebedarf <= this.HeizwaermebedarfGrenzePassivhaus)
			{
				ret = EndWertOekologischeBauweise + ErhoehungFoerdersatzPassivhaus;
			}

			return ret;
		}

		/// <summary>
		/// Gibt die Höhe Gesamtbelastung zurück.
		/// </summary>
		/// <returns></returns>
		public decimal GetMtlGesamtbelastung()
		{
			decimal ret = 0;
			// Direct repayment plus the stored bank rate minus the first-period subsidy; e.g. 100
			// + 250 − 200 = 150.
			ret = this.GetRueckzahlungDirektDarlehen() + this.Rueckzahlungsrate
				- this.GetAnnuitaetenZuschuss();
			return ret;
		}

		/// <summary>
		/// Berechnet den Anteil des Direktdarlehens an der monatlichen Gesamtbelastung.
		/// </summary>
		public decimal GetRueckzahlungDirektDarlehen()
		{
			decimal ret = 0;
			decimal direktDarlehen = 0;
			direktDarlehen = this.GetDirektDarlehen();
			if (direktDarlehen > 0)
			{
				// 1 % of the direct loan divided by 6: 60000 × 1 / 100 / 6 = 100.
				ret = direktDarlehen * this.RueckzahlungProzentDirekt / 100 / 6;
			}
		
			return ret;
		}

		/// <summary>
		/// Gibt die Monatsrate des Finanzierungstypen zurück
		/// </summary>
		/// <returns></returns>
		public decimal GetRueckzahlungFinanzTyp()
		{
			decimal ret = 0;
			AkEngineFoerderung akengine = null;

			// Without an annuity subsidy the result is 0 whatever FinanzierungsTyp holds.
			if (this.GetsAnnuitaetenzuschuss)
			{
				if (this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
				{
					// Annuity on the bank loan with half-yearly periods, 30/360 day count, payment
					// in arrears and LaufzeitBankdarlehen as the term; the half-yearly rate is
					// then converted to a monthly figure.
					akengine = new AkEngineFoerderung(
						this.GetBankdarlehen(), 0, 0, this.ProzentPromillesatz, 
						Periode.GetPeriode(Periode.ID_HalbJahr), 
						BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(
						ZinstageTyp.Id_30360), Periode.GetPeriode(
						Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(
						ZahlungsweiseTyp.Nachschuessig), this.LaufzeitBankdarlehen);					
					ret = akengine.GetRate();
					ret = BriraFen.Wohnbau.Bll.Periode.Monatlich(ret, 
						Periode.GetPeriode(Periode.ID_HalbJahr));
				}
				else if (this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_keinDarlehen)
				{
					ret = 0;
				}
				else
				{
					// Any other financing type ends the calculation with a WohnbauException.
					throw new WohnbauException(String.Format("FoerderVorlage_1.GetRueckzahlungFinanzTyp besitzt keinen Typ mit Id {0}", this.FinanzierungsTyp));
				}
			}

			return ret;
		}

		/// <summary>
		/// Gibt die komplette Zeitlinie zurück.
		/// </summary>
		/// <returns></returns>
		public Zeitlinie GetZeitlinie()
		{
			decimal wbfBasis = 0;
			decimal darlehensHoehe = 0;
		
			int anfangsJahr = 0;
			int anfangsMonat = 0;
			Zeitlinie ret = null;
			Zeitlinie.Monat von = null;
			Zeitlinie.Monat bis = null;
			
			ret = new Zeitlinie(this.Bezeichnung);

			//Laufzeiten der Förderungen eintragen
			darlehensHoehe = this.GetDirektDarlehen();
			// Direct loan periods are added as negative monthly amounts and subsidy periods as
			// positive ones; both are added even when the amounts are 0.
			foreach (DarlehenZuschussKondition item in this.LandesdarlehenRueckzahlung)
			{
				wbfBasis = item.Prozentsatz * darlehensHoehe / 100 / 12;
				ret.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -wbfBasis));
			}

			darlehensHoehe = this.GetBankdarlehen();
			foreach (DarlehenZuschussKondition item in this.AnnuitaetenZuschussProzent)
			{
				wbfBasis = item.Prozentsatz * darlehensHoehe / 100 / 12;
				ret.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, wbfBasis));
			}

			//Wenn das Darlehen mit Annuitätenzuschuss gefördert wird
			if (this.GetsAnnuitaetenzuschuss && 
				this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
			{
				von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
				// The (int) cast truncates a fractional term, e.g. 12.5 years → 12 → months 0 to
				// 143.
				bis = von.AddMonths((int)this.LaufzeitBankdarlehen * 12 - 1);
				ret.AddParameter(new Zeitlinie.Parameter(
					String.Format("Bankdarlehen {0} %", this.ProzentPromillesatz), von, bis, -
					this.Rueckzahlungsrate));
			}

			if (this.Foerderung.Zwischenfinanzierung != null && 
				this.Foerderung.Zwischenfinanzierung.Typ == 
				ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdZinsenrate))
			{
				// Interest-rate interim financing starts in the later month of Inanspruchnahme and
				// Fertigstellungsdatum and ends in the Faelligkeit month.
				if (this.Foerderung.Zwischenfinanzierung.Inanspruchnahme < 
					this.Beratung.Fertigstellungsdatum)
				{
					anfangsJahr = this.Beratung.Fertigstellungsdatum.Year;
					anfangsMonat = this.Beratung.Fertigstellungsdatum.Month;
				}
				else
				{
				
					anfangsJahr = this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.Year;
					anfangsMonat = this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.Month;
				}

				von = new Zeitlinie.Monat(anfangsJahr, anfangsMonat);
				bis = new Zeitlinie.Monat(this.Foerderung.Zwischenfinanzierung.Faelligkeit.Year, 
					this.Foerderung.Zwischenfinanzierung.Faelligkeit.Month);
				// The negative Value marks the interim financing as a cost in the timeline.
				ret.AddParameter(new Zeitlinie.Parameter(
					"Zwischenfinanzierung", von, bis, -
					this.Foerderung.Zwischenfinanzierung.Value));
			}

			return ret;
		}
		#endregion
	}
}

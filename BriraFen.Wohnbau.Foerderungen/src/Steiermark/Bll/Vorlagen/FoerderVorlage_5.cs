/*
 * Computes a loan amount from income, household size and extra usable floor area, then derives
 * from it a monthly rate, twenty yearly subsidy amounts, nine yearly subsidy repayments, printable
 * items and a timeline. GetDarlehen is the root of every figure: Raten, Zuschuesse, Darlehen,
 * RueckzahlungZuschuesse, ZuschuesseAnfangBisEnde, GetRate and GetZeitlinie each call it again
 * instead of storing its result, so each reflects the current inputs. Form inputs live as strings
 * in Context under the section "FoerderVorlage_5", while person count, income, completion date and
 * rates come from the FoerderStichtag_1 returned by Stichtag. GetDarlehen also writes Obergrenze
 * as a side effect.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_5.
	/// </summary>
	/// <remarks>
	/// BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_5
	/// </remarks>
	public class FoerderVorlage_5 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IZeitlinie, IPrintableRaten 
	{
		/// <summary>
		/// Ein paar Variablen um bestimmte Werte zwischen zu speichern.
		/// </summary>
		protected ArrayList foerderTyp;
		/// <summary>
		/// Built on first access of EinkommenCollection and kept for the lifetime of the instance.
		/// </summary>
		protected EinkommenCollection einkommenCollection;
		/// <summary>
		/// Built on first access of PersonenObergrenzen and kept afterwards.
		/// </summary>
		protected PersonenObergrenze.Collection col;
		/// <summary>
		/// Cached yearly subsidy amounts; valid only while cacheDarlehen equals the current loan
		/// divided by 100.
		/// </summary>
		protected decimal[] betraege;
		/// <summary>
		/// Overwritten by each GetDarlehen call with the cap used in the chosen branch.
		/// </summary>
		protected decimal obergrenze = (decimal)0.0;
		/// <summary>
		/// Loan divided by 100 at the time betraege was filled; used as the cache key.
		/// </summary>
		protected decimal cacheDarlehen = (decimal)0.0;
	
		#region construction
		public FoerderVorlage_5()
		{
		}
		#endregion construction

		#region properties
		#region public
		/// <summary>
		/// Eine Liste mit Einkommensgrenzen.
		/// </summary>
		/// <remarks>
		/// BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_5.EinkommenCollection
		/// </remarks>
		/// <value>BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem el</value>
		public virtual EinkommenCollection EinkommenCollection
		{
			get
			{
				// Filled once; later calls return the same collection, and subclasses can override
				// the property to supply other income limits.
				if (einkommenCollection == null)
				{
					einkommenCollection = new EinkommenCollection(4000);
					einkommenCollection.Add(new EinkommenItem(1, (decimal)30000.0));
					einkommenCollection.Add(new EinkommenItem(2, (decimal)45000.0));
				}	// if (einkommenCollection == null)
				return einkommenCollection;
			}
		}	// EinkommenCollection

		/// <summary>
		/// Obergrenze bzw. Zuschlag.
		/// </summary>
		/// <remarks>
		/// BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_5.Obergrenze
		/// </remarks>
		public decimal Obergrenze
		{
			get 
			{
				return obergrenze;
			}
			set 
			{
				obergrenze = value;
			}
		}

		/// <summary>
		/// Eine Liste mit Personenobergrenzen.
		/// </summary>
		/// <remarks>
		/// BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_5.PersonenObergrenzen
		/// </remarks>
		public virtual PersonenObergrenze.Collection PersonenObergrenzen
		{
			get 
			{
				if (col == null)
				{
					// The constructor argument is the amount added per person beyond the last
					// entry, so three persons yield 29069 + 2 × 3634 = 36337.
					col = new PersonenObergrenze.Collection(3634);
					col.Add(new PersonenObergrenze(1, (decimal) 29069.0));
				}
				return col;
			}
		}	// PersonenObergrenzen

		public FoerderStichtag_1 Stichtag
		{
			get
			{
				// The as cast yields null when FoerderStichtag is of another type.
				return FoerderStichtag as FoerderStichtag_1;
			}
		}
		public ArrayList FoerderTyp
		{
			get
			{
				// Value 0 selects the per-person branch in GetDarlehen; value 1 selects the
				// floor-area branch.
				if (foerderTyp == null)
				{
					foerderTyp = new ArrayList();
					foerderTyp.Add(new TextValuePair("bereits gefördertes Eigenheim",0));
					foerderTyp.Add(new TextValuePair("nicht gefördertes Eigenheim",1));
				}
				return foerderTyp;
			}
		}
		public int CurrentFoerderTyp
		{
			get
			{
				// The stored string is parsed on every read, and a non-numeric value makes Convert
				// throw.
				return Convert.ToInt16(Context.GetString("FoerderVorlage_5", "FoerderTyp", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "FoerderTyp", value.ToString());
			}
		}
		public decimal ZusatzNutzflaeche
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "ZusatzNutzflaeche", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "ZusatzNutzflaeche", value.ToString());
			}
		}

		/// <summary>
		/// Used both as the annuity term in GetRate and in the Raten text.
		/// </summary>
		public int Laufzeit
		{
			get {return 20;}
		}

		/// <summary>
		/// Below this extra floor area GetDarlehen returns 0.
		/// </summary>
		public decimal MinNutzflaeche
		{
			get
			{
				return (decimal)15.0;
			}
		}
		public virtual int Personenanzahl
		{
			get {return Convert.ToInt16(Context.GetString("FoerderVorlage_5", "Personenanzahl", "0"));}
			set {Context.WriteString("FoerderVorlage_5", "Personenanzahl", value.ToString());}
		}
		public virtual bool Zuschlag
		{
			get {return Convert.ToBoolean(Context.GetString("FoerderVorlage_5", "Zuschlag", "false"));}
			set {Context.WriteString("FoerderVorlage_5", "Zuschlag", value.ToString());}
		}
		/// <summary>
		/// Upper limit for Obergrenze in the floor-area branch of GetDarlehen, applied after
		/// ZuschlagBetrag is added.
		/// </summary>
		public virtual decimal MaxBetrag
		{
			get
			{
				return (decimal)43605.0;
			}
		}
		public virtual decimal ZuschlagBetrag
		{
			get
			{
				return (decimal)3634.0;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Steiermark.Gui.Controls.ctlFoerderVorlage_5);
			}
		}

		/// <summary>
		/// Returns one item whose amount is the monthly rate from GetRate, with the term and
		/// interest rate in its text.
		/// </summary>
		public virtual IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				System.Text.StringBuilder sb = null;
				sb = new System.Text.StringBuilder();
				sb.Append("\tLaufzeit " 
					+ this.Laufzeit.ToString() + " Jahre, Zinssatz "
					+ this.Stichtag.WartungZinssatzEigenheimErweiterung + " %,\n\t" 
					+ "Verzinsung halbjährlich, Rückzahlung halbjährlich ");
				items = new IPrintableItem[1];
				item = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate());
				items[0] = item;
				return items;
			}
		}
		/// <summary>
		/// The text lists years 2 to 20 from indices 1 to 19, while the item amount is the
		/// first-year value at index 0. Each index access calls GetDarlehen again, but the cache
		/// keeps the array from being rebuilt while the loan stays the same.
		/// </summary>
		public virtual IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				System.Text.StringBuilder sb = null;
				sb = new System.Text.StringBuilder();
				items = new IPrintableItem[1];
				sb.Append(string.Format("\t{0} Zuschuss im 2.Jahr, {1} Zuschuss im 3.Jahr, {2} Zuschuss im 4.Jahr\n\t"
					+ "{3} Zuschuss im 5.Jahr, {4} Zuschuss im 6.Jahr, {5} Zuschuss im 7.Jahr,\n\t"
					+ "{6} Zuschuss im 8.Jahr, {7} Zuschuss im 9.Jahr, {8} Zuschuss im 10.Jahr,\n\t"
					+ "{9} Zuschuss im 11.Jahr, {10} Zuschuss im 12.Jahr, {11} Zuschuss im 13.Jahr,\n\t"
					+ "{12} Zuschuss im 14.Jahr, {13} Zuschuss im 15.Jahr, {14} Zuschuss im 16.Jahr,\n\t"
					+ "{15} Zuschuss im 17.Jahr, {16} Zuschuss im 18.Jahr, {17} Zuschuss im 19.Jahr, {18} Zuschuss im 20.Jahr",
					Format.Betrag(this.ZuschuesseAnfangBisEnde[1],2), 
					Format.Betrag(this.ZuschuesseAnfangBisEnde[2],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[3],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[4],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[5],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[6],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[7],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[8],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[9],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[10],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[11],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[12],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[13],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[14],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[15],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[16],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[17],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[18],2),
					Format.Betrag(this.ZuschuesseAnfangBisEnde[19],2)));
				
				item = new PrintableItem(this.Bezeichnung, sb.ToString(), this.ZuschuesseAnfangBisEnde[0]);
				items[0] = item;
				return items;
			}
		}
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				item = new PrintableItem(this.Bezeichnung, string.Empty, GetDarlehen());
				items = new IPrintableItem[1];
				items[0] = item;
				return items;
			}
		}	// IPrintableDarlehen.Darlehen

		/// <summary>
		/// Nine yearly amounts starting at 0.7 % of the loan and rising by 4 % each year,
		/// compounded. For a loan of 20000 they start 140, 145.60, 151.424 and so on.
		/// </summary>
		public virtual decimal[] RueckzahlungZuschuesse
		{
			get
			{
				decimal[] rzBetraege = null;
				decimal _temp_betrag = (decimal)0.0;
			// Rückzahlung des Zuschusses über 9 Jahre
				rzBetraege = new decimal[9];
				_temp_betrag = this.GetDarlehen() * (decimal)0.7 / (decimal)100.0;
				for (int i = 0; i < 9; i++)
				{
					rzBetraege[i] = _temp_betrag;
					_temp_betrag = _temp_betrag + (_temp_betrag * 0.04m);
				}
				return rzBetraege;
			}
		}

		/// <summary>
		/// Each year i from 1 to 20 gets loan / 100 × Ratenfaktor of
		/// Stichtag.MonatZuschuesseProJahr[i], stored at index i − 1. The cache is keyed only on
		/// the loan, and callers receive the cached array itself, not a copy.
		/// </summary>
		public decimal[] ZuschuesseAnfangBisEnde
		{
			get
			{
				decimal temp = (decimal)0.0;
				temp = (this.GetDarlehen() / (decimal)100.0);
				if (betraege == null || this.cacheDarlehen != temp)
				{
					betraege = new decimal[20];
					this.betraege = new decimal[20];
					for (int i = 1; i < 21; i++)
					{
						this.betraege[i-1] = temp * this.Stichtag.MonatZuschuesseProJahr[i].Ratenfaktor;
					}
					cacheDarlehen = temp;
				}
				return betraege;
			}
		}
		#endregion public
		#endregion properties

		#region methods
		#region public
		/// <summary>
		/// Lays out, from the completion month, the rate as a cost, then twenty twelve-month
		/// subsidy blocks, then nine twelve-month repayment blocks that follow directly after the
		/// subsidies.
		/// </summary>
		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie zl = null;
			Zeitlinie.Monat vonDatum = null;
			Zeitlinie.Monat bisDatum = null;
			zl = new Zeitlinie(this.Bezeichnung);
			vonDatum = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
			// Adding 239 months gives an inclusive span of 240 months, which is the 20-year
			// Laufzeit.
			bisDatum = vonDatum.AddMonths(239);
			zl.AddParameter(new Zeitlinie.Parameter("monatliche Rate", vonDatum, bisDatum, -this.GetRate()));
			bisDatum = vonDatum.AddMonths(1);
			for (int i = 0; i < 20; i++)
			{
				// Each block covers vonDatum plus 11 months, which is twelve months inclusive. The
				// next block starts one month later, so the repayment loop continues from month
				// 241.
				bisDatum = vonDatum.AddMonths(11);
				zl.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", vonDatum, bisDatum, this.ZuschuesseAnfangBisEnde[i]));
				vonDatum = bisDatum.AddMonths(1);
			}
			for (int i = 0; i < 9; i++)
			{
				bisDatum = vonDatum.AddMonths(11);
				zl.AddParameter(new Zeitlinie.Parameter("monatliche Rückzahlung des Zuschusses", vonDatum, bisDatum, -this.RueckzahlungZuschuesse[i]));
				vonDatum = bisDatum.AddMonths(1);
			}
			return zl;
		}	// GetZeitlinie

		/// <summary>
		/// Returns 0 unless persons exist, the extra area is at least 15 and income does not exceed
		/// the income limit plus 3200. Type 0 uses Personenanzahl from Context rather than
		/// Stichtag.Personen. Example: 3 persons × 8721 = 26163, capped at 654 × 20 m² = 13080; an
		/// income 1000 above the limit grades this to 60 %, giving 7848.
		/// </summary>
		public virtual decimal GetDarlehen()
		{
			decimal darlehensbetrag = (decimal)0.0;
			decimal shiebung = (decimal)0.0;
			decimal eingabebetrag = (decimal)0.0;
			decimal obergrenzeEinkommen = (decimal)0.0;
			if (this.Stichtag.Personen > 0)
			{
				eingabebetrag = this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
				obergrenzeEinkommen = this.EinkommenCollection[this.Stichtag.Personen].Grenze;
				if (this.ZusatzNutzflaeche >= this.MinNutzflaeche 
					&& eingabebetrag <= (obergrenzeEinkommen + (decimal)3200.0))
				{
					if (this.CurrentFoerderTyp == 0)
					{
						darlehensbetrag = this.Personenanzahl * (decimal)8721.0;
						this.Obergrenze = (decimal) 654.0 * this.ZusatzNutzflaeche;
						if (darlehensbetrag > this.Obergrenze)
						{
							darlehensbetrag = this.Obergrenze;
						}
					}
					else
					{
						// Example: 60 m² gives 39240. The one-person cap of 29069 plus the 3634
						// surcharge is 32703, which stays below MaxBetrag, so the loan is cut to
						// 32703.
						darlehensbetrag = (decimal)654.0 * this.ZusatzNutzflaeche;
						this.Obergrenze = this.PersonenObergrenzen[this.Stichtag.Personen].Obergrenze;
						if (this.Zuschlag)
						{
							this.Obergrenze += this.ZuschlagBetrag;
						}
						if (obergrenze > this.MaxBetrag)
						{
							this.Obergrenze = this.MaxBetrag;
						}
						if (darlehensbetrag > this.obergrenze)
						{
							darlehensbetrag = this.Obergrenze;
						}
					}

					// The loan is graded in 800 steps above the income limit: up to the limit 100
					// %, then 80, 60, 40 and 20 % up to limit + 3200.
					if (eingabebetrag <= obergrenzeEinkommen)
					{
						shiebung = (decimal)100.0;
					}
					else if (eingabebetrag <= (obergrenzeEinkommen + (decimal)800.0))
					{
						shiebung = (decimal)80.0;
					}
					else if (eingabebetrag <= (obergrenzeEinkommen + (decimal)1600.0))
					{
						shiebung = (decimal)60.0;
					}
					else if (eingabebetrag <= (obergrenzeEinkommen + (decimal)2400.0))
					{
						shiebung = (decimal)40.0;
					}
					else
					{
						shiebung = (decimal)20.0;
					}
					darlehensbetrag = darlehensbetrag * shiebung / (decimal)100.0;
				}
			}
			return darlehensbetrag;
		}	// GetDarlehen

		/// <summary>
		/// Builds a half-yearly annuity over the current loan at the Stichtag interest rate, using
		/// the 30/360 day count, payment in arrears and the 20-year term. The half-yearly rate is
		/// then converted to a monthly amount.
		/// </summary>
		public decimal GetRate()
		{
			decimal gesBetrag = (decimal)0.0;
			AkEngineFoerderung ake = null;
			ake = new AkEngineFoerderung(this.GetDarlehen(), (decimal)0.0, (decimal)0.0,
				Stichtag.WartungZinssatzEigenheimErweiterung,
				Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig),
				this.Laufzeit);
			gesBetrag = ake.GetRate();
			gesBetrag = Periode.Monatlich(gesBetrag, Periode.GetPeriode(Periode.ID_HalbJahr));
			return gesBetrag;
		}

		/// <summary>
		/// A flat 0.46046 % of the loan, so a loan of 10000 gives 46.046.
		/// </summary>
		public virtual decimal GetZuschuss()
		{
			decimal zuschuss;
			zuschuss = this.GetDarlehen() * (decimal) 0.46046 / 100;
			return zuschuss;
		}	//GetZuschuss

		/// <summary>
		/// GetRate and GetZuschuss each recompute GetDarlehen.
		/// </summary>
		public decimal GetBelastung()
		{
			return this.GetRate() - this.GetZuschuss();
		}	// GetBelastung Ende
		#endregion public
		#endregion methods

		#region classes
		/// <summary>
		/// Pairs a person count with its loan cap; the fields are set only by the constructor.
		/// </summary>
		public class PersonenObergrenze
		{
			#region private variables
			private int personen;
			private decimal obergrenze = (decimal)0.0;
			#endregion private variables

			#region construction
			public PersonenObergrenze(int personen, decimal obergrenze)
			{
				this.personen = personen;
				this.obergrenze = obergrenze;
			}
			#endregion construction

			#region properties
			#region public
			public int Personen
			{
				get { return this.personen; }
			}
			public decimal Obergrenze
			{
				get { return this.obergrenze; }
			}
			#endregion public
			#endregion properties

			#region classes
			public class Collection : IEnumerable
			{
				#region private variables
				private decimal erhoehung = (decimal)0.0;
				private ArrayList list = new ArrayList();
				#endregion private variables

				#region construction
				/// <summary>
				/// Erzeugt eine neue Instanz vom Typ PersonenObergrenze.Collection.
				/// </summary>
				/// <param name="erhoehung">Erhoehung pro zusätzlicher Person</param>
				public Collection(decimal erhoehung)
				{
					this.erhoehung = erhoehung;
				}
				#endregion construction

				#region properties
				#region public
				/// <summary>
				/// Returns the entry whose person count matches exactly. Otherwise it extrapolates
				/// from the last added entry: last cap + (personen − last.Personen) × erhoehung. A
				/// count below the last entry gives a lower cap, and on an empty list List[-1]
				/// throws.
				/// </summary>
				public PersonenObergrenze this[int personen]
				{
					get
					{
						PersonenObergrenze po = null;
						foreach (PersonenObergrenze o in this.List)
						{
							if (o.personen == personen )
							{
								po = o;
								break;	// das aktuell durchlaufende Element kann sofort exit for
							}
						}	// foreach (PersonenObergrenze o in this.List)
						if (po == null)
						{
							int pa;
							pa = (personen - (List[this.List.Count - 1] as PersonenObergrenze).Personen);
							po = new PersonenObergrenze(personen, (List[this.List.Count - 1] as PersonenObergrenze).Obergrenze + pa*erhoehung);
						}
						return po;
					}
				}	// this[PersonenAnzahl]
				private ArrayList List
				{
					get
					{
						return this.list;
					}
				}
				#endregion public
				#endregion properties

				#region methods
				#region public
				public void Add(PersonenObergrenze po)
				{
					this.List.Add(po);
				}	// Add
				#region IEnumerable Members

				public System.Collections.IEnumerator GetEnumerator()
				{
					return List.GetEnumerator();
				}
				#endregion
				#endregion public
				#endregion methods
			}
			#endregion class
		}
		#endregion classes
	}	// class FoerderVorlage_5
}

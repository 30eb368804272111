/*
 * Computes a renovation loan offer and its subsidies from values kept in the shared Context under
 * the section "FoerderVorlage_5" and from the FoerderStichtag_1 reached through Stichtag. The
 * selected category id and thermal-level id index two lazily built lookup tables.
 * MaxDarlehensbetrag derives a ceiling from them, and FoerderDarlehen clamps the requested amount
 * to that ceiling and to an area limit of 150. GetRate, GetZuschuss and GetZuschuss2 build on that
 * loan amount, while GetEinmalZuschuss builds on the area. The IPrintable members turn each figure
 * into zero or one printable item, and GetZeitlinie lays the monthly repayment and two subsidy
 * phases on a timeline.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	/// <summary>
	/// Every getter recomputes from Context or Stichtag on each call, and only the two lookup
	/// tables are cached, so a value written through a setter is seen by every later read.
	/// </summary>
	public class FoerderVorlage_5  : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesseEinmalig, IZeitlinie, IPrintableZuschuesse
	{
		/// <summary>
		/// Null until Foerderbetraege is first read, which fills it.
		/// </summary>
		internal FoerderStichtag_1.MaxFoerderBetrag.Collection col;
		/// <summary>
		/// Null until ThermischBetraege is first read, which fills it.
		/// </summary>
		internal MaxFoerderThermisch.Collection mftCol;

		public FoerderVorlage_5()
		{

		}

		#region fields2

		/// <summary>
		/// Category table with ids 0, 1 and 2 and ceilings 12000, 40000 and 21800;
		/// CurrentFoerderbetrag selects the entry and MaxDarlehensbetrag gives id 1 extra amounts.
		/// It is built once per instance.
		/// </summary>
		internal FoerderStichtag_1.MaxFoerderBetrag.Collection Foerderbetraege
		{
			get 
			{
				if (col == null)
				{
					col   = new FoerderStichtag_1.MaxFoerderBetrag.Collection();
					col.Add(new FoerderStichtag_1.MaxFoerderBetrag(0, "Standard - 12.000,--", 12000));
					col.Add(new FoerderStichtag_1.MaxFoerderBetrag(1, "Kategorie anhebende Maßnahmen - 40.000,--", 40000));
					col.Add(new FoerderStichtag_1.MaxFoerderBetrag(2, "Zukauf, Umbau, Aufstockung - 21.800,--", 21800));
				}
				return col;
			}
		}

		/// <summary>
		/// Per-square-metre thermal amounts with ids 0 to 4 (0, 30, 45, 60, 75), selected by
		/// CurrentFoerderThermisch; the indexer searches by Id and throws when nothing matches, so
		/// a stored id outside 0 to 4 makes FoerderBetragThermisch throw.
		/// </summary>
		internal MaxFoerderThermisch.Collection ThermischBetraege
		{
			get 
			{
				if (mftCol == null)
				{
					mftCol = new MaxFoerderThermisch.Collection();
					mftCol.Add(new MaxFoerderThermisch(0, "keine Förderung", 0.0M));
					mftCol.Add(new MaxFoerderThermisch(1, "30,-- pro m²", 30.0M));
					mftCol.Add(new MaxFoerderThermisch(2, "45,-- pro m²", 45.0M));
					mftCol.Add(new MaxFoerderThermisch(3, "60,-- pro m²", 60.0M));
					mftCol.Add(new MaxFoerderThermisch(4, "75,-- pro m²", 75.0M));
				}
				return mftCol;
			}
		}
		
		// user properties
		public int CurrentFoerderThermisch
		{
			// Stored as text and parsed with Convert.ToInt16; with nothing written it reads 0, the
			// entry without thermal subsidy.
			get {return Convert.ToInt16(Context.GetString("FoerderVorlage_5", "CurrentFoerderThermisch", "0")); }
			set {Context.WriteString("FoerderVorlage_5", "CurrentFoerderThermisch", value.ToString()); }
		}

		public int CurrentFoerderbetrag
		{
			// Defaults to 0 and is used directly as the index into Foerderbetraege.
			get {return Convert.ToInt16(Context.GetString("FoerderVorlage_5", "CurrentFoerderbetrag", "0")); }
			set {Context.WriteString("FoerderVorlage_5", "CurrentFoerderbetrag", value.ToString()); }
		}

		#endregion fields2

		#region override

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_5); }
		}

		#endregion override

		#region properties

		public decimal Darlehensbetrag
		{
			// Until a value is written, the requested amount defaults to the current maximum, so
			// an unsaved amount follows changes to the category, the child count or
			// PlanungZiviltechniker.
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Darlehensbetrag", this.MaxDarlehensbetrag.ToString())); }
			set { Context.WriteString("FoerderVorlage_5", "Darlehensbetrag", value.ToString()); }
		}

		public FoerderStichtag_1 Stichtag
		{
			// Null when the assigned FoerderStichtag is not a FoerderStichtag_1; every member that
			// then reads Stichtag fails with a NullReferenceException.
			get {return FoerderStichtag as FoerderStichtag_1; }
		}

		public decimal Zinssatz
		{
			// Without a stored value the Stichtag's renovation maintenance rate is used.
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Zinssatz", Stichtag.WartungZinssatzSanierung.ToString())); }
			set { Context.WriteString("FoerderVorlage_5", "Zinssatz", value.ToString()); }
		}

		public int Laufzeit
		{
			// In years; GetRate passes it to the engine and GetZeitlinie books Laufzeit*12 monthly
			// repayments.
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_5", "Laufzeit", Stichtag.WartungLaufzeitSanierung.ToString())); }
			set { Context.WriteString("FoerderVorlage_5", "Laufzeit", value.ToString()); }
		}

		public bool PlanungZiviltechniker
		{
			get {return Convert.ToBoolean(Context.GetString("FoerderVorlage_5", "PlanungZiviltechniker", "false"));}
			set {Context.WriteString("FoerderVorlage_5", "PlanungZiviltechniker", value.ToString());}
		}

		public bool ThermischEnergetisch
		{
			get {return Convert.ToBoolean(Context.GetString("FoerderVorlage_5", "ThermischEnergetisch", "false"));}
			set {Context.WriteString("FoerderVorlage_5", "ThermischEnergetisch", value.ToString());}
		}

		public decimal MaxDarlehensbetrag
		{
			get	
			{
				// Only category 1 gets extras: 1820 per child for at most four children (7280),
				// plus 1820 when PlanungZiviltechniker is set. Example: two children with planning
				// give 40000 + 3640 + 1820 = 45460; any other category returns its table amount
				// unchanged.
				decimal max = 0;
				if (CurrentFoerderbetrag == 1)
				{
					max = Foerderbetraege[CurrentFoerderbetrag].Betrag;
					if (Kinder > 4)
					{
						max += 7280;
					}
					else
					{
						max += Kinder*(decimal)1820;
					}
					if (PlanungZiviltechniker)
					{
						max += 1820;
					}
				}
				else
				{
					max = Foerderbetraege[CurrentFoerderbetrag].Betrag;
				}
				return max;
			}
		}

		public bool Umweltfreundlich
		{
			get {return Convert.ToBoolean(Context.GetString("FoerderVorlage_5", "Umweltfreundlich", "false"));}
			set {Context.WriteString("FoerderVorlage_5", "Umweltfreundlich", value.ToString());}
		}

		public int Kinder
		{
			get { return Stichtag.Kinder; }
		}

		public decimal MaxSanierungskosten
		{
			get
			{
				decimal mkosten = 0;
				// Example: an area of 100 gives 60000, and GetEinmalZuschuss caps the one-off
				// subsidy at a third of it.
				mkosten = Stichtag.Nutzflaeche * 600;
				return mkosten;
			}
		}

		public decimal FoerderDarlehen
		{
			get	
			{
				// Assertions
				BrokenRules.Assert("NutzflaecheZuHoch",
					"Keine Gewährung der Förderung, da die Nutzfläche die Höchstnutzfläche überschreitet!",
					Stichtag.Nutzflaeche > 150);

				// Areas above 150 yield 0; at exactly 150 the loan is still the smaller of
				// requested and maximum, e.g. 50000 requested against a 45460 ceiling gives 45460.
				if (Stichtag.Nutzflaeche <= 150)
				{
					if (Darlehensbetrag > MaxDarlehensbetrag)
					{
						return MaxDarlehensbetrag;
					}
					else
					{
						return Darlehensbetrag;
					}
				}
				else
				{
					return 0;
				}
			}
		}

		#endregion properties

		#region methods

        public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem it = null;

				// Yields an empty array, never null, when nothing is lent, so printing code can
				// iterate without a null check.
				if (Stichtag.Nutzflaeche <= 150 && FoerderDarlehen > 0)
				{
					items = new IPrintableItem[1];
					it = new PrintableItem(Bezeichnung, string.Empty, FoerderDarlehen);
					items[0] = it;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}
        public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem it = null;
				StringBuilder bld = null;

				// Each GetRate call builds a fresh amortisation engine; the rate is computed once
				// here and again for the item amount.
				if (GetRate() > 0)
				{
					bld = new StringBuilder();
					// Zinssatz is printed with three decimals through Format.Betrag.
					bld.Append(string.Format("\t{0} Jahre Laufzeit, {1} % Zinssatz", Laufzeit.ToString(), Format.Betrag(Zinssatz, 3)));

					it = new PrintableItem(Bezeichnung, bld.ToString(), GetRate());

					items = new IPrintableItem[1];

					items[0] = it;
				}
				else
				{
					items = new IPrintableItem[0];
				}
				return items;
			}
		}
        public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem it = null;

				// GetEinmalZuschuss is evaluated again for the amount, so the test and the printed
				// value use the same inputs.
				if (GetEinmalZuschuss() > 0)
				{
					it = new PrintableItem(Bezeichnung, string.Empty, GetEinmalZuschuss());

					items = new IPrintableItem[1];

					items[0] = it;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem it = null;
				StringBuilder bld = null;

				// The item amount is the first-phase monthly subsidy; the second-phase amount
				// appears only in the text.
				if (GetZuschuss() > 0)
				{
					bld = new StringBuilder();
					bld.Append(string.Format("\t{0} Zuschuss für 1. bis 5. Jahr, {1} Zuschuss für 6. bis 10. Jahr", Format.Betrag(GetZuschuss(), 2), Format.Betrag(GetZuschuss2(), 2)));

					it = new PrintableItem(Bezeichnung, bld.ToString(), GetZuschuss());

					items = new IPrintableItem[1];

					items[0] = it;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}

		public decimal FoerderBetragThermisch
		{
            get
            {
                decimal foerderungProQQmThermisch = 0;

                // The Umweltfreundlich bonus of 20 per m² is added only to a non-zero level, so
                // level 0 stays 0 either way. Example: level 2 (45) gives 65 with the flag and 45
                // without.
                if (this.Umweltfreundlich)
                {
                    if (ThermischBetraege[CurrentFoerderThermisch].Hoehe > 0)
                    {
                        foerderungProQQmThermisch = ThermischBetraege[CurrentFoerderThermisch].Hoehe + (decimal)20.00;
                    }
                }
                else
                {
                    foerderungProQQmThermisch = ThermischBetraege[CurrentFoerderThermisch].Hoehe;
                }

                return foerderungProQQmThermisch;
            }
		}

		public decimal GetRate()
		{
			decimal Rate = 0;
			AkEngineFoerderung eng = null;

			// Semi-annual periods, 30/360 day count and payments in arrears, with FoerderDarlehen
			// as principal and Laufzeit as term.
			eng = new AkEngineFoerderung(FoerderDarlehen, 0, 0, Zinssatz, Periode.GetPeriode  (Periode.ID_HalbJahr), 
				ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), 
				ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), Laufzeit);

			Rate = eng.GetRate();
			// The engine's rate is passed through Periode.Monatlich for the half-year period,
			// giving the monthly figure that Raten prints and GetZeitlinie books.
			Rate = Periode.Monatlich(Rate, Periode.GetPeriode(Periode.ID_HalbJahr));

			return Rate;
		}

		public decimal GetZuschuss()
		{
			decimal Zuschuss = 0;

			// Decimal arithmetic because FoerderDarlehen is decimal: 4 % a year spread over 12
			// months, e.g. 12000 * 4 / 100 / 12 = 40 per month.
			Zuschuss = this.FoerderDarlehen * 4/100/12;

			return Zuschuss;
		}

		public decimal GetZuschuss2()
		{
			decimal Zuschuss = 0;

			// Same formula at 2 %: 12000 gives 20 per month.
			Zuschuss = this.FoerderDarlehen * 2/100/12;

			return Zuschuss;
		}

		public decimal GetEinmalZuschuss()
		{
			decimal Zuschuss = 0;

			// Area times the per-m² thermal amount, capped at a third of MaxSanierungskosten, i.e.
			// 200 per unit of area. Example: 100 at 65 gives 6500, below the 20000 cap.
			Zuschuss = Stichtag.Nutzflaeche * this.FoerderBetragThermisch;
			
			if (Zuschuss > this.MaxSanierungskosten/3)
			{
				Zuschuss = this.MaxSanierungskosten/3;
			}
			
			return Zuschuss;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie Linie = null;
			Zeitlinie.Monat VonDat = null;
			Zeitlinie.Monat BisDat = null;

			Linie = new Zeitlinie(Bezeichnung);
			// Every phase starts in the month of the Beratung completion date.
			VonDat = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
			
			// The end month is inclusive, hence the -1: Laufzeit 10 gives offsets 0 to 119, i.e.
			// 120 repayments; the rate is negated to book it as an outflow.
			BisDat = VonDat.AddMonths(Laufzeit*12 - 1);
			Linie.AddParameter(new Zeitlinie.Parameter("monatliche Rückzahlung", VonDat, BisDat, - this.GetRate()));

			// The first subsidy phase covers 60 months, offsets 0 to 59.
			BisDat = VonDat.AddMonths(59);
			Linie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", VonDat, BisDat, GetZuschuss()));

			// The second phase starts the month after the first ends and lasts another 60 months;
			// it depends on BisDat from the line above, so these assignments must stay in this
			// order.
			VonDat = BisDat.AddMonths(1);
			BisDat = VonDat.AddMonths(59);
			Linie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", VonDat, BisDat, GetZuschuss2()));

			return Linie;
		}

		#endregion methods

		#region MaxFoerderThermisch

		/// <summary>
		/// Immutable id, label and per-m² amount; only the constructor sets them.
		/// </summary>
		internal class MaxFoerderThermisch
		{
			private int id = 0;
			private string bezeichnung = String.Empty;
			private decimal hoehe=0;

			internal MaxFoerderThermisch(int id, string bezeichnung, decimal hoehe)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.hoehe = hoehe;
			}

			public int Id
			{
				get{return id;}
			}

			public string Name
			{
				get{return bezeichnung;}
			}

			public decimal Hoehe
			{
				get{return hoehe;}
			}

			internal class Collection: IEnumerable
			{
				private System.Collections.ArrayList list = new System.Collections.ArrayList();

				public System.Collections.ArrayList List
				{
					get {return list;}
				}

				public MaxFoerderThermisch this[int i]
				{
				get
					{
						MaxFoerderThermisch item = null;
                        // Linear search by Id rather than by position; with duplicate ids the
                        // first one added wins.
                        foreach(MaxFoerderThermisch mct in this.List)
						{
							if (mct.Id == i)
							{
								item = mct;
								break;
							}
						}
						// A missing id raises a NullReferenceException whose message carries the
						// id, instead of returning null.
						if (item == null) throw new NullReferenceException(String.Format("Kein MaxFoerderThermisch Item mit Id {0} vorhanden!", i));
						return item;
					}
				}
            
				public System.Collections.IEnumerator GetEnumerator()
				{
					return this.List.GetEnumerator();
				}
			
				/// <summary>
				/// Appends without checking for an existing Id.
				/// </summary>
				public void Add (MaxFoerderThermisch item)
				{
					this.List.Add(item);
				}
			}
		}
		#endregion MaxFoerderThermisch
	}
}

/*
 * Computes a renovation template from inputs stored as strings in Context under
 * "FoerderVorlage_21". Defaults for rate and term come from the FoerderStichtag_3 cut-off date.
 * The general loan is the entered amount, capped by a category maximum that can grow with children
 * and Ziviltechniker planning. A separate thermal loan and one-off amount are set per m² by a tier
 * chosen from ThermischBetraege. Both loans are turned into monthly rates by AkEngineFoerderung,
 * and the monthly subsidies are 4 percent of the loan in years 1 to 5 and 2 percent in years 6 to
 * 10. The Darlehen, Raten, Zuschuesse and ZuschuesseEinmalig arrays and GetZeitlinie expose these
 * figures to printing and timeline display.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen {
	#region Using Directives
	using System;
	using System.Text;
	using System.Xml.Serialization;
	using System.Collections;

	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Collections;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using static BriraFen.Wohnbau.Bll.Kredit;
	using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
	using BriraFen.Wohnbau.Utility;

	#endregion

	/// <summary>
	/// FoerderVorlage_21.
	/// Thermisch-energetische Sanierung und ökologische Assanierung, V. 2.1. lt. RL 01.01.2009.
	/// </summary>
	public class FoerderVorlage_21 :  FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesseEinmalig, IZeitlinie, IPrintableZuschuesse {

		/// <summary>
		/// Built on first access and cached in col; the ids 0 to 2 are the values
		/// CurrentFoerderbetrag selects through the collection's indexer.
		/// </summary>
		internal FoerderStichtag_1.MaxFoerderBetrag.Collection Foerderbetraege {
			get {
				if(col == null) {
					col = new BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.FoerderStichtag_1.MaxFoerderBetrag.Collection();

					col.Add(new FoerderStichtag_1.MaxFoerderBetrag(0, "Standard - 12.000,--", 12000.0M));
					col.Add(new FoerderStichtag_1.MaxFoerderBetrag(1, "Kategorie anhebende Maßnahmen - 45.000,--", 45000.0M));
					col.Add(new FoerderStichtag_1.MaxFoerderBetrag(2, "Zukauf, Umbau, Aufstockung - 21.800,--", 21800.0M));

				}
				return col;	
			}
		}
		/// <summary>
		/// The choices offered for CurrentLaufzeitThermisch; the list is rebuilt on each call.
		/// </summary>
		internal System.Collections.ArrayList LaufzeitThermisch {
			get {
				System.Collections.ArrayList result = null;
				result = new System.Collections.ArrayList();
				result.Add(new TextValuePair("10", 10));
				result.Add(new TextValuePair("15", 15));
				result.Add(new TextValuePair("20", 20));
				return result;
			}
		}
		/// <summary>
		/// Each entry passes its id, label, one-off amount per m² and thermal loan amount per m²,
		/// in that order; e.g. tier 4 gives 150 one-off and 300 loan per m², and tier 1 gives a
		/// one-off amount but no thermal loan.
		/// </summary>
		internal MaxFoerderThermisch.Collection ThermischBetraege{
			get {
				if(mftCol == null) {
					mftCol = new MaxFoerderThermisch.Collection();

					mftCol.Add(new MaxFoerderThermisch(0, "keine Förderung", 0.0M, 0.0M));
					mftCol.Add(new MaxFoerderThermisch(1, "50,-- pro m²", 50.0M, 0.0M));
					mftCol.Add(new MaxFoerderThermisch(2, "70,-- pro m²", 70.0M, 70.0M));
					mftCol.Add(new MaxFoerderThermisch(3, "100,-- pro m²", 100.0M, 100.0M));
					mftCol.Add(new MaxFoerderThermisch(4, "150,-- pro m²", 150.0M, 300.0M));
					mftCol.Add(new MaxFoerderThermisch(5, "210,-- pro m²", 210.0M, 300.0M));
				}
				return mftCol;	
			}
		}



		/// <summary>
		/// Backing cache for Foerderbetraege; it stays null until the property is first read.
		/// </summary>
		internal Foerderungen.Syverex.Bll.Stichtage.FoerderStichtag_1.MaxFoerderBetrag.Collection col;
		/// <summary>
		/// Backing cache for ThermischBetraege; it stays null until the property is first read.
		/// </summary>
		internal MaxFoerderThermisch.Collection mftCol;

		#region Properties (5) 
		public int CurrentFoerderThermisch {
				// Convert.ToInt16 throws OverflowException for a stored value outside the short
				// range; a missing key reads as tier 0.
				get {return Convert.ToInt16(this.Context.GetString("FoerderVorlage_21", "CurrentFoerderThermisch", "0"));}
				set {this.Context.WriteString("FoerderVorlage_21", "CurrentFoerderThermisch", value.ToString());}
		}

		public int CurrentLaufzeitThermisch {
				// Defaults to 10 years, the first entry of LaufzeitThermisch.
				get {return Convert.ToInt16(this.Context.GetString("FoerderVorlage_21", "CurrentLaufzeitThermisch", "10"));}
				set {this.Context.WriteString("FoerderVorlage_21", "CurrentLaufzeitThermisch", value.ToString());}
		}

		public int CurrentFoerderbetrag {
				// Selects the category in Foerderbetraege; the default is 0.
				get {return Convert.ToInt16(this.Context.GetString("FoerderVorlage_21", "CurrentFoerderbetrag", "0"));}
				set {this.Context.WriteString("FoerderVorlage_21", "CurrentFoerderbetrag", value.ToString());}
		}
		#endregion
			public override System.Type ViewerType { get {return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_21_090101);} }


		#region Properties (5) 
			public decimal Darlehensbetrag {
				// When nothing is stored, the default is the current MaxDarlehensbetrag, so an
				// untouched amount follows changes to category, children or planning.
				get {return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_21", "Darlehensbetrag",
					this.MaxDarlehensbetrag.ToString()));}
				set {this.Context.WriteString("FoerderVorlage_21", "Darlehensbetrag", value.ToString());}
			}

			public FoerderStichtag_3 Stichtag {
				// Null when the cut-off date is not a FoerderStichtag_3, and every getter that
				// reads Stichtag then throws a NullReferenceException.
				get {return this.FoerderStichtag as FoerderStichtag_3;}
			}

			public decimal Zinssatz {
				// The default comes from the cut-off date's WartungZinssatzSanierung.
				get {return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_21", "Zinssatz",
					this.Stichtag.WartungZinssatzSanierung.ToString()));}
				set {this.Context.WriteString("FoerderVorlage_21", "Zinssatz", value.ToString());}
			}

			public int Laufzeit {
				// The default comes from WartungLaufzeitSanierung; the same term drives GetRate
				// and the repayment span in GetZeitlinie.
				get {return Convert.ToInt32(this.Context.GetString("FoerderVorlage_21", "Laufzeit",
					this.Stichtag.WartungLaufzeitSanierung.ToString()));}
				set {this.Context.WriteString("FoerderVorlage_21", "Laufzeit", value.ToString());}
			}

			public bool PlanungZiviltechniker {
				get {return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_21", "PlanungZiviltechniker", "false"));}
				set {this.Context.WriteString("FoerderVorlage_21", "PlanungZiviltechniker", value.ToString());}
			}

			public bool ThermischEnergetisch {
				get {return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_21", "ThermischEnergetisch", "false"));}
				set {this.Context.WriteString("FoerderVorlage_21", "ThermischEnergetisch", value.ToString());}
			}

			/// <summary>
			/// For category 1, the cap is the category amount plus 18200 per child (counting at
			/// most 4 children) plus 18200 with PlanungZiviltechniker; e.g. 45000 with 2 children
			/// and planning gives 45000 + 36400 + 18200 = 99600.
			/// </summary>
			public decimal MaxDarlehensbetrag {
				get {
					decimal result = 0.0M;
					if(this.CurrentFoerderbetrag == 1) {
						result = this.Foerderbetraege[this.CurrentFoerderbetrag].Betrag;
						if(this.Kinder > 4) {
							result += 72800.0M;		// 4 * 18200.0M
						} else result += (18200.0M * this.Kinder);
						if(this.PlanungZiviltechniker) result += 18200.00M;
					}
					else result = this.Foerderbetraege[this.CurrentFoerderbetrag].Betrag;
					return result;
				}
			}

			public bool Umweltfreundlich {
				get {return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_21", "Umweltfreundlich", "false"));}
				set {this.Context.WriteString("FoerderVorlage_21", "Umweltfreundlich", value.ToString());}
			}

			/// <summary>
			/// Read live from the cut-off date on every access.
			/// </summary>
			public int Kinder{
				get {
					return this.Stichtag.Kinder;
				}
			}

			public decimal MaxSanierungskosten{
				get{
					decimal result = 0.0M;
					// For example, 100 m² gives 660000, so the one-off cap in GetEinmalZuschuss
					// becomes 220000.
					result = this.Stichtag.Nutzflaeche * 6600.0M;
					return result;
				}
			}

			public decimal FoerderDarlehen {
				get {
					// The rule is asserted on every read, with a condition that is true only for
					// more than 150 m².
					this.BrokenRules.Assert("NutzflaecheZuHoch", "Keine Gewährung der Förderung, da die Nutzfläche die Höchstnutzfläche überschreitet!",
						this.Stichtag.Nutzflaeche > 150.0M);
					if(this.Stichtag.Nutzflaeche <= 150.0M) {
						// The entered amount is clipped to the cap, e.g. 120000 against a cap of
						// 99600 yields 99600.
						if(this.Darlehensbetrag > this.MaxDarlehensbetrag) {
							return this.MaxDarlehensbetrag;
						}
						return this.Darlehensbetrag;
					}
					return 0.0M;
				}
			}

			/// <summary>
			/// Ignores Darlehensbetrag; the loan is Nutzflaeche times the selected tier's per-m²
			/// loan amount, and it is 0 above 150 m².
			/// </summary>
			public decimal FoerderDarlehenThermisch{
				get {
					decimal result = 0.0M;
					this.BrokenRules.Assert("NutzflaecheZuHoch", "Keine Gewährung der Förderung, da die Nutzfläche die Höchstnutzfläche überschreitet!",
						this.Stichtag.Nutzflaeche > 150.0M);
					if(this.Stichtag.Nutzflaeche <= 150.0M) {
						decimal zuschuss = 0;
						// A linear search, so an unknown tier id leaves zuschuss at 0 instead of
						// throwing as the indexer does.
						foreach(MaxFoerderThermisch item in ThermischBetraege) {
							if(item.Id == this.CurrentFoerderThermisch) {
								zuschuss = item.HoeheZuschuss;
								break;
							}
						}
						// For example, 100 m² at tier 4 gives 100 * 300 = 30000.
						result = this.Stichtag.Nutzflaeche * zuschuss;
					}
					return result;
				}
			}
			#endregion
		#region Methods (1) 

			public IPrintableItem[] Darlehen {
				get {
					IPrintableItem[] result = null;
					PrintableItem item = null;
					// An empty array is returned above 150 m² or when there is no loan, so nothing
					// is printed; reading FoerderDarlehen twice also asserts the area rule twice.
					if(this.Stichtag.Nutzflaeche <= 150.0M && this.FoerderDarlehen > 0) {
						result = new IPrintableItem[1];
						item = new PrintableItem(this.Bezeichnung, string.Empty, this.FoerderDarlehen);
						result[0] = item;
					}
					else result = new IPrintableItem[0];
					return result;
				}
			}

			public IPrintableItem[] Raten {
				get {
					IPrintableItem[] result = null;
					PrintableItem item = null;
					System.Text.StringBuilder text = null;
					// One item only when the monthly rate is positive; GetRate runs a second time
					// for the item's amount.
					if(this.GetRate() > 0) {
						text = new System.Text.StringBuilder();
						// The rate is formatted with three decimals.
						text.Append(string.Format("\t{0} Jahre Laufzeit, {1} % Zinssatz",this.Laufzeit.ToString()
							,Format.Betrag(this.Zinssatz, 3)));
						item = new PrintableItem(this.Bezeichnung, text.ToString(), this.GetRate());
						result = new IPrintableItem[1];
						result[0] = item;
					}else result = new IPrintableItem[0];
					return result;
				}
			}

			/// <summary>
			/// Einmalzuschuesse by any family/persons needs.
			/// </summary>
			public IPrintableItem[] ZuschuesseEinmalig{
				get {
					IPrintableItem[] result = null;
					PrintableItem item = null;
					// One item only for a positive one-off subsidy, otherwise an empty array.
					if(this.GetEinmalZuschuss() > 0) {
						item = new PrintableItem(this.Bezeichnung, string.Empty, this.GetEinmalZuschuss());
						result = new IPrintableItem[1];
						result[0] = item;
					} else result = new IPrintableItem[0];
					return result;
				}
			}

			/// <summary>
			/// Assertain zuschüsse. Max 5 jahre 4% vom darlehen, danach 5 jahre 2% vom darlehen
			/// wird in ein item zusammengefasst.
			/// </summary>
			public IPrintableItem[] Zuschuesse {
				get {
					IPrintableItem[] result = null;
					PrintableItem item = null;
					StringBuilder text = null;
					text = new StringBuilder();
					// Always returns one item, even when both amounts are 0; the item's amount is
					// the years 1 to 5 figure, and the years 6 to 10 figure appears only in the
					// text.
					text.Append(string.Format("\t{0} Zuschuss für 1. bis 5. Jahr, {1} Zuschuss für 6. bis 10. Jahr",
						Format.Betrag(this.GetZuschuss(), 2), Format.Betrag(this.GetZuschuss2(), 2)));
					item = new PrintableItem(this.Bezeichnung, text.ToString(), this.GetZuschuss());
					result = new IPrintableItem[1];
					result[0] = item;
					return result;
				}
			}

			public decimal FoerderBetragThermisch {
				get {
					decimal result = 0.0M;
					// When Umweltfreundlich is set, 20 is added only if the tier has a one-off
					// amount, so tier 0 stays 0; the indexer throws if CurrentFoerderThermisch has
					// no entry.
					if(this.Umweltfreundlich) {
						if(this.ThermischBetraege[this.CurrentFoerderThermisch].HoeheEinmalzuschuss > 0) {
							result = this.ThermischBetraege[this.CurrentFoerderThermisch].HoeheEinmalzuschuss + 20.0M;
						}
					}
					else result = this.ThermischBetraege[this.CurrentFoerderThermisch].HoeheEinmalzuschuss;
					return result;
				}
			}

			public decimal GetRate() {
				decimal result = 0.0M;
				AkEngineFoerderung ake = null;
				// Uses the same schedule as the thermal rate (half-yearly periods, 30/360, in
				// arrears) with the capped general loan and Laufzeit.
				ake = new AkEngineFoerderung(this.FoerderDarlehen, 0, 0, this.Zinssatz,
					Periode.GetPeriode(Periode.ID_HalbJahr), 
					ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), 
					Periode.GetPeriode(Periode.ID_HalbJahr), 
					ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
				result = ake.GetRate();
				// Converts the half-yearly rate to a monthly one.
				result = Periode.Monatlich(result, Periode.GetPeriode(Periode.ID_HalbJahr));
				return result;
			}

			public decimal GetRateThermisch() {
				decimal result = 0.0M;
				AkEngineFoerderung ake = null;
				// Differs from GetRate only in the loan (FoerderDarlehenThermisch) and the term
				// (CurrentLaufzeitThermisch).
				ake = new AkEngineFoerderung(this.FoerderDarlehenThermisch, 0, 0, this.Zinssatz,
					Periode.GetPeriode(Periode.ID_HalbJahr), 
					ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), 
					Periode.GetPeriode(Periode.ID_HalbJahr), 
					ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), this.CurrentLaufzeitThermisch);
				result = ake.GetRate();
				result = Periode.Monatlich(result, Periode.GetPeriode(Periode.ID_HalbJahr));
				return result;
			}

			public decimal GetZuschuss() {
				decimal result = 0.0M;
				// This is evaluated left to right from a decimal, so 4 / 100 is never computed as
				// integers (which would give 0); e.g. a loan of 99600 gives 332 per month.
				result = this.FoerderDarlehen * 4 / 100 / 12;
				return result;
			}

			public decimal GetZuschussThermisch() {
				decimal result = 0.0M;
				// Uses the same 4 percent monthly formula on the thermal loan.
				result = this.FoerderDarlehenThermisch * 4 / 100 / 12;
				return result;
			}

			public decimal GetZuschuss2() {
				decimal result = 0.0M;
				// Gives half the GetZuschuss amount, e.g. a loan of 99600 gives 166 per month.
				result = this.FoerderDarlehen * 2 / 100 / 12;
				return result;
			}

			public decimal GetEinmalZuschuss() {
				decimal result = 0.0M;

					// Area times the FoerderBetrag used here, capped at a third of
					// MaxSanierungskosten; e.g. 100 m² at 2500 gives 250000, which is cut to
					// 220000.
					result = this.Stichtag.Nutzflaeche * this.FoerderBetrag;
					//max begrenzung ist 33,33 % der Baukosten
					if(result > MaxSanierungskosten / 3) result = MaxSanierungskosten / 3;

				return result;
			}

			public decimal GetEinmalZuschussThermisch() {
				decimal result = 0.0M;
				decimal zuschuss = 0;
				// An unknown tier id leaves zuschuss at 0, so the result is 0.
				foreach(MaxFoerderThermisch item in this.ThermischBetraege) {
					if(item.Id == this.CurrentFoerderThermisch) {
						zuschuss = item.HoeheEinmalzuschuss;
						break;
					}
				}
				// For example, 100 m² at tier 5 gives 100 * 210 = 21000.
				result = this.Stichtag.Nutzflaeche * zuschuss;
				return result;
			}

			public Zeitlinie GetZeitlinie() {
				Zeitlinie result = null;
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;
				result = new Zeitlinie(this.Bezeichnung);
				// The timeline starts in the month of the advisory's Fertigstellungsdatum.
				von = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				// Adding Laufzeit * 12 - 1 months makes the end month inclusive, e.g. a 10-year
				// term spans 120 months.
				bis = von.AddMonths(this.Laufzeit * 12 - 1);
				// The rate is negated so repayments show as outflows against the positive
				// subsidies.
				result.AddParameter(new Zeitlinie.Parameter("monatliche Rückzahlung", von, bis, -(this.GetRate())));
				// The first subsidy phase covers 60 months from the start.
				bis = von.AddMonths(59);
				result.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", von, bis, this.GetZuschuss()));
				// The second phase starts the month after the first ends and also covers 60
				// months.
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				result.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", von, bis, this.GetZuschuss2()));
				return result;
			}
		#endregion Methods 
		#region Nested Classes
			/// <summary>
			/// Holds one tier of the thermal table; its values are set only through the constructor
			/// and exposed read-only.
			/// </summary>
			internal class MaxFoerderThermisch{
				#region Fields (4) 

					private int id;
					private string bezeichnung = string.Empty;
					private decimal hoeheEinmalzuschuss = 0.0M;
					private decimal hoeheZuschuss = 0.0M;
				#endregion Fields

					#region Constructors (1) 

					/// <summary>
					/// The third argument is the one-off amount per m² and the fourth is the
					/// thermal loan amount per m²; swapping them would exchange the results of
					/// GetEinmalZuschussThermisch and FoerderDarlehenThermisch.
					/// </summary>
					internal MaxFoerderThermisch(int id, string bezeichnung, decimal hoeheEinmalzuschuss, 
						decimal hoeheZuschuss) {
							this.id = id;
							this.bezeichnung = bezeichnung;
							this.hoeheEinmalzuschuss = hoeheEinmalzuschuss;
							this.hoeheZuschuss = hoeheZuschuss;
						}
					#endregion Constructors 

					#region Properties (4) 

					public int Id {
							get {return this.id;}
						}

						public string Name {
							get {return this.bezeichnung;}
						}

						public decimal HoeheEinmalzuschuss {
							get {return this.hoeheEinmalzuschuss;}
						}

						public decimal HoeheZuschuss {
							get {return this.hoeheZuschuss;}
						}
					#endregion Properties 
					#region Nested Classes
						/// <summary>
						/// Wraps an ArrayList; Add performs no duplicate check, so with repeated
						/// ids the indexer returns the first one added.
						/// </summary>
						internal class Collection : System.Collections.IEnumerable {
						#region Fields (1) 

							private System.Collections.ArrayList list = new System.Collections.ArrayList();
						#endregion Fields 
						#region Properties (2) 

							public System.Collections.ArrayList List {
								get {return this.list;}
							}

							/// <summary>
							/// Looks entries up by Id, not by position, with a linear scan.
							/// </summary>
							public FoerderVorlage_21.MaxFoerderThermisch this[int i] {
								get {
									FoerderVorlage_21.MaxFoerderThermisch result = null;
									foreach(FoerderVorlage_21.MaxFoerderThermisch item in this.List) {
										if(item.Id == i) {
											result = item;
											break;
										}
									}
									// A missing id throws with a message instead of returning
									// null, which makes FoerderBetragThermisch and
									// MaxDarlehensbetrag-style lookups fail loudly.
									if(result == null)
										throw new System.NullReferenceException("Kein MaxFoerderThermisch Item mit Id "+i.ToString()+" vorhanden!");
									return result;
								}
							}
						#endregion Properties 
							#region Interface Implementations
								#region IEnumerable

									public System.Collections.IEnumerator GetEnumerator() {
										return this.List.GetEnumerator();
									}

									public void Add(FoerderVorlage_21.MaxFoerderThermisch item) {
											this.List.Add(item);
										}
							
								#endregion

							#endregion Interface Implementations
							
						}
					#endregion
				}
			#endregion

	}
}

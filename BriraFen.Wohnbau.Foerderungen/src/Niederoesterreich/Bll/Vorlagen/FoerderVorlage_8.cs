/*
 * Computes a renovation subsidy and the monthly grant derived from it, with every user input kept
 * as a string in Context under the section "FoerderVorlage_8". GetPunkte adds a base energy level
 * chosen from PunkteList to the points of the optional measures. GetFoerderBetrag scales and caps
 * the renovation costs and applies either that point total or a fixed percentage. GetZuschuss
 * turns the amount into a monthly payment that both Zuschuesse and GetZeitlinie report. Every
 * calculation that reads Stichtag needs FoerderStichtag to be a FoerderStichtag_2; otherwise the
 * cast gives null.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_8.
	/// </summary>
	public class FoerderVorlage_8 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie, IFoerderHost
	{
		#region Declarations and Definitions

				/// <summary>
				/// Stays null until PunkteList is first read; after that the same list serves this
				/// instance.
				/// </summary>
				private ArrayList punkteList = null;

				#endregion // Declarations and Definitions

		#region Construction and Destruction

				public FoerderVorlage_8()
				{
				}

				#endregion // Construction and Destruction

		#region Properties

				public virtual FoerderStichtag_2 Stichtag
				{
					get { return FoerderStichtag as FoerderStichtag_2; }
				}
				public virtual ArrayList PunkteList
				{
					// Builds the four levels once, with Ids 0 to 3, and then returns the same
					// ArrayList on every read. Any change a caller makes to the list therefore
					// persists for this instance. BasisPunkteInklDenkmal finds an entry by Id, not
					// by position.
					get
					{
						if (this.punkteList == null)
						{
							this.punkteList = new ArrayList();
							punkteList.Add(new EnergieItem(0, "50 % oder mehr Verbesserung", 60));
							punkteList.Add(new EnergieItem(1, "60 % oder mehr Verbesserung", 70));
							punkteList.Add(new EnergieItem(2, "70 % oder mehr Verbesserung", 80));
							punkteList.Add(new EnergieItem(3, "Mindestenergiekennzahl von 70 kWh7m²", 60));
						}
						return this.punkteList;
					}
				}
				public virtual IPrintableItem[] Zuschuesse
				{
					// Returns an empty array, never null, when the grant is zero or less.
					// GetZuschuss runs twice here, and each call recomputes the whole chain from
					// Context.
					get
					{
						IPrintableItem[] ret = null;
						PrintableItem zuschuss = null;
						if (GetZuschuss() > 0)
						{
							ret = new IPrintableItem[1];
							zuschuss = new PrintableItem(this.Bezeichnung, "10 Jahre Laufzeit, 5 % Zuschuss", GetZuschuss());
							ret[0] = zuschuss;
						}
						else
						{
							ret = new IPrintableItem[0];
						}
						return ret;
					}
				}
				public decimal MaxSanierungskosten
				{
					// The area counts at most 130 m² unless Behindertenmassnahmen is set, and it
					// is priced at 550 per m², or 660 with Energieausweis. Example: 150 m² without
					// Behindertenmassnahmen but with Energieausweis gives 130 * 660 = 85,800.
					get
					{
						decimal result = 0.0M;
						decimal basis = 0.0M;
						if (Stichtag.Nutzflaeche > 130 && !Behindertenmassnahmen)
						{
							basis = 130;
						}
						else
						{
							basis = Stichtag.Nutzflaeche;
						}
						if (!Energieausweis)
						{
							result = basis * 550.0M;
						}
						else
						{
							result = basis * 660.0M;
						}
						return result;
					}
				}
				public int CurrentBasisPunkt
				{
					// The value is stored as text with a default of "0", so a fresh case selects
					// level Id 0. Convert.ToInt32 throws on stored text that is not an integer.
					get{return Convert.ToInt32(Context.GetString("FoerderVorlage_8", "CurrentBasisPunkt", "0"));}
					set{Context.WriteString("FoerderVorlage_8", "CurrentBasisPunkt", value.ToString());}
				}
				public int BasisPunkteInklDenkmal
				{
					// Throws when CurrentBasisPunkt matches no Id in PunkteList, for example 4.
					// Example: Id 2 with Denkmal gives 80 + 25 = 105, and
					// GetFoerderBetragMitEnergieausweis later caps that at 100.
					get
					{
						int basisPunkte = 0;
						EnergieItem energieItem = null;
						foreach (EnergieItem item in PunkteList)
						{
							if (item.Id == CurrentBasisPunkt)
							{
								energieItem = item;
								break;
							}
						}
						if (energieItem == null)
							throw new NullReferenceException(String.Format("Kein EnergieItem mit Id {0} gefunden!", CurrentBasisPunkt));
						basisPunkte = energieItem.Punkte;
						if (this.Denkmal)
							basisPunkte += DenkmalWert;
						return basisPunkte;
					}
				}
				public decimal Sanierungskosten
				{
					get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_8", "Sanierungskosten", "0"));}
					// The rule is checked only when this setter runs, against the value just
					// stored and re-read. Changing ErwerbEigenheim afterwards does not update the
					// rule.
					set
					{
						Context.WriteString("FoerderVorlage_8", "Sanierungskosten", value.ToString());
						base.BrokenRules.Assert("Keine Sanierungskosten", "Keine gültigen Sanierungskosten eingetragen!", this.Sanierungskosten < 1M && this.ErwerbEigenheim == false);
					}
				}
				public bool Energieausweis
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Energieausweis", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Energieausweis", value.ToString());}
				}
				public bool Denkmal
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Denkmal", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Denkmal", value.ToString());}
				}
				public bool Behindertenmassnahmen
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Behindertenmassnahmen", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Behindertenmassnahmen", value.ToString());}
				}
				public int DenkmalWert
				{
					get
					{
						return 25;
					}
				}
				public bool ErwerbEigenheim
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "ErwerbEigenheim", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "ErwerbEigenheim", value.ToString());}
				}
				public override Type ViewerType
				{
					get{return typeof(ctlFoerderVorlage_8);}
				}
				/// <summary>
				/// Read only by GetFoerderBetragOhneEnergieausweis, where it adds 25 percentage
				/// points. The path with Energieausweis ignores it.
				/// </summary>
				public bool HeizungOhneEnergieausweis
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "HeizungOhneEnergieausweis", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "HeizungOhneEnergieausweis", value.ToString());}
				}

				#endregion // Properties

		#region IFoerderHost

				/// <summary>
				/// The rate is zero and the term is 120 months, the same ten years that GetZuschuss
				/// and GetZeitlinie use. The loan is the raw Sanierungskosten, without the area
				/// scaling or the cap that GetFoerderBetrag applies.
				/// </summary>
				public decimal FoerderHostRate
				{
					get{return 0.0M;}
				}
				public decimal FoerderHostDarlehen
				{
					get{return this.Sanierungskosten;}
				}
				public int FoerderHostLaufzeitMonate
				{
					get{return 120;}
				}

				#endregion // IFoerderHost

		#region Zusatzfoerderung

				public decimal FoerderHoeheErwerbEigenheim
				{
					// When nothing is stored yet, the getter returns MaxZusatz. The setter stores
					// any value, including one above MaxZusatz, and only flags it through
					// BrokenRules.
					get
					{
						return Convert.ToDecimal(Context.GetString("FoerderVorlage_8", "Foerderhoehe", MaxZusatz.ToString()));
					}
					set
					{
						Context.WriteString("FoerderVorlage_8", "Foerderhoehe", value.ToString());
						base.BrokenRules.Assert("ZusatzfoerderungzuHoch", String.Format("Die maximale Förderhöhe der Zusatzförderung Erwerb Eigenheim beträgt {0}", MaxZusatz),
							value > MaxZusatz);
					}
				}
				/// <summary>
				/// Overridable, and it feeds both the default and the limit check of
				/// FoerderHoeheErwerbEigenheim.
				/// </summary>
				public virtual decimal MaxZusatz
				{
					get{return 20000.0M;}
				}

				#endregion // Zusatzfoerderung

		#region Punkte-Infos

				// Basis, Strategie -> GetPunkte 
				public bool Heizung
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Heizung", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Heizung", value.ToString());}
				}
				public bool Waermepumpe
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Waermepumpe", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Waermepumpe", value.ToString());}
				}
				public bool Kachelofen
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Kachelofen", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Kachelofen", value.ToString());}
				}
				public bool Wohnraumlueftung
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Wohnraumlueftung", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Wohnraumlueftung", value.ToString());}
				}
				public bool OekoBaustoffe
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "OekoBaustoffe", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "OekoBaustoffe", value.ToString());}
				}
				public bool Solaranlage
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Solaranlage", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Solaranlage", value.ToString());}
				}
				public bool Sicherheitspaket
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Sicherheitspaket", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Sicherheitspaket", value.ToString());}
				}
				public bool Berechnung
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "Berechnung", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "Berechnung", value.ToString());}
				}
				public bool GruenesDach
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "GruenesDach", "false"));}
					set{Context.WriteString("FoerderVorlage_8", "GruenesDach", value.ToString());}
				}

				/// <summary>
				/// Point weights for the measures that GetPunkte sums. These are constants, and
				/// some can be overridden. The weights for OekoBaustoffe, Sicherheitspaket and
				/// GruenesDach are instead stored in Context, with defaults of 15, 3 and 4.
				/// </summary>
				public virtual int HeizungsanlageWert
				{
					get{return 25;}
				}
				public virtual int WaermepumpeWert
				{
					get{return 12;}
				}
				public int KachelofenWert
				{
					get{return 5;}
				}
				public virtual int WohnraumlueftungWert
				{
					get{return 5;}
				}
				public int SolaranlageWert
				{
					get{return 5;}
				}
				public int OekoBaustoffeWert
				{
					get{return Convert.ToInt32(Context.GetString("FoerderVorlage_8", "OekoBaustoffeWert", "15"));}
					set{Context.WriteString("FoerderVorlage_8", "OekoBaustoffeWert", value.ToString());}
				}
				public int SicherheitspaketWert
				{
					get{return Convert.ToInt32(Context.GetString("FoerderVorlage_8", "SicherheitspaketWert", "3"));}
					set{Context.WriteString("FoerderVorlage_8", "SicherheitspaketWert", value.ToString());}
				}
				public int BerechnungWert
				{
					get{return 1;}
				}
				public int GruenesDachWert
				{
					get{return Convert.ToInt32(Context.GetString("FoerderVorlage_8", "GruenesDachWert", "4"));}
					set{Context.WriteString("FoerderVorlage_8", "GruenesDachWert", value.ToString());}
				}

				#endregion // Punkte-Infos

		#region Methods

				#region IZeitlinie Members

				public Zeitlinie GetZeitlinie()
				{
					// The timeline starts in the month of Stichtag.Beratung.Fertigstellungsdatum.
					// Its end lies 119 months later, so both ends together span 120 calendar
					// months at the value of GetZuschuss.
					Zeitlinie result = null;
					Zeitlinie.Monat von = null;
					Zeitlinie.Monat bis = null;
					result = new Zeitlinie(this.Bezeichnung);
					von = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(119);
					result.AddParameter(
						new Zeitlinie.Parameter(
						"monatlicher Zuschuss",
						von,
						bis,
						this.GetZuschuss()));
					return result;
				}

				#endregion // IZeitlinie Members

				/// <summary>
				/// Berechnet die Punkte-Basis. Berücksichtigt dabei ob Denkmalschutz gesetzt ist, 
				/// sowie die gewählten Zusatzmaßnahmen.
				/// </summary>
				/// <returns>Anzahl der Energiesparpunkte.</returns>
				public virtual int GetPunkte()
				{
					// The sum has no upper bound here, and only the Energieausweis path caps it at
					// 100. Example: level Id 0 (60) plus Heizung (25) plus Solaranlage (5) gives
					// 90.
					int result = 0;
					result += this.BasisPunkteInklDenkmal;
					if (this.Berechnung)
						result += this.BerechnungWert;
					if (this.GruenesDach)
						result += this.GruenesDachWert;
					if (this.Heizung)
						result += this.HeizungsanlageWert;
					if (this.Kachelofen)
						result += this.KachelofenWert;
					if (this.OekoBaustoffe)
						result += this.OekoBaustoffeWert;
					if (this.Sicherheitspaket)
						result += this.SicherheitspaketWert;
					if (this.Solaranlage)
						result += this.SolaranlageWert;
					if (this.Waermepumpe)
						result += this.WaermepumpeWert;
					if (this.Wohnraumlueftung)
						result += this.WohnraumlueftungWert;
					return result;
				}
				/// <summary>
				/// Stzt alle Punkte-Properties auf ihren Default-Wert zurück.
				/// </summary>
				public virtual void ResetPunkte()
				{
					// Clears only the measure flags. CurrentBasisPunkt, Denkmal and the stored
					// weight values stay unchanged.
					this.Berechnung = false;
					this.GruenesDach = false;
					this.Heizung = false;
					this.Kachelofen = false;
					this.OekoBaustoffe = false;
					this.Sicherheitspaket = false;
					this.Solaranlage = false;
					this.Waermepumpe = false;
					this.Wohnraumlueftung = false;
				}
				/// <summary>
				/// Errechnet den Förderbetrag anhand
				/// der Wahl des Energieausweises, des Anteils der Sanierungskosten an den maximal 
				/// förderbaren Kosten, der Nutzfläche sowie der Anzahl der bisherigen Punkte.
				/// </summary>
				/// <returns>Förderhöhe</returns>
				public virtual decimal GetFoerderBetrag()
				{
					// Costs for an area above 130 m² are first scaled down to the 130 m² share and
					// then capped at MaxSanierungskosten. The division happens only when the area
					// exceeds 130, so an area of zero cannot divide by zero. Example: 120,000 for
					// 150 m² becomes 104,000, and with Energieausweis the cap lowers it to 85,800.
					decimal result = 0.0M;
					decimal sanierungsKosten = this.Sanierungskosten;
					if (Stichtag.Nutzflaeche > 130)
						sanierungsKosten = sanierungsKosten * 130 / Stichtag.Nutzflaeche;
				
					if (sanierungsKosten > MaxSanierungskosten)
					{
						sanierungsKosten = MaxSanierungskosten;
					}
					// With Behindertenmassnahmen the result is the full scaled and capped cost. No
					// percentage applies, and no Zusatz for ErwerbEigenheim is added.
					if (Behindertenmassnahmen)
					{
						result = sanierungsKosten;
					}
					else
					{
						if (Energieausweis)
						{
							result = GetFoerderBetragMitEnergieausweis(sanierungsKosten);
						}
						else
						{
							result = GetFoerderBetragOhneEnergieausweis(sanierungsKosten);
						}
						// The Zusatz comes on top of the percentage amount and is not capped by
						// MaxSanierungskosten.
						if (ErwerbEigenheim)
						{
							result += this.FoerderHoeheErwerbEigenheim;
						}
					}
					return result;
				}
				private decimal GetFoerderBetragMitEnergieausweis(decimal kosten)
				{
					// The points are used directly as a percentage, with 100 as the upper limit.
					// Example: 85,800 at 90 points gives 77,220.
					decimal result = 0.0M;
					decimal prozentsatz = 0.0M;
					prozentsatz = this.GetPunkte();
					if (prozentsatz > 100)
						prozentsatz = 100;
					result = kosten * prozentsatz / 100;
					return result;
				}
				private decimal GetFoerderBetragOhneEnergieausweis(decimal kosten)
				{
					// The rate starts at 50 %, and Denkmal and HeizungOhneEnergieausweis each add
					// 25, so it reaches at most 100 %. Example: 85,800 with Denkmal only gives
					// 64,350.
					decimal result = 0.0M;
					decimal prozentsatz = 0.0M;
					prozentsatz = 50.0M;
					if (Denkmal)
						prozentsatz += 25;
					if (HeizungOhneEnergieausweis)
						prozentsatz += 25;
					result = kosten * prozentsatz / 100;
					return result;
				}
				/// <summary>
				/// Berechnet anhand des Förderbetrages den Zuschuss pro Monat, welcher zehn Jahre bezahlt wird.
				/// </summary>
				/// <returns>Zuschuss pro Monat</returns>
				public virtual decimal GetZuschuss()
				{
					// Five percent of the amount per year, divided over twelve months, equals
					// amount * 5 / 1200. Example: 77,220 gives 321.75 per month.
					decimal result = 0.0M;
					result = this.GetFoerderBetrag() * 5 / 1200;
					return result;
				}

				#endregion // Methods

		#region inner class

				/// <summary>
				/// Container für das Arbeiten mit den Energiekennzahl-Stufen.
				/// <remarks>
				/// Diese Klasse hat keinen String-Type und verwendet keinen Resource-Manager, da im Code exakt
				/// der 'designtime' bestimmte Namen verwendet werden, um ein Item der List anzusprechen.
				/// </remarks>
				/// </summary>
				public class EnergieItem
				{
			/// <summary>
			/// Set only through the constructor and exposed through read-only properties, so an
			/// item cannot change after it is created.
			/// </summary>
			private int id;
			private int punkte;
			
			private string bezeichnung = String.Empty;

					public EnergieItem(int id, string bezeichnung, int punkte)
					{
						this.id = id;
						this.bezeichnung = bezeichnung;
				this.punkte = punkte;
					}
					public int Id
					{
						get{return this.id;}
					}
					public string Bezeichnung
					{
						get{return this.bezeichnung;}
					}
			public int Punkte
			{
				get{return this.punkte;}
			}
				}

				#endregion // inner class
	}
}

/*
 * Adds a point-based percentage to the renovation subsidy of the base template. The flags
 * Barrierefreiheit, Gesamtkonzept and WohnraumlueftungOhneWrg are stored as strings in Context
 * under the section "FoerderVorlage_12". GetPunkte sums the fixed point values of every set flag,
 * and GetFoerderBetrag turns the capped renovation costs into a subsidy. That subsidy is either
 * the full costs, a share set by the points when an energy certificate exists, or a fixed share of
 * 50 to 100 percent without one. ResetPunkte clears the flags that feed GetPunkte.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_12.
	/// </summary>
	public class FoerderVorlage_12 : FoerderVorlage_8
	{
		#region Declarations and Definitions

				/// <summary>
				/// Held only in memory, unlike the flags, which go through Context.
				/// </summary>
				private string tooltipTitle = string.Empty;

				#endregion // Declarations and Definitions

		#region Construction and Destruction

				public FoerderVorlage_12()
				{
				}

				#endregion // Construction and Destruction

		#region Properties

				// Basis, Strategie -> GetPunkte 
				public virtual bool Barrierefreiheit
				{
					// A missing entry reads as the default "false"; the setter writes
					// bool.ToString(), "True" or "False", which Convert.ToBoolean parses back.
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_12", "Barrierefreiheit", "false"));}
					set{Context.WriteString("FoerderVorlage_12", "Barrierefreiheit", value.ToString());}
				}
				public int BarrierefreiheitWert
				{
					get{return 10;}
				}
				public virtual bool Gesamtkonzept
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_12", "Gesamtkonzept", "false"));}
					set{Context.WriteString("FoerderVorlage_12", "Gesamtkonzept", value.ToString());}
				}
				public int GesamtkonzeptWert
				{
					get{return 1;}
				}
				/// <summary>
				/// Only an upper limit; GetPunkte adds the inherited GruenesDachWert, not this
				/// value.
				/// </summary>
				public int GruenesDachMaxWert//Max
				{
					get{return 4;}
				}
				public override decimal MaxZusatz
				{
					get{return 40000.0M;}
				}
				public int OekoBaustoffeMaxWert//Max
				{
					get{return 15;}
				}
				public int SicherheitspaketMaxWert//Max
				{
					get{return 3;}
				}
				/// <summary>
				/// Cast with as, so it is null when the inherited FoerderStichtag is another type;
				/// GetFoerderBetrag and GetFoerderBetragMitEnergieausweis read Nutzflaeche from it.
				/// </summary>
				public FoerderStichtag_3 Stichtag
				{
					get { return FoerderStichtag as FoerderStichtag_3 ; }
				}
				public string TooltipTitle
				{
					get{return this.tooltipTitle;}
					set{this.tooltipTitle = value;}
				}
				public virtual string TooltipOekoBaustoffe
				{
					get
					{
						string result = @"2 Punkte - Tragekonstruktion Außenwand
2 Punkte - Dämmung Außenwand
2 Punkte - Dämmung oberste Geschoßdecke
2 Punkte - Dämmung unterste Geschoßdecke
2 Punkte - Ausbauplatten
2 Punkte - Innenputze
2 Punkte - Estriche


3 Punkte - für überwiegende Verwendung von Holz für tragende Bauteile der Gebäudehülle
	(die Verwendung von Holz aus Primärwäldern - Tropen, Nord- und Südamerika, Asien, Afrika -
	ist nur geprüft zulässig)
3 Punkte - für ausschließliche Verwendung von Fenstern und Türen aus Holz oder Holz-Alu
1 Punkt - für ausschließliche Verwendung von Kellerfenstern aus Holz, Holz-Alu, Metall, Beton oder
	Glasbausteinen, sowie für Rolläden aus Holz oder Metall, und für Lichtschächte aus Beton
	oder glasfaserverstärktem Kunststoff (GFK)
2 Punkte - für ausschließliche Verwendung von Wasser-, Abfluss-, Heizungs- und Lüftungs-
	leitungen und -kanälen im Gebäude und Wanddurchführungen aus nichtrostendem Stahl,
	Kupfer oder Legierungen, Polybuten (PB), Polyethylen (PE), Polypropylen (PP),
	Mehrschichtverbundrohren oder Guss, oder Stahlblech (für Lüftungsleitungen); sowie
	von DEHP-freien Abdichtungsbahnen und Folien aus Polyethylen (PE), Polypropylen (PR),
	Polyamid (PA), Polyester, Ethylen-Propylen-Dien-Kautschuk (EPDM), Kautschuk, Papier
	oder Bitumenbahnen mit/ohne Glasfasern und -vliese
2 Punkte - für Verwendung von Elektroinstallationsmaterialien (Isolierrohre und -schläuche,
	Kabelkanäle, Kabel und Leitungen, Abzweigdosen und -kästen, Verteilerkästen sowie Schalter
	und Steckdosen) aus halogenfreien, flammwidrigen und rauchgasarmen Kunststoffen,
	Aluminium oder Stahl
1 Punkt - für Verwendung von lösungsmittelfreien Bitumenvoranstrichen,
	Bitumenanstrichen und bituminösen Klebstoffen";
						return result;
					}
				}
				public override Type ViewerType
				{
					get{return typeof(ctlFoerderVorlage_12_090101);}
				}

				/// <summary>
				/// When set, it takes the place of Wohnraumlueftung in GetPunkte, even if both
				/// flags are true.
				/// </summary>
				public virtual bool WohnraumlueftungOhneWrg
				{
					get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_12", "WohnraumlueftungOhneWrg", "false"));}
					set{Context.WriteString("FoerderVorlage_12", "WohnraumlueftungOhneWrg", value.ToString());}
				}
				public int WohnraumlueftungOhneWrgWert
				{
					get{return 3;}
				}

				#endregion // Properties

		#region Methods

				/// <summary>
				/// With Energieausweis, costs are scaled to 130 of the Nutzflaeche before the
				/// MaxSanierungskosten cap, e.g. 52000 at Nutzflaeche 160 gives 52000*130/160 =
				/// 42250.
				/// </summary>
				public override decimal GetFoerderBetrag()
				{
					decimal result = 0.0M;
					decimal sanierungsKosten = Sanierungskosten;

					if(Stichtag.Nutzflaeche > 130 && this.Energieausweis)
						sanierungsKosten = Sanierungskosten * 130 / Stichtag.Nutzflaeche;
				
					if (sanierungsKosten > MaxSanierungskosten)
					{
						sanierungsKosten = MaxSanierungskosten;
					}

					// Behindertenmassnahmen pays the capped costs in full and skips the
					// ErwerbEigenheim addition.
					if (Behindertenmassnahmen)
					{
						result = sanierungsKosten;
					}
					else
					{
						if (Energieausweis)
						{
							result = this.GetFoerderBetragMitEnergieausweis(sanierungsKosten);
						}
						else
						{
							result = this.GetFoerderBetragOhneEnergieausweis(sanierungsKosten);
						}
						if (ErwerbEigenheim)
						{
							result += FoerderHoeheErwerbEigenheim;
						}
					}
					return result;
				}
			/// <summary>
			/// The points give the percentage directly, capped at 100; e.g. 35 points on 40000 give
			/// 14000.
			/// </summary>
			private decimal GetFoerderBetragMitEnergieausweis(decimal kosten)
				{
					decimal result = 0.0M;
					decimal prozentsatz = 0.0M;
					prozentsatz = this.GetPunkte();
					if (prozentsatz > 100)
						prozentsatz = 100;
					// Above Nutzflaeche 130 with a certificate the points are ignored and the full
					// cost, already scaled down by GetFoerderBetrag, is paid.
					if(Stichtag.Nutzflaeche > 130 && this.Energieausweis)
						prozentsatz = 100;
					result = kosten * prozentsatz / 100;
					return result;
				}
				/// <summary>
				/// Starts at 50 percent and adds 25 each for Denkmal and HeizungOhneEnergieausweis,
				/// so the share is 50, 75 or 100; e.g. 30000 with Denkmal only gives 22500.
				/// </summary>
				private decimal GetFoerderBetragOhneEnergieausweis(decimal kosten)
				{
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
				/// Starts from BasisPunkteInklDenkmal and adds the value of each set flag; the sum
				/// is not capped here, GetFoerderBetragMitEnergieausweis caps it at 100.
				/// </summary>
				public override int GetPunkte()
				{
					int result = 0;
					result += this.BasisPunkteInklDenkmal;
					if (this.Barrierefreiheit)
						result += this.BarrierefreiheitWert;
					if (this.Berechnung)
						result += this.BerechnungWert;
					if (this.Gesamtkonzept)
						result += this.GesamtkonzeptWert;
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
					// The two ventilation options exclude each other: with both flags set only
					// WohnraumlueftungOhneWrgWert (3) counts.
					if (this.Wohnraumlueftung && !this.WohnraumlueftungOhneWrg)
						result += this.WohnraumlueftungWert;
					if (this.WohnraumlueftungOhneWrg)
						result += this.WohnraumlueftungOhneWrgWert;
					return result;
				}
				/// <summary>
				/// Clears every flag that GetPunkte checks; BasisPunkteInklDenkmal is not touched,
				/// so GetPunkte returns just that base afterwards.
				/// </summary>
				public override void ResetPunkte()
				{
					this.Barrierefreiheit = false;
					this.Berechnung = false;
					this.Gesamtkonzept = false;
					this.GruenesDach = false;
					this.Heizung = false;
					this.Kachelofen = false;
					this.OekoBaustoffe = false;
					this.Sicherheitspaket = false;
					this.Solaranlage = false;
					this.Waermepumpe = false;
					this.Wohnraumlueftung = false;
					this.WohnraumlueftungOhneWrg = false;
				}

				#endregion // Methods
	}
}

/*
 * Defines a renovation subsidy template. Its inputs and results live as text in the Context
 * section "FoerderVorlage_25", read back with Convert and written with ToString. The shown code
 * computes no amounts from the cost and percentage fields: GetZuschuss and GetEinmalZuschuss both
 * return the stored SummeZuschuss. When OekobonusGewaehren is set, the Ökobonus prints as a
 * one-time item with the stored CurrentOekobonus. The bonus table offered depends on
 * CurrentVerbesserungsGrad, whose switch cases 35, 50 and 65 match the values carried by
 * VerbesserungsGrade. GetRate derives a rate for a given term from GetBasis and Zinssatz through
 * AkEngineFoerderung.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// BLL-Klasse Foerdervorlage 25
	/// </summary>
	public class FoerderVorlage_25 : FoerderVorlage_14
	{
		/// <summary>
		/// Fördertyp (Index der Auswahl).
		/// </summary>
		public enum FoerderTyp
		{
			Annuitaeten = 0,
			Einmalzuschuss = 1
		}

		/// <summary>
		/// Sanierungsart (Index der SanierungsArten): Nutzfläche laut Stichtag oder Erweiterung.
		/// </summary>
		public enum SanierungsArt
		{
			Nutzflaeche = 0,
			Erweiterung = 1
		}

		/// <summary>
		/// Rebuilt by OekobonusZuschusswerte on each read whose grade matches a case; otherwise the
		/// last list built stays in place.
		/// </summary>
		private ArrayList oekobonusZuschusswerte;
		/// <summary>
		/// Grade list built once, on first access to VerbesserungsGrade.
		/// </summary>
		private ArrayList verbesserungsGrade;

		#region IPrintableItem
		public override IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				ArrayList list = null;

				list = new ArrayList();

				// Only the Ökobonus feeds this list; with the flag unset, an empty array is
				// returned.
				if (this.OekobonusGewaehren)
				{
					item = new PrintableItem("Zusatzförderungen - Ökobonus", string.Empty, this.CurrentOekobonus);
					list.Add(item);
				}

				#region Array erstellen
				if (list.Count > 0)
				{
					items = new IPrintableItem[list.Count];
					// ToArray with an element type returns a typed IPrintableItem[], so the
					// as-cast yields the array rather than null.
					items = list.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
					items = new IPrintableItem[0];
				#endregion

				return items;
			}
		}
		#endregion IPrintableItem

		#region Eigenschaften
		#region CurrentVerbesserungsGrad
		/// <summary>
		/// Verbesserungsgrad Prozentsatz Gebäudeenergiebilanz
		/// </summary>
		public decimal CurrentVerbesserungsGrad
		{
			get
			{
				// The default of 50 selects the middle bonus table in OekobonusZuschusswerte; the
				// stored text must parse as a decimal in the current culture or Convert throws.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "CurrentVerbesserungsGrad", "50"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "CurrentVerbesserungsGrad", value.ToString());
			}
		}
		#endregion CurrentVerbesserungsGrad
		#region CurrentOekobonus
		/// <summary>
		/// gewählter Ökobonus
		/// </summary>
		public virtual decimal CurrentOekobonus
		{
			get
			{
				// The default of 6000 equals the first entry of the table for grade 50, which is
				// the default grade.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "CurrentOekobonus", "6000"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "CurrentOekobonus", value.ToString());
			}
		}
		#endregion CurrentOekobonus
		#region EinkommenZuHoch
		public override bool EinkommenZuHoch
		{
			get
			{
				//	In der FV25 gibt es keine Einkommensüberprüfung. Somit ist 
				//	bei dieser Vorlage das Einkommen nie zu hoch.
				return false;
			}
		}
		#endregion EinkommenZuHoch
		#region Foerderbare Kosten
		/// <summary>
		/// Eigenschaft für Foerderbare Kosten Heizung
		/// </summary>
		public decimal FoerderbareKostenHeizung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "FoerderbareKostenHeizung", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "FoerderbareKostenHeizung", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Foerderbare Kosten schall und Wärme
		/// </summary>
		public decimal FoerderbareKostenSchallWaerme
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "FoerderbareKostenSchallWaerme", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "FoerderbareKostenSchallWaerme", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Foerderbare Kosten Solarenergie
		/// </summary>
		public decimal FoerderbareKostenSolar
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "FoerderbareKostenSolar", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "FoerderbareKostenSolar", value.ToString());
			}
		}
		#endregion Foerderbare Kosten
		#region LaufzeitZuschussMaximal
		/// <summary>
		/// Eigenschaft für Max. Laufzeit Zuschussvariante
		/// </summary>
		public int LaufzeitZuschussMaximal
		{
			get
			{
				// Fixed upper bound, not stored in the Context.
				return 12;
			}
		}
		#endregion LaufzeitZuschussMaximal
		#region OekobonusGewaehren
		/// <summary>
		/// Gibt an, ob der Ökobonus gewährt wird.
		/// </summary>
		public bool OekobonusGewaehren
		{
			get
			{
				// Convert.ToBoolean accepts "True" and "False" in any case, which is what
				// bool.ToString writes back.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_25", "OekobonusGewaehren", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "OekobonusGewaehren", value.ToString());
			}
		}
		#endregion OekobonusGewaehren
		#region Prozent
		/// <summary>
		/// Eigenschaft für Prozent Heizung
		/// </summary>
		public decimal ProzentHeizung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentHeizung", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentHeizung", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Heizung Annuität
		/// </summary>
		public decimal ProzentHeizungAnnuitaet
		{
			get
			{
				// Each of the three cost groups uses the same defaults: 0 for the plain
				// percentage, 25 for the annuity variant and 15 for the one-time variant.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentHeizungAnnuitaet", "25"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentHeizungAnnuitaet", value.ToString());
			}
		}
		/// <summary>
		/// Index  Prozent Heizung in Liste Annuität
		/// </summary>
		public int ProzentHeizungIndex
		{
			get
			{
				// Position in a selection list that this class does not build; it defaults to 0.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_25", "ProzentHeizungIndex", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentHeizungIndex", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Heizung Einmalzuschuss
		/// </summary>
		public decimal ProzentHeizungEinmal
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentHeizungEinmal", "15"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentHeizungEinmal", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Schall und Wärme
		/// </summary>
		public decimal ProzentSchallWaerme
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentSchallWaerme", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSchallWaerme", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Schall und Wärme Annuität
		/// </summary>
		public decimal ProzentSchallWaermeAnnuitaet
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentSchallWaermeAnnuitaet", "25"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSchallWaermeAnnuitaet", value.ToString());
			}
		}
		/// <summary>
		/// Index  Prozent Schall/Wärme in Liste Annuität
		/// </summary>
		public int ProzentSchallWaermeIndex
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_25", "ProzentSchallWaermeIndex", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSchallWaermeIndex", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Schall und Wärme Einmalzuschuss
		/// </summary>
		public decimal ProzentSchallWaermeEinmal
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentSchallWaermeEinmal", "15"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSchallWaermeEinmal", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Solarenergie
		/// </summary>
		public decimal ProzentSolar
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentSolar", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSolar", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Solarenergie Annuität
		/// </summary>
		public decimal ProzentSolarAnnuitaet
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentSolarAnnuitaet", "25"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSolarAnnuitaet", value.ToString());
			}
		}
		/// <summary>
		/// Index  Prozent Solar in Liste Annuität
		/// </summary>
		public int ProzentSolarIndex
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_25", "ProzentSolarIndex", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSolarIndex", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Prozent Solarenergie Einmalzuschuss
		/// </summary>
		public decimal ProzentSolarEinmal
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "ProzentSolarEinmal", "15"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "ProzentSolarEinmal", value.ToString());
			}
		}
		#endregion Prozent
		#region Sanierungskosten
		/// <summary>
		/// Eigenschaft für Sanierungskosten Heizung
		/// </summary>
		public decimal SanierungskostenHeizung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "SanierungskostenHeizung", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "SanierungskostenHeizung", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Sanierungskosten schall und Wärme
		/// </summary>
		public decimal SanierungskostenSchallWaerme
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "SanierungskostenSchallWaerme", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "SanierungskostenSchallWaerme", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Sanierungskosten Solarenergie
		/// </summary>
		public decimal SanierungskostenSolar
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "SanierungskostenSolar", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "SanierungskostenSolar", value.ToString());
			}
		}
		#endregion Sanierungskosten
		#region Summen
		/// <summary>
		/// Eigenschaft für Summe Foerderbare Kosten
		/// </summary>
		public decimal SummeFoerderbareKosten
		{
			get
			{
				// Stored total only; nothing in this class adds the three FoerderbareKosten fields
				// into it, so it holds whatever was last written.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "SummeFoerderbareKosten", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "SummeFoerderbareKosten", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Summe Sanierungskosten
		/// </summary>
		public decimal SummeSanierungskosten
		{
			get
			{
				// Like SummeFoerderbareKosten, a stored value that this class never derives from
				// the three Sanierungskosten fields.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "SummeSanierungskosten", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "SummeSanierungskosten", value.ToString());
			}
		}
		/// <summary>
		/// Eigenschaft für Summe Zuschuss (KZS)
		/// </summary>
		public decimal SummeZuschuss
		{
			get
			{
				// Both GetZuschuss and GetEinmalZuschuss return this stored value as their result.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "SummeZuschuss", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_25", "SummeZuschuss", value.ToString());
			}
		}
		#endregion Summen
		#region VerbesserungsGraede
		/// <summary>
		/// Klasseneigenschaft für Liste Verbesserungsgrade
		/// </summary>
		public ArrayList VerbesserungsGrade
		{
			get
			{
				if (verbesserungsGrade == null)
				{
					verbesserungsGrade = new ArrayList();
					// The third value of each grade (35, 50, 65) matches a case in the switch of
					// OekobonusZuschusswerte.
					verbesserungsGrade.Add(new EnergieGrundwert(0, "35 - 50 %", 35.0M));
					verbesserungsGrade.Add(new EnergieGrundwert(1, "50 - 65 %", 50.0M));
					verbesserungsGrade.Add(new EnergieGrundwert(2, "über 65%", 65.0M));
				}
				return verbesserungsGrade;
			}
		}
		#endregion VerbesserungsGraede
		#region Zuschusswerte
		public virtual ArrayList OekobonusZuschusswerte
		{
			get
			{
				// The int cast truncates the decimal grade, e.g. 50.9 selects case 50. A value
				// matching no case leaves the field as it was, so the previous list is returned,
				// or null if none was ever built.
				switch ((int)this.CurrentVerbesserungsGrad)
				{
					case 35:
						// A new list is created on every matching read, so callers holding an
						// older list keep its entries.
						oekobonusZuschusswerte = new ArrayList();
						// Three area bands per grade, with amounts rising with the grade; e.g. the
						// lowest band pays 4000, 6000 or 8000 for grades 35, 50 and 65.
						oekobonusZuschusswerte.Add(new EnergieGrundwert(0, "bis 300 m²", 4000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(1, "300 - 1000 m²", 6000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(2, "über 1000 m²", 10000.0M));
						break;
					case 50:
						oekobonusZuschusswerte = new ArrayList();
						oekobonusZuschusswerte.Add(new EnergieGrundwert(0, "bis 300 m²", 6000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(1, "300 - 1000 m²", 10000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(2, "über 1000 m²", 15000.0M));
						break;
					case 65:
						oekobonusZuschusswerte = new ArrayList();
						oekobonusZuschusswerte.Add(new EnergieGrundwert(0, "bis 300 m²", 8000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(1, "300 - 1000 m²", 14000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(2, "über 1000 m²", 20000.0M));
						break;
				}
				return oekobonusZuschusswerte;
			}
		}
		#endregion Zuschusswerte
		#endregion Eigenschaften

		#region Methoden
		#region GetZuschuss
		public override decimal GetZuschuss()
		{
			// Returns the stored total, not a value computed from costs and percentages.
			return SummeZuschuss;
		}
		#endregion GetZuschuss

		#region GetEinmalZuschuss
		public override decimal GetEinmalZuschuss()
		{
			return SummeZuschuss;
		}
		#endregion GetEinmalZuschuss

		#region GetRate
		/// <summary>
		/// The term is handed straight to the engine; nothing is stored or cached between calls.
		/// </summary>
		public virtual decimal GetRate(int laufzeit)
		{
			// The engine gets the base amount from GetBasis, two zero amounts, Zinssatz,
			// half-yearly periods, the 30/360 day count and payment in arrears, together with the
			// given term.
			decimal result = 0.0M;
			// Instanzieren
			AkEngineFoerderung akf = null;

			// Rate ermitteln
			akf = new AkEngineFoerderung(this.GetBasis(), 0.0M, 0.0M, this.Zinssatz,
										 Periode.GetPeriode(Periode.ID_HalbJahr),
										 ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
										 Periode.GetPeriode(Periode.ID_HalbJahr),
										 ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
										 laufzeit);
			// The engine's rate is for the half-yearly period passed in; it then goes through
			// Periode.Monatlich with that same period before it is returned.
			result = akf.GetRate();

			// Umrechnen 
			result = Periode.Monatlich(result, Periode.GetPeriode(Periode.ID_HalbJahr));

			return result;
		}
		#endregion GetRate
		#endregion Methoden

		#region GUI Typen
		/// <summary>
		/// Liefert den Typ vom GUI
		/// </summary>
		public override System.Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_25_090401);
			}
		}
		#endregion GUI Typen
	}
}

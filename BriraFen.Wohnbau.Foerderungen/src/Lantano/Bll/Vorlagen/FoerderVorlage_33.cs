/*
 * Specializes FoerderVorlage_25 for a renovation subsidy paid either as an annuity grant or as a
 * one-off grant. FoerderbareKosten caps the renovation cost per m² at MaxFoerderbarProM2 (650 plus
 * DenkmalschutzErhoehung) and multiplies by the usable area. It adds CurrentOekobonus when
 * OekobonusGewaehren is set. CalculateEinmalzuschuss writes the one-off amount into SummeZuschuss,
 * and ZuschuesseEinmalig prints the amount from GetEinmalZuschuss only for the EINMALZUSCHUSS
 * type. SetArrayLists picks which percentage tables apply to the current type.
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
	/// BLL-Klasse Foerdervorlage 33
	/// </summary>
	public class FoerderVorlage_33 : FoerderVorlage_25
	{
		/// <summary>
		/// Tables selected by SetArrayLists for the current subsidy type.
		/// </summary>
		private ArrayList arrayListHeizung;
		private ArrayList arrayListSchallWaerme;
		private ArrayList arrayListSolar;
		/// <summary>
		/// Lazily built backing fields for the annuity (a_) and one-off (e_) percentage tables.
		/// </summary>
		private ArrayList a_ZuschusswerteHeizung;
		private ArrayList a_ZuschusswerteSchallWaerme;
		private ArrayList a_ZuschusswerteSolar;
		private ArrayList e_ZuschusswerteHeizung;
		private ArrayList e_ZuschusswerteSchallWaerme;
		private ArrayList e_ZuschusswerteSolar;
		/// <summary>
		/// Last list built by OekobonusZuschusswerte; it is kept when the grade matches no case.
		/// </summary>
		private ArrayList oekobonusZuschusswerte;
		/// <summary>
		/// Holds the last FoerderbareKosten result.
		/// </summary>
		private decimal foerderbareKosten;

		#region Eigenschaften
		#region ArrayListsGruppen
		/// <summary>
		/// Eigenschaft, die die aktuell gültigen Arraylisten setzt
		/// </summary>
		public void SetArrayLists()
		{
			// ANNUITAETENZUSCHUSS selects the A_ tables and every other type selects the E_
			// tables. The choice is stored in fields, so this must run again after
			// CurrentFoerderTyp changes.
			if (CurrentFoerderTyp == FoerderTypes.ANNUITAETENZUSCHUSS)
			{
				arrayListHeizung = A_ZuschusswerteHeizung;
				arrayListSchallWaerme = A_ZuschusswerteSchallWaerme;
				arrayListSolar = A_ZuschusswerteSolar;
			}
			else
			{
				arrayListHeizung = E_ZuschusswerteHeizung;
				arrayListSchallWaerme = E_ZuschusswerteSchallWaerme;
				arrayListSolar = E_ZuschusswerteSolar;
			}
		}
		#endregion ArrayListsGruppen

		#region CurrentOekobonus
		/// <summary>
		/// gewählter Ökobonus
		/// </summary>
		public override decimal CurrentOekobonus
		{
			get
			{
				// 3000 when no value has been stored.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_33", "CurrentOekobonus", "3000"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_33", "CurrentOekobonus", value.ToString());
			}
		}
		#endregion CurrentOekobonus
		#region DenkmalschutzErhoehung
		/// <summary>
		/// Erhöhung Max Foerderbare um.
		/// </summary>
		public decimal DenkmalschutzErhoehung
		{
			get
			{
				// Extra amount per m² for listed buildings; it raises both the per-m² cost and its
				// cap.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_33", "DenkmalschutzErhoehung", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_33", "DenkmalschutzErhoehung", value.ToString());
			}
		}
		#endregion DenkmalschutzErhoehung
		#region FoerderbareKosten
		/// <summary>
		/// Klasseneigenschaft für Förderbare Kosten
		/// </summary>
		public override decimal FoerderbareKosten
		{
			get
			{
				decimal kosten = 0;
				decimal sanKoste = 0;

				// Nutzflaeche must not be zero, because decimal division by zero throws.
				sanKoste = this.SummeSanierungskosten / this.Nutzflaeche;
				if (sanKoste > MaxFoerderbarProM2)
					sanKoste = MaxFoerderbarProM2;
				// Example: 80000 over 100 m² is 800 per m², and with an increase of 100 the cap is
				// 750. So 800 is cut to 750, plus 100 gives 850, which is cut again to 750, for
				// 75000 plus any eco bonus. With 500 per m², the same increase gives 600.
				sanKoste = Math.Min(sanKoste + DenkmalschutzErhoehung, MaxFoerderbarProM2);

				kosten = this.Nutzflaeche * sanKoste;	// FB-Kosten ohne Ökobonus

				if (OekobonusGewaehren)
					kosten = kosten + this.CurrentOekobonus;

				// Stores the result in the field as well as returning it.
				this.foerderbareKosten = kosten;

				return kosten;
			}
		}
		#endregion FoerderbareKosten
		#region MaxDenkmalschutz
		/// <summary>
		/// Obergrenze Prozentuelle Erhöhung Denkmalschutzobjekte
		/// </summary>
		public decimal MaxDenkmalschutz
		{
			get
			{
				return 150.0M;
			}
		}
		#endregion MaxDenkmalschutz
		#region MaxFoerderbarProM2
		/// <summary>
		/// Klasseneigenschaft für Obergrenze Förderbare Kosten pro M²
		/// </summary>
		public decimal MaxFoerderbarProM2
		{
			get
			{
				decimal max;
				max = 650.0M;
				// 650 per m², raised by the listed-building increase only when that increase is
				// positive.
				if (this.DenkmalschutzErhoehung > 0)
					max = max + DenkmalschutzErhoehung;
				return max;
			}
		}
		#endregion MaxFoerderbarProM2
		#region OekobonusZuschusswerte
		public override ArrayList OekobonusZuschusswerte
		{
			get
			{
				// Grades 35, 50 and 65 each build a fresh three-tier list by floor area (up to
				// 300, 300-1000, over 1000 m²), and higher grades give larger amounts. Any other
				// grade returns the list from the last matching call, or null if none was built.
				switch ((int)this.CurrentVerbesserungsGrad)
				{
					case 35:
						oekobonusZuschusswerte = new ArrayList();
						oekobonusZuschusswerte.Add(new EnergieGrundwert(0, "bis 300 m²", 2000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(1, "300 - 1000 m²", 3000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(2, "über 1000 m²", 5000.0M));
						break;
					case 50:
						oekobonusZuschusswerte = new ArrayList();
						oekobonusZuschusswerte.Add(new EnergieGrundwert(0, "bis 300 m²", 3000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(1, "300 - 1000 m²", 5000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(2, "über 1000 m²", 7500.0M));
						break;
					case 65:
						oekobonusZuschusswerte = new ArrayList();
						oekobonusZuschusswerte.Add(new EnergieGrundwert(0, "bis 300 m²", 4000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(1, "300 - 1000 m²", 7000.0M));
						oekobonusZuschusswerte.Add(new EnergieGrundwert(2, "über 1000 m²", 10000.0M));
						break;
				}
				return oekobonusZuschusswerte;
			}
		}
		#endregion OekobonusZuschusswerte
		#region ProzentEinmalZuschuss
		/// <summary>
		/// Prozent Einmalzuschuss
		/// </summary>
		public decimal ProzentEinmalzuschuss
		{
			get
			{
				// Share of total renovation costs used as the one-off grant outside thermal and
				// sound insulation.
				return 15.0M;
			}
		}
		#endregion ProzentEinmalzuschuss
		#endregion Eigenschaften

		#region Methoden
		#region ZuschuesseEinmalig
		/// <summary>
		/// Liefert oder setzt Zuschüsse einmalig
		/// </summary>
		public override IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				decimal zuschuss = 0;
				IPrintableItem[] items = null;
				PrintableItem item = null;

				// Only the EINMALZUSCHUSS type with a positive amount from GetEinmalZuschuss
				// produces an item.
				zuschuss = this.GetEinmalZuschuss();
				if (this.CurrentFoerderTyp == Foerderungen.Lantano.Bll.FoerderTypes.EINMALZUSCHUSS && zuschuss > 0)
				{
					item = new PrintableItem("Einmalzuschuss", string.Empty, zuschuss);
					items = new IPrintableItem[1];
					items[0] = item;
				}
				else
					items = new IPrintableItem[0];
				
				return items;
			}
		}
		#endregion Zuschuesse

		#region CalculateEinmalzuschuss
		/// <summary>
		/// Einmalzuschuss berechnen
		/// </summary>
		public void CalculateEinmalzuschuss()
		{
			decimal einzelzuschuesse = 0;

			// Thermal and sound insulation multiplies each cost group by its own percentage and
			// adds them up. Other kinds take 15 % of the total renovation costs; for example,
			// 40000 gives 6000.
			if (this.CurrentSanierungsArt == Foerderungen.Lantano.Bll.Sanierungsart.WAERME_SCHALLSCHUTZ)
			{
				#region Wärme und Schallschutz
				einzelzuschuesse = this.FoerderbareKostenSchallWaerme * (this.ProzentSchallWaerme / 100.0M);
				einzelzuschuesse += this.FoerderbareKostenHeizung * (this.ProzentHeizung / 100.0M);
				einzelzuschuesse += this.FoerderbareKostenSolar * (this.ProzentSolar / 100.0M);
				#endregion Wärme und Schallschutz
			}
			else
			{
				#region Alternativ: Watte
				einzelzuschuesse = SummeSanierungskosten * (ProzentEinmalzuschuss / 100M);
				#endregion Alternativ: Watte
			}

			// CurrentOekobonus is added in both branches, so 6000 becomes 9000 with the default
			// 3000; the total is stored in SummeZuschuss.
			einzelzuschuesse += this.CurrentOekobonus;
			this.SummeZuschuss = einzelzuschuesse;
		}
		#endregion CalculateEinmalzuschuss
		#endregion Methoden

		#region Listen & Arrays
		#region AListenAlternativ
		#region ZuschusswerteAlternativHeizung
		/// <summary>
		/// Annuity-grant heating options; entries are numbered from 0, and the last argument is the
		/// subsidy percentage.
		/// </summary>
		public ArrayList A_ZuschusswerteHeizung
		{
			get
			{
				if (a_ZuschusswerteHeizung == null)
				{
					a_ZuschusswerteHeizung = new ArrayList();
					a_ZuschusswerteHeizung.Add(new EnergieGrundwert(0, "Standard - 25 %", 25.0M));
					a_ZuschusswerteHeizung.Add(new EnergieGrundwert(1, "Biomasseheizung - 30 %", 30.0M));
					a_ZuschusswerteHeizung.Add(new EnergieGrundwert(2, "Anschluss an Biomasse-Fernwärme - 35 %", 35.0M));
					a_ZuschusswerteHeizung.Add(new EnergieGrundwert(3, "Gasheizung Brennwerttechnik - 30 %", 30.0M));
					a_ZuschusswerteHeizung.Add(new EnergieGrundwert(4, "Wärmepumpenheizung - 30 %", 30.0M));
					a_ZuschusswerteHeizung.Add(new EnergieGrundwert(5, "kontrollierte Gebäudelüftung - 30 %", 30.0M));
				}
				return a_ZuschusswerteHeizung;
			}
		}
		#endregion ZuschusswerteAlternativHeizung

		#region ZuschusswerteAlternativSchallundWaerme
		/// <summary>
		/// Annuity-grant insulation options, 25 to 35 %.
		/// </summary>
		public ArrayList A_ZuschusswerteSchallWaerme
		{
			get
			{
				if (a_ZuschusswerteSchallWaerme == null)
				{
					a_ZuschusswerteSchallWaerme = new ArrayList();
					a_ZuschusswerteSchallWaerme.Add(new EnergieGrundwert(0, "Standard - 25 %", 25.0M));
					a_ZuschusswerteSchallWaerme.Add(new EnergieGrundwert(1, "Schall- und Wärmeschutz - 30 %", 30.0M));
					a_ZuschusswerteSchallWaerme.Add(new EnergieGrundwert(2, "Dämmung mit nachwachsenden Rohstoffen - 35 %", 35.0M));
				}
				return a_ZuschusswerteSchallWaerme;
			}
		}
		#endregion ZuschusswerteAlternativSchallundWaerme

		#region ZuschusswerteAlternativSolar
		/// <summary>
		/// Annuity-grant solar options, 25 or 35 %.
		/// </summary>
		public ArrayList A_ZuschusswerteSolar
		{
			get
			{
				if (a_ZuschusswerteSolar == null)
				{
					a_ZuschusswerteSolar = new ArrayList();
					a_ZuschusswerteSolar.Add(new EnergieGrundwert(0, "Standard - 25 %", 25.0M));
					a_ZuschusswerteSolar.Add(new EnergieGrundwert(1, "Solaranlage - 35 %", 35.0M));
				}
				return a_ZuschusswerteSolar;
			}
		}
		#endregion ZuschusswerteAlternativSolar
		#endregion AListenAlternativ
		#region EListenWatte
		#region ZuschusswerteWatteHeizung
		/// <summary>
		/// One-off grant heating options; each percentage is 10 points below its annuity
		/// counterpart.
		/// </summary>
		public ArrayList E_ZuschusswerteHeizung
		{
			get
			{
				if (e_ZuschusswerteHeizung == null)
				{
					e_ZuschusswerteHeizung = new ArrayList();
					e_ZuschusswerteHeizung.Add(new EnergieGrundwert(0, "Standard - 15 %", 15.0M));
					e_ZuschusswerteHeizung.Add(new EnergieGrundwert(1, "Biomasseheizung - 20 %", 20.0M));
					e_ZuschusswerteHeizung.Add(new EnergieGrundwert(2, "Anschluss an Biomasse-Fernwärme - 25 %", 25.0M));
					e_ZuschusswerteHeizung.Add(new EnergieGrundwert(3, "Gasheizung Brennwerttechnik - 20 %", 20.0M));
					e_ZuschusswerteHeizung.Add(new EnergieGrundwert(4, "Wärmepumpenheizung - 20 %", 20.0M));
					e_ZuschusswerteHeizung.Add(new EnergieGrundwert(5, "kontrollierte Gebäudelüftung - 20 %", 20.0M));
				}
				return e_ZuschusswerteHeizung;
			}
		}
		#endregion ZuschusswerteWatteHeizung

		#region ZuschusswerteWatteSchallundWaerme
		/// <summary>
		/// One-off grant insulation options, 15 to 25 %, again 10 points below the annuity table.
		/// </summary>
		public ArrayList E_ZuschusswerteSchallWaerme
		{
			get
			{
				if (e_ZuschusswerteSchallWaerme == null)
				{
					e_ZuschusswerteSchallWaerme = new ArrayList();
					e_ZuschusswerteSchallWaerme.Add(new EnergieGrundwert(0, "Standard - 15 %", 15.0M));
					e_ZuschusswerteSchallWaerme.Add(new EnergieGrundwert(1, "Schall- und Wärmeschutz - 20 %", 20.0M));
					e_ZuschusswerteSchallWaerme.Add(new EnergieGrundwert(2, "Dämmung mit nachwachsenden Rohstoffen - 25 %", 25.0M));
				}
				return e_ZuschusswerteSchallWaerme;
			}
		}
		#endregion ZuschusswerteWatteSchallundWaerme

		#region ZuschusswerteWatteSolar
		/// <summary>
		/// One-off grant solar options, 15 or 25 %.
		/// </summary>
		public ArrayList E_ZuschusswerteSolar
		{
			get
			{
				if (e_ZuschusswerteSolar == null)
				{
					e_ZuschusswerteSolar = new ArrayList();
					e_ZuschusswerteSolar.Add(new EnergieGrundwert(0, "Standard - 15 %", 15.0M));
					e_ZuschusswerteSolar.Add(new EnergieGrundwert(1, "Solaranlage - 25 %", 25.0M));
				}
				return e_ZuschusswerteSolar;
			}
		}
		#endregion ZuschusswerteWatteSolar
		#endregion EListenWatte
		#endregion Listen & Arrays

		#region GUI Typen
		/// <summary>
		/// Liefert den Typ vom GUI
		/// </summary>
		public override System.Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_33_110401);
			}
		}
		#endregion GUI Typen
	}
}

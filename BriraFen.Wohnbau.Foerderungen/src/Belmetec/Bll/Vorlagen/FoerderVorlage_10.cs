/*
 * Calculates a housing subsidy offer and turns it into printable items and a timeline. Inputs are
 * read from and written to the Context store as strings, and area, household size and income
 * limits come from the Stichtag and its Beratung. GetsDarlehen and GetsAnnuitaetenzuschuss decide
 * eligibility, and GetFoerderHoehe sets the total, which is split 60 % into the direct loan and 40
 * % into the bank loan. The repayment and grant tiers start at the Beratung completion date, are
 * built on first use, and are then kept for the life of the instance.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Monat = BriraFen.Wohnbau.Bll.Zeitlinie.Monat;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{

	// ReSharper disable once UnusedMember.Global
	public class FoerderVorlage_10 : FoerderVorlage, IPrintableRaten, IPrintableZuschuesse, IPrintableDarlehen, IZeitlinie, IPrintableProjektkosten, IPrintableZwischenfinanzierung, IZwischenfinanzierungBasis
	{
		/// <summary>
		/// Built on first read of LandesdarlehenRueckzahlung and kept for the life of the instance,
		/// so a later change to the completion date is not picked up.
		/// </summary>
		private Foerderungen.Utility.Konditionen landesdarlehenRueckzahlung;
		/// <summary>
		/// Cached in the same way as landesdarlehenRueckzahlung, by AnnuitaetenZuschussProzent.
		/// </summary>
		private Foerderungen.Utility.Konditionen annuitaetenZuschussProzent;

		public FoerderVorlage_10()
		{

		}

		/// <summary>
		/// Returns false in this class; a subclass may override it.
		/// </summary>
		internal virtual bool Gruppenwohnbau
		{
			get { return false; }
		}

		/// <summary>
		/// Null when Context is not a Foerderung, and every member that reads Zwischenfinanzierung
		/// then throws.
		/// </summary>
		public Foerderung Foerderung
		{
			get { return Context as Foerderung; }
		}

		/// <summary>
		/// Null when the assigned FoerderStichtag is not a FoerderStichtag_2, which most
		/// calculations here cannot tolerate.
		/// </summary>
		public FoerderStichtag_2 Stichtag
		{
			get { return FoerderStichtag as FoerderStichtag_2; }
		}

		public override Type ViewerType
		{
			get { return typeof(Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_10); }
		}

		public decimal MtlGesamtbelastung
		{
			// Stored as text in the "Wbf" section with a default of "0". GetMtlGesamtbelastung
			// computes its own value and does not write here.
			get { return Convert.ToDecimal(Context.GetString("Wbf", "MtlGesamtbelastung", "0")); }
			set { Context.WriteString("Wbf", "MtlGesamtbelastung", value.ToString()); }
		}

		public decimal LaufzeitDirektdarlehen
		{
			// The scale argument 1 makes this 34.0, the same value as LaufzeitDirekt.
			get { return new decimal(340, 0, 0, false, 1); }
		}

		public decimal ZwfBasis
		{
			// Only the direct loan is the base; the bank loan is left out.
			get { return GetDirektDarlehen(); } // nur Landesdarlehen
		}
		public decimal LaufzeitBankdarlehen
		{
			// Falls back to the Stichtag's WartungLaufzeit when nothing is stored.
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage", "LaufzeitBankdarlehen", Stichtag.WartungLaufzeit.ToString())); }
			set
			{
				Context.WriteString("FoerderVorlage", "LaufzeitBankdarlehen", value.ToString());
				// Re-reads the stored value and flags it only for the bank-loan financing type
				// when it is zero or negative.
				BrokenRules.Assert("InvalidLaufzeit", "Ungültige Laufzeit beim Bankdarlehen!", FinanzierungsTyp == Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen && LaufzeitBankdarlehen <= 0);
			}
		}
		public decimal ProzentPromillesatz
		{
			// Falls back to the Stichtag's WartungZinssatz when nothing is stored.
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage", "ProzentPromillesatz", Stichtag.WartungZinssatz.ToString())); }
			set
			{
				Context.WriteString("FoerderVorlage", "ProzentPromillesatz", value.ToString());
				// Like the term check, this only applies to the bank-loan financing type.
				BrokenRules.Assert("InvalidProzentsatz", "Ungültiger Zinssatz beim Bankdarlehen!", FinanzierungsTyp == Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen && ProzentPromillesatz <= 0);
			}
		}
		public decimal Rueckzahlungsrate
		{
			get
			{
				// The stored rate counts only while the applicant qualifies for the annuity grant.
				// Otherwise 0.0 is returned, even though the setter still stores the value.
				if (GetsAnnuitaetenzuschuss)
				{
					return Convert.ToDecimal(Context.GetString("Wbf", "Rueckzahlungsrate", "0"));
				}

				return new decimal(0, 0, 0, false, 1);
			}
			set { Context.WriteString("Wbf", "Rueckzahlungsrate", value.ToString()); }
		}

		public decimal LaufzeitDirekt
		{
			get { return new decimal(340, 0, 0, false, 1); }
		}

		// ReSharper disable once UnusedMember.Global
		public decimal RueckzahlungProzentDirekt
		{
			// Scale 1 makes this 1.0, the same percentage as the first repayment tier.
			get { return new decimal(10, 0, 0, false, 1); }
		}

		public bool Jungfamilie
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage", "Jungfamilie", "false")); }
			set { Context.WriteString("FoerderVorlage", "Jungfamilie", value.ToString()); }
		}

		public bool Rollstuhl
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage", "Rollstuhl", "false")); }
			set { Context.WriteString("FoerderVorlage", "Rollstuhl", value.ToString()); }
		}

		// ReSharper disable once IdentifierTypo
		public bool Strukturschwach
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage", "Strukturschwach", "false")); }
			set { Context.WriteString("FoerderVorlage", "Strukturschwach", value.ToString()); }
		}

		public decimal Arbeitsleistung
		{
			get
			{
				// The 0.0 start value is overwritten at once by the stored value.
				var retval = new decimal(0, 0, 0, false, 1);
				retval = Convert.ToDecimal(Context.GetString("FoerderVorlage", "Arbeitsleistung", "0"));
				// Caps the credited work contribution at 7500.0. For example, a stored 9000 is
				// returned as 7500.0.
				if (retval > new decimal(75000, 0, 0, false, 1))
				{
					retval = new decimal(75000, 0, 0, false, 1);
				}
				return retval;
			}
			set { Context.WriteString("FoerderVorlage", "Arbeitsleistung", value.ToString()); }
		}

		public virtual decimal OekoPunkte
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage", "Oekopunkte", "0")); }
			set { Context.WriteString("FoerderVorlage", "Oekopunkte", value.ToString()); }
		}

		private Beratung Beratung
		{
			// Depends on the Stichtag's own Context being a Beratung. Otherwise this is null and
			// the income and date lookups throw.
			get { return Stichtag.Context as Beratung; }
		}

		public int FinanzierungsTyp
		{
			// The default "1" applies when no type is stored. The comparisons elsewhere decide
			// what each id means.
			get { return Convert.ToInt32(Context.GetString("Wbf", "FinanzierungsTyp", "1")); }
			set { Context.WriteString("Wbf", "FinanzierungsTyp", value.ToString()); }
		}

		public virtual decimal Foerdersatz
		{
			get
			{
				var retval = new decimal(0, 0, 0, false, 1);

				// Thresholds are checked from the highest down: 80 or more gives 750.0, 60 gives
				// 650.0, 50 gives 550.0 and 30 gives 350.0, and fewer than 30 points give 0.0. For
				// example, 65 points fall to the second branch and give 650.0.
				if (OekoPunkte >= 80)
				{
					retval = new decimal(7500, 0, 0, false, 1);
				}
				else
				if (OekoPunkte >= 60)
				{
					retval = new decimal(6500, 0, 0, false, 1);
				}
				else
				if (OekoPunkte >= 50)
				{
					retval = new decimal(5500, 0, 0, false, 1);
				}
				else
				if (OekoPunkte >= 30)
				{
					retval = new decimal(3500, 0, 0, false, 1);
				}

				return retval;
			}
		}

		public virtual bool GetsAnnuitaetenzuschuss
		{
			get
			{
				bool retval = false;

				// Requires loan eligibility first, then checks the household's DarlehenAz income
				// limit against the yearly eligible income.
				if (GetsDarlehen)
				{
					// EinkommenCollection is indexed by the number of persons.
					if (Stichtag.EinkommenCollection[Stichtag.Personen].DarlehenAz >=
						Beratung.Einkommen.FoerderbareSummeJahr)
					{
						retval = true;
					}
				}
				return retval;
			}
		}

		public bool GetsDarlehen
		{
			get
			{
				bool retval = false;

				// Gives false when area or persons are zero, and the area rule is then not
				// evaluated.
				if (Stichtag.Nutzflaeche > 0 && Stichtag.Personen > 0)
				{

					if (Stichtag.Nutzflaeche <= Stichtag.MaxFoerderNutzflaeche)
					{

						// The Darlehen income limit for the household size must be at least the
						// yearly eligible income.
						if (Stichtag.EinkommenCollection[Stichtag.Personen].Darlehen >= Beratung.Einkommen.FoerderbareSummeJahr)
						{
							retval = true;
						}
					}

					// Runs on every read, so each check of eligibility also refreshes this broken
					// rule against MaxFoerderNutzflaeche.
					BrokenRules.Assert("Nutzflaeche_zu_hoch", "Die angemessene Nutzfläche wurde mit mehr als 100 m² überschritten!", Stichtag.Nutzflaeche > Stichtag.MaxFoerderNutzflaeche);
				}


				return retval;
			}
		}

		private decimal FoerderbareNutzflaeche
		{
			get
			{
				// Gives the smaller of actual and eligible area. For example, 110 actual against
				// 100 eligible gives 100.
				if (Stichtag.FoerderNutzflaeche >= Stichtag.Nutzflaeche)
				{
					return Stichtag.Nutzflaeche;
				}
				else
				{
					return Stichtag.FoerderNutzflaeche;
				}
			}

		}

		#region IPrintableProjektkosten Members

		public IPrintableItem[] Projektkosten
		{
			get
			{
				IPrintableItem[] retval = null;
				PrintableItem item = null;
				StringBuilder txt = null;


				txt = new StringBuilder();

				// Emits an item only for the project-cost kind of interim financing, and the
				// result is never null.
				if (Foerderung.Zwischenfinanzierung != null && Foerderung.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten)
				{
					txt = new StringBuilder();
					// Reading this property overwrites the interim financing amount with the
					// current direct loan before its Value is used.
					Foerderung.Zwischenfinanzierung.Betrag = GetDirektDarlehen();
					txt.Append(string.Format("\tZinssatz {0} %\n", Format.Betrag(Foerderung.Zwischenfinanzierung.Zinssatz)));
					txt.Append(string.Format("\tDatum der Fälligkeit {0}, Datum der Inanspruchnahme {1}", Foerderung.Zwischenfinanzierung.Faelligkeit.ToShortDateString(), Foerderung.Zwischenfinanzierung.Inanspruchnahme.ToShortDateString()));
					item = new PrintableItem(Bezeichnung + " Zwischenfinanzierung", txt.ToString(), Foerderung.Zwischenfinanzierung.Value);

					retval = new IPrintableItem[1];
					retval[0] = item;
				}

				if (retval == null)
				{
					retval = new IPrintableItem[0];
				}

				return retval;
			}
		}

		#endregion

		#region IPrintableZwischenfinanzierung Members

		public IPrintableItem[] Zwischenfinanzierung
		{
			get
			{
				IPrintableItem[] retval = null;
				PrintableItem item = null;
				StringBuilder txt = null;


				txt = new StringBuilder();

				// Same as Projektkosten, but for the interest-rate kind of interim financing.
				if (Foerderung.Zwischenfinanzierung != null && Foerderung.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate)
				{
					txt = new StringBuilder();
					Foerderung.Zwischenfinanzierung.Betrag = GetDirektDarlehen();
					txt.Append(string.Format("\tZinssatz {0} %\n", Format.Betrag(Foerderung.Zwischenfinanzierung.Zinssatz)));
					txt.Append(string.Format("\tDatum der Fälligkeit {0}, Datum der Inanspruchnahme {1}", Foerderung.Zwischenfinanzierung.Faelligkeit.ToShortDateString(), Foerderung.Zwischenfinanzierung.Inanspruchnahme.ToShortDateString()));
					item = new PrintableItem(Bezeichnung + " Zwischenfinanzierung", txt.ToString(), Foerderung.Zwischenfinanzierung.Value);

					retval = new IPrintableItem[1];
					retval[0] = item;
				}

				if (retval == null)
				{
					retval = new IPrintableItem[0];
				}

				return retval;
			}
		}

		#endregion

		#region IPrintableRaten Members

		public IPrintableItem[] Raten
		{
			get
			{
				var arrList = new ArrayList();
				PrintableItem item = null;
				StringBuilder txt = new StringBuilder();
				IPrintableItem[] retval = null;
				// Sized from the tier list even when no loan is granted, so the Beratung
				// completion date must be available.
				decimal[] range = new decimal[LandesdarlehenRueckzahlung.List.Count];
				Foerderungen.Utility.DarlehenZuschussKondition kondition = null;

				if (GetsDarlehen)
				{
					for (var i = 0; i < LandesdarlehenRueckzahlung.List.Count; i++)
					{
						kondition =
							LandesdarlehenRueckzahlung.List[i] as Foerderungen.Utility.DarlehenZuschussKondition;
						// Per-tier rate: a direct loan of 60,000 at tier 1.5 gives 60,000 × 1.5 /
						// 100 / 6 = 150.
						range[i] = kondition.Prozentsatz * GetDirektDarlehen() / 100 / 6;
					}

					// Indexes 0 to 3 match the four tiers built in LandesdarlehenRueckzahlung.
					txt.Append(string.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0}," +
											 "\n\t 6. bis 20. Jahr {1} 21. bis 25.Jahr {2}, 26. bis 34.Jahr {3}",
						Format.Betrag(range[0], 2), Format.Betrag(range[1], 2), Format.Betrag(range[2], 2),
						Format.Betrag(range[3], 2)));
					item = new PrintableItem("Wohnbauförderung - Direktdarlehen", txt.ToString(),
						GetRueckzahlungDirektDarlehen());
					arrList.Add(item);
				}

				// The bank-loan line is printed only for the bank-loan financing type and shows
				// the stored Rueckzahlungsrate.
				if (GetsAnnuitaetenzuschuss && FinanzierungsTyp == Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
				{
					item = new PrintableItem("Wohnbauförderung - Darlehen mit Annuitätenzuschuss", string.Empty,
						Rueckzahlungsrate);
					arrList.Add(item);
				}

				retval = new IPrintableItem[arrList.Count];

				if (arrList.Count > 0)
				{
					retval = arrList.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
				{
					retval = new IPrintableItem[0];
				}

				return retval;
			}
		}

		#endregion

		#region IPrintableZuschuesse Members

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				var arrList = new ArrayList();
				PrintableItem item = null;
				StringBuilder txt = new StringBuilder();
				IPrintableItem[] retval = null;


				// The amount is GetAnnuitaetenZuschuss, which uses only the 6 % first tier.
				if (GetsAnnuitaetenzuschuss)
				{
					txt.Append(string.Format("\tDer Annuitätenzuschuss beträgt in den ersten 4 Jahren 6% des\n"));
					txt.Append(string.Format("\tHypothekardarlehens und vermindert sich alle 4 Jahre um 1 %."));
					item = new PrintableItem("Wohnbauförderung- Darlehen mit Annuitätenzuschuss", txt.ToString(),
						GetAnnuitaetenZuschuss());
					arrList.Add(item);
				}

				retval = new IPrintableItem[arrList.Count];

				if (arrList.Count > 0)
				{
					retval = arrList.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				else
				{
					retval = new IPrintableItem[0];
				}

				return retval;
			}
		}

		#endregion

		public Foerderungen.Utility.Konditionen LandesdarlehenRueckzahlung
		{
			get
			{
				if (landesdarlehenRueckzahlung == null)
				{
					Monat von = null;
					Monat bis = null;

					// Tiers follow one another: each starts the month after the previous end.
					// Counting both end months, the offsets 59, 179, 59 and 107 give 60, 180, 60
					// and 108 months.
					von = new Monat(Beratung.Fertigstellungsdatum);
					// This value is replaced on the next line.
					bis = new Monat(von.Year, von.Month);
					bis = von.AddMonths(5 * 12 - 1);

					landesdarlehenRueckzahlung = new Foerderungen.Utility.Konditionen();
					landesdarlehenRueckzahlung.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(10, 0, 0, false, 1), von, bis, "Landesdarlehen Rückzahlungsrate 1 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(174 * 1 + 5);
					landesdarlehenRueckzahlung.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(15, 0, 0, false, 1), von, bis, "Landesdarlehen Rückzahlungsrate 1,5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(5 * 12 - 1);
					landesdarlehenRueckzahlung.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(35, 0, 0, false, 1), von, bis, "Landesdarlehen Rückzahlungsrate 3,5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(8 * 12 + 11);
					landesdarlehenRueckzahlung.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(50, 0, 0, false, 1), von, bis, "Landesdarlehen Rückzahlungsrate 5,0 %"));
				}

				return landesdarlehenRueckzahlung;
			}
		}

		public Foerderungen.Utility.Konditionen AnnuitaetenZuschussProzent
		{
			get
			{
				// Four consecutive tiers of 6.0, 5.0, 4.0 and 3.0. Each offset of 47 gives 48
				// months when both end months are counted.
				if (annuitaetenZuschussProzent == null)
				{
					Monat von = null;
					Monat bis = null;

					von = new Monat(Beratung.Fertigstellungsdatum);
					bis = new Monat(von.Year, von.Month);
					bis = von.AddMonths(3 * 12 + 11);

					annuitaetenZuschussProzent = new Foerderungen.Utility.Konditionen();
					annuitaetenZuschussProzent.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(60, 0, 0, false, 1), von, bis, "Annuitätenzuschuss 6 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(3 * 12 + 11);
					annuitaetenZuschussProzent.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(50, 0, 0, false, 1), von, bis, "Annuitätenzuschuss 5 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(3 * 12 + 11);
					annuitaetenZuschussProzent.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(40, 0, 0, false, 1), von, bis, "Annuitätenzuschuss 4 %"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(3 * 12 + 11);
					annuitaetenZuschussProzent.Add(new Foerderungen.Utility.DarlehenZuschussKondition(new decimal(30, 0, 0, false, 1), von, bis, "Annuitätenzuschuss 3 %"));
				}

				return annuitaetenZuschussProzent;
			}
		}

		#region IPrintableDarlehen Members

		public IPrintableItem[] Darlehen
		{
			get
			{
				var arrList = new ArrayList();
				PrintableItem item = null;
				StringBuilder txt = new StringBuilder();
				IPrintableItem[] retval = null;

				if (GetsDarlehen)
				{
					// The term text uses LaufzeitDirekt, which is fixed at 34.0.
					txt.Append(string.Format("\t{0} Jahre Laufzeit\n", LaufzeitDirekt));
					txt.Append(
						"\tVerzinsung des Landesdarlehens: 2.0% in der ersten 5 Jahren\n\t2.5% vom 6. bis 20. Jahr, 4.0% ab 21. Jahr\n");
					item = new PrintableItem("Wohnbauförderung Landesdarlehen", txt.ToString(),
						GetDirektDarlehen());
					arrList.Add(item);
				}


				// Uses the same condition as the bank-loan line in Raten, so both lists agree.
				if (GetsAnnuitaetenzuschuss && FinanzierungsTyp == Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
				{
					txt = new StringBuilder();
					txt.Append(string.Format("\t{0} Jahre Laufzeit, {1} % Zinsen", LaufzeitBankdarlehen, ProzentPromillesatz));
					item = new PrintableItem("Wohnbauförderung Bankdarlehen", txt.ToString(), GetBankdarlehen());
					arrList.Add(item);
				}

				if (arrList.Count > 0)
				{
					retval = new IPrintableItem[arrList.Count];
					if (arrList.Count > 0)
					{
						retval = arrList.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
					}
				}
				else
				{
					retval = new IPrintableItem[0];
				}

				return retval;
			}
		}

		#endregion

		public decimal GetMtlGesamtbelastung()
		{
			var retval = new decimal(0, 0, 0, false, 1);

			// Example: a direct repayment of 100 plus a stored rate of 300, minus a grant of 132,
			// gives 268.
			retval = GetRueckzahlungDirektDarlehen() + Rueckzahlungsrate - GetAnnuitaetenZuschuss();
			return retval;
		}

		public decimal GetAnnuitaetenZuschuss()
		{
			var retval = new decimal(0, 0, 0, false, 1);
			var baseVal = new decimal(0, 0, 0, false, 1);

			// The bank loan is nonzero only with the annuity grant, so the grant is zero
			// otherwise.
			baseVal = GetBankdarlehen();
			if (baseVal > new decimal(0, 0, 0, false, 1))
			{
				// 26,400 × 6 / 100 / 12 = 132.
				retval = baseVal * 6 / 100 / 12;
			}

			return retval;
		}

		private decimal GetFoerderHoehe()
		{
			var retval = new decimal(0, 0, 0, false, 1);

			if (GetsDarlehen)
			{
				// Example: 90 m² at 650.0 gives 58,500. Adding 7500.0 for Jungfamilie and a capped
				// Arbeitsleistung of 7500.0 gives 73,500. Each flag adds the same 7500.0.
				retval = FoerderbareNutzflaeche * Foerdersatz;
				if (Jungfamilie)
				{
					retval += new decimal(75000, 0, 0, false, 1);
				}

				if (Strukturschwach)
				{
					retval += new decimal(75000, 0, 0, false, 1);
				}

				if (Rollstuhl)
				{
					retval += new decimal(75000, 0, 0, false, 1);
				}

				retval += Arbeitsleistung;
			}

			return retval;
		}

		public decimal GetDirektDarlehen()
		{
			var retval = new decimal(0, 0, 0, false, 1);

			// The 60 % share ignores GetsAnnuitaetenzuschuss, but GetFoerderHoehe is already zero
			// without loan eligibility.
			retval = GetFoerderHoehe() * 60 / 100;

			return retval;
		}

		public decimal GetValue()
		{
			// The total of both shares equals GetFoerderHoehe only when the annuity grant applies.
			return GetBankdarlehen() + GetDirektDarlehen();
		}

		public decimal GetBankdarlehen()
		{
			var retval = new decimal(0, 0, 0, false, 1);

			if (GetsAnnuitaetenzuschuss)
			{
				// This is the 40 % counterpart of the direct loan. For example, 66,000 gives
				// 26,400.
				retval = GetFoerderHoehe() * 40 / 100;
			}

			return retval;
		}

		public decimal GetRueckzahlungDirektDarlehen()
		{
			var retval = new decimal(0, 0, 0, false, 1);
			var baseVal = new decimal(0, 0, 0, false, 1);

			baseVal = GetDirektDarlehen();
			if (baseVal > new decimal(0, 0, 0, false, 1))
			{
				// RueckzahlungProzentDirekt is 1.0. For example, 60,000 × 1.0 / 100 / 6 = 100.
				retval = baseVal * RueckzahlungProzentDirekt / 100 / 6;
				// Ziffer 17.8.3
			}

			return retval;
		}

		public decimal GetRueckzahlungFinanzTyp()
		{
			var retval = new decimal(0, 0, 0, false, 1);
			AkEngineFoerderung engine = null;

			// Zero without the annuity grant. With it, any financing type other than bank loan or
			// no loan throws.
			if (GetsAnnuitaetenzuschuss)
			{
				if (FinanzierungsTyp == Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
				{
					// Half-yearly periods, 30/360 day count and payment in arrears over
					// LaufzeitBankdarlehen. The half-yearly rate is then converted to a monthly
					// amount.
					engine = new AkEngineFoerderung(
						GetBankdarlehen(),
						0,
						0,
						ProzentPromillesatz,
						Periode.GetPeriode(Periode.ID_HalbJahr),
						Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
						Periode.GetPeriode(Periode.ID_HalbJahr),
						Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig),
						LaufzeitBankdarlehen);

					retval = engine.GetRate();
					retval = Periode.Monatlich(retval, Periode.GetPeriode(Periode.ID_HalbJahr));
				}

				else if (FinanzierungsTyp == Wohnbau.Bll.FinanzierungsTyp.ID_keinDarlehen)
				{
					retval = 0;
				}
				else
				{
					throw new WohnbauException(string.Format("FoerderVorlage_1.GetRueckzahlungFinanzTyp besitzt keinen Typ mit Id {0}", FinanzierungsTyp));
				}
			}

			return retval;
		}

		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie retval = null;
			Monat von = null;
			Monat bis = null;
			int year = 0, month = 0;
			decimal range = new decimal(0, 0, 0, false, 1);

			retval = new Zeitlinie(Bezeichnung);

			// Repayments are added as negative amounts and grants as positive amounts.
			foreach (Foerderungen.Utility.DarlehenZuschussKondition item in LandesdarlehenRueckzahlung)
			{
				range = item.Prozentsatz * GetDirektDarlehen() / 100 / 6;
				retval.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -range));
			}

			foreach (Foerderungen.Utility.DarlehenZuschussKondition item in AnnuitaetenZuschussProzent)
			{
				// Grant tiers are added even without a bank loan, and then carry amounts of zero.
				range = item.Prozentsatz * GetBankdarlehen() / 12 / 100;
				retval.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, range));
			}

			if (GetsAnnuitaetenzuschuss && FinanzierungsTyp == Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
			{
				von = new Monat(Beratung.Fertigstellungsdatum);
				// The cast drops any fractional years. For example, 25.5 becomes 25, giving an end
				// 299 months after the start.
				bis = von.AddMonths((int)LaufzeitBankdarlehen * 12 - 1);
				retval.AddParameter(new Zeitlinie.Parameter(string.Format("Rückzahlung Bankdarlehen {0} %", ProzentPromillesatz), von, bis, -Rueckzahlungsrate));
			}

			if (Foerderung.Zwischenfinanzierung != null && Foerderung.Zwischenfinanzierung.Typ ==  ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdZinsenrate))
			{
				// The interim financing starts in the later of the completion month and the month
				// it is drawn.
				if (Foerderung.Zwischenfinanzierung.Inanspruchnahme < Beratung.Fertigstellungsdatum)
				{
					year = Beratung.Fertigstellungsdatum.Year;
					month = Beratung.Fertigstellungsdatum.Month;
				}
				else
				{
					year = Foerderung.Zwischenfinanzierung.Inanspruchnahme.Year;
					month = Foerderung.Zwischenfinanzierung.Inanspruchnahme.Month;
				}
				von = new Monat(year, month);
				bis = new Monat(Foerderung.Zwischenfinanzierung.Faelligkeit.Year, Foerderung.Zwischenfinanzierung.Faelligkeit.Month);

				// wird immer am Fälligkeitstag zurückbezahlt

				retval.AddParameter(new Zeitlinie.Parameter("Zwischenfinanzierung", von, bis, -Foerderung.Zwischenfinanzierung.Value));

			}

			return retval;
		}
		#endregion
	}
}

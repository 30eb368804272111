/*
 * Calculates a renovation subsidy made of a loan, a one-off grant and monthly repayment rates,
 * with inputs stored as strings in Context under "FoerderVorlage_34". Recognised costs are capped
 * at the eligible area times 1000, and the percentages and the loan threshold come from one of two
 * five-row tables, chosen by UmfassendeEnergetischeSanierung and matched by Id to
 * CurrentFoerderstufe. Loan, rates and grant stay zero unless the applicant meets the minimum age
 * and the income check, which records a broken rule and runs Validate every time it is evaluated.
 * Stufen above 2 split repayment into a 5-year and a 15-year phase; lower Stufen use one 20-year
 * phase.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_34 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesseEinmalig, IPrintableRaten, IZeitlinie	
	{
		#region Felder
		private ArrayList foerderhoehe;
		private ArrayList prozentAnnuitaet;
		/// <summary>
		/// Shared area calculator; each getter sets the inputs it needs before reading
		/// MaxNutzflaeche.
		/// </summary>
		private FoerderNutzflaeche6 foerderNutzflaeche;
		#endregion
		
		#region Konstruktoren

		public FoerderVorlage_34()
		{
			foerderNutzflaeche = new FoerderNutzflaeche6();
		}
		
		#endregion
		
		#region öffentliche Eigenschaften

		public int Alter
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "Alter", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "Alter", value.ToString()); }
		}

		public bool AlterOK
		{
			get 
			{ 
				// An age of 20 or more passes; the stored default 0 fails, which zeroes loan,
				// grant and rates.
				return this.Alter >= this.Mindestalter;
			}
		}

		public decimal AnerkannteSanierungskosten
		{
			get
			{
				decimal flaeche = 0;
				decimal kosten = 0;
				// Costs of zero or below skip the area cap, so kosten stays 0, and negative costs
				// become that negative value in the check below.
				if (this.Sanierungskosten > 0)
				{
					foerderNutzflaeche.Personen = this.Stichtag.Personen;
					foerderNutzflaeche.Rollstuhlfahrer = this.Stichtag.Rollstuhlfahrer;
					// The eligible area is the smaller of the actual area and MaxNutzflaeche; this
					// getter does not set BaulicheAbgeschlossseneWohnungen, so the calculator
					// keeps whatever value was last set on it.
					if (this.Stichtag.Nutzflaeche <= foerderNutzflaeche.MaxNutzflaeche)
					{
						flaeche = this.Stichtag.Nutzflaeche;
					}
					else
					{
						flaeche = foerderNutzflaeche.MaxNutzflaeche;
					}
					// 1000 per unit of area; an actual 90 against a maximum of 80 caps the costs
					// at 80000.
					kosten = flaeche * 1000.0M;
				}
				// The result is min(Sanierungskosten, area * 1000): costs of 60000 under a cap of
				// 80000 stay 60000.
				if (this.Sanierungskosten < kosten)
				{
					kosten = this.Sanierungskosten;
				}
				return kosten;
			}
		}

		public decimal AnteiligeKaufkosten
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "AnteiligeKaufkosten", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_34", "AnteiligeKaufkosten", value.ToString());
			}
		}

		public Beratung Beratung
		{
			get 
			{ 
				return this.FoerderStichtag.Context as Beratung;
			}
		}

		public int CurrentFoerderstufe
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "CurrentFoerderstufe", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_34", "CurrentFoerderstufe", value.ToString());
			}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] darlehen = null;
				// GetDarlehen runs twice here, and each run evaluates the income check again, with
				// its broken-rule side effect.
				if (this.GetsDarlehen && this.GetDarlehen() > 0)
				{
					darlehen = new IPrintableItem[1];
					darlehen[0] = new PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());
				}
				else
				{
					darlehen = new IPrintableItem[0];
				}

				return darlehen;
			}
		}

		public bool Energieausweis
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Energieausweis", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_34", "Energieausweis", value.ToString());
			}
		}

		public decimal EnergieausweisBetrag
		{
			// Fixed amount added to the grant when Energieausweis is set.
			get { return 1200.0M; }
		}

		public decimal FoerderbareNutzflaeche
		{
			get
			{
				// Forces this flag off before reading the maximum.
				foerderNutzflaeche.BaulicheAbgeschlossseneWohnungen = false;
				foerderNutzflaeche.Personen = this.Stichtag.Personen;
				foerderNutzflaeche.Rollstuhlfahrer = this.Stichtag.Rollstuhlfahrer;
				return foerderNutzflaeche.MaxNutzflaeche;
			}
		}

		public ArrayList Foerderhoehe
		{
			get
			{
				// Each read builds a new list through one of the two table getters, and those
				// getters also overwrite the foerderhoehe field.
				if (!this.UmfassendeEnergetischeSanierung)
				{
					foerderhoehe = this.FoerderhoeheBauteileSanierung;
				}
				else
				{
					foerderhoehe = this.FoerderhoeheUmfassendeEnergetischeSanierung;
				}
				return foerderhoehe;
			}
		}

		public ArrayList FoerderhoeheBauteileSanierung
		{
			get
			{
				// Rows carry Ids 0 to 4, which must match CurrentFoerderstufe; each display label
				// is one higher than its Id.
				foerderhoehe = new ArrayList();
				foerderhoehe.Add(new SanierungsItem(0, "Förderstufe 1", 25000.0M, 10.0M, 20.0M));
				foerderhoehe.Add(new SanierungsItem(1, "Förderstufe 2", 30000.0M, 15.0M, 30.0M));
				foerderhoehe.Add(new SanierungsItem(2, "Förderstufe 3", 35000.0M, 20.0M, 40.0M));
				foerderhoehe.Add(new SanierungsItem(3, "Förderstufe 4", 40000.0M, 25.0M, 50.0M));
				foerderhoehe.Add(new SanierungsItem(4, "Förderstufe 5", 50000.0M, 30.0M, 60.0M));
				return foerderhoehe;
			}
		}

		public ArrayList FoerderhoeheUmfassendeEnergetischeSanierung
		{
			get
			{
				foerderhoehe = new ArrayList();
				foerderhoehe.Add(new SanierungsItem(0, "Förderstufe 1", 25000.0M, 17.5M, 40.0M));
				foerderhoehe.Add(new SanierungsItem(1, "Förderstufe 2", 30000.0M, 22.5M, 50.0M));
				foerderhoehe.Add(new SanierungsItem(2, "Förderstufe 3", 35000.0M, 30.0M, 65.0M));
				foerderhoehe.Add(new SanierungsItem(3, "Förderstufe 4", 40000.0M, 35.0M, 75.0M));
				foerderhoehe.Add(new SanierungsItem(4, "Förderstufe 5", 50000.0M, 40.0M, 85.0M));
				return foerderhoehe;
			}
		}

		public decimal GehaltKinder
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "GehaltKinder", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_34", "GehaltKinder", value.ToString());
			}
		}

		public bool GetsDarlehen
		{
			get
			{
				SanierungsItem stufe = null;
				bool getsDarlehen = false;
				decimal kosten = 0.0M;
				// Linear search by Id; if CurrentFoerderstufe lies outside 0 to 4, stufe stays
				// null and reading Grenze throws.
				foreach (SanierungsItem item in this.Foerderhoehe)
				{
					if (item.Id == this.CurrentFoerderstufe)
					{
						stufe = item;
						break;
					}
				}
				// Uses Sanierungskosten alone, without AnteiligeKaufkosten; a loan is granted only
				// when the recognised cost is strictly above the row's Grenze, so a cost equal to
				// it gives no loan.
				kosten = this.Sanierungskosten <= this.AnerkannteSanierungskosten ? this.Sanierungskosten : this.AnerkannteSanierungskosten;
				if (kosten <= stufe.Grenze)
				{
					getsDarlehen = false;
				}
				else
				{
					getsDarlehen = true;
				}
				return getsDarlehen;
			}
		}

		public bool KaufLetzte2Jahre
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "KaufLetzte2Jahre", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_34", "KaufLetzte2Jahre", value.ToString());
			}
		}

		public int Laufzeit
		{
			get { return 20; }
		}

		public int Mindestalter
		{
			get { return 20; }
		}

		public decimal Nutzflaeche
		{
			get { return this.Stichtag.Nutzflaeche; }
		}

		public ArrayList ProzentAnnuitaet
		{
			get
			{
				prozentAnnuitaet = new ArrayList();
				// One annuity for Stufen 0 to 2; from 3 on, 4.6 % for the first phase and 5.6 %
				// for the second, read by GetRate(idx).
				if (this.CurrentFoerderstufe < 3)
				{
					prozentAnnuitaet.Add(5.6M);
				}
				else
				{
					prozentAnnuitaet.Add(4.6M);
					prozentAnnuitaet.Add(5.6M);
				}
				return prozentAnnuitaet;
			}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				int index = 0;
				IPrintableItem[] raten = null;
				StringBuilder text = null;

				if (this.GetsDarlehen)
				{
					// A first rate of zero means the age or income check failed, and then no rate
					// is printed.
					if (this.GetRate(0) > 0)
					{
						raten = new IPrintableItem[1];
						text = new StringBuilder();
						text.Append("\t");
						foreach (DarlehenZuschussKondition kondition in this.DzKonditionen)
						{
							// Index 0 prints "1. - 20." or, above Stufe 2, "1. - 5."; index 1
							// prints "6. - 20.", so Stufe 3 gives "1. - 5. Jahr x, 6. - 20. Jahr
							// y".
							text.Append(index == 0 ? "" : ", ");
							text.Append(index == 0 ? 1 : 6);
							text.Append(". - ");
							text.Append(index == 0 && this.CurrentFoerderstufe > 2 ? 5 : 20);
							text.Append(". Jahr ");
							text.Append(Format.Betrag(this.GetRate(index), 2));
							// Rebuilt on every pass, so the final item holds the full text while
							// its amount stays the first-phase rate.
							raten[0] = new PrintableItem(this.Bezeichnung, text.ToString(), this.GetRate(0));
							index++;
						}
					}
					else
					{
						raten = new IPrintableItem[0];
					}
				}
				else
				{
					raten = new IPrintableItem[0];
				}

				return raten;
			}
		}

		public decimal Sanierungskosten
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "Sanierungskosten", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_34", "Sanierungskosten", value.ToString());
			}
		}

		public decimal Verwaltungskosten
		{
			get { return 7.20M; }
		}

		public bool UmfassendeEnergetischeSanierung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "UmfassendeEnergetischeSanierung", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_34", "UmfassendeEnergetischeSanierung", value.ToString());
			}
		}

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_34_120101); }
		}

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] itemsZuschuesse = null;
				PrintableItem zuschuss = null;
				if (this.GetZuschuss() > 0)
				{
					// The label gets " Gesamtsanierungskonzept" appended; no item is produced when
					// the grant is zero.
					zuschuss = new PrintableItem(this.Bezeichnung + " Gesamtsanierungskonzept", string.Empty, this.GetZuschuss());
					itemsZuschuesse = new IPrintableItem[1];
					itemsZuschuesse[0] = zuschuss;
				}
				else
				{
					itemsZuschuesse = new IPrintableItem[0];
				}
				return itemsZuschuesse;
			}
		}
		#endregion

		#region private Eigenschaften
		private DarlehenZuschussKondition[] DzKonditionen
		{
			get
			{
				DarlehenZuschussKondition[] konditionen = null;
				StringBuilder text = null;
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;
				if (this.GetsDarlehen)
				{
					// Two phases above Stufe 2, otherwise one; Bis is inclusive, so 239 months
					// after the start make 240 months (20 years) and 59 make 60.
					konditionen = new DarlehenZuschussKondition[this.CurrentFoerderstufe > 2 ? 2 : 1];
					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(this.CurrentFoerderstufe <= 2 ? 239 : 59);
					text = new StringBuilder();
					text.Append("\t1. - ");
					text.Append(this.CurrentFoerderstufe <= 2 ? 20 : 5);
					text.Append(". Jahr ");
					text.Append(this.CurrentFoerderstufe > 2 ? 0 : 1);
					text.Append(" % Zins, ");
					text.Append(this.CurrentFoerderstufe <= 2 ? 5.6 : 4.6);
					text.Append("% Annuität");
					konditionen[0] = new DarlehenZuschussKondition(Convert.ToDecimal(this.ProzentAnnuitaet[0]), von, bis, text.ToString(), this.GetRate(0));
					if (this.CurrentFoerderstufe > 2)
					{
						von = bis.AddMonths(1);
						// The second phase starts the month after the first and runs 180 months,
						// ending at the same 20-year mark as the single phase.
						bis = von.AddMonths(179);
						// The builder still holds the first phase's text, so the second
						// condition's label contains both phases.
						text.Append(", 6. - 20. Jahr 1 % Zins, 5.6 % Annuität");
						konditionen[1] = new DarlehenZuschussKondition(Convert.ToDecimal(this.ProzentAnnuitaet[1]), von, bis, text.ToString(), this.GetRate(1));
					}
				}
				else
				{
					konditionen = new DarlehenZuschussKondition[0];
				}
				return konditionen;
			}
		}

		private bool EinkommenOk
		{
			get
			{
				bool ok = false;
				decimal einkommen = 0;
				// Only Id 4 skips the income check, and in that case no broken rule is recorded.
				if (this.CurrentFoerderstufe > 3)
				{
					ok = true;
				}
				else
				{
					einkommen = this.Stichtag.EinkommenMonatlich;
					// Half of the children's income counts: 4200 plus 1800 / 2 makes 5100, above
					// 5000, so the check fails.
					einkommen += this.GehaltKinder / 2;
					if (einkommen <= this.EinkommenObergrenzeMonatlich)
					{
						ok = true;
					}
					// Reading this property changes BrokenRules and runs Validate, so every call
					// of GetDarlehen, GetRate or GetZuschuss does so as well.
					this.BrokenRules.Assert("EinkommenZuHoch", "Keine Gewährung der Förderung, da Einkommen zu hoch!", !ok);
					this.Validate();
				}
				return ok;
			}
		}

		private decimal EinkommenObergrenzeMonatlich
		{
			get { return 5000.0M; }
		}

		private FoerderStichtag_7 Stichtag
		{
			get { return this.FoerderStichtag as FoerderStichtag_7; }
		}
		#endregion

		#region öffentliche Methoden
		public decimal GetDarlehen()
		{
			decimal darlehen = 0;
			decimal kosten = 0;
			SanierungsItem stufe = null;
			if (this.AlterOK && this.EinkommenOk)
			{
				foreach (SanierungsItem item in this.Foerderhoehe)
				{
					if (item.Id == this.CurrentFoerderstufe)
					{
						stufe = item;
						break;
					}
				}
				// The purchase share is added here, but AnerkannteSanierungskosten is already
				// capped at Sanierungskosten, so the minimum taken below never exceeds
				// Sanierungskosten.
				kosten = this.Sanierungskosten + this.AnteiligeKaufkosten;
				darlehen = kosten <= this.AnerkannteSanierungskosten ? kosten : this.AnerkannteSanierungskosten;
				// Example: 35000 recognised at a ProzentDarlehen of 20 gives 7000.
				darlehen *= stufe.ProzentDarlehen;
				darlehen /= 100;
			}
			return darlehen;
		}

		public decimal GetRate(int idx)
		{
			decimal rate = 0;
			if (this.AlterOK && this.EinkommenOk)
			{
				// Loan * annuity / 100 / 12 plus 7.20 / 12 = 0.60; 7000 at 5.6 % gives 32.67 +
				// 0.60 = 33.27. Index 1 exists only above Stufe 2, and below that the ArrayList
				// index throws.
				rate = this.GetDarlehen() * Convert.ToDecimal(this.ProzentAnnuitaet[idx]) / 100 / 12;
				rate += this.Verwaltungskosten / 12;
			}
			return rate;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = new Zeitlinie(this.Bezeichnung);
			if (this.AlterOK && this.GetsDarlehen && this.GetDarlehen() > 0)
			{
				foreach (DarlehenZuschussKondition kondition in this.DzKonditionen)
				{
					// Negated so repayments appear as outgoing amounts on the timeline.
					zeitlinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, kondition.Betrag * -1));
				}
			}
			return zeitlinie;
		}

		public decimal GetZuschuss()
		{
			decimal kosten = 0;
			decimal zuschuss = 0;
			SanierungsItem stufe = null;
			decimal anerkannt = 0;
			if (this.AlterOK && this.EinkommenOk)
			{
				foreach (SanierungsItem item in this.Foerderhoehe)
				{
					if (item.Id == this.CurrentFoerderstufe)
					{
						stufe = item;
						break;
					}
				}
				kosten = this.Sanierungskosten + this.AnteiligeKaufkosten;
				anerkannt = kosten <= this.AnerkannteSanierungskosten ? kosten : this.AnerkannteSanierungskosten;
				// Same recognised amount as the loan, but with ProzentZuschuss; the 1200 for the
				// energy certificate is added only when the age and income checks pass.
				zuschuss = anerkannt * stufe.ProzentZuschuss / 100;
				if (this.Energieausweis)
				{
					zuschuss += this.EnergieausweisBetrag;
				}
			}
			return zuschuss;
		}
		#endregion
	}
}

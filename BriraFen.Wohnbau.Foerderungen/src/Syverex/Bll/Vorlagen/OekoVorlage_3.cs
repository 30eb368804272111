/*
 * Computes grant, loan, supplement and loan instalment of an ecological subsidy. The Vorlage must
 * be a FoerderVorlage_30, because the Get methods cast it and would throw otherwise. Stored inputs
 * live in the Vorlage's Context under the section "OekoVorlage_3", while Foerdernutzflaeche is
 * held only in this object. Grant and loan are table rates from FoerderungList times the
 * Stichtag's Nutzflaeche. They are paid only when income is under the limit and the area check
 * passes, and each is capped by MaxFoerderbetrag. GetGesamtfoerderung runs GetEinmalzuschuss,
 * which also records broken rules and validates the Vorlage.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class OekoVorlage_3
	{
		private ArrayList foerderungList;
		private global::BriraFen.Wohnbau.Bll.FoerderVorlage vorlage;
		/// <summary>
		/// Read only by GetZusatzfoerderung and MaxFoerderbetrag; grant and loan take their area
		/// from the Stichtag instead.
		/// </summary>
		private decimal foerderNutzflaeche;

		public OekoVorlage_3 (global::BriraFen.Wohnbau.Bll.FoerderVorlage vorlage)
		{
			this.vorlage = vorlage;
		}

		private decimal ZusatzfoerderungBetrag
		{
			get
			{
				return 20.0M;
			}
		}

		public decimal Foerdernutzflaeche
		{
			get
			{
				return foerderNutzflaeche;
			}
			set
			{
				foerderNutzflaeche = value;
			}
		}

		private FoerderVorlage Vorlage
		{
			get
			{
				return vorlage;
			}
		}

		public decimal Baukosten
		{
			get
			{
				return Convert.ToDecimal(Vorlage.Context.GetString("OekoVorlage_3", "Baukosten", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_3", "Baukosten", value.ToString());
			}
		}

		public int Foerderung
		{
			get
			{
				// Convert.ToInt16 throws for stored values beyond the Int16 range. An Id absent
				// from FoerderungList leads to 0 grant and 0 loan.
				return Convert.ToInt16(Vorlage.Context.GetString("OekoVorlage_3", "Foerderung", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_3", "Foerderung", value.ToString());
			}
		}

		public bool Zusatzfoerderung
		{
			get
			{
				return Convert.ToBoolean(Vorlage.Context.GetString("OekoVorlage_3", "Zusatzfoerderung", "false"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_3", "Zusatzfoerderung", value.ToString());
			}
		}

		public bool Foerderdarlehen
		{
			get
			{
				return Convert.ToBoolean(Vorlage.Context.GetString("OekoVorlage_3", "Foerderdarlehen", "false"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_3", "Foerderdarlehen", value.ToString());
			}
		}

		private decimal Nebengebuehrenkaution
		{
			get
			{
				return Convert.ToDecimal(Vorlage.Context.GetString("OekoVorlage_3", "Nebengebuehrenkaution", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_3", "Nebengebuehrenkaution", value.ToString());
			}
		}

		public decimal Laufzeit
		{
			get
			{
				return 15.0M;
			}
		}

		public decimal MaxFoerderfaktor
		{
			get
			{
				return 580.0M;
			}
		}

		/// <summary>
		/// Example: Baukosten 90000 and area 80 give 30000 against 80 * 580 = 46400, so 30000 is
		/// returned. With neither value set the cap is 0, which zeroes every amount capped by it.
		/// </summary>
		public decimal MaxFoerderbetrag
		{
			get
			{
				decimal maxBetrag = 0;
				decimal foerderwert = 0;

				maxBetrag = Baukosten / 3;
				foerderwert = Foerdernutzflaeche * MaxFoerderfaktor;
				// Vergleich zwischen dem Maximalbetrag aufgrund der Baukosten bzw Nutzfläche
				if( maxBetrag < foerderwert)
				{
					foerderwert = maxBetrag;
				}

				return foerderwert;
			}
		}

		public ArrayList FoerderungList
		{
			get
			{
				// Built once per instance. Each entry carries a grant rate read by
				// GetEinmalzuschuss and a loan rate read by GetDarlehen, both applied per square
				// metre.
				if (foerderungList == null)
				{
					foerderungList = new ArrayList();
					foerderungList.Add(new OekoItem_100101(0, "Keine Förderung möglich", 0.0M, 0.0M));
					foerderungList.Add(new OekoItem_100101(1, "50 € Zuschuss und 0 € Darlehen wenn der 1,57-fache Betrag <= Standard NEH", 50.0M, 0.0M));
					foerderungList.Add(new OekoItem_100101(2, "70€ Zuschuss un d70 € Darlehen wenn der 1,37-fache Betrag <= Standard NEH", 70.0M, 70.0M));
					foerderungList.Add(new OekoItem_100101(3, "100 € Zuschuss und 100 € Darlehen wenn Betrag <= Standard NEH", 100.0M, 100.0M));
					foerderungList.Add(new OekoItem_100101(4, "150 € Zuschuss und 300 € Darlehen wenn der 0,75-fache Betrag <= Standard NEH", 150.0M, 300.0M));
					foerderungList.Add(new OekoItem_100101(5, "210 € Zuschuss und 300 € Darlehen wenn Passivhaus", 210.0M, 300.0M));
				}

				return foerderungList;
			}
		}

		public decimal GetDarlehen()
		{
			decimal darlehen = 0;

			// Both conditions come from the FoerderVorlage_30; if either fails the loan stays 0
			// and the cap is skipped.
			if (((FoerderVorlage_30)vorlage).EinkommenUnterEinkommensgrenze && ((FoerderVorlage_30)vorlage).NutzflaecheOK)
			{
				foreach (OekoItem_100101 item in FoerderungList)
				{
					if (item.Id == this.Foerderung)
					{
						darlehen = ((FoerderVorlage_30)vorlage).Stichtag.Nutzflaeche * item.Darlehen;
						break;
					}
				}

				if (darlehen > MaxFoerderbetrag)
				{
					darlehen = MaxFoerderbetrag;
				}
			}

			return darlehen;
		}

		/// <summary>
		/// Der Wert darf nicht größer, als 1/3 der Gesamtbaukosten sein.
		/// </summary>
		public decimal GetEinmalzuschuss()
		{
			decimal einmalzuschuss = 0;

			if (((FoerderVorlage_30)vorlage).EinkommenUnterEinkommensgrenze && ((FoerderVorlage_30)vorlage).NutzflaecheOK)
			{
				foreach (OekoItem_100101 item in FoerderungList)
				{
					if (item.Id == this.Foerderung)
					{
						einmalzuschuss = ((FoerderVorlage_30)vorlage).Stichtag.Nutzflaeche * item.Betrag;
						break;
					}
				}

				if (einmalzuschuss > MaxFoerderbetrag)
				{
					einmalzuschuss = MaxFoerderbetrag;
				}
			}

			// The assertions run whether or not a grant was computed, so every call refreshes the
			// income and area rules before Validate. The asserted conditions are the negations of
			// the two eligibility checks used above.
			vorlage.BrokenRules.Assert("Einkommen",
				"Die Einkommensgrenze wurde überschritten!",
        !((FoerderVorlage_30)vorlage).EinkommenUnterEinkommensgrenze);
			vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss >= 22 m² und <= 150 m² sein!", !((FoerderVorlage_30)vorlage).NutzflaecheOK);

			this.vorlage.Validate();

			return einmalzuschuss;
		}

		public decimal GetRate()
		{
			decimal rate = 0;
			AkEngineFoerderung akEngine = null;

			// Feeds the loan from GetDarlehen, the Vorlage's Zinssatz and CurrentLaufzeit into
			// AkEngineFoerderung. It uses half-yearly periods, 30/360 day count and nachschüssig
			// payment, and the half-yearly rate is then converted with Periode.Monatlich.
			akEngine = new AkEngineFoerderung(this.GetDarlehen(), 0, 0, ((FoerderVorlage_30) vorlage).Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), ((FoerderVorlage_30) vorlage).CurrentLaufzeit);
			rate = akEngine.GetRate();
			rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));

			return rate;
		}

		/// <summary>
		/// Hier wird der Zusatzzuschuss zu einer Ökovorlage berechnet. Der Wert entspricht dem Wert der förderbaren Fläche multpiliziert mit dem festgelegten Förderfaktor.
		/// Der Wert darf zusätzlich nicht größer, als 1/3 der Gesamtbaukosten sein.
		/// </summary>
		public decimal GetZusatzfoerderung()
		{
			decimal zusatzfoerderung = 0;
			// Unlike the grant, this also needs the Zusatzfoerderung flag. It uses the area field
			// set on this object rather than the Stichtag's area.
			if (this.Zusatzfoerderung && ((FoerderVorlage_30)vorlage).EinkommenUnterEinkommensgrenze && ((FoerderVorlage_30)vorlage).NutzflaecheOK)
			{
				zusatzfoerderung = this.foerderNutzflaeche * ZusatzfoerderungBetrag;
			}
			if (zusatzfoerderung > MaxFoerderbetrag)
			{
				zusatzfoerderung = MaxFoerderbetrag;
			}

			return zusatzfoerderung;
		}

		public decimal GetGesamtfoerderung()
		{
			// Each part is capped on its own, so the sum can reach twice MaxFoerderbetrag. Calling
			// this also triggers the rule assertions and Validate inside GetEinmalzuschuss.
			return this.GetEinmalzuschuss() + this.GetZusatzfoerderung();
		}
	}
}

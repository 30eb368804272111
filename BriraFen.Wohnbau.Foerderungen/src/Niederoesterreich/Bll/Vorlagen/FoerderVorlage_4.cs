/*
 * Works out a loan, its monthly rate and an allowance for one subsidy case, and keeps the user's
 * inputs (income, loan amount, term, interest rate, selected other template) as strings in Context
 * under the section "FoerderVorlage_4". Term and rate default from the Stichtag values, and the
 * loan amount defaults to a sum capped by floor area. GetBeihilfe adds the monthly rate of the
 * selected other template to this loan's monthly rate. It scales that to the eligible area and
 * pays what exceeds the Aufwand threshold. The printable lists and the timeline all read these
 * same getters. FoerderVorlagen may reset the stored selection, which CurrentFoerderhost then
 * reads.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	using Bll = BriraFen.Wohnbau.Bll;

	/// <summary>
	/// Summary description for FoerderVorlage_4.
	/// </summary>
	public class FoerderVorlage_4 : Bll.FoerderVorlage, Bll.Interfaces.IPrintableZuschuesse, Bll.Interfaces.IZeitlinie, Bll.Interfaces.IPrintableDarlehen, Bll.Interfaces.IPrintableRaten
	{
		public FoerderVorlage_4()
		{
		}

		/// <summary>
		/// Returns one item whose detail text shows the term and the interest rate, formatted to
		/// three decimals, with GetRate as its amount.
		/// </summary>
		public Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				Bll.Interfaces.IPrintableItem[] list = null;
				Bll.PrintableItem item = null;
				System.Text.StringBuilder detail = null;

				detail = new System.Text.StringBuilder();
				detail.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinsen", Laufzeit.ToString(), Bll.Format.Betrag(Zinssatz, 3)));
				item = new Bll.PrintableItem(base.Bezeichnung, detail.ToString(), this.GetRate());
				list = new Bll.Interfaces.IPrintableItem[1];
				list[0] = item;
				return list;
			}
		}

		public Bll.Interfaces.IPrintableItem[] Darlehen
		{
			get
			{
				Bll.Interfaces.IPrintableItem[] list = null;
				Bll.PrintableItem item = null;

				item = new Bll.PrintableItem(base.Bezeichnung, string.Empty, this.Darlehensbetrag);
				list = new Bll.Interfaces.IPrintableItem[1];
				list[0] = item;
				return list;
			}
		}

		/// <summary>
		/// Fixed id meaning no template is selected; it is the default selection and the id of the
		/// "&lt;Keine&gt;" list entry.
		/// </summary>
		public virtual Guid GuidKeine
		{
			get
			{
				return new Guid("67D3D20A-00D3-46B5-9D43-D756F8CE594C");
			}
		}

		/// <summary>
		/// Stored as text and parsed with new Guid by its readers, so a stored value that is not a
		/// Guid makes them throw.
		/// </summary>
		public string CurrentFoerderVorlage
		{
			get
			{
				string currentFoerderVorlage = string.Empty;

				currentFoerderVorlage = Context.GetString("FoerderVorlage_4", "CurrentFoerderVorlage", GuidKeine.ToString());
				return currentFoerderVorlage;
			}
			set
			{
				Context.WriteString("FoerderVorlage_4", "CurrentFoerderVorlage", value);
			}
		}

		public Vorlagen.Interfaces.IFoerderHost CurrentFoerderhost
		{
			get
			{
				Vorlagen.Interfaces.IFoerderHost currentFoerderHost = null;
				// Gives null when the selection is the sentinel, when no Foerderung has that
				// template id, or when that template does not implement IFoerderHost.
				if (new Guid(CurrentFoerderVorlage) != GuidKeine)
				{
					foreach (Bll.Foerderung item in Beratung.Foerderungen)
					{
						if (item.Vorlage.Id == new Guid(CurrentFoerderVorlage))
						{
							currentFoerderHost = item.Vorlage as Vorlagen.Interfaces.IFoerderHost;
							break;
						}
					}
				}
				return currentFoerderHost;
			}
		}

		/// <summary>
		/// Lists only Foerderungen whose template matches one of three fixed ids; any other
		/// Foerderung is skipped. Reading this property can change the stored selection.
		/// </summary>
		public virtual System.Collections.ArrayList FoerderVorlagen
		{
			get
			{
				System.Collections.ArrayList vorlagen = null;
				bool found = false;

				vorlagen = new System.Collections.ArrayList();
				foreach (Bll.Foerderung foerderung in Beratung.Foerderungen)
				{
					if (foerderung.Vorlage.Id == new Guid("B3AC9201-5456-4AB5-9CAC-B10B19360B10"))
					{
						vorlagen.Add(new FoerderVorlageRateItem(new Guid(foerderung.Vorlage.Id.ToString()), "Neuerrichtung Eigenheim"));
						if (foerderung.Vorlage.Id == new Guid(CurrentFoerderVorlage))
						{
							found = true;
						}
					}
					else if (foerderung.Vorlage.Id == new Guid("224D13AB-9308-4DA2-B0CC-791962CB56D7"))
					{
						vorlagen.Add(new FoerderVorlageRateItem(new Guid(foerderung.Vorlage.Id.ToString()), "Neuerrichtung Wohnung"));
						if (foerderung.Vorlage.Id == new Guid(CurrentFoerderVorlage))
						{
							found = true;
						}
					}
					else if (foerderung.Vorlage.Id == new Guid("623BD635-5F23-4E02-BAEA-E48616BACD8E"))
					{
						vorlagen.Add(new FoerderVorlageRateItem(new Guid(foerderung.Vorlage.Id.ToString()), "Althaussanierung"));
						if (foerderung.Vorlage.Id == new Guid(CurrentFoerderVorlage))
						{
							found = true;
						}
					}
				}
				// If the stored selection is not among the listed templates, "<Keine>" is appended
				// and the selection is reset to the sentinel.
				if (!found && vorlagen.Count > 0)
				{
					vorlagen.Add(new FoerderVorlageRateItem(GuidKeine, "<Keine>"));
					CurrentFoerderVorlage = GuidKeine.ToString();
				}
				// With no matching Foerderung, the list holds "<Keine>" alone.
				if (vorlagen.Count == 0)
				{
					vorlagen = new System.Collections.ArrayList();
					vorlagen.Add(new FoerderVorlageRateItem(GuidKeine, "<Keine>"));
					CurrentFoerderVorlage = GuidKeine.ToString();
				}
				return vorlagen;
			}
		}

		public virtual Stichtage.FoerderStichtag_1 Stichtag
		{
			get
			{

				// The as-cast gives null for any other Stichtag type, and the getters below use it
				// without checking.
				return FoerderStichtag as Stichtage.FoerderStichtag_1;
			}
		}

		protected virtual Stichtage.WohnbeihilfeAufwand Aufwand
		{
			get
			{
				// Created on first use; the setter can replace it.
				if (aufwand == null)
				{
					aufwand = new Foerderungen.Niederoesterreich.Bll.Stichtage.WohnbeihilfeAufwand();
				}
				return aufwand;
			}
			set
			{
				aufwand = value;
			}
		}

		Stichtage.WohnbeihilfeAufwand aufwand = null;

		public decimal Einkommen
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_4", "Einkommen", "0"));
			}
			set
			{
				// The rule is registered with value <= 0 as its condition, but the value is stored
				// either way.
				base.BrokenRules.Assert("Einkommen", "Einkommen muss größer 0 sein!", value <= 0.0m);
				Context.WriteString("FoerderVorlage_4", "Einkommen", value.ToString());
			}
		}

		public virtual decimal Rate
		{
			get
			{
				return 0.0m;
			}
			set
			{
			}
		}

		public virtual decimal MonatlicheBelastung
		{
			get
			{
				decimal ret = 0.0m;

				// Without a selected host this adds nothing, so only this loan's rate counts.
				if (CurrentFoerderhost != null)
				{
					ret = CurrentFoerderhost.FoerderHostRate;
				}
				return ret;
			}
		}

		public decimal Darlehensbetrag
		{
			get
			{
				// Until a value is written, the capped amount from GetDarlehen is used. Once
				// written, the stored value is used even if area or persons change.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_4", "Darlehen", GetDarlehen().ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_4", "Darlehen", value.ToString());
			}
		}

		public int Laufzeit
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_4", "Laufzeit", Stichtag.WartungLaufzeitWohnbeihilfe.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_4", "Laufzeit", value.ToString());
			}
		}

		public decimal Zinssatz
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_4", "Zinssatz", Stichtag.WartungZinssatzWohnbeihilfe.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_4", "Zinssatz", value.ToString());
			}
		}

		public Bll.Beratung Beratung
		{
			get
			{
				return Stichtag.Context as Bll.Beratung;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof (Gui.Controls.ctlFoerderVorlage_4);
			}
		}

		public virtual decimal FoerderNutzflaeche
		{
			get
			{
				// 50 for one person plus 10 for each further person, e.g. 3 persons give 70.
				return 50.0m + (Stichtag.Personen - 1)*10.0m;
			}
		}

		public decimal GetDarlehen()
		{
			Decimal darlehen = 0.0m;

			// Only area up to the eligible area counts, at 440 each: area 90 with eligible 70
			// gives 30,800, and area 60 gives 26,400.
			if (Stichtag.Nutzflaeche > FoerderNutzflaeche)
			{
				darlehen = FoerderNutzflaeche*440.0m;
			}
			else
			{
				darlehen = Stichtag.Nutzflaeche*440.0m;
			}
			return darlehen;
		}

		public decimal GetRate()
		{
			Bll.AkEngineFoerderung eng = null;
			decimal rate = 0.0m;

			// Annuity over the loan amount with half-year periods, 30/360 day count and payment at
			// period end over Laufzeit years. The half-year rate is then turned into a monthly
			// figure.
			eng =
				new Bll.AkEngineFoerderung(Darlehensbetrag, 0.0m, 0.0m, Zinssatz, Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr), Bll.Kredit.ZinstageTyp.GetZinstageTyp(Bll.Kredit.ZinstageTyp.Id_30360), Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr), Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Bll.Kredit.ZahlungsweiseTyp.Nachschuessig), Laufzeit);
			rate = eng.GetRate();
			rate = Bll.Periode.Monatlich(rate, Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr));

			return rate;
		}

		public decimal GetMtlGesamtBelastung()
		{
			decimal mtlBelastung = 0.0m;

			mtlBelastung = MonatlicheBelastung + GetRate();
			// Compared in upper case because the stored string and Guid.ToString may differ in
			// letter case. The sum is returned whether or not the rule fires.
			base.BrokenRules.Assert("UngueltigeVorlage", "Keine gültige Förderung ausgewählt!", CurrentFoerderVorlage.ToUpper() == GuidKeine.ToString().ToUpper());
			return mtlBelastung;
		}

		public decimal GetBeihilfe()
		{
			Decimal beihilfe = 0.0m;
			Decimal baukosten = 0.0m;

			// The Aufwand inputs must be set before Aufwand.Aufwand is read below.
			Aufwand.Einkommen = Einkommen;
			Aufwand.BehindertesKind = (Stichtag.BehinderteKinder > 0);
			Aufwand.Jungfamilie = Stichtag.Jungfamilie;
			Aufwand.VerminderterErwerb = Stichtag.VermindertErwerb;
			Aufwand.Personen = Stichtag.Personen;
			// GetMtlGesamtBelastung is evaluated up to three times, and each call recomputes the
			// rate and asserts the rule again.
			if (GetMtlGesamtBelastung() > Aufwand.Aufwand)
			{
				if (Stichtag.Nutzflaeche > FoerderNutzflaeche)
				{
					// The burden is scaled to the eligible area: 700 over area 100 with eligible
					// 70 gives 490.
					baukosten = (GetMtlGesamtBelastung()/Stichtag.Nutzflaeche)*FoerderNutzflaeche;
				}
				else
				{
					baukosten = GetMtlGesamtBelastung();
				}
				// An Aufwand of -1 gives no allowance. Otherwise the allowance is the excess, e.g.
				// 490 against 300 gives 190, and 0 when there is no excess.
				if (Aufwand.Aufwand == -1)
				{
					beihilfe = 0.0m;
				}
				else if (baukosten > Aufwand.Aufwand)
				{
					beihilfe = baukosten - Aufwand.Aufwand;
				}
			}

			return beihilfe;
		}

		#region IPrintableZuschuesse Members

		/// <summary>
		/// One item carrying the computed allowance.
		/// </summary>
		public Bll.Interfaces.IPrintableItem[] Zuschuesse
		{
			get
			{
				Bll.Interfaces.IPrintableItem[] list = null;
				Bll.PrintableItem item = null;

				item = new Bll.PrintableItem(base.Bezeichnung, string.Empty, this.GetBeihilfe());
				list = new Bll.Interfaces.IPrintableItem[1];
				list[0] = item;
				return list;
			}
		}

		#endregion

		#region IZeitlinie Members

		public Bll.Zeitlinie GetZeitlinie()
		{
			Bll. Zeitlinie ret = null;
			Bll. Zeitlinie.Monat von = null;
			Bll. Zeitlinie.Monat bis = null;
			int monate = 0;

			ret = new Bll. Zeitlinie(base.Bezeichnung);
			von =
				new Bll. Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			// The host row spans FoerderHostLaufzeitMonate months counting the start month, hence
			// the minus one.
			if (CurrentFoerderhost != null)
			{
				monate = CurrentFoerderhost.FoerderHostLaufzeitMonate;
				bis = von.AddMonths(monate - 1);
				ret.AddParameter(new Bll. Zeitlinie.Parameter(base.Bezeichnung, von, bis, this.GetBeihilfe()));
			}
			// The loan row covers Laufzeit years, e.g. 25 gives months 0 to 299 after the start,
			// and its rate is entered negated.
			bis = von.AddMonths(this.Laufzeit*12 - 1);
			ret.AddParameter(new Bll. Zeitlinie.Parameter("Hypthekardarlehensrate", von, bis, -this.GetRate()));
			return ret;
		}

		#endregion
	}
}

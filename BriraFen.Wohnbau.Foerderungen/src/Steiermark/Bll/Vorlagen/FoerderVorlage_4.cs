/*
 * Computes a Steiermark renovation loan for a FoerderStichtag_1, a monthly contribution towards it
 * and the later repayment of that contribution. GetDarlehen caps the stored Kosten by the selected
 * Massnahme amount (FoerderTyp 0) or by 50000 (FoerderTyp 1). GetRate and GetZuschuss each run a
 * half-yearly annuity on that amount and convert it to monthly: the first at the Stichtag's
 * WartungZinssatzSanierung, the second at a fixed 5 % and then halved. The printable lists,
 * GetGesamtbelastung and GetZeitlinie recompute from these methods on every call, and inputs are
 * stored as strings in the Context under section "FoerderVorlage_4".
 */
using System;
using System.Text;
using System.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_4.
	/// </summary>
	public class FoerderVorlage_4 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// Filled lazily by FoerderTyp and Massnahmen respectively.
		/// </summary>
		protected ArrayList foerderTyp;
		protected ArrayList massnahmen;

		public FoerderVorlage_4()
		{
		}

		/// <summary>
		/// Zugriff auf den Stichtag
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage.FoerderStichtag_1 Stichtag
		{
			get
			{
				return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage.FoerderStichtag_1;
			}
		}

		#region privat

		public virtual ArrayList FoerderTyp 
		{
			get 
			{
				if (foerderTyp == null) 
				{
					foerderTyp = new ArrayList();
					foerderTyp.Add(new TextValuePair("Energiesparende Maßnahmen/Erhaltungsarbeiten", 0));
					foerderTyp.Add(new TextValuePair("Schaffung von Wohnraum", 1));
				}
				return foerderTyp;
			}
		}

		/// <summary>
		/// Ids 0 to 5 each carry the highest loan amount for FoerderTyp 0; CurrentIdMassnahme must
		/// hold one of these ids.
		/// </summary>
		public virtual ArrayList Massnahmen 
		{
			get 
			{
				if (massnahmen == null) 
				{
					massnahmen = new ArrayList();
					massnahmen.Add(new Massnahme(0, "Einzelmaßnahme", 15000.0m));
					massnahmen.Add(new Massnahme(1, "mehr als eine Maßnahme", 30000.0m));
					massnahmen.Add(new Massnahme(2, "ein Ökopunkt", 35000.0m));
					massnahmen.Add(new Massnahme(3, "zwei Ökopunkte", 40000.0m));
					massnahmen.Add(new Massnahme(4, "drei Ökopunkte", 45000.0m));
					massnahmen.Add(new Massnahme(5, "vier Ökopunkte", 50000.0m));
				}
				return massnahmen;
			}
		}

		public class Massnahme 
		{
			private	int		id;
			private string	name = string.Empty;
			private decimal betrag = 0.0m;

			public Massnahme(int id, string name, decimal betrag)
			{
				this.id = id;
				this.name = name;
				this.betrag = betrag;
			}

			public int Id 
			{
				get 
				{
					return id;
				}
			}

			public string Name 
			{
				get 
				{
					return name;
				}
			}

			public decimal Betrag 
			{
				get 
				{
					return betrag;
				}
			}
		}


		/// <summary>
		/// The same 50000 appears as a literal in GetDarlehen, which does not read this property,
		/// so both have to change together.
		/// </summary>
		public decimal MaxFoerderSchaffung 
		{
			get 
			{
				return 50000.0m;
			}
		}


		/// <summary>
		/// Gibt die ID des aktuellen Maßnahmentyps in der Vorlage zurück
		/// </summary>
		public int CurrentFoerderTyp
		{
			get 
			{
				return System.Convert.ToInt16(Context.GetString("FoerderVorlage_4", "CurrentFoerderTyp", "0"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_4", "CurrentFoerderTyp", value.ToString());
			}
		}

		public int CurrentIdMassnahme 
		{
			get 
			{
				return System.Convert.ToInt16(Context.GetString("FoerderVorlage_4", "CurrentMassnahme", "0"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_4", "CurrentMassnahme", value.ToString());
			}
		}

		/// <summary>
		/// Searches Massnahmen linearly for CurrentIdMassnahme. A stored id with no match, such as
		/// 6, throws NullReferenceException with "Ungültige Maßnahme!".
		/// </summary>
		public Massnahme CurrentMassnahme 
		{
			get 
			{
				Massnahme m = null;

				foreach (Massnahme msn in this.Massnahmen)
				{
					if (msn.Id == this.CurrentIdMassnahme)
					{
						m = msn;
						break;
					}
				}
				if (m == null) 
				{
					throw new NullReferenceException("Ungültige Maßnahme!");
				}

				return m;
			}
		}

		/// <summary>
		/// Gib die Laufzeit des Darlehens an 
		/// </summary>
		public int Laufzeit
		{
			get 
			{
				// Defaults to 5 years; GetRueckzahlungZuschuss has factors only for 5 and 7.
				return System.Convert.ToInt16(Context.GetString("FoerderVorlage_4", "Laufzeit", "5"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_4", "Laufzeit", value.ToString());
			}
		}

		/// <summary>
		/// Gibt die Sanierungskosten zurück oder setzt sie
		/// </summary>
		public decimal Kosten
		{
			get 
			{
				return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_4", "Kosten", "0.0"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_4", "Kosten", value.ToString());

				// The value is stored even below 1500; the rule only records the shortfall in
				// BrokenRules.
				this.BrokenRules.Assert("Mindestbetrag", "Die Sanierungskosten müssen mindestens 1.500,00 betragen", (value < 1500.0m) );

			}
		}


        /// <summary>
        /// Gibt die Beschreibung des Darlehens "Bezeichnung Darlehenshöhe" aus
        /// </summary>
        public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] o = null;

				o = new IPrintableItem[1];
				o[0] = new PrintableItem(this.Bezeichnung, string.Empty, GetDarlehen());
				return o;
			}
		}


		/// <summary>
		/// Gibt die Beschreibung der Rate aus
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] o = null;
				StringBuilder betrag = null;

				// The interest rate is formatted with three decimals.
				betrag = new StringBuilder(string.Format("\t{0} Jahre Laufzeit, {1} % Zinssatz", this.Laufzeit.ToString(), Format.Betrag(Stichtag.WartungZinssatzSanierung, 3)));


				o = new IPrintableItem[1];
				o[0] = new PrintableItem(this.Bezeichnung, betrag.ToString(), GetRate());
				return o;
			}
		}

		/// <summary>
		/// Gibt die Beschreibung des Zuschusses aus
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] o = null;
				StringBuilder text = null;

				text = new StringBuilder(string.Format("\t{0} Jahre Laufzeit", this.Laufzeit));


				o = new IPrintableItem[1];
				o[0] = new PrintableItem(this.Bezeichnung, text.ToString(), GetZuschuss());
				return o;
			}
		}

		
		#endregion

		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_4);
			}
		}


		/// <summary>
		/// <see cref="IZeitlinie.GetZeitlinie"/>
		/// </summary>
		/// <returns></returns>
		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie z;
			Zeitlinie.Monat month;   
			Zeitlinie.Monat monthEnd;

			z = new Zeitlinie(this.Bezeichnung);
			// Example with Laufzeit 5 and start month M: rate and contribution run from M to M+59,
			// and the repayment of the contribution runs from M+60 to M+119.
			month = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
			monthEnd = month.AddMonths((this.Laufzeit * 12) -1);
			z.AddParameter(new Zeitlinie.Parameter("monatliche Rate", month, monthEnd, -this.GetRate()));
			z.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", month, monthEnd, this.GetZuschuss()));
			month = monthEnd.AddMonths(1);
			monthEnd = month.AddMonths((this.Laufzeit * 12) -1);
			z.AddParameter(new Zeitlinie.Parameter("Rückzahlung des monatlichen Zuschusses", month, monthEnd, -this.GetRueckzahlungZuschuss()));


			return z;
		}


		public virtual decimal GetRueckzahlungZuschuss() 
		{
			decimal rdz = 0.0m;

			// Any other Laufzeit returns 0, so the repayment line in GetZeitlinie then carries 0.
			if (this.Laufzeit == 5)
			{
				// Example: a loan of 15000 gives 15000 * 5.85738 / 100 / 6 = 146.4345.
				rdz = GetDarlehen() * 5.85738m / 100 / 6;
			}
			else if (this.Laufzeit == 7)
			{
				rdz = GetDarlehen() * 4.42897m / 100 / 6;
			}
			return rdz;
		}

		
		/// <summary>
		/// Berechnet die Höhe des Darlehnes anhand der aktuellen Daten
		/// </summary>
		/// <returns>Höhe des Darlehens</returns>
		public decimal GetDarlehen()
		{
			decimal darlehen = 0.0m;
			// Example: FoerderTyp 0 with Massnahme 0 (15000) and Kosten 20000 gives 15000, and
			// FoerderTyp 1 with Kosten 60000 gives 50000. Any FoerderTyp other than 0 takes the
			// second branch.
			if (this.CurrentFoerderTyp == 0) 
			{
				if (Kosten <= CurrentMassnahme.Betrag)
				{
					darlehen = Kosten;
				}
				else
				{
					darlehen = CurrentMassnahme.Betrag;
				}
			}
			else
			{
				if (this.Kosten <= 50000.0m) 
				{
					darlehen = Kosten;
				}
				else
				{
					darlehen = 50000.0m;
				}
			}

			return darlehen;
		}


		/// <summary>
		/// Berechnet die Rate anhand der aktuellen Daten
		/// </summary>
		/// <returns>Höhe der Rate</returns>
		public decimal GetRate()
		{
			AkEngineFoerderung ak = null;

			decimal rateMonatlich = 0.0m;


			// Annuity with half-yearly periods, 30/360 day count and nachschüssig payment over
			// Laufzeit years; Periode.Monatlich then turns the half-yearly rate into a monthly
			// one.
			ak = new AkEngineFoerderung(GetDarlehen(), 0.0m, 0.0m, this.Stichtag.WartungZinssatzSanierung, Periode.GetPeriode(Periode.ID_HalbJahr), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
			rateMonatlich = ak.GetRate();
			rateMonatlich = Periode.Monatlich(rateMonatlich, Periode.GetPeriode(Periode.ID_HalbJahr));


			return rateMonatlich;
		}

		public virtual decimal GetZuschuss()
		{
			decimal zuschuss = 0.0m;
			AkEngineFoerderung ak = null;

			decimal rateZuschuss = 0.0m;
			// Same annuity as GetRate but at a fixed 5 %; half of the resulting monthly rate is
			// the contribution.
			ak = new AkEngineFoerderung(GetDarlehen(), 0.0m, 0.0m, 5.0m, Periode.GetPeriode(Periode.ID_HalbJahr), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
			rateZuschuss = ak.GetRate();

			rateZuschuss = Periode.Monatlich(rateZuschuss, Periode.GetPeriode(Periode.ID_HalbJahr));

			zuschuss = rateZuschuss / 2;
			

			return zuschuss;
		}

		/// <summary>
		/// Berechnet die monatliche gesamte Belastung. Unterteilt sich in Wartung und laufender Rückzahlung des Darlehens
		/// </summary>
		/// <returns>Höhe der Belastung durch Darlehen</returns>
		public decimal GetGesamtbelastung()
		{
			// Net monthly burden: the loan rate minus the contribution, each computed afresh from
			// GetDarlehen.
			return this.GetRate() - this.GetZuschuss();
		}

	}
}

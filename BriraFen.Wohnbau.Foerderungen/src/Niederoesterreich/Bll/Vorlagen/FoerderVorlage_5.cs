/*
 * Computes a housing loan from costs weighted at 50, 60, 70 and 100 percent, limited to 130 m² and
 * 550 per m². From the loan it derives a half-yearly annuity converted to a monthly rate and a
 * monthly subsidy of 5 % a year. It also builds a timeline of both amounts. The inputs live in the
 * Context, and Zinssatz and Laufzeit fall back to the Stichtag's Wartung values. Through
 * IFoerderHost it hands rate, loan and term in months to templates such as FoerderVorlage_7.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	using Bll = BriraFen.Wohnbau.Bll;

	/// <summary>
	/// Summary description for FoerderVorlage_5.
	/// </summary>
	public class FoerderVorlage_5 : Bll. FoerderVorlage, Bll.Interfaces.IPrintableDarlehen, Bll.Interfaces.IPrintableZuschuesse, Bll.Interfaces.IPrintableRaten, Bll.Interfaces.IZeitlinie, Vorlagen.Interfaces.IFoerderHost
	{
		public FoerderVorlage_5()
		{
		}

		public decimal FoerderHostRate
		{
			get
			{
				return this.GetRate();
			}
		}

		public decimal FoerderHostDarlehen
		{
			get
			{
				return this.GetDarlehen();
			}
		}

		public int FoerderHostLaufzeitMonate
		{
			get
			{
				// Laufzeit is in years; hosts report months, for example 25 years as 300.
				return Laufzeit*12;
			}
		}

		public Bll.Interfaces.IPrintableItem[] Darlehen
		{
			get
			{
				Bll.Interfaces.IPrintableItem[] list = null;
				Bll.PrintableItem item;

				list = new Bll.Interfaces.IPrintableItem[1];
				item = new PrintableItem(Bezeichnung, string.Empty, this.GetDarlehen());
				list[0] = item;
				return list;
			}
		}

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				Bll.Interfaces.IPrintableItem[] list = null;
				Bll.PrintableItem item;
				StringBuilder detail = null;

				detail = new StringBuilder();
				// The text is fixed at 10 years, matching the 120-month subsidy span in
				// GetZeitlinie and independent of Laufzeit.
				detail.Append("\t10 Jahre Laufzeit, jährlicher Zuschuss 5 %");
				item = new PrintableItem(this.Bezeichnung, detail.ToString(), this.GetZuschuss());
				list = new Bll.Interfaces.IPrintableItem[1];
				list[0] = item;
				return list;
			}
		}

		public Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				Bll.Interfaces.IPrintableItem[] list = null;
				Bll.PrintableItem item;
				StringBuilder detail = null;

				list = new Bll.Interfaces.IPrintableItem[1];
				detail = new StringBuilder();
				detail.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz, 1/2 jährliche Verzinsung ", this.Laufzeit.ToString(), Bll.Format.Betrag(this.Zinssatz, 3)));
				item = new PrintableItem(this.Bezeichnung, detail.ToString(), this.GetRate());
				list[0] = item;
				return list;
			}
		}

		public Stichtage.FoerderStichtag_1 Stichtag
		{
			get
			{
				return FoerderStichtag as Stichtage.FoerderStichtag_1;
			}
		}

		public decimal Kosten100
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Kosten100", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "Kosten100", value.ToString());
			}
		}

		public decimal Kosten70
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Kosten70", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "Kosten70", value.ToString());
			}
		}

		public decimal Kosten60
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Kosten60", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "Kosten60", value.ToString());
			}
		}

		public decimal Kosten50
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Kosten50", "0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "Kosten50", value.ToString());
			}
		}

		public decimal MaxFoerderNutzflaeche
		{
			get
			{
				return 130.0m;
			}
		}

		public decimal Zinssatz
		{
			get
			{
				// Without a stored value the rate comes from Stichtag.WartungZinssatz, so a
				// missing or other-typed Stichtag makes this throw.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", "Zinssatz", Stichtag.WartungZinssatz.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "Zinssatz", value.ToString());
			}
		}

		public int Laufzeit
		{
			get
			{
				// Parsed as Int16, so stored values above 32767 raise OverflowException.
				return Convert.ToInt16(Context.GetString("FoerderVorlage_5", "Laufzeit", Stichtag.WartungLaufzeit.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5", "Laufzeit", value.ToString());
			}
		}

		public decimal MaxFoerderung
		{
			get
			{
				// Example: 150 m² gives 130 × 550 = 71,500, and 100 m² gives 55,000.
				if (Stichtag.Nutzflaeche > MaxFoerderNutzflaeche)
				{
					return MaxFoerderNutzflaeche*550.0m;
				}
				else
				{
					return Stichtag.Nutzflaeche*550.0m;
				}
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof (Gui.Controls.ctlFoerderVorlage_5);
			}
		}

		public decimal GetDarlehen()
		{
			decimal darlehen = 0.0m;

			// Example: Kosten50 20,000, Kosten60 10,000 and Kosten100 5,000 give 10,000 + 6,000 +
			// 5,000 = 21,000. At 150 m² this is scaled to 21,000 / 150 × 130 = 18,200, then
			// limited by MaxFoerderung. The division only runs above 130 m², so it is never by
			// zero.
			darlehen = Kosten50*0.5m;
			darlehen += Kosten60*0.6m;
			darlehen += Kosten70*0.7m;
			darlehen += Kosten100;
			if (Stichtag.Nutzflaeche > 130.0m)
			{
				darlehen = (darlehen/Stichtag.Nutzflaeche)*130.0m;
			}
			if (darlehen > MaxFoerderung)
			{
				darlehen = MaxFoerderung;
			}
			return darlehen;
		}

		public decimal GetRate()
		{
			Bll.AkEngineFoerderung eng = null;
			decimal rate = 0.0m;

			// The engine is built from the loan, Zinssatz, half-yearly periods, the Klm360
			// day-count type, arrears payment and Laufzeit. Its rate is half-yearly and is
			// converted to a monthly figure below.
			eng =
				new Bll.AkEngineFoerderung(GetDarlehen(), 0.0m, 0.0m, Zinssatz, Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr), Bll.Kredit.ZinstageTyp.GetZinstageTyp(Bll.Kredit.ZinstageTyp.Id_Klm360), Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr), Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Bll.Kredit.ZahlungsweiseTyp.Nachschuessig), Laufzeit);
			rate = eng.GetRate();
			rate = Bll.Periode.Monatlich(rate, Bll.Periode.GetPeriode(Bll.Periode.ID_HalbJahr));
			return rate;
		}

		public decimal GetZuschuss()
		{
			// Example: a loan of 18,200 gives 18,200 × 5 % / 12 ≈ 75.83 per month.
			return (GetDarlehen()*5.0m/100.0m/12.0m);
		}

		#region IZeitlinie Members

		public Bll.Zeitlinie GetZeitlinie()
		{
			Bll. Zeitlinie ret = null;
			Bll. Zeitlinie.Monat von = null;
			Bll. Zeitlinie.Monat bis = null;

			ret = new Bll. Zeitlinie(base.Bezeichnung);

			// Both spans start in the Fertigstellungsdatum month, and the end month is inclusive,
			// hence the minus one. Laufzeit 25 covers 300 months, and the subsidy covers 120.
			von =
				new Bll. Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
			bis = von.AddMonths(Laufzeit*12 - 1);
			// The rate is entered negative as an outflow and the subsidy positive.
			ret.AddParameter(new Bll. Zeitlinie.Parameter("monatliche Rate", von, bis, -GetRate()));
			bis = von.AddMonths(119);
			ret.AddParameter(new Bll. Zeitlinie.Parameter("monatlicher Zuschuss", von, bis, GetZuschuss()));
			return ret;
		}

		#endregion
	}
}

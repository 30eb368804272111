/*
 * Describes one subsidy template. It offers five lazily built measure entries, two subsidy kinds
 * and four subsidy types as lookup lists. From the loan amount and the term in years it computes a
 * monthly subsidy, its repayment and a timeline. The chosen subsidy kind is kept through Context
 * under section FoerderVorlage_9 and drives both GetZuschuss and GetZeitlinie: kind 1 halves an
 * annuity-derived rate and adds a repayment phase, while any other kind uses a fixed factor and
 * has no repayment. GetZeitlinie needs Stichtag to be a FoerderStichtag_2 with a Beratung, because
 * it reads the completion date from there.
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
	/// Summary description for FoerderVorlage_9.
	/// </summary>
	public class FoerderVorlage_9 : FoerderVorlage_4
	{
		/// <summary>
		/// Cached list behind FoerderArt; it stays null until the first read.
		/// </summary>
		private ArrayList foerderArt;

		public FoerderVorlage_9()
		{
		}

		/// <summary>
		/// Zugriff auf den Stichtag
		/// </summary>
		public new BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage.FoerderStichtag_2 Stichtag
		{
			get
			{
				// Yields null when the stored FoerderStichtag is of another type.
				return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage.FoerderStichtag_2;
			}
		}

		

		public override ArrayList Massnahmen 
		{
			get 
			{
				// Built on first access and reused afterwards, so every caller shares the same
				// list instance. The ids 0 to 4 rise with the amount in steps of 5000.
				if (massnahmen == null) 
				{
					massnahmen = new ArrayList();
					massnahmen.Add(new Massnahme(0, "Basisförderung", 30000.0m));
					massnahmen.Add(new Massnahme(1, "ein Ökopunkt", 35000.0m));
					massnahmen.Add(new Massnahme(2, "zwei Ökopunkte", 40000.0m));
					massnahmen.Add(new Massnahme(3, "drei Ökopunkte", 45000.0m));
					massnahmen.Add(new Massnahme(4, "vier Ökopunkte", 50000.0m));
				}
				return massnahmen;
			}
		}

		public ArrayList FoerderArt 
		{
			get 
			{
				if (this.foerderArt == null) 
				{
					foerderArt = new ArrayList();
					foerderArt.Add(new TextValuePair("nicht rückzahlbare Annuitätenzuschüsse", 0));
					foerderArt.Add(new TextValuePair("rückzahlbare Annuitätenzuschüsse", 1));
				}
				return foerderArt;
			}
		}

		/// <summary>
		/// <see cref="IZeitlinie.GetZeitlinie"/>
		/// </summary>
		/// <returns></returns>
		public override Zeitlinie GetZeitlinie()
		{
			Zeitlinie z;
			Zeitlinie.Monat month;   
			Zeitlinie.Monat monthEnd;

			z = new Zeitlinie(this.Bezeichnung);
			month = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
			// The end month is inclusive: a term of 10 years adds 119 months, giving 120 months in
			// all.
			monthEnd = month.AddMonths((this.Laufzeit * 12) -1);
			z.AddParameter(new Zeitlinie.Parameter("monatliche Rate", month, monthEnd, -this.GetRate()));
			z.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", month, monthEnd, this.GetZuschuss()));

			// Kind 1 adds a second phase of equal length right after the first. For example, a
			// term of 10 years gives months 1-120 with rate and subsidy and months 121-240 with
			// the repayment.
			if (this.CurrentFoerderArt == 1) 
			{
				month = monthEnd.AddMonths(1);
				monthEnd = month.AddMonths((this.Laufzeit * 12) -1);
				z.AddParameter(new Zeitlinie.Parameter("Rückzahlung des monatlichen Zuschusses", month, monthEnd, -this.GetRueckzahlungZuschuss()));
			}
			
			return z;
		}

		public int CurrentFoerderArt 
		{
			get 
			{
				// Reads back as 0 when nothing has been written, because of the "0" default.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_9", "CurrentFoerderArt", "0"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_9", "CurrentFoerderArt", value.ToString());
			}
		}
		
		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_9);
			}
		}

		public override ArrayList FoerderTyp 
		{
			get 
			{
				if (this.foerderTyp == null) 
				{
					foerderTyp = new ArrayList();
					foerderTyp.Add(new TextValuePair("Energiesparende Maßnahmen/Erhaltungsarbeiten", 0));
					foerderTyp.Add(new TextValuePair("Schaffung von Wohnraum", 1));
					foerderTyp.Add(new TextValuePair("Verbesserungsmaßnahmen", 2));
					foerderTyp.Add(new TextValuePair("Ökologische Maßnahmen", 3));
				}
				return this.foerderTyp;
			}
		}

		public override decimal GetRueckzahlungZuschuss() 
		{
			decimal rdz = 0.0m;

			// Only terms of 5, 7 and 10 years have a factor; any other term yields 0. Example:
			// loan 30000 with term 5 gives 30000 * 5.85738 / 100 / 6 = 292.869.
			if (this.Laufzeit == 5)
			{
				rdz = GetDarlehen() * 5.85738m / 100 / 6;
			}
			else if (this.Laufzeit == 7)
			{
				rdz = GetDarlehen() * 4.42897m / 100 / 6;
			}
			else if (this.Laufzeit == 10)
			{
				rdz = GetDarlehen() * 3.3716m / 100 / 6;
			}
			return rdz;
		}

		/// <summary>
		/// <see cref="FoerderVorlage_4.GetZuschuss"/>
		/// </summary>
		/// <returns></returns>
		public override decimal GetZuschuss()
		{
			decimal zuschuss = 0.0m;
			AkEngineFoerderung ak = null;

			decimal rateZuschuss = 0.0m;
			// Set up with the loan, the fixed 5.0 argument, half-year periods, 30/360 day count,
			// payment in arrears and the term. Its GetRate result is turned into a monthly figure
			// on the next lines.
			ak = new AkEngineFoerderung(GetDarlehen(), 0.0m, 0.0m, 5.0m, Periode.GetPeriode(Periode.ID_HalbJahr), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
			rateZuschuss = ak.GetRate();

			rateZuschuss = Periode.Monatlich(rateZuschuss, Periode.GetPeriode(Periode.ID_HalbJahr));
			if (this.CurrentFoerderArt == 1) 
			{
				// Kind 1 takes half of the monthly annuity-derived rate.
				zuschuss = rateZuschuss / 2;
			}
			else
			{
				// Other kinds do not use the annuity result. For example, loan 30000 gives 30000 *
				// 0.0096215 / 6 = 48.1075.
				zuschuss = GetDarlehen() * 0.0096215m / 6  ;
			}


			return zuschuss;
		}



	}
}

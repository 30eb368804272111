/*
 * Calculates a renovation loan from floor area, with a higher per-m² rate when the heritage flag
 * is set, capped by a maximum eligible renovation cost that depends on the area. The heritage flag
 * and the entered renovation costs live in the Context store under section FoerderVorlage_6.
 * GetFoerderhoehe adds the base class's ecological amount to the capped loan, but only when the
 * entered costs do not exceed that maximum. GetRate and GetRate2 turn the total into monthly
 * payments for two consecutive ten-year periods, which Raten and GetZeitlinie present; Zuschuesse
 * is always empty.
 */
using System;
using System.Data;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	// *************************************************************************************
	/// <summary>
	/// Sanierung von Gebäuden, die den Denkmalschutz F1-F3 (gemäß Anlage 1) aufweisen
	/// </summary>
	public class FoerderVorlage_6 : FoerderVorlage_1, IZeitlinie, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse
	{
		public FoerderVorlage_6()
		{
		}


		// ---------------------------------------------------------------
		public override Type ViewerType
		{
			get{ return typeof(Gui.Controls.ctlFoerderVorlage_6); }
		}
		// ---------------------------------------------------------------
		public bool IsDenkmalSchutz
		{
			// Written with bool.ToString and read back by Convert.ToBoolean, which ignores case;
			// an absent key means false.
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "Denkmalschutz", "false"));}
			set{Context.WriteString("FoerderVorlage_6", "Denkmalschutz", value.ToString());}
		}
		// ---------------------------------------------------------------
		public decimal Sanierungskosten
		{
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "Sanierungskosten", "0"));}
			set{Context.WriteString("FoerderVorlage_6", "Sanierungskosten", value.ToString());}
		}
		// ---------------------------------------------------------------
		public decimal Darlehenfaktor
		{
			get
			{ 
				// Heritage buildings get 550 per m² and others 370, so 100 m² with the flag set
				// gives 55000 before capping.
				if(IsDenkmalSchutz)
					return 550.0m;
				else
					return 370.0m;
			}
		}
		// --------------------------------------------------------------- 
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] ret = null;
				PrintableItem p = null;

				if(GetFoerderhoehe() > 0)
				{
					ret = new IPrintableItem[1];
                    p = new PrintableItem(base.Bezeichnung, string.Empty, GetFoerderhoehe());
					ret[0] = p;
				}
				else
				{
					ret = new IPrintableItem[0];
				}
				return ret;
			}
		}
		// --------------------------------------------------------------- 
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] ret = null;
				PrintableItem p = null;
				StringBuilder sb = null;
				
				// GetRate is positive exactly when GetFoerderhoehe is, so this matches the check
				// in Darlehen.
				if(GetRate() > 0)
				{
					ret = new IPrintableItem[1];
					sb = new StringBuilder();
					// The text names both period rates, but the item's amount is the first-period
					// rate only.
					sb.Append("\t20 Jahre Laufzeit, " + Format.Betrag(GetRate(), 2) + " Rate in den ersten 10 Jahren, " + Format.Betrag(GetRate2(), 2) + " Rate ab dem 11. Jahr");

					p = new PrintableItem(base.Bezeichnung, sb.ToString(), GetRate());
					ret[0] = p;
				}
				else
				{
					ret = new IPrintableItem[0];
				}
				return ret;
			}
		}
		// --------------------------------------------------------------- 
		public IPrintableItem[] Zuschuesse
		{
			get{return new IPrintableItem[0];}
		}
		// ---------------------------------------------------------------
		public decimal GetMaxSanierungskosten()
		{
			decimal ret = 0.0m;

			// Up to 500 m² the maximum is linear at 1350 per m²; above that it grows with the
			// square of the area. Above 2400 m² no tier matches and the maximum stays 0, so
			// GetDarlehen is capped to 0 and GetFoerderhoehe returns 0 for any positive costs.
			if(Stichtag.Nutzflaeche <= 500.0m)
				ret = Stichtag.Nutzflaeche * 1350.0m;
			else if(Stichtag.Nutzflaeche > 500.0m && Stichtag.Nutzflaeche <= 800.0m)
				ret = 1.6m * Stichtag.Nutzflaeche * Stichtag.Nutzflaeche;
			else if(Stichtag.Nutzflaeche > 800.0m && Stichtag.Nutzflaeche <= 1400.0m)
				ret = 0.8857142857142857142857142857m * Stichtag.Nutzflaeche * Stichtag.Nutzflaeche;
			else if(Stichtag.Nutzflaeche > 1400.0m && Stichtag.Nutzflaeche <= 2400.0m)
				ret = 0.4916666666666666666666666667m * Stichtag.Nutzflaeche * Stichtag.Nutzflaeche;
			// Only 80 % of the tier value counts: 600 m² gives 1.6 × 600 × 600 = 576000, reduced
			// to 460800.
			ret = ret * 80.0m / 100.0m;
			return ret;
		}
		// ---------------------------------------------------------------
		public override decimal GetRate()
		{
			decimal ret = 0.0m;

			// 5 % of the total per year, paid monthly: a total of 55000 gives about 229.17 per
			// month.
			ret = GetFoerderhoehe() * 5.0m / 100.0m / 12.0m;
			return ret;
		}
		// ---------------------------------------------------------------
		public decimal GetRate2()
		{
			decimal ret = 0.0m;

			// 7.5 % per year from year 11 on: a total of 55000 gives 343.75 per month.
			ret = GetFoerderhoehe() * 7.5m / 100.0m / 12.0m;
			return ret;
		}
		// ---------------------------------------------------------------
		public override decimal GetDarlehen()
		{
			decimal betrag = 0.0m;
            
			// 100 m² at 550 gives 55000, below that area's maximum of 100 × 1350 × 0.8 = 108000,
			// so the amount is not capped.
			betrag = Stichtag.Nutzflaeche * Darlehenfaktor;
			if(betrag > GetMaxSanierungskosten())
				betrag = GetMaxSanierungskosten();

			return betrag;
		}
		// ---------------------------------------------------------------
		public override decimal GetFoerderhoehe()
		{
			decimal ret = 0.0m;

			// Costs above the maximum cancel the whole amount, ecological part included; at or
			// below it, the capped loan plus GetOekoFoerderung is returned.
			if(Sanierungskosten <= GetMaxSanierungskosten())
				ret = GetDarlehen() + GetOekoFoerderung();
			return ret;
			
		}
		// ---------------------------------------------------------------
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zl = null;
			Zeitlinie.Monat m1 = null;
			Zeitlinie.Monat m2 = null;

			m1 = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
			// Each period spans 120 months inclusive, and the second starts the month after the
			// first ends, giving the 240 months that match the 20-year text in Raten.
			m2 = m1.AddMonths(119);
			zl = new Zeitlinie(Bezeichnung);
			zl.AddParameter(new Zeitlinie.Parameter("monatliche Rate", m1, m2, -GetRate()));

			m1 = m2.AddMonths(1);
			m2 = m1.AddMonths(119);
			zl.AddParameter(new Zeitlinie.Parameter("monatliche Rate", m1, m2, -GetRate2()));

			return zl;
		}
		// ---------------------------------------------------------------
	}
	// *************************************************************************************
}

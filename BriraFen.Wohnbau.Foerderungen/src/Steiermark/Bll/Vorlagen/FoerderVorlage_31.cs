/*
 * Computes a Steiermark renovation subsidy in one of three forms chosen by CurrentFoerderArt: a
 * loan (0), a non-repayable contribution (1) or a non-repayable contribution for planning (2).
 * Inputs such as Sanierungskosten, Darlehenshoehe and Rate are stored as strings in the Context
 * under section "FoerderVorlage_31", and every derived value is recomputed on each read.
 * DarlehenshoeheMaximal applies the type-dependent percentage to Sanierungskosten.
 * FoerderbeitragProJahrMaximal caps that amount per type. GetZuschuss turns the smaller of the cap
 * and Darlehenshoehe into a monthly amount. Raten and GetZeitlinie read the stored Rate rather
 * than calling GetRate, so Rate has to be written from GetRate for them to match the current
 * Darlehenshoehe.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_31 : FoerderVorlage, IPrintableDarlehen, IZeitlinie, IPrintableZuschuesse, IPrintableRaten
	{
		#region felder

		/// <summary>
		/// Filled lazily by FoerderArt; its values 0 to 2 are what CurrentFoerderArt holds.
		/// </summary>
		protected System.Collections.ArrayList foerderArt;
		
		#endregion

		#region konstruktoren

		public FoerderVorlage_31()
		{}

		#endregion

		#region eigenschaften

		/// <summary>
		/// Parsed with Convert.ToInt16 from the stored string, default "0". It selects the branch
		/// in Prozent, FoerderbeitragProJahrMaximal, Raten, Zuschuesse and GetZeitlinie.
		/// </summary>
		public int CurrentFoerderArt
		{
			get{return Convert.ToInt16(this.Context.GetString("FoerderVorlage_31", "CurrentFoerderArt", "0"));}
			set{this.Context.WriteString("FoerderVorlage_31", "CurrentFoerderArt", value.ToString());}
		}

		/// <summary>
		/// Always one item carrying the stored Darlehenshoehe, whatever the Förderart.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] result =	null;

				result = new IPrintableItem[1];

				result[0] = new PrintableItem(this.Bezeichnung, string.Empty, this.Darlehenshoehe);

				return result;
			}
		}

		public decimal Darlehenshoehe
		{
			get{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_31", "Darlehenshoehe", "0.0"));}
			set{this.Context.WriteString("FoerderVorlage_31", "Darlehenshoehe", value.ToString());}
		}

		/// <summary>
		/// Example: Sanierungskosten 90000 with Förderart 1 gives 90000 * 10 / 100 = 9000.00. With
		/// Förderart 0 the repeating 33.33… percent gives 29999.99… before rounding to 30000.00. An
		/// unknown Förderart makes Prozent 0 and the result 0.
		/// </summary>
		public decimal DarlehenshoeheMaximal
		{
			get
			{
				decimal result =	0;

				result = this.Sanierungskosten * this.Prozent / 100;

				result = Math.Round(result, 2);

				return result;
			}
		}
		
		public System.Collections.ArrayList FoerderArt
		{
			get
			{
				if (this.foerderArt == null)
				{
					this.foerderArt = new System.Collections.ArrayList();

					this.foerderArt.Add(new TextValuePair("Förderdarlehen", 0));
					this.foerderArt.Add(new TextValuePair("Nicht rückzahlbarer Förderbeitrag", 1));
					this.foerderArt.Add(new TextValuePair("Nicht rückzahlbarer Förderbeitrag für Planungen", 2));
				}

				return this.foerderArt;
			}
		}
		
		public decimal FoerderbeitragProJahrMaximal
		{
			get
			{
				decimal result =	0;

				// Förderart 1 caps at 25000 and 2 at 3000. Any other value starts at
				// decimal.MaxValue, so the next line leaves just DarlehenshoeheMaximal.
				result = this.CurrentFoerderArt == 1 ? this.FoerderbeitragMaximalProJahr : (this.CurrentFoerderArt == 2 ? this.FoerderbeitragPlanungenMaximalProJahr : decimal.MaxValue);

				if (this.DarlehenshoeheMaximal < result)result = this.DarlehenshoeheMaximal;

				return result;
			}
		}
		
		private decimal FoerderbeitragMaximalProJahr
		{
			get{return 25000.0M;}
		}
		
		private decimal FoerderbeitragPlanungenMaximalProJahr
		{
			get{return 3000.0M;}
		}
		
		public int Laufzeit
		{
			get{return 10;}
		}
		
		private decimal ProzentMaximalDarlehen
		{
			get
			{
				decimal result =	0;
				
				result = 33.333333333333333333333333333M;
				
				return result;
			}
		}
		
		private decimal ProzentMaximalFoerderbeitrag
		{
			get{return 10.0M;}
		}

		private decimal ProzentMaximalFoerderbeitragPlanungen
		{
			get{return 50.0M;}
		}
		
		private decimal Prozent
		{
			get
			{
				decimal result =	0;

				// Values outside 0 to 2 fall through and leave the percentage at 0.
				switch(this.CurrentFoerderArt)
				{
					case 0:
						result = this.ProzentMaximalDarlehen;
						break;
					case 1:
						result = this.ProzentMaximalFoerderbeitrag;
						break;
					case 2:
						result = this.ProzentMaximalFoerderbeitragPlanungen;
						break;
				}
				return result;
			}
		}

		public decimal Rate
		{
			get{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_31", "Rate", "0.0"));}
			set{this.Context.WriteString("FoerderVorlage_31", "Rate", value.ToString());}
		}

		/// <summary>
		/// A rate item is produced only for the loan (Förderart 0); the other types yield an empty
		/// array, not null.
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[]	result =	null;
				System.Text.StringBuilder	description =	null;

				if (this.CurrentFoerderArt == 0)
				{
					description = new System.Text.StringBuilder();

					description.Append("\t");
					description.Append(this.Laufzeit.ToString()+" Jahre Laufzeit, ");
					description.Append(Format.Betrag(this.Zinssatz, 3)+" % jährlicher Zinssatz");

					result = new IPrintableItem[1];
				
					result[0] = new PrintableItem(this.Bezeichnung, description.ToString(), this.Rate);
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result;
			}
		}

		public decimal Sanierungskosten
		{
			get{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_31", "Sanierungskosten", "0.0"));}
			set{this.Context.WriteString("FoerderVorlage_31", "Sanierungskosten", value.ToString());}
		}

		public FoerderStichtag_5 Stichtag
		{
			get{return this.FoerderStichtag as FoerderStichtag_5;}
		}
		
		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_31_110409);}
		}

		public decimal Zinssatz
		{
			get{return 0.5M;}
		}
		
		/// <summary>
		/// Example: Förderart 1, Sanierungskosten 300000 and Darlehenshoehe 30000 give
		/// DarlehenshoeheMaximal 30000 and a yearly cap of 25000. GetZuschuss is then 25000 / 12 =
		/// 2083.33…, and 30000 / 2083.33… = 14.4 rounds up to 15 months.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				decimal	f =	0;
				decimal zuschuss =	0;
				int		count =	0;
				
				IPrintableItem[]	result =	null;
				System.Text.StringBuilder	description =	null;

				if (this.CurrentFoerderArt > 0)
				{
					zuschuss = this.GetZuschuss();
					
					// A zero contribution leaves f at 0, so the item shows 0 months instead of
					// dividing by zero.
					if (zuschuss != 0) f = this.DarlehenshoeheMaximal / zuschuss;

					count = Convert.ToInt32(Math.Ceiling(f));

					description = new System.Text.StringBuilder(string.Format("\t{0} Monate Laufzeit", count));
					result = new IPrintableItem[1];
				
					result[0] = new PrintableItem(this.Bezeichnung, description.ToString(), zuschuss);
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result;
			}
		}

		#endregion

		#region methoden

		/// <summary>
		/// Computes the monthly annuity for the stored Darlehenshoehe at the fixed 0.5 % over
		/// Laufzeit (10) years, using monthly periods, 30/360 day count and nachschüssig payment.
		/// The result is returned and not written to Rate.
		/// </summary>
		public decimal GetRate()
		{
			AkEngineFoerderung engine = null;
			decimal result =	0;
			decimal zinssatz = 0;

			zinssatz = this.Zinssatz;

			engine = new AkEngineFoerderung(
				this.Darlehenshoehe,
				0.0M,
				0.0M,
				zinssatz,
				global::BriraFen.Wohnbau.Bll.Periode.GetPeriode(global::BriraFen.Wohnbau.Bll.Periode.ID_Monatlich),
				 global::BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(global::BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.Id_30360),
				global::BriraFen.Wohnbau.Bll.Periode.GetPeriode(global::BriraFen.Wohnbau.Bll.Periode.ID_Monatlich),
				global::BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(global::BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
				this.Laufzeit);

			result = engine.GetRate();
			return result;
		}
		
		public Zeitlinie GetZeitlinie()
		{
			decimal f = 0;
			decimal zuschuss = 0;
			int count =	0;
			Zeitlinie	result =	null;
			Zeitlinie.Monat	von = null;
			Zeitlinie.Monat	bis = null;

			result = new Zeitlinie(this.Bezeichnung);
			
			// Both branches start in the month of the completion date of the FoerderStichtag_5
			// Beratung.
			von = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);

			if (this.CurrentFoerderArt == 0)
			{
				// AddMonths(119) spans 120 months, counting the start month, for the ten-year
				// term.
				bis = von.AddMonths((this.Laufzeit*12)-1);

				result.AddParameter(new Zeitlinie.Parameter("monatliche Rate", von, bis, -this.Rate));
			}
			else
			{
				zuschuss = this.GetZuschuss();
					
				if (zuschuss != 0) f = this.DarlehenshoeheMaximal / zuschuss;

				count = Convert.ToInt32(Math.Ceiling(f));
					
				// The month count includes the start month, so the end lies count − 1 months
				// later; with 15 months the span runs from month 0 to month 14.
				count--;

				bis = von.AddMonths(count);

				// No contribution line is added when the monthly amount is 0.
				if (zuschuss != 0) result.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", von, bis, zuschuss));
			}
			return result;
		}

		public decimal GetZuschuss()
		{
			decimal zuschuss =	0;
				
			// Takes the smaller of the yearly cap and the stored Darlehenshoehe and divides by 12.
			// For Förderart 0 the cap equals DarlehenshoeheMaximal.
			zuschuss = (this.FoerderbeitragProJahrMaximal < this.Darlehenshoehe) ? this.FoerderbeitragProJahrMaximal : this.Darlehenshoehe;

			zuschuss = zuschuss / 12;

			return zuschuss;
		}
		
		#endregion
	}
}

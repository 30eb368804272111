/*
 * Computes a tiered housing subsidy from four stored amounts and presents it as a monthly interest
 * subsidy over ten years. The amounts and flags are read from and written to the shared Context
 * under section "FoerderVorlage" as strings. MaxBetrag (300 per m² of the Stichtag's Nutzflaeche,
 * capped at 36000) is filled in the order 100, 70, 60, 50, and each tier takes only what the
 * earlier ones leave. GetFoerderKostenanteil weights the tiers and applies the 150 m² rule, and
 * GetMtlZuschuss turns the result into 6 % per year spread over 12 months. Zuschuesse,
 * GetGesamtFoerderung and GetZeitlinie all recompute through GetMtlZuschuss.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_14.
	/// </summary>
	public class FoerderVorlage_14 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie
	{
		public FoerderVorlage_14()
		{
			
		}

		

		#region Properties

		
		public decimal Betrag50
		{
			get
			{
				// The value is stored as a string and parsed with the current culture; the default
				// "0" makes an unset amount count as zero.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage", "Betrag50", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "Betrag50", value.ToString());
			}
		}

		public decimal Betrag60
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage", "Betrag60", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "Betrag60", value.ToString());
			}
		}

		public decimal Betrag70
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage", "Betrag70", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "Betrag70", value.ToString());
			}
		}

		public decimal Betrag100
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage", "Betrag100", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "Betrag100", value.ToString());
			}
		}

		#region Förderbeträge

		public decimal MaxFoerderBetrag100
		{
			get
			{
				decimal retval = 0.0M;

				// Caps Betrag100 at MaxBetrag; e.g. MaxBetrag 30000 and Betrag100 10000 gives
				// 10000.
				if(Betrag100 <= MaxBetrag)
				{
					retval = Betrag100;
				}
				else
				{
					retval = MaxBetrag;
				}

				return retval;
			}
		}

		public decimal MaxFoerderBetrag70
		{
			get
			{
				decimal retval = 0.0M;

				// Takes what MaxBetrag leaves after the 100 % tier, limited to Betrag70 and never
				// below zero; continuing the example with Betrag70 15000, 30000 − 10000 = 20000 is
				// cut to 15000.
				retval = MaxBetrag - MaxFoerderBetrag100;
				if(retval > Betrag70)
				{
					retval = Betrag70;
				}
				else if(retval <= 0.0M)
				{
					retval = 0.0M;
				}
				

				return retval;
			}
		}

		public decimal MaxFoerderBetrag60
		{
			get
			{
				decimal retval = 0.0M;

				// Same rule one tier further: with Betrag60 10000, the remainder 30000 − 10000 −
				// 15000 = 5000 stays 5000.
				retval = MaxBetrag - MaxFoerderBetrag100 - MaxFoerderBetrag70;
				if(retval > Betrag60)
				{
					retval = Betrag60;
				}
				else if(retval <= 0.0M)
				{
					retval = 0.0M;
				}

				return retval;
			}
		}

		public decimal MaxFoerderBetrag50
		{
			get
			{
				decimal retval = 0.0M;

				// Last tier; in the example nothing is left, so Betrag50 contributes 0 whatever it
				// holds.
				retval = MaxBetrag - MaxFoerderBetrag100 - MaxFoerderBetrag70 - MaxFoerderBetrag60;
				if(retval > Betrag50)
				{
					retval = Betrag50;
				}
				else if(retval <= 0.0M)
				{
					retval = 0.0M;
				}
				
				
				return retval;
			}
		}

		

		#endregion

		#region Gebaeudeart

		public bool Eigenheim
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage", "Eigenheim", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "Eigenheim", value.ToString());
			}
		}

		public bool Energieausweis
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage", "Energieausweis", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "Energieausweis", value.ToString());
			}
		}

		#endregion

		#endregion

		#region property overrides


		

		public override Type ViewerType
		{
			get
			{
				// Loaded by name with throwOnError false, so the property yields null instead of
				// throwing if the control type can't be resolved.
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_14, BriraFen.Wohnbau.Foerderungen", false);
			}
		}

		#endregion

		#region Rosiprojekt Formulars

		public decimal MaxFoerderBetrag
		{
			get
			{
				return 36000.0M;
			}
		}

		public FoerderStichtag_2 Stichtag
		{
			get
			{
				// Null when the base stichtag isn't a FoerderStichtag_2; every member that reads
				// Stichtag.Nutzflaeche depends on this cast.
				return this.FoerderStichtag as FoerderStichtag_2;
			}
		}

		public decimal MaxBetrag
		{
			get
			{
				decimal retVal = 0.0M;

				// E.g. 100 m² gives 30000; from 120 m² on, the 36000 cap applies.
				retVal = this.Stichtag.Nutzflaeche * 300.0M;

				if(retVal > this.MaxFoerderBetrag)
				{
					retVal = this.MaxFoerderBetrag;
				}

				return retVal;
			}
		}

		public decimal Prozent_50
		{
			get
			{
				// Only the half of the 50 % tier counts, e.g. 5000 → 2500; the 60 and 70 % tiers
				// follow the same pattern.
				return this.MaxFoerderBetrag50 * 50.0M / 100.0M;
			}
		}

		public decimal Prozent_60
		{
			get
			{
				return this.MaxFoerderBetrag60 * 60.0M / 100.0M;
			}
		}

		public decimal Prozent_70
		{
			get
			{
				return this.MaxFoerderBetrag70 * 70.0M / 100.0M;
			}
		}

		public decimal Prozent_100
		{
			get
			{
				return this.MaxFoerderBetrag100;
			}
		}

		public int Laufzeit
		{
			get
			{
				return 10;
			}
		}

		public decimal Zinssatz
		{
			get
			{
				return 6.0M;
			}
		}


		#endregion


		#region IPrintableZuschuesse Members

		

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] retVal = null;

				IPrintableItem item    = null;
				StringBuilder  payload = null;

				payload	= new StringBuilder();
				payload.Append(
					String.Format("\t{0} Jahre Laufzeit, {1} % jährliche Verzinsung",
						this.Laufzeit.ToString(), 
						Format.Betrag(this.Zinssatz, 3) )
					);

				// The item amount is the monthly subsidy, so each read reruns
				// GetFoerderKostenanteil with its rule check and Validate.
				item =	new PrintableItem(this.Bezeichnung,
					payload.ToString(), this.GetMtlZuschuss());

				retVal = new IPrintableItem[1];
				retVal[0] = item;

				return retVal;
			}
		}
		#endregion


		#region Methods

		public decimal GetFoerderKostenanteil()
		{
			decimal retVal = 0.0M;
			decimal diffBetrag = 0.0M;

			// Above 150 m² only an Eigenheim gets anything; otherwise retVal stays 0, which the
			// rule below reports.
			if(Stichtag.Nutzflaeche > 150.0M)
			{
				if(this.Eigenheim)
				{
					// Sum of the weighted tiers, capped at MaxBetrag before the 250 bonus is
					// added; in the example 10000 + 0 + 3000 + 10500 = 23500.
					retVal = this.Prozent_100 + this.Prozent_50 + this.Prozent_60 + this.Prozent_70;
					if(retVal > this.MaxBetrag)
					{
						retVal = this.MaxBetrag;
					}
					if(this.Energieausweis)
					{
						retVal += 250.0M;
					}
					// Reduces by the percentage by which Nutzflaeche/1.5 exceeds 100: at 180 m²
					// diffBetrag is 20, so the amount drops by 20 %; at 300 m² the reduction
					// reaches 100 %.
					diffBetrag = Stichtag.Nutzflaeche / 1.5M -100.0M;
					retVal = retVal - retVal * diffBetrag / 100.0M;
				}
			}
			else
			{
				retVal = this.Prozent_100 + this.Prozent_50 + this.Prozent_60 + this.Prozent_70;
				if(retVal > this.MaxBetrag)
				{
					retVal = this.MaxBetrag;
				}
				if(this.Energieausweis)
				{
					retVal += 250.0M;
				}
			}
			
			// es gibt eine Einschraenkung auf 150m²Nutzflaeche
			BrokenRules.Assert("Nutzflaeche_zu_hoch", "Keine Gewährung der Förderung, da die Nutzfläche von 150 m² überschritten ist und es sich nicht um ein Eigenheim handelt!", 
							(Stichtag.Nutzflaeche > 150.0M && (this.Eigenheim == false) && (retVal == 0.0M)));
			// The rule condition can only hold above 150 m² without Eigenheim, where retVal is
			// always 0; Validate runs on every call.
			Validate();


			return retVal;
		}

		public decimal GetGesamtFoerderung()
		{
			decimal retVal = 0.0M;

			// 12 months times 10 years, matching Laufzeit; e.g. 117.50 per month gives 14100.
			retVal = this.GetMtlZuschuss() * 12 * 10;

			return retVal;
		}

		public decimal GetMtlZuschuss()
		{
			decimal retVal = 0.0M;
			
			// 6 % per year of the subsidised amount, per month: 23500 × 6 / 100 / 12 = 117.50.
			retVal = this.GetFoerderKostenanteil() * this.Zinssatz / 100 / 12;

			return retVal;

		}

		#endregion

		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie z = null;

			Zeitlinie.Monat a = null;
			Zeitlinie.Monat e = null;

			z = new Zeitlinie(this.Bezeichnung);
			a = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
			// 119 months after the start month gives 120 inclusive months, the ten years of
			// Laufzeit.
			e = a.AddMonths(119);

			z.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", a, e, this.GetMtlZuschuss()) );

			return z;
		}

		#endregion
	}
}

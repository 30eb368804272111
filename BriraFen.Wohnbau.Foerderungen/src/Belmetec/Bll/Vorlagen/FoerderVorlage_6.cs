/*
 * Computes a one-off renovation grant from the costs of wooden windows and doors and from other
 * renovation costs, and turns it into a monthly subsidy over ten years. User inputs (building
 * type, both cost amounts and the extended-costs flag) are stored as strings in Context under the
 * section FoerderVorlage_6 and are read back on every access. GetZuschuss applies the percentage
 * rates and, for building type 1, caps the result with GetMaxFoerderung or GetMaxFoerderunginkl.
 * GetMtlZuschuss derives the monthly amount, which Zuschuesse and GetZeitlinie both report. Areas
 * and dates come from Stichtag, so a FoerderStichtag_1 must be attached before any calculation.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_6.
	/// </summary>
	public class FoerderVorlage_6 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie
	{
		/// <summary>
		/// Cap table, built on the first read of SanierungNutzflaeche and then reused by this
		/// instance.
		/// </summary>
		private ArrayList sanierungNutzflaeche;

		public FoerderVorlage_6()
		{
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_5);
			}
		}

		public FoerderStichtag_1 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_1;
			}
		}

		/// <summary>
        /// Liefert die möglichen Gebäudetypen
        /// </summary>
        public ArrayList GebaeudeTypList
        {
            get
            {
				// A new list is built on every read; its values 0 and 1 are the only codes
				// GetZuschuss accepts.
				ArrayList rtn = new ArrayList();
				
                rtn.Add(new TextValuePair("Drei und mehr Wohnungen / Wohnheime", 0));
				rtn.Add(new TextValuePair("Eigenheime (Wohnungen)", 1));
				
                return rtn;
            }
        }

		public int GebaeudeTyp
        {
            get
            {
                // Defaults to 1 (Eigenheime) when nothing is stored; any other value than 0 or 1
                // makes GetZuschuss throw.
                return Convert.ToInt16(Context.GetString("FoerderVorlage_6", "GebaeudeTyp", "1"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_6", "GebaeudeTyp", value.ToString());
            }
        }

		public decimal HolzFensterTueren
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "HolzFensterTueren", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_6", "HolzFensterTueren", value.ToString());
			}
		}

		public decimal SanierungskostenTeil
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "SanierungskostenTeil", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_6", "SanierungskostenTeil", value.ToString());
			}
		}
		
		public ArrayList SanierungNutzflaeche
		{
			get
			{
				if (sanierungNutzflaeche == null)
				{
					sanierungNutzflaeche = new ArrayList();
					// Four rows with rising maxima up to 150 m²; for larger areas GetMaxFoerderung
					// uses the last row, so it must stay the top band.
					sanierungNutzflaeche.Add(new SanierungNutzflaecheItem(0, 60, 8800));
					sanierungNutzflaeche.Add(new SanierungNutzflaecheItem(60.01M, 90, 10200));
					sanierungNutzflaeche.Add(new SanierungNutzflaecheItem(90.01M, 120, 11600));
					sanierungNutzflaeche.Add(new SanierungNutzflaecheItem(120.01M, 150, 13000));
				}
				return sanierungNutzflaeche;
			}
		}

		public bool ErweiterteSanierungskosten
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "ErweiterteSanierungskosten", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_6", "ErweiterteSanierungskosten", value.ToString());
			}
		}

		public decimal Erhoehungsbetrag
		{
			get
			{
				// Added on top of the area cap only when ErweiterteSanierungskosten is set.
				return 7300M;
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

		/// <summary>
		/// Liefert die einmaligen Zuschüsse
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] arr = null;
				IPrintableItem item = null;
				System.Text.StringBuilder sb = null;

				sb = new System.Text.StringBuilder();
				// The text shows the fixed ten-year term and 6 % rate, and the amount printed
				// beside it is the monthly subsidy, not the one-off grant.
				sb.Append(string.Format("\t{0} Jahre Laufzeit, {1} % jährliche Verzinsung", Laufzeit.ToString(), Format.Betrag(Zinssatz, 3)));

				item = new PrintableItem(Bezeichnung, sb.ToString(), GetMtlZuschuss());
				arr = new IPrintableItem[1];
				arr[0] = item;

				return arr;
			}
		}
		
		public decimal GetZuschuss()
		{
			decimal zuschuss = 0.0M;
			decimal maxFoerderung = 0.0M;

			

			// Type 0 pays 80 % and 70 % only for 30 < area <= 150 and applies no cap; type 1 pays
			// 90 % and 80 % for any area but is capped. Example for type 1: windows 10000 and
			// costs 5000 give 9000 + 4000 = 13000, lowered to the cap if that is smaller.
			if(GebaeudeTyp == 0)
			{
				if(Stichtag.Nutzflaeche > 30 && Stichtag.Nutzflaeche <= 150)
				{
					zuschuss = HolzFensterTueren * 80 / 100;
					zuschuss += SanierungskostenTeil * 70 / 100;
				}
			}
			else if(GebaeudeTyp == 1)
			{
				zuschuss = HolzFensterTueren * 90 / 100;
				zuschuss += SanierungskostenTeil * 80 / 100;

				if(ErweiterteSanierungskosten)
				{
					maxFoerderung += GetMaxFoerderunginkl();
				}
				else
				{
					maxFoerderung = GetMaxFoerderung();
				}

				if(zuschuss > maxFoerderung)
				zuschuss = maxFoerderung;
			}
			else
			{
				throw new WohnbauException("Belmetec.FoerderVorlage_6.GetDarlehen: Ungültiger GebäudeTyp!");
			}
			return zuschuss;

		}

		public decimal GetMaxFoerderunginkl()
		{
			decimal rtn = 0.0M;

			rtn = GetMaxFoerderung() + this.Erhoehungsbetrag;

			return rtn;
		}

		public decimal GetMaxFoerderung()
		{
			SanierungNutzflaecheItem eItem = null;
			decimal rtn = 0.0M;
			decimal differenz = 0.0M;

			// An area of 0 or less leaves the cap at 0, so type 1 then pays nothing.
			if (Stichtag.Nutzflaeche > 0)
			{
				if (Stichtag.Nutzflaeche <= 150)
				{
					foreach (SanierungNutzflaecheItem item in SanierungNutzflaeche)
					{
						// The first row with Untergrenze < area <= Obergrenze wins; if no row
						// matches, the cap stays 0.
						if (Stichtag.Nutzflaeche <= item.Obergrenze && Stichtag.Nutzflaeche > item.Untergrenze)
						{
							eItem = item;
							break;
						}
					}

					if (eItem != null)
					{
						rtn = eItem.MaxFoerderung;
					}
				}
				else
				{
					if (SanierungNutzflaeche.Count > 0)
					{
						eItem = SanierungNutzflaeche[SanierungNutzflaeche.Count - 1] as SanierungNutzflaecheItem;
						rtn = eItem.MaxFoerderung;

						// Above 150 m² the top row's maximum is scaled by 200 - 2/3 of the area,
						// in percent: area 165 gives 110 - 100 = 10 and 100 - 10 = 90, so 90 %. At
						// 300 m² the factor reaches 0; larger areas would go negative, which the
						// check below turns into 0.
						differenz = 0.6666666666666666666666666667M * Stichtag.Nutzflaeche;
						differenz -= 100M;
						differenz = 100M - differenz;
						rtn = rtn * differenz / 100;
					}
				}
				
				if (rtn < 0)
					rtn = 0;
				
			}
			return rtn;
		}
		
		public decimal GetMtlZuschuss()
		{
			decimal rtn = 0.0M;

			// 6 % a year of the grant, spread over 12 months: 13000 gives 13000 · 6 / 100 / 12 =
			// 65. The literal 6.0 equals Zinssatz, so both must change together for the printed
			// rate to match the paid one.
			rtn = this.GetZuschuss() * 6.0M / 100 / 12;

			return rtn;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie rtn = null;
			Zeitlinie.Monat von = null;
			Zeitlinie.Monat bis = null;
			
			rtn = new Zeitlinie(this.Bezeichnung);

				von = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				// 119 months after the first month gives 120 months inclusive, the ten years of
				// Laufzeit, starting at the completion date of the Beratung.
				bis = von.AddMonths(119);

				rtn.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", von, bis, GetMtlZuschuss()));

			return rtn;
		}
	}
}

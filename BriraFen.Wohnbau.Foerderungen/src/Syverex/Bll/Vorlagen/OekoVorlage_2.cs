/*
 * Computes an ecological subsidy for one FoerderVorlage. It has three parts: a per-square-metre
 * grant picked from a fixed table, an optional flat 20-per-square-metre supplement, and an
 * instalment derived from the grant. Baukosten, Foerderung and the flags are stored as strings in
 * the Vorlage's Context under the section "OekoVorlage_2". Foerdernutzflaeche lives only in this
 * object and must be set before any Get method is called, or every amount comes out 0. Grant and
 * supplement are each capped by MaxFoerderbetrag, and GetGesamtfoerderung adds them.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class OekoVorlage_2
	{
		private Wohnbau.Bll.FoerderVorlage vorlage;
		private ArrayList foerderungList;
		/// <summary>
		/// Not kept in Context, so a new instance starts at 0 until the caller sets
		/// Foerdernutzflaeche.
		/// </summary>
		private decimal foerderNutzflaeche = 0.0M;
		 
		public OekoVorlage_2(Wohnbau.Bll.FoerderVorlage vorlage)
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
		

		private Wohnbau.Bll.FoerderVorlage Vorlage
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
				// A missing key yields the default "0". The string is parsed with the current
				// culture, which matches value.ToString() in the setter.
				return Convert.ToDecimal(Vorlage.Context.GetString("OekoVorlage_2", "Baukosten", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_2", "Baukosten", value.ToString());
			}
		}

		public int Foerderung
		{
			get
			{
				// Convert.ToInt16 throws for stored values outside the Int16 range. The result
				// must equal an OekoItem Id for GetFoerderHoehe to find a rate.
				return Convert.ToInt16(Vorlage.Context.GetString("OekoVorlage_2", "Foerderung", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_2", "Foerderung", value.ToString());
			}
		}

		public bool Zusatzfoerderung
		{
			get
			{
				return Convert.ToBoolean(Vorlage.Context.GetString("OekoVorlage_2", "Zusatzfoerderung", "false"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_2", "Zusatzfoerderung", value.ToString());
			}
		}


		public bool Foerderdarlehen
		{
			get
			{
				return Convert.ToBoolean(Vorlage.Context.GetString("OekoVorlage_2", "Foerderdarlehen", "false"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_2", "Foerderdarlehen", value.ToString());
			}
		}

		private decimal Nebengebuehrenkaution
		{
			get
			{
				return Convert.ToDecimal(Vorlage.Context.GetString("OekoVorlage_2", "Nebengebuehrenkaution", "0"));
			}
			set
			{
				Vorlage.Context.WriteString("OekoVorlage_2", "Nebengebuehrenkaution", value.ToString());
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
		/// Returns the lesser of area times 580 and one third of Baukosten. Example: area 100 and
		/// Baukosten 150000 give 58000 against 50000, so 50000 is returned.
		/// </summary>
		public decimal MaxFoerderbetrag
		{
			get
			{
				decimal erg = 0.0M;
				erg = Foerdernutzflaeche * 580.0M;

				if((Baukosten / 3)>= erg)
					return erg;
				else
					return (Baukosten/ 3);
			}
		}
		


		public System.Collections.ArrayList FoerderungList
		{
			get
			{
				// Built once per instance on first access; Ids 0 to 4 are the values Foerderung is
				// matched against.
				if(foerderungList == null)
				{
					foerderungList = new System.Collections.ArrayList();

					foerderungList.Add(new OekoItem(0, "Keine Förderung möglich", 0.0M));
					foerderungList.Add(new OekoItem(1, "30 € wenn der zweifache Betrag <= des Standard NEH", 30.0M));
					foerderungList.Add(new OekoItem(2, "45€ wenn der 1,6 fache Betrag <= Standard NEH", 45.0M));
					foerderungList.Add(new OekoItem(3, "60 € wenn der 1,3 fache Betrag <= Standard NEH", 60.0M));
					foerderungList.Add(new OekoItem(4, "75 € wenn der  Betrag <= Standard NEH", 75.0M));
				}
				return foerderungList;
			}
		}
		public decimal GetFoerderHoehe()
		{
			decimal ret = 0.0M;

			// Looks up the item whose Id equals the stored Foerderung; with no match ret stays 0.
			// Example: Foerderung 3 and area 100 give 100 * 60 = 6000.
			foreach(OekoItem item in FoerderungList)
			{
				if(item.Id == Foerderung)
				{
					ret = foerderNutzflaeche * item.Betrag;
					break;
				}
			}

			// Über Maximalhöhe
			if(ret > MaxFoerderbetrag)
				ret = MaxFoerderbetrag;

			return ret;
		}

		/// <summary>
		/// Scales GetFoerderHoehe by 3.6, then divides by 100 and by 6, so a grant of 6000 yields
		/// 36. Laufzeit is not used in the calculation.
		/// </summary>
		public decimal GetRate()
		{
			decimal ret = 0.0M;
			// 3,6 Prozent auf 15 Jahre und 6 Raten p.a.
			ret = GetFoerderHoehe() * Convert.ToDecimal(3.6) / 100/ 6;

			return ret;
		}

		public decimal GetZusatzfoerderung()
		{
			decimal ret = 0.0M;

				
			// The supplement is area times 20 only when the flag is set. It is then capped on its
			// own, so the sum in GetGesamtfoerderung can exceed MaxFoerderbetrag.
			if(Zusatzfoerderung)
				ret = foerderNutzflaeche * ZusatzfoerderungBetrag;

			// Über Maximalhöhe
			if(ret > MaxFoerderbetrag)
				ret = MaxFoerderbetrag;

			return ret;
		}

		public decimal GetGesamtfoerderung()
		{
			decimal ret = 0;

			ret = GetFoerderHoehe() + GetZusatzfoerderung();

			return ret;
		}
	}
}

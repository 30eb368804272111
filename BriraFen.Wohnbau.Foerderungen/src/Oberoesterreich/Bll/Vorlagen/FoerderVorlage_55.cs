/*
 * Computes a housing-subsidy loan and its repayment. A base amount from Kosten and the Stichtag's
 * Nutzflaeche, plus per-garage and per-m² extras, gives the loan sum (GetFoerderhoehe). A table of
 * yearly percentages applied to Darlehenshoehe gives the monthly rates and, for Foerdertyp 3, a
 * subsidy on the part above 1 %. User choices are kept as strings in the shared Context under the
 * section "FoerderVorlage_45" and are parsed again on every read. The percentage table is cached
 * and rebuilt after CurrentFoerdertyp changes, because its length depends on that type. Darlehen,
 * Raten, Zuschuesse and GetZeitlinie pass the results to printing and to a timeline.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using System.Collections;
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_55: FoerderVorlage,IZeitlinie,IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse
	{
		private ArrayList energiesparenCol;
		private ArrayList foerdertypList;
		/// <summary>
		/// Cached percentage table; null means it is rebuilt on the next read of Annuitaeten.
		/// </summary>
		private List<AnnuitaetenplanItem> annuitaeten;

        /// <summary>
        /// Entry i (zero-based) holds year i+1, and its value is that year's total payment as a
        /// percent of Darlehenshoehe. The table has 30 entries, or 37 when CurrentFoerdertyp is
        /// below 3, matching CurrentLaufzeit. GetRate, GetZuschuss and GetZeitlinie all index it by
        /// year.
        /// </summary>
        public List<AnnuitaetenplanItem> Annuitaeten
		{
			get
			{
				if (annuitaeten == null)
				{
					annuitaeten = new List<AnnuitaetenplanItem>();
					annuitaeten.Add(new AnnuitaetenplanItem(1,(decimal)0.701));
					annuitaeten.Add(new AnnuitaetenplanItem(2,(decimal)0.770));
					annuitaeten.Add(new AnnuitaetenplanItem(3,(decimal)0.840));
					annuitaeten.Add(new AnnuitaetenplanItem(4,(decimal)0.911));
					annuitaeten.Add(new AnnuitaetenplanItem(5,(decimal)0.984));
					annuitaeten.Add(new AnnuitaetenplanItem(6,(decimal)1.057));
					annuitaeten.Add(new AnnuitaetenplanItem(7,(decimal)1.132));
					annuitaeten.Add(new AnnuitaetenplanItem(8,(decimal)1.207));
					annuitaeten.Add(new AnnuitaetenplanItem(9,(decimal)1.284));
					annuitaeten.Add(new AnnuitaetenplanItem(10,(decimal)1.362));
					annuitaeten.Add(new AnnuitaetenplanItem(11,(decimal)1.441));
					annuitaeten.Add(new AnnuitaetenplanItem(12,(decimal)1.522));
					annuitaeten.Add(new AnnuitaetenplanItem(13,(decimal)1.603));
					annuitaeten.Add(new AnnuitaetenplanItem(14,(decimal)1.686));
					annuitaeten.Add(new AnnuitaetenplanItem(15,(decimal)1.770));
					annuitaeten.Add(new AnnuitaetenplanItem(16,(decimal)1.884));
					annuitaeten.Add(new AnnuitaetenplanItem(17,(decimal)2.000));
					annuitaeten.Add(new AnnuitaetenplanItem(18,(decimal)2.118));
					annuitaeten.Add(new AnnuitaetenplanItem(19,(decimal)2.239));
					annuitaeten.Add(new AnnuitaetenplanItem(20,(decimal)2.362));
					annuitaeten.Add(new AnnuitaetenplanItem(21,(decimal)2.487));
					annuitaeten.Add(new AnnuitaetenplanItem(22,(decimal)2.615));
					annuitaeten.Add(new AnnuitaetenplanItem(23,(decimal)2.746));
					annuitaeten.Add(new AnnuitaetenplanItem(24,(decimal)2.879));
					annuitaeten.Add(new AnnuitaetenplanItem(25,(decimal)3.015));
					annuitaeten.Add(new AnnuitaetenplanItem(26,(decimal)6.426));
					annuitaeten.Add(new AnnuitaetenplanItem(27,(decimal)6.567));
					annuitaeten.Add(new AnnuitaetenplanItem(28,(decimal)6.712));
					annuitaeten.Add(new AnnuitaetenplanItem(29,(decimal)6.859));
					annuitaeten.Add(new AnnuitaetenplanItem(30,(decimal)7.009));

					// The seven extra years are added only when the table is built, so the
					// CurrentFoerdertyp setter must clear the cache for a type change to affect
					// the length.
					if (this.CurrentFoerdertyp < 3)
					{
						annuitaeten.Add(new AnnuitaetenplanItem(31,(decimal)7.162));
						annuitaeten.Add(new AnnuitaetenplanItem(32,(decimal)7.318));
						annuitaeten.Add(new AnnuitaetenplanItem(33,(decimal)7.477));
						annuitaeten.Add(new AnnuitaetenplanItem(34,(decimal)7.639));
						annuitaeten.Add(new AnnuitaetenplanItem(35,(decimal)7.805));
						annuitaeten.Add(new AnnuitaetenplanItem(36,(decimal)7.974));
						annuitaeten.Add(new AnnuitaetenplanItem(37,(decimal)8.146));
					}
				}
				return annuitaeten;
			}
			set
			{
				annuitaeten = value;
			}
		}

		public int AnzahlGaragen
		{
			get
			{
				// A missing key yields "0", so the count defaults to zero. A stored non-numeric
				// string makes Convert.ToInt32 throw a FormatException.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "AnzahlGaragen", "0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "AnzahlGaragen", value.ToString());
			}
		}

		public int AnzahlTiefgaragen
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "AnzahlTiefgaragen", "0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "AnzahlTiefgaragen", value.ToString());
			}
		}
		
		public Beratung Beratung
		{
			get
			{
                // Evaluates to null when the Stichtag's Context is not a Beratung; GetZeitlinie
                // dereferences it without a check.
                return this.FoerderStichtag.Context as Beratung;
			}
		}

		public decimal Biomasse
		{
			get
			{
				return 20;
			}
		}

		public int CurrentEnergiesparen
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "CurrentEnergiesparen", "0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "CurrentEnergiesparen", value.ToString());
			}
		}

		public int  CurrentFoerdertyp
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "CurrentFoerdertyp", "0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "CurrentFoerdertyp", value.ToString());
				// Drops the cached table so that the next read rebuilds it with the 30- or 37-year
				// length for the new type.
				annuitaeten = null;
			}
		}

		public decimal CurrentLaufzeit
		{
			get
			{
				// Type 3 and above gives 30 years, all lower types give 37, the same split as the
				// table length in Annuitaeten.
				if (CurrentFoerdertyp >= 3)
					return (decimal)30.0;
				return (decimal)37.0;
			}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				PrintableItem item = null;
				IPrintableItem[] arr = null;

				arr = new IPrintableItem[1];
				item = new PrintableItem("Miet(kauf)wohnung, Eigentumswohnung, Wohnheim", String.Empty, this.GetFoerderhoehe());
				arr[0] = item;
				return arr;
			}
		}

		public decimal Darlehenshoehe
		{
			get
			{
				// Written with value.ToString() and read back with Convert.ToDecimal, both in the
				// current culture, so the round trip holds only while the culture stays the same.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_45", "Darlehenshoehe", "0.0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "Darlehenshoehe", value.ToString());
			}
		}

		public decimal DurchschnittlichGefoerderteNutzflaeche
		{
			get
			{
				return 90;
			}
		}

		public ArrayList EnergiesparenCollection
		{
			get
			{
				if (energiesparenCol == null)
				{
					energiesparenCol = new ArrayList();
					energiesparenCol.Add(new TextValuePair("keine Zusatzförderung",0));
					energiesparenCol.Add(new TextValuePair("75 € für Niedrigenergiehaus (NEZ <= 45 kWh)",1));
					energiesparenCol.Add(new TextValuePair("150 € für Niedrigstenergiehaus (NEZ <= 30 kWh)",2));
					energiesparenCol.Add(new TextValuePair("200 € für > Passivhaus (NEZ <= 10 kWh)",3));
				}
				return energiesparenCol;
			}
		}

		public ArrayList FoerdertypList
		{
			get
			{
				if (foerdertypList == null)
				{
					foerdertypList = new ArrayList();
					foerdertypList.Add(new TextValuePair("Mietwohnung",0));
					foerdertypList.Add(new TextValuePair("Eigentumswohnung",1));
					foerdertypList.Add(new TextValuePair("Wohnung durch Ein-, Um- oder Zubau",2));
					
				}
				return foerdertypList;
			}
		}

		/// <summary>
		/// Maps the option values 0 to 3 offered by EnergiesparenCollection to an amount per m².
		/// Any other stored value gives 0.
		/// </summary>
		public decimal FoerderungEnergiesparen
		{
			get
			{
				decimal ret = 0;
				if (this.CurrentEnergiesparen == 1)
					ret = 75;
				else if (this.CurrentEnergiesparen == 2)
					ret = 150;
				else if (this.CurrentEnergiesparen == 3)
					ret = 200;
				return ret;
			}
		}

		public decimal Garage
		{
			get
			{
				return 3000;
			}
		}

		public bool HasBiomasse
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_45", "Biomasse", "false"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "Biomasse", value.ToString());
			}
		}

		public bool HasDaemmstoffe
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_45", "Daemmstoffe", "false"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "Daemmstoffe", value.ToString());
			}
		}

		public bool HasMaximal12Wohnungen
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_45", "HasMaximal12Wohnungen", "false"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "HasMaximal12Wohnungen", value.ToString());
			}
		}

		public bool HasPersonenaufzug
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_45", "HasPersonenaufzug", "false"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "HasPersonenaufzug", value.ToString());
			}
		}

		public bool HasSolaranlage
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_45", "HasSolaranlage", "false"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "HasSolaranlage", value.ToString());
			}
		}

		public decimal Kosten
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_45", "Kosten", "0.0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "Kosten", value.ToString());
			}
		}

		public int Laufzeit
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_45", "Laufzeit", "0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_45", "Laufzeit", value.ToString());
			}
		}

		public decimal Maximal12Wohnungen
		{
			get
			{
				return 50;
			}
		}

		public decimal Personenaufzug
		{
			get
			{
				return 50;
			}
		}

		public decimal OekoDaemmstoffe
		{
			get
			{
				return 20;
			}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item = null;
				IPrintableItem[] arr = null;

				arr = new IPrintableItem[1];
				// Shows only the first-year rate. For Foerdertyp 0 this call also runs the per-m²
				// check in GetRate.
				item = new PrintableItem("Miet(kauf)wohnung, Eigentumswohnung, Wohnheim", String.Empty, this.GetRate(0));
				arr[0] = item;
				return arr;
			}
		}

		private decimal Solaranlage
		{
			get
			{
				return 20;
			}
		}

		public FoerderStichtag_8 Stichtag
		{
			get
			{
                return this.FoerderStichtag as FoerderStichtag_8;
            }
		}

		public decimal Tiefgarage
		{
			get
			{
				return 6600;
			}
		}

        /// <summary>
        /// The view control type that the base class uses to edit this Vorlage.
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof (ctlFoerderVorlage_55_eldarex);
            }
        }

        public IPrintableItem[] Zuschuesse
        {
            get
            {
				IPrintableItem[] arr = null;
				PrintableItem item = null;
				System.Text.StringBuilder str = null;
				// A subsidy item is produced only for type 3. For any other type the array is
				// empty, so printing lists no subsidy.
				if (this.CurrentFoerdertyp == 3)
				{
                    str = new System.Text.StringBuilder();
                    str.Append("\tDer Zuschuss beträgt jenen Teil, der einen Zinssatz von 1 % nicht überschreitet");
					
					arr = new IPrintableItem[1];
					item = new PrintableItem("Miet(kauf)wohnung, Eigentumswohnung, Wohnheim",str.ToString (),this.GetZuschuss(0));
					arr[0] = item;
				}
				else
				{
					arr = new IPrintableItem[0];
				}
				return arr;
            }
        }

		/// <summary>
		/// Takes 60 % of Kosten, or 50 % for type 3. When Nutzflaeche exceeds 90 m², the result is
		/// scaled down by 90/Nutzflaeche. Example: Kosten 200000, type 0, 120 m² gives 120000 ×
		/// 0.75 = 90000. At or below 90 m² there is no scaling.
		/// </summary>
		public decimal GetBasisfoerderung()
		{
			decimal basisfoerderung = 0;
			decimal anteilige = 0;
			decimal wohnflaeche = 0;

			anteilige = this.Kosten;
			
			anteilige = anteilige * (CurrentFoerdertyp != 3 ? 60 : 50);
			anteilige = anteilige / 100;

			wohnflaeche = Stichtag.Nutzflaeche;
			// Nutzflaeche is read once here. A value of zero never reaches the division, because
			// it is not above 90.
			if (wohnflaeche > DurchschnittlichGefoerderteNutzflaeche)
			{
				basisfoerderung = DurchschnittlichGefoerderteNutzflaeche / wohnflaeche;
				anteilige = anteilige * basisfoerderung;
			}
			return anteilige;
		}

		/// <summary>
		/// Net monthly payment for the zero-based year index. For types other than 3, GetZuschuss
		/// returns 0, so the result equals the rate.
		/// </summary>
		public decimal GetBelastung(int jahr)
		{
			decimal ret = 0;
			ret = this.GetRate(jahr) - this.GetZuschuss(jahr);			
			return ret;
		}

		public decimal GetFoerderhoehe()
		{
			decimal ret = 0;
			ret = this.GetBasisfoerderung();
			ret += this.GetZusatzfoerderungen();			
			return ret;
		}

		/// <summary>
		/// Monthly rate = Darlehenshoehe × the year's percent / 100 / 12. Example: 100000 at year
		/// index 0 (0.701 %) gives about 58.42. An index at or beyond the table length throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public decimal GetRate(int jahr)
		{
			decimal ret = 0;
			decimal proM2 = 0;
			ret = this.Darlehenshoehe * this.Annuitaeten[jahr].JahresAnnuitaetProzent / 100 / 12;
			// Side effect for rental flats in the first year: the broken rule is raised when the
			// monthly rate per m² of Nutzflaeche exceeds 3.65, and then Validate runs. Every
			// caller asking for year 0 with type 0 triggers this check.
			if (this.CurrentFoerdertyp == 0 && jahr == 0)
			{
				proM2 = ret / Stichtag.Nutzflaeche;
				base.BrokenRules.Assert("PreisProM2ZuHoch", "Der höchst zulässige Quadratmeter-Preis für Mietwohnungen wurde überschritten!", proM2 > (decimal)3.65);
                base.Validate ();
			}
			return ret;			
		}

		
		/// <summary>
		/// Builds one 12-month block per table entry, starting at the Beratung's
		/// Fertigstellungsdatum. Each block carries the negated monthly rate, plus the subsidy as a
		/// positive value for type 3. The block count follows the table: 30 or 37 years.
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			int jahr = 0;
			Zeitlinie ret = null;
            Zeitlinie.Monat vonMonat = null;
            Zeitlinie.Monat bisMonat = null;
			ret = new Zeitlinie(this.Bezeichnung);
            vonMonat = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			foreach (AnnuitaetenplanItem item in this.Annuitaeten)
			{
                // From vonMonat to bisMonat covers 12 months inclusive, and the next block starts
                // the month after bisMonat, so blocks neither overlap nor leave gaps.
                bisMonat = vonMonat.AddMonths(11);
                ret.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter("mtl. Rate", vonMonat, bisMonat, -this.GetRate(jahr)));
				if (this.CurrentFoerdertyp == 3)
                    ret.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter("Annuitätenzuschuss", vonMonat, bisMonat, this.GetZuschuss(jahr)));
                          

                vonMonat = bisMonat.AddMonths(1);
				jahr ++;
			}
			return ret;
		}
		
		/// <summary>
		/// Sums the fixed amounts per garage (3000) and underground garage (6600) with the per-m²
		/// extras, each multiplied by Nutzflaeche. Example: 80 m², one garage, energy option 2,
		/// solar only: 3000 + 150×80 + 20×80 = 16600.
		/// </summary>
		public decimal GetZusatzfoerderungen()
		{
			decimal ret = 0;
			ret += this.AnzahlGaragen * this.Garage;
			ret += this.AnzahlTiefgaragen * this.Tiefgarage;
			ret += this.FoerderungEnergiesparen * this.Stichtag.Nutzflaeche;
			if (this.HasBiomasse)
				ret += this.Stichtag.Nutzflaeche * this.Biomasse;
			if (this.HasDaemmstoffe)
				ret += this.Stichtag.Nutzflaeche * this.OekoDaemmstoffe;
			if (this.HasMaximal12Wohnungen)
				ret += this.Stichtag.Nutzflaeche * this.Maximal12Wohnungen;
			if (this.HasPersonenaufzug)
				ret += this.Stichtag.Nutzflaeche * this.Personenaufzug;
			if (this.HasSolaranlage)
				ret += this.Stichtag.Nutzflaeche * this.Solaranlage;
			return ret;
		}

		/// <summary>
		/// Only for type 3: the monthly subsidy is the part of the year's percent above 1 %,
		/// applied to Darlehenshoehe. Example: 100000 at year index 25 (6.426 %) gives 100000 ×
		/// 5.426 / 100 / 12 ≈ 452.17. Years at or below 1 % give 0, never a negative value.
		/// </summary>
		public decimal GetZuschuss(int jahr)
		{
			decimal ret = 0;
			decimal diff = 0;

			if (this.CurrentFoerdertyp == 3)
			{
				diff = this.Annuitaeten[jahr].JahresAnnuitaetProzent - (decimal)1.0;
				if (diff > 0)
				{
					ret =  this.Darlehenshoehe * diff / 100 / 12;
				}
			}
			return ret;
			
		}

		/// <summary>
		/// Read-only pair of a one-based year number and that year's payment percentage; values are
		/// fixed by the constructor.
		/// </summary>
		public class AnnuitaetenplanItem
		{
			private decimal jahresannuitaetprozent;
			private int jahr;

			public AnnuitaetenplanItem(int jahr,decimal jahresannuitaetprozent)
			{
				this.jahr = jahr;
				this.jahresannuitaetprozent = jahresannuitaetprozent;
			}

			public int Jahr
			{
				get{return jahr;}
			}
			public decimal JahresAnnuitaetProzent
			{
				get{return jahresannuitaetprozent;}
			}
		}
	}
}

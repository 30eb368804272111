/*
 * Computes the figures for a condominium loan with interest subsidy. The main amount is usable
 * floor area times 900 EUR/m², capped by the chosen house type, and fixed or per-m² extras are
 * added for garages, underground parking, biomass heating and ecological insulation. User inputs
 * are stored as strings in the Context under the section FoerderVorlage_41, and the floor area is
 * read from the FoerderStichtag_6 date object. GetFoerderhoehe feeds GetRate, GetZuschuss and
 * GetZeitlinie, and the printable properties wrap each result in a one-entry array. The subsidy
 * schedule is built lazily from the Beratung's completion date and then kept.
 */
using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	///  <summary>
	/// FoerderVorlage_41 (Eigentumswohnung, Variante Zinsenzuschuss) 
	///  </summary>
	public class FoerderVorlage_41 :  FoerderVorlage, IZeitlinie, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse
	{

		#region Inner Classes

		/// <summary>
		/// Immutable pairing of a selectable house type with the upper limit that
		/// GetHauptfoerderung applies to the main amount; the Id is the value that CurrentHausTyp
		/// stores.
		/// </summary>
		public class HausTyp
		{
			private decimal wert = 0;
			private int id = 0;
			private string bezeichnung = "";

			public HausTyp(int id, string bezeichnung, decimal wert)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.wert = wert;
			}

			public int Id
			{
				get{ return this.id; }
			}

			public string Bezeichnung
			{
				get{ return this.bezeichnung; }
			}

			public decimal Wert
			{
				get{ return this.wert; }
			}
		}

		#endregion Inner Classes

		/// <summary>
		/// Both lists are created on first access by their properties and reused afterwards.
		/// </summary>
		private List<HausTyp> hausTypList = null;
		private List<DarlehenZuschussKondition> dzkList = null;
		
		private FoerderStichtag_6 Stichtag
		{
			// Null when the FoerderStichtag is not a FoerderStichtag_6; every Nutzflaeche read in
			// this class goes through this cast.
			get{ return this.FoerderStichtag as FoerderStichtag_6; }
		}		

		#region Properties

		/// <summary>
		/// Haus Typ List
		/// </summary>
		public List<HausTyp> HausTypList
		{
			get
			{
				// Filled once; ids 1 and 2 are the values CurrentHausTyp can match, and the
				// amounts are caps in EUR.
				if(this.hausTypList == null)
				{
					this.hausTypList = new List<HausTyp>();
					this.hausTypList.Add(new HausTyp(1, 
						"Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", 61000));
					this.hausTypList.Add(new HausTyp(2, 
						"Passivhaus (<= 10 kWh/m² Nutzfläche)", 65000));
				}
				return hausTypList;
			}

		}
		
		/// <summary>
		/// Darlehen
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get{

				PrintableItem item = null;
				IPrintableItem[] items = null;

				items = new IPrintableItem[1];

				// The printed loan amount is the full Foerderhoehe, main amount plus additional
				// amounts.
				item = new PrintableItem(
					"Eigentumswohnung, Variante Zinsenzuschuss", 
					string.Empty, 
					this.GetFoerderhoehe());

				items[0] = item;

				return items;
			}
		}

		/// <summary>
		/// Darlehens-Zuschuss-Kondition-Liste
		/// </summary>
		public List<DarlehenZuschussKondition> DzkList
		{
			get
			{
				Zeitlinie.Monat von;
				Zeitlinie.Monat bis;
				// Built only once, so a later change of Beratung.Fertigstellungsdatum leaves an
				// existing schedule unchanged.
				if(this.dzkList == null)
				{
					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					// AddMonths(59) makes each span 60 months, counting both ends; each following
					// span starts one month after the previous bis.
					bis = von.AddMonths(59);

					this.dzkList = new List<DarlehenZuschussKondition>();
					this.dzkList.Add(
						new DarlehenZuschussKondition((decimal)1.0, von, bis, "1. bis 5. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					this.dzkList.Add(
						new DarlehenZuschussKondition((decimal)2.0, von, bis, "6. bis 10. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					this.dzkList.Add(
						new DarlehenZuschussKondition((decimal)4.0, von, bis, "11. bis 15. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					this.dzkList.Add(
						new DarlehenZuschussKondition((decimal)5.0, von, bis, "16. bis 20. Jahr"));
					von = bis.AddMonths(1);
					// The last span runs 120 months, so the five spans together cover 30 years
					// from the completion month.
					bis = von.AddMonths(119);
					this.dzkList.Add(
						new DarlehenZuschussKondition((decimal)6.0, von, bis, "ab dem 21. Jahr"));
				}

				return this.dzkList;
			}
		}

		/// <summary>
		/// Beratung Eigentumswohnung
		/// </summary>
		public virtual Beratung Beratung
		{
			get
			{ 
				return (this.FoerderStichtag.Context as Beratung); 
			}
		}

		/// <summary>
		/// Fördersatz in EUR / m²
		/// </summary>
		protected decimal Foerdersatz
		{
			get
			{
				return (decimal)900.0;
			}
		}

		/// <summary>
		/// Wert der Tiefgarage / Parkdeck
		/// </summary>
		public decimal Tiefgarage
		{
			get{ return (decimal)6600.0;}
		}

		/// <summary>
		/// Wert der Garage
		/// </summary>
		public decimal Garage
		{
			get{ return (decimal)3000.0;}
		}

		/// <summary>
		/// Wert Integration Biomasseheizung
		/// </summary>
		public decimal Biomasse
		{
			get{ return (decimal)20.0; }
		}

		/// <summary>
		/// Wert Verwendung ökologischer Daemmstoffe
		/// </summary>
		public decimal OekoDaemmstoffe
		{
			get{ return (decimal)20.0; }
		}

		/// <summary>
		/// Haustyp als Zahl in Db geschrieben
		/// </summary>
		public int CurrentHausTyp
		{
			get
			{
				// Default "1" selects the first house type; a stored value that is not numeric
				// makes Convert throw.
				return System.Convert.ToInt32(
					Context.GetString("FoerderVorlage_41", "HausTyp", "1"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_41", "HausTyp", value.ToString());
			}
		}

		/// <summary>
		/// Anzahl Tiefgaragen
		/// </summary>
		public int AnzahlTiefgaragen
		{
			get
			{
				// Multiplies the fixed Tiefgarage value in GetZusatzfoerderungen; the default 0
				// adds nothing.
				return System.Convert.ToInt32(
					Context.GetString("FoerderVorlage_41", "AnzahlTiefgaragen", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_41", "AnzahlTiefgaragen", value.ToString());
			}
		}

		/// <summary>
		/// Anzahl Garagen
		/// </summary>
		public int AnzahlGaragen
		{
			get
			{
				return System.Convert.ToInt32(
					Context.GetString("FoerderVorlage_41", "AnzahlGaragen", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_41", "AnzahlGaragen", value.ToString());
			}
		}

		/// <summary>
		/// Laufzeit in Jahren
		/// </summary>
		public int Laufzeit
		{
			get
			{
				return System.Convert.ToInt32(
					Context.GetString("FoerderVorlage_41", "Laufzeit", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_41", "Laufzeit", value.ToString());
			}
		}

		/// <summary>
		/// Integration Biomasseheizung
		/// </summary>
		public bool HasBiomasse
		{
			get
			{
				// Reads the text written by bool.ToString, so "True" and "False" round-trip; the
				// default is false.
				return System.Convert.ToBoolean(
					Context.GetString("FoerderVorlage_41", "Biomasse", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_41", "Biomasse", value.ToString());
			}
		}

		/// <summary>
		/// Ökologische Dämmstoffe
		/// </summary>
		public bool HasDaemmstoffe
		{
			get
			{
				return System.Convert.ToBoolean(
					Context.GetString("FoerderVorlage_41", "Daemmstoffe", "false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_41", "Daemmstoffe", value.ToString());
			}
		}
	
		/// <summary>
		/// Viewer Type
		/// </summary>
		public override Type ViewerType
		{
			get
			{	
				return typeof(BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls.ctlFoerderVorlage_41_100101);
			}
		}

		/// <summary>
		/// Zinssatz
		/// </summary>
		public decimal Zinssatz
		{
			get
			{
				// Annual rate in percent, used by GetRate, GetZuschuss and GetZeitlinie; the
				// default 0 makes both rate and subsidy 0.
				return System.Convert.ToDecimal(
					Context.GetString("FoerderVorlage_41", "Zinssatz", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_41", "Zinssatz", value.ToString());
			}
		}
		
		/// <summary>
		/// Zuschüsse
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] items = null;

				PrintableItem item = null;

				System.Text.StringBuilder sb = null;

				sb = new System.Text.StringBuilder();
				sb.Append("\tDer Zinszuschuss beträgt jenen Teil, der einen Zinssatz im " 
					+ " 1. bis 5. Jahr von 1 %,\n");
				sb.Append("\tvom 6. bis 10. Jahr von 2 %, "
					+ "vom 11. bis 15. Jahr von 4 %, vom 16. bis 21. Jahr von 5 %,\n");
				sb.Append("\tvom 21. bis 30. Jahr von 6 % überschreitet");


				item = new PrintableItem(
					"Eigentumswohnung, Variante Zinsenzuschuss",
					sb.ToString(), 
					this.GetZuschuss());

				items = new IPrintableItem[1];
				items[0] = item;
				return items;
			}
		}

		/// <summary>
		/// Raten
		/// </summary>
		public IPrintableItem[] Raten
		{
			get{
				PrintableItem item = null;
				IPrintableItem[] items = null;

				items = new IPrintableItem[1];

				item = new PrintableItem(
					"Eigentumswohnung, Variante Zinsenzuschuss", 
					string.Empty, 
					this.GetRate());

				items[0] = item;

				return items;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// get Belastung
		/// </summary>
		/// <returns></returns>
		public decimal GetBelastung()
		{
			decimal d = 0;
			// Monthly burden after the subsidy; the rate of 180.50 and subsidy of 120.33 from the
			// examples below give 60.17.
			d = this.GetRate() - this.GetZuschuss();
			return d;
		}

		/// <summary>
		/// get Förderhöhe
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderhoehe()
		{
			decimal d = 0;
			d = this.GetHauptfoerderung();
			d += this.GetZusatzfoerderungen();
			return d;
		}

		/// <summary>
		/// get Hauptförderung
		/// </summary>
		/// <returns></returns>
		public decimal GetHauptfoerderung()
		{
			decimal d = 0;
			HausTyp haustyp = null;

			// Picks the entry whose Id equals the stored CurrentHausTyp.
			foreach(HausTyp h in this.HausTypList)
			{
				if(h.Id == this.CurrentHausTyp)
				{
					haustyp = h;
					break;
				}
			}

			// Area times 900 EUR, capped by the house type value: 80 m² gives 72,000, which is cut
			// to 61,000 for type 1; 60 m² gives 54,000, below both caps.
			d = Stichtag.Nutzflaeche * this.Foerdersatz;
			if(d > haustyp.Wert)
			{
				d = haustyp.Wert;
			}
			return d;
		}

		/// <summary>
		/// get Rate
		/// </summary>
		/// <returns></returns>
		public decimal GetRate()
		{
			decimal d = 0;
			// Monthly interest on the whole amount at Zinssatz percent: 72,200 at 3 % is 2,166 a
			// year, or 180.50 a month.
			d = (this.GetFoerderhoehe() * this.Zinssatz / 100) / 12 ;
			return d;
		}

		/// <summary>
		/// get Zusatzförderungen
		/// </summary>
		/// <returns></returns>
		public decimal GetZusatzfoerderungen()
		{
			decimal d = 0;
			// Garages and underground spaces add a fixed amount per unit, while biomass and
			// insulation add 20 EUR per m² each. One garage, one underground space and biomass on
			// 80 m² give 3,000 + 6,600 + 1,600 = 11,200.
			d += (this.AnzahlGaragen * this.Garage);
			d += (this.AnzahlTiefgaragen * this.Tiefgarage);
			if(this.HasBiomasse)
			{
				d += this.Stichtag.Nutzflaeche * this.Biomasse;
			}
			if(this.HasDaemmstoffe)
			{
				d += this.Stichtag.Nutzflaeche * this.OekoDaemmstoffe;
			}
					
			return d;
		}

		/// <summary>
		/// Zeitlinie liefern
		/// </summary>
		/// <returns></returns>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zl = null;

			decimal wert = 0;
			decimal z = 0;

			zl = new Zeitlinie(this.Bezeichnung);

			// For each schedule span, adds two parameters over the same months: the monthly rate
			// as a negative value, and the interest subsidy on the part of Zinssatz above the
			// span's rate. At 3 %, spans 1 and 2 get subsidies for 2 and 1 percentage points, and
			// the later spans get 0.
			foreach(DarlehenZuschussKondition dzk in this.DzkList)
			{
				wert = ((this.Zinssatz * this.GetFoerderhoehe()) / 100) / 12; 
				z = this.Zinssatz - dzk.Prozentsatz;
				zl.AddParameter(new Zeitlinie.Parameter(
					"mtl. Rate " + dzk.Bezeichnung, dzk.Von, dzk.Bis, -wert));
				zl.AddParameter(new Zeitlinie.Parameter(
					"Zinsenzuschuss", dzk.Von, dzk.Bis, z > 0 ? ((this.GetFoerderhoehe() * z) / 100) / 12 : 0));
			}

			return zl;
		}
		
		/// <summary>
		/// get Zuschuss
		/// </summary>
		/// <returns></returns>
		public decimal GetZuschuss()
		{
			decimal d = 0;
			decimal z = 0;
			// Measures the subsidy against the first span's 1 % only, so it equals the first
			// Zinsenzuschuss entry of GetZeitlinie. At or below 1 % the result stays 0. For
			// example, 72,200 at 3 % gives 72,200 × 2 / 100 / 12 = 120.33.
			z = (this.Zinssatz - (decimal)1.0);

			if(z > 0)
			{
				d = (((this.GetFoerderhoehe() * z) / 100) / 12);
			}
			
			return d;
		}

		#endregion Methods

	}
}

using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_8.
	/// </summary>
	public class FoerderVorlage_8: FoerderVorlage, IZeitlinie, IPrintableRaten, IPrintableDarlehen
	{

		public FoerderVorlage_8()
		{
		}

		/// <summary>
		/// Der konkrete Förderstichtag
		/// </summary>
		private FoerderStichtag_1 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_1;
			}
		}

		/// <summary>
		/// Die zur Vorlage gehörende Guiklasse
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_8);
			}
		}


		/// <summary>
		/// gibt an, ob eine Förderung für die erste Wohnung gewährleistet wird
		/// </summary>
		public bool ErsteWohnung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_8","ErsteWohnung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_8","ErsteWohnung",value.ToString());
				this.BrokenRules.Assert("Nutzflaeche1_groesser_0",
                    "Die Nutzfläche der 1.Wohnung  muss größer 0,00 m² sein", 
                    ((this.NutzflaecheErsteWohnung <= new decimal(0,0,0,false,2))&value));
			}
		}

		/// <summary>
		/// gibt an, ob eine Förderung für die zweite Wohnung gewährleistet wird
		/// </summary>
		public bool ZweiteWohnung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_8","ZweiteWohnung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_8","ZweiteWohnung",value.ToString());
				this.BrokenRules.Assert("Nutzflaeche2_groesser_0",
                    "Die Nutzfläche der 2.Wohnung  muss größer 0,00 m² sein", 
                    ((this.NutzflaecheZweiteWohnung <= new decimal(0,0,0,false,2))&value));
			}
		}

		/// <summary>
		/// gibt an, ob eine Förderung für die dritte Wohnung gewährleistet wird
		/// </summary>
		public bool DritteWohnung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_8","DritteWohnung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_8","DritteWohnung",value.ToString());
				this.BrokenRules.Assert("Nutzflaeche3_groesser_0",
                    "Die Nutzfläche der 3.Wohnung  muss größer 0,00 m² sein", 
                    ((this.NutzflaecheDritteWohnung <= new decimal(0,0,0,false,1))&value));
			}
		}
		
		/// <summary>
		/// Die max. Förderhöhe der 1. Wohnung
		/// </summary>
		public decimal MaxErsteWohnung
		{
			get
			{
				return new decimal(260000,0,0,false,1);
			}
		}

		/// <summary>
        /// Die max. Förderhöhe der 2. Wohnung
		/// </summary>
		public decimal MaxZweiteWohnung
		{
			get
			{
				return new decimal(130000,0,0,false,1);
			}
		}

		/// <summary>
        /// Die max. Förderhöhe der 3. Wohnung
		/// </summary>
		public decimal MaxDritteWohnung
		{
			get
			{
				return new decimal(130000,0,0,false,1);
			}
		}

		/// <summary>
        /// Der Prozentsatz aus dem der Förderbetrag berechnet wird
		/// </summary>
		public decimal Foerdersatz
		{
			get
			{
				return new decimal(3700,0,0,false,1);
			}
		}

		/// <summary>
        /// Die Laufzeit der Rückzahlung
		/// </summary>
		public decimal Laufzeit
		{
			get
			{
				return new decimal(150,0,0,false,1);
			}
		}

		/// <summary>
		/// Prozentsatz für den ersten Teil der Rate
		/// </summary>
		public decimal Prozent1
		{
			get
			{
				return new decimal(64615,0,0,false,5);
			}
		}

		/// <summary>
		/// Prozentsatz für den zweiten Teil der Rate
		/// </summary>
		public decimal Prozent2
		{
			get
			{
				return new decimal(71154,0,0,false,5);
			}
		}

		/// <summary>
		/// Rückzahlungsrate 1
		/// </summary>
		public decimal Rate
		{
			get
			{
				return new decimal(1680,0,0,false,1);
			}
		}

		/// <summary>
		/// Rückzahlungsrate 2
		/// </summary>
		public decimal Rate2
		{
			get
			{
				return new decimal(1850,0,0,false,1);
			}
		}

		/// <summary>
		/// Die Beratung
		/// </summary>
		private Beratung Beratung
		{
			get
			{
				return this.Stichtag.Context as Beratung;
			}
		}

		/// <summary>
		/// Nutzfläche 1. Wohnung
		/// </summary>
		public decimal NutzflaecheErsteWohnung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_8","NutzflaecheErsteWohnung","0.00"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_8","NutzflaecheErsteWohnung",value.ToString());
				this.BrokenRules.Assert("Nutzflaeche1_groesser_0",
                    "Die Nutzfläche der 1.Wohnung  muss größer 0,00 m² sein", 
                    ((value <= new decimal(0,0,0,false,2))&this.ErsteWohnung));
			}
		}
		
		/// <summary>
		/// Nutzfläche 2. Wohnung
		/// </summary>
		public decimal NutzflaecheZweiteWohnung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_8","NutzflaecheZweiteWohnung","0.00"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_8","NutzflaecheZweiteWohnung",value.ToString());
				this.BrokenRules.Assert("Nutzflaeche2_groesser_0",
					"Die Nutzfläche der 2.Wohnung  muss größer 0,00 m² sein", 
					((value <= new decimal(0,0,0,false,2))&this.ZweiteWohnung));
			}
		}

		/// <summary>
		/// Nutzfläche 3. Wohnung
		/// </summary>
		public decimal NutzflaecheDritteWohnung
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_8","NutzflaecheDritteWohnung","0.00"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_8","NutzflaecheDritteWohnung",value.ToString());
				this.BrokenRules.Assert("Nutzflaeche3_groesser_0",
					"Die Nutzfläche der 3.Wohnung  muss größer 0,00 m² sein", 
					((value <= new decimal(0,0,0,false,2))&this.DritteWohnung));
			}
		}

		/// <summary>
		/// Förderungshöhe 1. Wohnung
		/// </summary>
		public decimal FoerderhoeheErste
		{
			get
			{
				decimal foerderung = new decimal(0,0,0,false,1);

				foerderung = this.NutzflaecheErsteWohnung * this.Foerdersatz;
				if(foerderung > this.MaxErsteWohnung)
				{
					foerderung = this.MaxErsteWohnung;
				}
				
				return foerderung;
			}
		}

		/// <summary>
		/// Förderungshöhe 2. Wohnung
		/// </summary>
		public decimal FoerderhoeheZweite
		{
			get
			{
				decimal foerderung = new decimal(0,0,0,false,1);

				foerderung = this.NutzflaecheZweiteWohnung * this.Foerdersatz;
				if(foerderung > this.MaxZweiteWohnung)
				{
					foerderung = this.MaxZweiteWohnung;
				}
				
				return foerderung;
			}
		}

		/// <summary>
		/// Förderungshöhe 3. Wohnung
		/// </summary>
		public decimal FoerderhoeheDritte
		{
			get
			{
				decimal foerderung = new decimal(0,0,0,false,1);

				foerderung = this.NutzflaecheDritteWohnung * this.Foerdersatz;
				if(foerderung > this.MaxDritteWohnung)
				{
					foerderung = this.MaxDritteWohnung;
				}
				
				return foerderung;
			}
		}

		/// <summary>
		/// Die Raten des FWD
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item;
				StringBuilder builder = new StringBuilder();
				IPrintableItem[] items = null;

				items = new IPrintableItem[1];
			
				builder.Append(string.Format("\tRückzahlungsrate in den ersten fünf Jahren: {0},\n\t ab dem sechsten Jahr {1}",Format.Betrag(this.GetRate(),2),Format.Betrag(this.GetRate2(),2)));
				item = new PrintableItem(this.Bezeichnung,builder.ToString(), this.GetRate());
				
				items[0] = item;

				return items;
			}
		}
		
		/// <summary>
		/// Concretes Darlehen
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				PrintableItem item;
				IPrintableItem[] items = null;

				items = new IPrintableItem[1];
				item = new PrintableItem(this.Bezeichnung,string.Empty,this.GetFoerderhoehe());
				items[0] = item;

				return items;
			}
		}

		public virtual decimal GetFoerderhoehe()
		{
			decimal hoehe = new decimal(0,0,0,false,1);
			if(this.ErsteWohnung)
			{
				hoehe += this.FoerderhoeheErste;
			}

			if(this.ZweiteWohnung)
			{
				hoehe += this.FoerderhoeheZweite;
			}

			if(this.DritteWohnung)
			{
				hoehe += this.FoerderhoeheDritte;
			}

			this.BrokenRules.Assert("Foerderhoehe_ungueltig","Keine Gewährung einer Förderung der Höhe 0",(hoehe == new decimal(0)));
			return hoehe;
		}

		/// <summary>
		/// gibt den 1. Teil der Rate in Abhängigkeit vom Bruttoeinkommen zurück
		/// </summary>
		public decimal GetRate()
		{
			decimal rate = new decimal(0,0,0,false,1);

			if(this.Stichtag.Personen > 0)
			{
				if(this.GetFoerderhoehe() == this.MaxErsteWohnung)
				{
					rate = this.Rate;
				}
				else
				{
					rate = this.GetFoerderhoehe() * this.Prozent1 / new decimal(100);
				}
			}

			return rate;
		}

		/// <summary>
		/// gibt den 2. Teil der Rate in Abhängigkeit vom Bruttoeinkommen zurück
		/// </summary>
		public decimal GetRate2()
		{
			decimal rate = new decimal(0,0,0,false,1);

			if(this.GetFoerderhoehe() == this.MaxErsteWohnung)
			{
				rate = this.Rate2;
			}
			else
			{
				rate = this.GetFoerderhoehe() * this.Prozent2 / new decimal(100);
			}

			return rate;
		}

		/// <summary>
		/// Die Zeitlinie
		/// </summary>
		/// <returns></returns>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie linie = null;
			
			Zeitlinie.Monat von;
			Zeitlinie.Monat bis;

			linie = new Zeitlinie("Fertigstellungsdarlehen");
			
			von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			bis = von.AddMonths(59);
			linie.AddParameter(new Zeitlinie.Parameter("monatliche Rate",von,bis,-this.GetRate()));

			von = von.AddMonths(60);
			bis = von.AddMonths(119);
			linie.AddParameter(new Zeitlinie.Parameter("monatliche Rate",von,bis,-this.GetRate2()));

			return linie;
		}
	}
}

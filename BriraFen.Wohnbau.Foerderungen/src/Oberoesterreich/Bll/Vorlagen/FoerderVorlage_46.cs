/*
 * Computes the one-time grant for subsidy template 46. The grant has three parts: a solar
 * collector, district or local heating, and a heat pump. Every input property reads and writes a
 * string under the section "FoerderVorlage_46" through Context, so Context must be assigned before
 * any property or calculation is used. Zuschusshoehe calls GetEinmalzuschuss, which adds the three
 * partial grants and caps the sum at half of Kosten. ZuschuesseEinmalig wraps that amount as a
 * printable item. Rate properties such as FoerderungProQM and Sockelbetrag are recomputed from
 * Hausart on every read and overwrite their backing fields, so values given to their setters do
 * not survive the next read.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Förderungsvorlage Nr. 46
	/// </summary>
	public class FoerderVorlage_46 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		#region private Fields
		/// <summary>
		/// Cache for HausArtListe; it stays null until the list is first read.
		/// </summary>
		private ArrayList		hausArtListe;
		private ArrayList		artWaermepumpeListe;
		/// <summary>
		/// These four backing fields are overwritten by their property getters on every read, so
		/// they only hold the last computed value.
		/// </summary>
		private decimal			foerderungProQM;
		private decimal			minimumKollektorflaeche;
		private decimal			sockelbetrag;
		private decimal			zuschusshoehe;
		/// <summary>
		/// Assigned through FoerderStichtag; reading that property while this is null throws.
		/// </summary>
		private FoerderStichtag	stichtag;
		/// <summary>
		/// XML store behind every input property; while it is null, any such property access throws
		/// a NullReferenceException.
		/// </summary>
		private IXmlSlave		context;
		#endregion
		
		#region Interface Properties
		/// <summary>
		/// Art der Wärmepumpe
		/// <list type="comma">
		///		<item>0 = Erdwärmepumpe</item>
		///		<item>1 = Wasser-Wasser-Wärmepumpe</item>
		///		<item>2 = Erdwärmesonde (Tiefenbohrung)</item>
		///		<item>3 = Luft-Wasser-Wärmepumpe</item>
		/// </list>
		/// </summary>
		public int ArtWaermepumpe
		{
			// The stored string is parsed with the default "0"; a non-numeric stored value makes
			// Convert.ToInt32 throw a FormatException.
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_46", "ArtWaermepumpe", "0")); }
			set { Context.WriteString("FoerderVorlage_46", "ArtWaermepumpe", value.ToString()); }
		}

		/// <summary>
		/// Liste der Wärmepumpenarten
		/// </summary>
		public ArrayList ArtWaermepumpeListe
		{
			get
			{
				// The list is built on first access and the same instance is returned afterwards;
				// its values 0 to 3 match the codes stored in ArtWaermepumpe.
				if (this.artWaermepumpeListe == null)
				{
					this.artWaermepumpeListe = new ArrayList();

					this.artWaermepumpeListe.Add(new TextValuePair("Erdwärmepumpe", 0));
					this.artWaermepumpeListe.Add(new TextValuePair("Wasser-Wasser-Wärmepumpe", 1));
					this.artWaermepumpeListe.Add(new TextValuePair("Erdwärmesonde (Tiefenbohrung)", 2));
					this.artWaermepumpeListe.Add(new TextValuePair("Luft-Wasser-Wärmepumpe", 3));
				}
				return this.artWaermepumpeListe;
			}
		}
		
		/// <summary>
		/// Boolean ob Brauchwasser
		/// </summary>
		public bool Brauchwasser
		{
			// bool.ToString writes "True" or "False", which Convert.ToBoolean parses
			// case-insensitively; a missing key reads as false.
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "Brauchwasser", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "Brauchwasser", value.ToString()); }
		}

		/// <summary>
		/// Xml-Slave
		/// </summary>
		public override IXmlSlave Context
		{
			get { return this.context; }
			set { this.context = value; }
		}

		/// <summary>
		/// Boolean ob erneuerbar
		/// </summary>
		public bool Erneuerbar
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "Erneuerbar", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "Erneuerbar", value.ToString()); }
		}
		
		/// <summary>
		/// Boolean ob Erneuerung einer Wärmepumpe
		/// </summary>
		public bool ErneuerungWaermepumpe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "ErneuerungWaermepumpe", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "ErneuerungWaermepumpe", value.ToString()); }
		}

		/// <summary>
		/// Boolean ob Erweiterung
		/// </summary>
		public bool Erweiterung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "Erweiterung", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "Erweiterung", value.ToString()); }
		}
		
		/// <summary>
		/// Boolean ob Fernwaerme
		/// </summary>
		public bool Fernwaerme
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "Fernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "Fernwaerme", value.ToString()); }
		}
		
		/// <summary>
		/// Förderung pro QM Kollektorfläche
		/// </summary>
		private decimal FoerderungProQM
		{
			get
			{
				decimal		foerderung = 0;
				
				// For Haus_bis_3_WE the rate depends on collector type and SolarKeymark. Other
				// house types get a rate only when KollektorflaecheProQM is set, otherwise 0. If
				// both collector flags are true, the vacuum rate wins because it is assigned
				// second. Example: a vacuum collector with keymark gives 140 per m².
				if(Hausart == (int)GlobalEnums.Foerderung46.HausArt.Haus_bis_3_WE)
				{
					if(Standardkollektor) foerderung	= (this.SolarKeymark == false) ? 75.0M : 100.0M;
					if(Vakuumkollektor)	foerderung		= (this.SolarKeymark == false) ? 110.0M : 140.0M;
				}
				else
				{
					if(this.KollektorflaecheProQM)
					{
						if(Standardkollektor) foerderung	= 200.0M;
						if(Vakuumkollektor)	foerderung		= 240.0M;
					}
				}
               
				// The computed rate replaces any value set earlier through the setter.
				this.foerderungProQM = foerderung;
				return this.foerderungProQM;
			}
			set
			{
				this.foerderungProQM = value;
			}
		}

		/// <summary>
		/// FoerderStichtag
		/// </summary>
		public override BriraFen.Wohnbau.Bll.FoerderStichtag FoerderStichtag
		{
			get 
			{ 
				// Fails loudly here instead of returning null, so Stichtag and callers need the
				// date assigned first.
				if(this.stichtag == null) throw new NullReferenceException("Oberoesterreich.FoerderVorlage_46.FoerderStichtag nicht initialisiert!");
				return this.stichtag; 
			}
			set { this.stichtag = value; }
		}

		/// <summary>
		/// Boolean ob Fossile Altanlage bei Fernwaerme
		/// </summary>
		public bool FossileAltanlageFernwaerme
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "FossileAltanlageFernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "FossileAltanlageFernwaerme", value.ToString()); }
		}
		
		/// <summary>
		/// Boolean ob Fossile Altanlage bei Wärmepumpe
		/// </summary>
		public bool FossileAltanlageWaermepumpe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "FossileAltanlageWaermepumpe", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "FossileAltanlageWaermepumpe", value.ToString()); }
		}
		
		/// <summary>
		/// Größe des Kollektors
		/// </summary>
		public decimal GroesseKollektor
		{
			// Writing and reading both use the current culture's number format, so a value
			// round-trips only under the same culture.
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_46", "GroesseKollektor", "0")); }
			set { Context.WriteString("FoerderVorlage_46", "GroesseKollektor", value.ToString()); }
		}
		
		/// <summary>
		/// Hausart
		/// <list type="comma">
		///		<item>0 = Haus bis zu 3 Wohnungen</item>
		///		<item>1 = Haus mit mehr als 3 Wohnungen</item>
		///		<item>2 = Reihenhaus in Mietkauf</item>
		///		<item>3 = Wohnheim</item>
		/// </list>
		/// </summary>
		public int Hausart
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_46", "Hausart", "0")); }
			set { Context.WriteString("FoerderVorlage_46", "Hausart", value.ToString()); }
		}

		/// <summary>
		/// Liste der Hausarten
		/// </summary>
		public ArrayList HausArtListe
		{
			get
			{
				if (this.hausArtListe == null)
				{
					this.hausArtListe = new ArrayList();

					this.hausArtListe.Add(new TextValuePair("Haus bis zu 3 Wohnungen", 0));
					this.hausArtListe.Add(new TextValuePair("Haus mit mehr als 3 Wohnungen", 1));
					this.hausArtListe.Add(new TextValuePair("Reihenhaus in Mietkauf", 2));
					this.hausArtListe.Add(new TextValuePair("Wohnheim", 3));
				}
				return this.hausArtListe;
			}
		}

		/// <summary>
		/// Boolean ob Heizkessel bei Fernwaerme
		/// </summary>
		public bool HeizkesselFernwaerme
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "HeizkesselFernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "HeizkesselFernwaerme", value.ToString()); }
		}
		
		/// <summary>
		/// Boolean ob Heizkessel bei Wärmepumpe
		/// </summary>
		public bool HeizkesselWaermepumpe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "HeizkesselWaermepumpe", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "HeizkesselWaermepumpe", value.ToString()); }
		}
		
		/// <summary>
		/// Jahresarbeitszahl
		/// </summary>
		public decimal Jahresarbeitszahl
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_46", "Jahresarbeitszahl", "0")); }
			set { Context.WriteString("FoerderVorlage_46", "Jahresarbeitszahl", value.ToString()); }
		}

		/// <summary>
		/// Boolean ob Förderung pro KollektorflächeQM
		/// </summary>
		public bool KollektorflaecheProQM
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "KollektorflaecheProQM", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "KollektorflaecheProQM", value.ToString()); }
		}
		
		/// <summary>
		/// Kosten Wärmeanlagen
		/// </summary>
		public decimal Kosten
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_46", "Kosten", "0")); }
			set { Context.WriteString("FoerderVorlage_46", "Kosten", value.ToString()); }
		}

		/// <summary>
		/// Minimale Kollektorfläche
		/// </summary>
		public decimal MinimumKollektorflaeche
		{
			get
			{
				// Reset on each read; Haus_bis_3_WE and any unlisted house type yield 0.
				this.minimumKollektorflaeche = 0;

				if(this.Hausart == (int)GlobalEnums.Foerderung46.HausArt.Haus_mehr_3_WE)	this.minimumKollektorflaeche = 2.5M;
				if(this.Hausart == (int)GlobalEnums.Foerderung46.HausArt.Reihenhaus_Miete)	this.minimumKollektorflaeche = 2.5M;
				if(this.Hausart == (int)GlobalEnums.Foerderung46.HausArt.Wohnheim)			this.minimumKollektorflaeche = 1.5M;

				return this.minimumKollektorflaeche;
			}
			set
			{
				this.minimumKollektorflaeche = value;
			}
		}
		
		/// <summary>
		/// Obergrenze Erdwärmepumpe
		/// </summary>
		private decimal ObergrenzeErdwaermepumpe
		{
			// Minimum Jahresarbeitszahl a ground-source pump must reach in
			// GetFoerderungWaermepumpe; with Brauchwasser set it drops by 0.2, from 4.0 to 3.8.
			get { return Brauchwasser ? 3.8M : 4.0M; }
		}

		/// <summary>
		/// Obergrenze Heizkesselwärmepumpe
		/// </summary>
		private decimal ObergrenzeHeizkesselWaermepumpe
		{
			// Threshold for the boiler bonus in GetFoerderungWaermepumpe: 3.5, or 3.3 with
			// Brauchwasser.
			get { return Brauchwasser ? 3.3M : 3.5M; }
		}

		/// <summary>
		/// Obergrenze Luftwärmepumpe
		/// </summary>
		private decimal ObergrenzeLuftWasserWaermepumpe
		{
			// Air-water pumps have the lower threshold of 3.5, or 3.3 with Brauchwasser.
			get { return Brauchwasser ? 3.3M : 3.5M; }
		}

		/// <summary>
		/// Obergrenze Tiefenbohrung
		/// </summary>
		private decimal ObergrenzeTiefenbohrung
		{
			get { return Brauchwasser ? 3.8M : 4.0M; }
		}
		
		/// <summary>
		/// Obergrenze Wasser-Wasser-Wärmepumpe
		/// </summary>
		private decimal ObergrenzeWasserWasserWaermepumpe
		{
			get { return Brauchwasser ? 3.8M : 4.0M; }
		}
		
		/// <summary>
		/// Boolean ob Oel- oder Fluessiggastank bei Fernwaerme
		/// </summary>
		public bool OelFluessiggastankFernwaerme
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "OelFluessiggastankFernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "OelFluessiggastankFernwaerme", value.ToString()); }
		}
		
		/// <summary>
		/// Boolean ob Oel- oder Fluessiggastank bei Wärmepumpe
		/// </summary>
		public bool OelFluessiggastankWaermepumpe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "OelFluessiggastankWaermepumpe", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "OelFluessiggastankWaermepumpe", value.ToString()); }
		}
		
		/// <summary>
		/// Sockelbetrag der Solarförderung
		/// </summary>
		private decimal Sockelbetrag
		{
			get
			{
				decimal		sockelbetrag = 0;
				
				// Only Haus_bis_3_WE receives the 1100 base amount; every other house type gets 0.
				if(Hausart == (int)GlobalEnums.Foerderung46.HausArt.Haus_bis_3_WE) sockelbetrag = 1100.0M;

				this.sockelbetrag = sockelbetrag;
				return this.sockelbetrag;
			}
			set
			{
				this.sockelbetrag = value;
			}
		}
		
		/// <summary>
		/// Boolean ob Solar Keymark Zertifikat
		/// </summary>
		public bool SolarKeymark
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "SolarKeymark", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "SolarKeymark", value.ToString()); }
		}
		
		/// <summary>
		/// Boolean ob Standardkollektor
		/// </summary>
		public bool Standardkollektor
		{
			// Unlike the other flags this defaults to "true", so a record without this key counts
			// as a standard collector.
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "Standardkollektor", "true")); }
			set { Context.WriteString("FoerderVorlage_46", "Standardkollektor", value.ToString()); }
		}

		/// <summary>
		/// Schrittweite Jahresarbeitszahl
		/// </summary>
		public decimal SchrittweiteJahresarbeitszahl
		{
			// Fixed step of 0.2, matching the 0.2 gap between the Brauchwasser and
			// non-Brauchwasser thresholds.
			get { return 0.2M; }
		}

		/// <summary>
		/// Stichtag
		/// </summary>
		private FoerderStichtag_7 Stichtag
		{
			// The as-cast yields null if the assigned date is a different subclass; if nothing is
			// assigned, FoerderStichtag throws first.
			get { return this.FoerderStichtag as FoerderStichtag_7;}
		}

		/// <summary>
		/// Boolean ob Vakuumkollektor
		/// </summary>
		public bool Vakuumkollektor
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "Vakuumkollektor", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "Vakuumkollektor", value.ToString()); }
		}
		#endregion

		#region Abstract Property Implementations
		/// <summary>
		/// ViewerType
		/// </summary>
		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_46_100701); }
		}
        #endregion

		#region Public Properties
		/// <summary>
		/// Welche Wärmepumpenart
		/// <list type="comma">
		///		<item>0 = Erdwärmepumpe</item>
		///		<item>1 = Wasser-Wasser-Wärmepumpe</item>
		///		<item>2 = Luft-Wasser-Wärmepumpe</item>
		/// </list>
		/// </summary>
		public int Waermepumpe
		{
			// Stored separately from ArtWaermepumpe; the grant calculation reads only
			// ArtWaermepumpe.
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_46", "Waermepumpe", "0")); }
			set { Context.WriteString("FoerderVorlage_46", "Waermepumpe", value.ToString()); }
		}
		
		/// <summary>
		/// Boolean ob Wärmepumpe an Fernwärme
		/// </summary>
		public bool WaermepumpeAnFernwaerme
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_46", "WaermepumpeAnFernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_46", "WaermepumpeAnFernwaerme", value.ToString()); }
		}
		#endregion

		#region IPrintableZuschuesseEinmalig Members
		/// <summary>
		/// Zuschussgewährung
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[]	items	= null;
				IPrintableItem		item	= null;

				// Each read of Zuschusshoehe reruns the full calculation, so it runs twice here.
				// The result is a one-element array or an empty array, never null.
				if (this.Zuschusshoehe > 0)
				{
					item	= new PrintableItem ("Wärmepumpe, Solaranlage, Fern-/Nahwärme, Entsorgung", string.Empty, this.Zuschusshoehe);
					items	= new IPrintableItem[1];
					items[0]= item;
				}
				else 
				{
					items	= new IPrintableItem[0];
				}

				return items;
			}
		}        
		#endregion

		#region Public Properties
		/// <summary>
		/// Zuschusshöhe
		/// </summary>
		public decimal Zuschusshoehe
		{
			get 
			{ 
				// Recomputed on every read, so a value given to the setter is replaced here.
				this.zuschusshoehe = this.GetEinmalzuschuss();
				return this.zuschusshoehe;
			}
			set { this.zuschusshoehe = value; }
		}
		#endregion

		#region Public Methods
		private decimal GetFoerderungNahFernwaerme()
		{
			decimal		foerderung	= 0;

			// The base amount applies to every house type except Haus_mehr_3_WE, and later flags
			// replace earlier ones: Fernwaerme gives 7000 and Erneuerbar 12000. A fossil old
			// system gives 17000 with Erneuerbar, otherwise 11000. Example: Fernwaerme plus
			// FossileAltanlageFernwaerme without Erneuerbar gives 11000.
			if(this.Hausart != (int)GlobalEnums.Foerderung46.HausArt.Haus_mehr_3_WE)
			{
				if(Fernwaerme)					foerderung = 7000.0M;
				if(Erneuerbar)					foerderung = 12000.0M;
				if(FossileAltanlageFernwaerme)	foerderung = Erneuerbar ? 17000.0M : 11000.0M;
			}

			// These two 3000 surcharges are added for every house type, even when the base is 0.
			// Example: Haus_mehr_3_WE with both flags gives 6000.
			if(this.HeizkesselFernwaerme)			foerderung = foerderung + 3000.0M;
			if(this.OelFluessiggastankFernwaerme)	foerderung = foerderung + 3000.0M;

			return foerderung;
		}
		
		private decimal GetFoerderungSolaranlage()
		{
			decimal		foerderung	= 0;

			// The minimum area is 4 m² for standard and 3 m² for vacuum collectors; a smaller area
			// yields 0 for the whole solar part.
			if ((this.Standardkollektor && this.GroesseKollektor >= 4.0M ) || (this.Vakuumkollektor && this.GroesseKollektor >= 3.0M))
			{
				// An extension gets no base amount, only the per-m² part.
				if (!this.Erweiterung)
				{
					foerderung = this.Sockelbetrag;
				}

				// Example: Haus_bis_3_WE, standard collector without keymark, 10 m² gives 1100 +
				// 10 × 75 = 1850, below the 3000 cap.
				foerderung += this.GroesseKollektor * this.FoerderungProQM;

				// The cap of 3000, or 3800 with keymark, applies only to Haus_bis_3_WE. Other
				// types are limited only by the overall cost cap in GetEinmalzuschuss.
				if (this.Hausart == (int)GlobalEnums.Foerderung46.HausArt.Haus_bis_3_WE )
				{
					if(this.SolarKeymark == false && foerderung > 3000.0M)	foerderung = 3000.0M;
					if(this.SolarKeymark == true && foerderung > 3800.0M)	foerderung = 3800.0M;
				}
			}

			return foerderung;
		}
		
		private decimal GetFoerderungWaermepumpe()
		{
			decimal		foerderung	= 0;
			
			// Maximale Förderung Erd-, Wasser-Wasser-Wärmepumpe, Erdwärmesonde
			if ((ArtWaermepumpe == (int)GlobalEnums.Foerderung46.Waermepumpenart.Erdwaermepumpe		&& Jahresarbeitszahl >= this.ObergrenzeErdwaermepumpe) ||
				(ArtWaermepumpe == (int)GlobalEnums.Foerderung46.Waermepumpenart.WasserWasser		&& Jahresarbeitszahl >= this.ObergrenzeWasserWasserWaermepumpe) ||
				(ArtWaermepumpe == (int)GlobalEnums.Foerderung46.Waermepumpenart.Erdwaermesonde		&& Jahresarbeitszahl >= this.ObergrenzeTiefenbohrung) ||
				(ArtWaermepumpe == (int)GlobalEnums.Foerderung46.Waermepumpenart.LuftWasserWaermepumpe	&& Jahresarbeitszahl >= this.ObergrenzeLuftWasserWaermepumpe))
			{
				// Reached only when the chosen pump type meets its threshold; a type matching none
				// of the four enum values yields 0. The base is 1000, or 1500 with a fossil old
				// system.
				foerderung = this.FossileAltanlageWaermepumpe ? 1500.0M : 1000.0M;
								
				// A Jahresarbeitszahl of at least 4.5 replaces the base with 1700, or 2200 with a
				// fossil old system.
				if(Jahresarbeitszahl >= 4.5M)																					foerderung = this.FossileAltanlageWaermepumpe ? 2200.0M : 1700.0M;
				// The bonuses are added on top. The boiler bonus also needs the boiler threshold.
				// Example: ground pump, Jahresarbeitszahl 4.6, fossil old system and renewal gives
				// 2200 + 500 = 2700.
				if(this.ErneuerungWaermepumpe)																					foerderung = foerderung + 500.0M;
				if(this.HeizkesselWaermepumpe && Jahresarbeitszahl >= this.ObergrenzeHeizkesselWaermepumpe)						foerderung = foerderung + 220.0M;
				if(this.OelFluessiggastankWaermepumpe)																			foerderung = foerderung + 300.0M;
				// Checked last so that it also cancels every bonus added above.
				if(this.WaermepumpeAnFernwaerme == true )																		foerderung = 0.0M;
			}

			return foerderung;
		}

		public decimal GetEinmalzuschuss()
		{
			decimal foerderung = 0;

			// The solar part is computed only for a positive collector size; the other two parts
			// are always added.
			if (this.GroesseKollektor > 0)
			{
				foerderung += GetFoerderungSolaranlage();
			}

			foerderung += GetFoerderungNahFernwaerme();
			foerderung += GetFoerderungWaermepumpe();

			// The total is capped at half of Kosten, so Kosten 0 gives a grant of 0. Example:
			// parts totalling 9000 with Kosten 12000 are capped to 6000.
			if(foerderung > this.Kosten * 0.5M) foerderung = this.Kosten * 0.5M;
		
			return foerderung;
		}
		#endregion
	}
}

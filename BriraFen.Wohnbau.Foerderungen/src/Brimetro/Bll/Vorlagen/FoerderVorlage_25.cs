/*
 * Holds the inputs and fixed lookup tables for a subsidy form covering biomass heating and heat
 * pumps. Almost every property reads or writes a string in the shared Context store under the
 * section "FoerderVorlage_25". Each converts with the Convert class and falls back to a default
 * when the key is absent, so the form's state lives in that store rather than in the object. The
 * selection lists for house type, stove type, annual coverage, biomass items and heat-pump items
 * are rebuilt on every read. Biomasse and Waermepumpe pick the single-family or multi-family table
 * from the persisted Einfamilienhaus flag. Context must be assigned before any persisted property
 * is touched.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using Utility=BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_25 : FoerderVorlage
	{
        /// <summary>
        /// These two calculated amounts are kept only in memory and, unlike the other values, are
        /// never written to Context, so they start at zero in every new instance and are not
        /// restored from the store.
        /// </summary>
        private decimal foerderungBiomasse;
        private decimal foerderungWaermepumpe;

        /// <summary>
        /// Backing field for the Context override; it stays null until a caller assigns Context,
        /// and every persisted property dereferences it.
        /// </summary>
        protected IXmlSlave context;

        /// <summary>
        /// Performs no setup, so the persisted properties cannot be used until Context has been
        /// assigned.
        /// </summary>
        public FoerderVorlage_25()
		{

		}
        #region Properties

        public bool AbluftanlagenPassivhaus
        {
            // Pattern used by all persisted flags: the stored text comes from bool.ToString
            // ("True" or "False"), which Convert.ToBoolean parses without regard to case, and a
            // missing key yields the default "false"; a stored value that is not a boolean string
            // makes the getter throw FormatException.
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_25", "AbluftanlagenPassivhaus", "false")); }
            set { Context.WriteString("FoerderVorlage_25", "AbluftanlagenPassivhaus", value.ToString()); ; }

        }

        public decimal AnerkannteKostenBiomasse
        {
            // Decimals are written with value.ToString() and read with Convert.ToDecimal, both
            // using the current culture, so a value written under one decimal separator may not
            // read back the same under another culture.
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "AnerkannteKostenBiomasse", "0")); }
            set { Context.WriteString("FoerderVorlage_25", "AnerkannteKostenBiomasse", value.ToString()); }
        }

        public decimal AnerkannteKostenWaermepumpe
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "AnerkannteKostenWaermepumpe", "0")); }
            set { Context.WriteString("FoerderVorlage_25", "AnerkannteKostenWaermepumpe", value.ToString()); }
        }


		public bool AnschlussNahwaermesystem
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","AnschlussNahwaermesystem","false"));}
			set{Context.WriteString("FoerderVorlage_25","AnschlussNahwaermesystem", value.ToString());}
		}

		public int AnzahlWohneinheiten
		{
			get{return Convert.ToInt32(Context.GetString("FoerderVorlage_25","AnzahlWohneinheiten","0"));}
			set{Context.WriteString("FoerderVorlage_25","AnzahlWohneinheiten", value.ToString());}
		}

		public ArrayList ArtDesHauses
		{
			get
            {
				// Built fresh on every read, so callers get an independent list and changes to it
				// are not kept; the text/value pairs carry 0 for a single-family house and 1 for
				// multi-family houses or shared installations.
				ArrayList artHaus = new ArrayList();
				artHaus.Add(new Wohnbau.Utility.TextValuePair("Einfamilienhaus",0));
				artHaus.Add(new Wohnbau.Utility.TextValuePair("Mehrfamilienhäuser oder Gemeinschaftsanlagen",1));
				return artHaus;
			}
		}


		public ArrayList ArtKachelofen
		{
			get
            {
				ArrayList kachelofen = new ArrayList();
				kachelofen.Add(new Wohnbau.Utility.TextValuePair("Zentralheizung",0));
				kachelofen.Add(new Wohnbau.Utility.TextValuePair("Einzelofen",1));
				return kachelofen;
			}
		}

        public bool BeEntlueftung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_25", "BeEntlueftung", "false")); }
            set { Context.WriteString("FoerderVorlage_25", "BeEntlueftung", value.ToString()); }

        }

		/// <summary>
		/// Resolves the consultation object from the stage's Context; the as cast yields null when
		/// that context is not a Beratung.
		/// </summary>
		protected Beratung Beratung
        {
			get { return this.FoerderStichtag.Context as Beratung;}
		}


		public ArrayList Biomasse
		{
			get
            {
				// Only Einfamilienhaus decides which table is returned and the separate
				// Mehrfamilienhaeuser flag is not consulted; because Einfamilienhaus defaults to
				// "true", an empty store gets the single-family table.
				if(Einfamilienhaus)
					return BiomasseEinfamilienhaus;
				else
					return BiomasseMehrfamilienhaus;
			}
		}

		public  ArrayList BiomasseEinfamilienhaus
		{
			get
			{
				// Each EnergieItem has an id from 0 to 5 and three amounts that agree with the
				// single-family block of TooltipBonus, for example Pelletsheizung 2400 base with
				// 100 per pump, and the single stove 1000 with no pump bonus; the second amount is
				// 0 throughout this table.
				ArrayList biomasseEinfamilienhaus = new ArrayList();

				biomasseEinfamilienhaus.Add(new EnergieItem(0,"Stückholzheizung",1700.0m,0.0m,100.0m));
				biomasseEinfamilienhaus.Add(new EnergieItem(1,"Kachel- und Kaminofen als Zentralheizung",1700.0m,0.0m,100.0m));
				biomasseEinfamilienhaus.Add(new EnergieItem(2,"Kachel- und Kaminofen als Einzelofen",1000.0m,0.0m,0.0m));
				biomasseEinfamilienhaus.Add(new EnergieItem(3,"Pelletsheizung",2400.0m,0.0m,100.0m));
				biomasseEinfamilienhaus.Add(new EnergieItem(4,"Hackgutheizung",2400.0m,0.0m,100.0m));
				biomasseEinfamilienhaus.Add(new EnergieItem(5,"Anschluss an Nahwärmesystem",1400.0m,0.0m,100.0m));

				return biomasseEinfamilienhaus;
			}
		}

		public  ArrayList BiomasseMehrfamilienhaus
		{
			get
			{
				// Uses the same ids as the single-family table, so an id maps to the same heating
				// type in both lists. Each usable entry carries 700 as its second amount, matching
				// the tooltip's extra 700 per dwelling unit. Both stove entries are all zeros,
				// which agrees with the tooltip's multi-family block leaving them out.
				ArrayList biomasseMehrfamilienhaus = new ArrayList();

				biomasseMehrfamilienhaus.Add(new EnergieItem(0,"Stückholzheizung",1200.0m,700.0m,100.0m));
				biomasseMehrfamilienhaus.Add(new EnergieItem(1,"Kachel- und Kaminofen als Zentralheizung",0.0m,0.0m,0.0m));
				biomasseMehrfamilienhaus.Add(new EnergieItem(2,"Kachel- und Kaminofen als Einzelofen",0.0m,0.0m,0.0m));
				biomasseMehrfamilienhaus.Add(new EnergieItem(3,"Pelletsheizung",1700.0m,700.0m,100.0m));
				biomasseMehrfamilienhaus.Add(new EnergieItem(4,"Hackgutheizung",1700.0m,700.0m,100.0m));
				biomasseMehrfamilienhaus.Add(new EnergieItem(5,"Anschluss an Nahwärmesystem",700.0m,700.0m,100.0m));

				return biomasseMehrfamilienhaus;
			}
		}


        public decimal BonusFuerPumpen
        {
            // Stored under the key "Bonus" rather than the property name, so anything else reading
            // the store must use that key.
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_25", "Bonus", "0")); }
            set { Context.WriteString("FoerderVorlage_25", "Bonus", value.ToString()); }
        }
		public override IXmlSlave Context
		{
			get { return context; }
			set{context = value;}
		}


		public int CurrentArtHaus
		{
			get{return Convert.ToInt32(Context.GetString("FoerderVorlage_25","CurrentArtHaus","0"));}
			set{Context.WriteString("FoerderVorlage_25","CurrentArtHaus", value.ToString());}
		}

		public int CurrentArtKachelofen
		{
			get{return Convert.ToInt32(Context.GetString("FoerderVorlage_25","CurrentArtKachelofen","0"));}
			set{Context.WriteString("FoerderVorlage_25","CurrentArtKachelofen", value.ToString());}
		}

		public int CurrentJahresabdeckung
		{
			get{return Convert.ToInt32(Context.GetString("FoerderVorlage_25","CurrentJahresabdeckung","0"));}
			set{Context.WriteString("FoerderVorlage_25","CurrentJahresabdeckung", value.ToString());}
		}

		public bool Einfamilienhaus
		{
			// Unlike the other flags this one defaults to "true", so an empty store treats the
			// building as a single-family house.
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Einfamilienhaus","true"));}
			set{Context.WriteString("FoerderVorlage_25","Einfamilienhaus", value.ToString());}
		}

		public bool Einzelofen
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Einzelofen","false"));}
			set{Context.WriteString("FoerderVorlage_25","Einzelofen", value.ToString());}
		}

		public bool Erdsondenanlagen
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Erdsondenanlagen","false"));}
			set{Context.WriteString("FoerderVorlage_25","Erdsondenanlagen", value.ToString());}
		}

		public FoerderStichtag_5 FoerderStichtag_5
        {
			// Returns null when the inherited FoerderStichtag is not a FoerderStichtag_5; the
			// private Stichtag property is only an alias for this.
			get { return this.FoerderStichtag as FoerderStichtag_5; }
		}

		public decimal FoerderungBiomasse
		{
			get{return foerderungBiomasse;}
			set{foerderungBiomasse = value;}
		}

		public decimal FoerderungWaermepumpe
		{
			get{return foerderungWaermepumpe;}
			set{foerderungWaermepumpe = value;}
		}

		public bool Grundwasser
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Grundwasser","false"));}
			set{Context.WriteString("FoerderVorlage_25","Grundwasser", value.ToString());}
		}

		public bool Hackgutheizung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Hackgutheizung","false"));}
			set{Context.WriteString("FoerderVorlage_25","Hackgutheizung", value.ToString());}
		}

		public bool Heizwaermebedarf
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Heizwaermebedarf","false"));}
			set{Context.WriteString("FoerderVorlage_25","Heizwaermebedarf", value.ToString());}
		}

		public decimal InvestitionskostenSolar
		{
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_25","InvestitionskostenSolar","0"));}
			set{Context.WriteString("FoerderVorlage_25","InvestitionskostenSolar", value.ToString());}
		}

		public ArrayList Jahresabdeckung
		{
			get
            {
				ArrayList jahresabdeckung = new ArrayList();
				// Text/value pairs for the share of annual demand covered, coded 0 for under 15 %,
				// 1 for 15 to 20 % and 2 for over 20 %.
				jahresabdeckung.Add(new Wohnbau.Utility.TextValuePair("< 15 %",0));
				jahresabdeckung.Add(new Wohnbau.Utility.TextValuePair("zwischen 15 und 20 %",1));
				jahresabdeckung.Add(new Wohnbau.Utility.TextValuePair("> 20 %",2));
				return jahresabdeckung;
			}
		}

		public bool Kachelofen
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Kachelofen","false"));}
			set{Context.WriteString("FoerderVorlage_25","Kachelofen", value.ToString());}
		}

		public decimal Kollektorflaeche
		{
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_25","Kollektorflaeche","0"));}
			set{Context.WriteString("FoerderVorlage_25","Kollektorflaeche", value.ToString());}
		}

		public bool Mehrfamilienhaeuser
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Mehrfamilienhaeuser","false"));}
			set{Context.WriteString("FoerderVorlage_25","Mehrfamilienhaeuser", value.ToString());}
		}

		public bool Pelletsheizung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Pelletsheizung","false"));}
			set{Context.WriteString("FoerderVorlage_25","Pelletsheizung", value.ToString());}
		}

		public decimal Sockelfoerderung
		{
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_25","Sockelfoerderung","0"));}
			set{Context.WriteString("FoerderVorlage_25","Sockelfoerderung", value.ToString());}
		}

		private FoerderStichtag_5 Stichtag
		{
			get{return this.FoerderStichtag_5;}
		}

		public bool Stueckholzheizung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Stueckholzheizung","false"));}
			set{Context.WriteString("FoerderVorlage_25","Stueckholzheizung", value.ToString());}
		}

		public string TooltipBonus
		{
			get
			{
				// Fixed, tab-aligned tooltip text whose amounts are typed in separately from the
				// EnergieItem tables, so a rate change must be made in both places for the tooltip
				// and the tables to agree.
				return
					"Biomasse (Einfamilienhaus)\r\nArt\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n===================================================================================\r\nStückholzheizung\t\t\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\nKachel- und Kaminöfen(Zentralheizung)\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\nKachel- und Kaminöfen(Einzelofen)\t\t1.000 EUR\r\nPelletsheizung\t\t\t\t2.400 EUR\t\t100 EUR pro Pumpe\r\nHackgutheizung\t\t\t\t2.400 EUR\t\t100 EUR pro Pumpe\r\nHausanschluss an Nahwärmesystem\t\t1.400 EUR\t\t100 EUR pro Pumpe\r\n\r\n\r\nBiomasse (Mehrfamilienhäuser oder Gemeinschaftsanlagen)\r\n\rArt\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n===================================================================================\r\nStückholzheizung\t\t\t\t1.200 EUR\t\t100 EUR pro Pumpe\r\nPelletsheizung\t\t\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\nHackgutheizung\t\t\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\nHausanschluss an Nahwärmesystem\t\t700 EUR\t\t\t100 EUR pro Pumpe\r\n\r\npro Wohneinheit kommen 700 EUR Förderung dazu\r\n\r\n\r\nWärmepumpe (Einfamilienhaus)\r\n\rArt\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n===================================================================================\r\nGrundwasser-, Erdkollektor- und Erdpfahlanlage\t1.200 EUR\t\t100 EUR pro Pumpe\r\nErdsondenanlage\t\t\t\t1.600 EUR\t\t100 EUR pro Pumpe\r\nAbluftanlage bei Passivhaus\t\t\t1.200 EUR\t\t100 EUR pro Pumpe\r\n\r\n\r\nWärmepumpe (Mehrfamilienhäuser oder Gemeinschaftsanlagen)\r\n\rArt\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n===================================================================================\r\nGrundwasser-, Erdkollektor- und Erdpfahlanlage\t800 EUR\t\t\t100 EUR pro Pumpe\r\nErdsondenanlage\t\t\t\t1.200 EUR\t\t100 EUR pro Pumpe\r\nAbluftanlage bei Passivhaus\t\t\t800 EUR\t\t\t100 EUR pro Pumpe\r\n\r\npro Wohneinheit kommen 700 EUR Förderung dazu";
			}
		}

		public override Type ViewerType
		{
			// Returns the control type that presents this template.
			get{return typeof(ctlFoerderVorlage_25);}
		}

		public ArrayList Waermepumpe
		{
			get
			{
				// Chooses the table the same way as Biomasse, by Einfamilienhaus alone.
				if(Einfamilienhaus)
					return WaermepumpeEinfamilienhaus;
				else
					return WaermepumpeMehrfamilienhaus;
			}
		}

		public ArrayList WaermepumpeEinfamilienhaus
		{
			get
			{
				ArrayList waermepumpeEinfamilienhaus = new ArrayList();
				// Ids 0 to 2, with amounts matching the single-family heat-pump block of
				// TooltipBonus, e.g. Erdsondenanlage 1600 base and 100 per pump.
				waermepumpeEinfamilienhaus.Add(new EnergieItem(0,"Grund, Erdkollektor und Energiepfahlanlage",1200.0m,0.0m,100.0m));
				waermepumpeEinfamilienhaus.Add(new EnergieItem(1,"Erdsondenanlage",1600.0m,0.0m,100.0m));
				waermepumpeEinfamilienhaus.Add(new EnergieItem(2,"Abluftanlage bei Passivhaus",1200.0m,0.0m,100.0m));
				return waermepumpeEinfamilienhaus;
			}
		}

		public ArrayList WaermepumpeMehrfamilienhaus
		{
			get
			{
				ArrayList waermepumpeMehrfamilienhaus = new ArrayList();
				// Same ids as the single-family list, with lower base amounts of 800, 1200 and
				// 800; each entry carries 700, the per-dwelling-unit supplement named in the
				// tooltip.
				waermepumpeMehrfamilienhaus.Add(new EnergieItem(0,"Grund, Erdkollektor und Energiepfahlanlage",800.0m,700.0m,100.0m));
				waermepumpeMehrfamilienhaus.Add(new EnergieItem(1,"Erdsondenanlage",1200.0m,700.0m,100.0m));
				waermepumpeMehrfamilienhaus.Add(new EnergieItem(2,"Abluftanlage bei Passivhaus",800.0m,700.0m,100.0m));
				return waermepumpeMehrfamilienhaus;
			}
		}

		public bool Zentralheizung
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_25","Zentralheizung","false"));}
			set{Context.WriteString("FoerderVorlage_25","Zentralheizung", value.ToString());}
		}
		#endregion
	}
}

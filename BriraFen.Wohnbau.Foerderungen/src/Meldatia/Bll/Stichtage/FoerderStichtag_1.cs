/*
 * Holds the Meldatia cut-off data: fixed lookup tables for Förder classes, for energy and other
 * measures, and for the links between them. It also holds household and maintenance (Wartung)
 * values. Household data such as persons, children, flags and usable area is kept as strings in
 * the Stammdaten section of Context, while Wartung rates and terms go through Template with
 * defaults passed on each read. Tables are built on first access and cached in fields, so later
 * reads return the same instance. MaxEinkommen and FoerderNutzflaeche combine the household flags
 * with the income and area tables to derive limits.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage
{
	public class FoerderStichtag_1 : FoerderStichtag
	{
		#region fields
		// Vorlage
		private OekoVorlage vorlage;
		/// <summary>
		/// Backing field of Context. It stays unset until a caller assigns it, and every Stammdaten
		/// property reads and writes through it.
		/// </summary>
		private IXmlSlave context;

		/// <summary>
		/// Caches for the Öko tables, filled on first read by the virtual properties below.
		/// </summary>
		protected Foerderklasse.EnergieItem.Collection energieCol;
		protected Foerderklasse.Collection foerderKlassen;
		protected Foerderklasse.Foerderklasse2EnergieItem.Collection oekofoerderitems;

		/// <summary>
		/// Same lazy caching for the tables of the other (Sonstig) measures.
		/// </summary>
		protected Foerderklasse.EnergieItem.Collection energieColSonstig;
		protected Foerderklasse.Collection foerderKlassenSonstig;
		protected Foerderklasse.Foerderklasse2EnergieItem.Collection foerderItemsSonstig;

		// Wartung
		private EinkommenCollection einkommenCol;
		/// <summary>
		/// Built on the first read of NutzflaecheCollection using the Behindertengerecht value at
		/// that moment; later changes to that flag do not rebuild it.
		/// </summary>
		private NutzflaecheItem.Collection nutzflaecheCol;
		#endregion
		
		#region ctor

		/// <summary>
		/// Creates the default OekoVorlage_1 and links it back to this Stichtag, so the Vorlage can
		/// reach its Stichtag.
		/// </summary>
		public FoerderStichtag_1()
		{
			Bezeichnung = "Meldatia";
			this.OekoVorlage = new OekoVorlage_1();
			this.OekoVorlage.FoerderStichtag = this;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The setter only stores the value; a Vorlage assigned here is not linked back to this
		/// Stichtag the way the constructor links its own.
		/// </summary>
		public OekoVorlage OekoVorlage
		{
			get {return vorlage;}
			set {vorlage = value;}
		}

		/// <summary>
		/// Throws when read before assignment, so any Stammdaten, Beratung or derived-limit access
		/// needs Context set first.
		/// </summary>
		public override IXmlSlave Context
		{
			get
			{
				if (context == null)
				{
					throw new NullReferenceException("Meldatia.FoerderStichtag_1.Context nicht initialisiert!");
				}
				return context;
			}
			set{context = value;}
		}

		public override Type ViewerType
		{
			get {return typeof(ctlFoerderStichtag_1);}
		}

		/// <summary>
		/// The as cast yields null when Context holds some other IXmlSlave, and throws through the
		/// getter when Context is unset.
		/// </summary>
		public Beratung Beratung
		{
			get { return this.Context as Beratung; }
		}

		public override Type ViewerWartung
		{
			get {return typeof(WartungFoerderStichtag_1);}
		}

		/// <summary>
		/// Ten classes with ids 1 to 10, built on first read and cached in foerderKlassen; being
		/// virtual, a subclass can return a different table.
		/// </summary>
		public virtual Foerderklasse.Collection FoerderklassenOeko
		{
			get
			{ 
				if(foerderKlassen == null)
				{
					foerderKlassen = new Foerderklasse.Collection();
					foerderKlassen.Add(new Foerderklasse(1, "< 35 - 32, Förderklasse 1"));
					foerderKlassen.Add(new Foerderklasse(2, "< 32 - 30, Förderklasse 2"));
					foerderKlassen.Add(new Foerderklasse(3, "< 30 - 28, Förderklasse 3"));
					foerderKlassen.Add(new Foerderklasse(4, "< 28 - 26, Förderklasse 4"));
					foerderKlassen.Add(new Foerderklasse(5, "< 26 - 24, Förderklasse 5"));
					foerderKlassen.Add(new Foerderklasse(6, "< 24 - 22, Förderklasse 6"));
					foerderKlassen.Add(new Foerderklasse(7, "< 22 - 20, Förderklasse 7"));
					foerderKlassen.Add(new Foerderklasse(8, "< 20 - 19, Förderklasse 8"));
					foerderKlassen.Add(new Foerderklasse(9, "< 19 - 18, Förderklasse 9"));
					foerderKlassen.Add(new Foerderklasse(10, "< 18, Förderklasse 10"));
				} return foerderKlassen;
			}
		}

		/// <summary>
		/// Ten classes with ids 1 to 10 for the other measures, cached the same way in
		/// foerderKlassenSonstig.
		/// </summary>
		public virtual Foerderklasse.Collection FoerderKlassenSonstig
		{
			get
			{ 
				if(foerderKlassenSonstig == null)
				{
					foerderKlassenSonstig = new Foerderklasse.Collection();
					foerderKlassenSonstig.Add(new Foerderklasse(1, "< 70 - 55, Förderklasse 1"));
					foerderKlassenSonstig.Add(new Foerderklasse(2, "< 55 - 45, Förderklasse 2"));
					foerderKlassenSonstig.Add(new Foerderklasse(3, "< 45 - 40, Förderklasse 3"));
					foerderKlassenSonstig.Add(new Foerderklasse(4, "< 40 - 35, Förderklasse 4"));
					foerderKlassenSonstig.Add(new Foerderklasse(5, "< 35 - 30, Förderklasse 5"));
					foerderKlassenSonstig.Add(new Foerderklasse(6, "< 30 - 25, Förderklasse 6"));
					foerderKlassenSonstig.Add(new Foerderklasse(7, "< 25 - 20, Förderklasse 7"));
					foerderKlassenSonstig.Add(new Foerderklasse(8, "< 20 - 15, Förderklasse 8"));
					foerderKlassenSonstig.Add(new Foerderklasse(9, "< 15 - 10, Förderklasse 9"));
					foerderKlassenSonstig.Add(new Foerderklasse(10, "< 10 - 0, Förderklasse 10"));
				} return foerderKlassenSonstig;
			}
		}

		/// <summary>
		/// Ids 1 to 6 below equal the entry ids in EnergieCollectionOeko, e.g. IdGebaeudeLEK
		/// returns the id of the LEK building-assessment entry.
		/// </summary>
		public virtual int IdGebaeudeLEK
		{
			get {return 1;}
		}

		public virtual int IdBiomasse
		{
			get {return 2;}
		}

		public virtual int IdFernwaerme
		{
			get {return 3;}
		}

		public virtual int IdWaermepumpe
		{
			get {return 4;}
		}

		public virtual int IdSolaranlage
		{
			get {return 5;}
		}

		public virtual int IdWohnraumlueftung
		{
			get {return 6;}
		}

		/// <summary>
		/// Six items with ids 1 to 6. The Id properties above return these same numbers, so
		/// changing one side means changing the other.
		/// </summary>
		public virtual Foerderklasse.EnergieItem.Collection EnergieCollectionOeko
		{
			get
			{ 
				if(energieCol == null)
				{
					energieCol = new Foerderklasse.EnergieItem.Collection();
					energieCol.Add(new Foerderklasse.EnergieItem(1, "Gebäudebewertung nach LEK-Wert"));
					energieCol.Add(new Foerderklasse.EnergieItem(2, "Biomassenutzung, Abwärmenutzung"));
					energieCol.Add(new Foerderklasse.EnergieItem(3, "Anschluss Fernwärme oder Heizzentrale"));
					energieCol.Add(new Foerderklasse.EnergieItem(4, "Wärmepumpe"));
					energieCol.Add(new Foerderklasse.EnergieItem(5, "Solaranlage Aktiv"));
					energieCol.Add(new Foerderklasse.EnergieItem(6, "Wohnraumlüftung"));
				} return energieCol;
			}
		}

		/// <summary>
		/// Ids 1 to 7 below equal the entry ids in EnergieCollectionSonstig. IdGebaeudeOl3lc and
		/// IdGebaeudeLEK share the value 1 but refer to different tables.
		/// </summary>
		public virtual int IdGebaeudeOl3lc
		{
			get {return 1;}
		}

		public virtual int IdRegenwasser
		{
			get {return 2;}
		}

		public virtual int IdBodenversiegelung
		{
			get {return 3;}
		}

		public virtual int IdWassereinsparung
		{
			get {return 4;}
		}

		public virtual int IdDachbegruenung
		{
			get {return 5;}
		}

		public virtual int IdBuchhaltung
		{
			get {return 6;}
		}

		public virtual int IdInnovativeTechnologien
		{
			get {return 7;}
		}

		public virtual Foerderklasse.EnergieItem.Collection EnergieCollectionSonstig
		{
			get 
			{ 
				if(energieColSonstig == null)
				{
					energieColSonstig = new Foerderklasse.EnergieItem.Collection();
					energieColSonstig.Add(new Foerderklasse.EnergieItem(1, "Gebäudebewertung nach 0l3 lc"));
					energieColSonstig.Add(new Foerderklasse.EnergieItem(2, "Regen oder Grauwassernutzung"));
					energieColSonstig.Add(new Foerderklasse.EnergieItem(3, "Bodenversiegelung"));
					energieColSonstig.Add(new Foerderklasse.EnergieItem(4, "Wassereinsparung Sensorarmatur"));
					energieColSonstig.Add(new Foerderklasse.EnergieItem(5, "Dachbegrünung"));
					energieColSonstig.Add(new Foerderklasse.EnergieItem(6, "Energiebuchhaltung, Effizienzüberwachung"));
					energieColSonstig.Add(new Foerderklasse.EnergieItem(7, "Innovative Technologien"));
				} return energieColSonstig;
			}
		}

		/// <summary>
		/// Ten blocks ordered by the second constructor argument, 1 to 10. Each block lists first
		/// arguments 1 to 6, the same ranges as the ids of FoerderklassenOeko and
		/// EnergieCollectionOeko.
		/// </summary>
		public virtual Foerderklasse.Foerderklasse2EnergieItem.Collection OekoFoerderKlasseEnergieItems
		{
			get
			{ 
				if(oekofoerderitems == null) 
				{
					oekofoerderitems = new Foerderklasse.Foerderklasse2EnergieItem.Collection();
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,1,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,1,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,1,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,1,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,1,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,1,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,2,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,2,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,2,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,2,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,2,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,2,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,3,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,3,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,3,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,3,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,3,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,3,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,4,4));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,4,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,4,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,4,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,4,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,4,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,5,5));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,5,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,5,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,5,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,5,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,5,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,6,6));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,6,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,6,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,6,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,6,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,6,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,7,7));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,7,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,7,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,7,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,7,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,7,4));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,8,8));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,8,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,8,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,8,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,8,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,8,4));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,9,9));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,9,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,9,1));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,9,2));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,9,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,9,4));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,10,20));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,10,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,10,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,10,0));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,10,3));
					oekofoerderitems.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,10,0));
				}
				return oekofoerderitems;
			}
		}

		/// <summary>
		/// Built like the Öko table, with second arguments 1 to 10, but with first arguments 1 to
		/// 7, the id range of EnergieCollectionSonstig.
		/// </summary>
		public virtual Foerderklasse.Foerderklasse2EnergieItem.Collection FoerderKlasseEnergieItemsSonstig
		{
			get
			{ 
				if(foerderItemsSonstig == null) 
				{
					foerderItemsSonstig = new Foerderklasse.Foerderklasse2EnergieItem.Collection();
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,1,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,1,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,1,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,1,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,1,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,1,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,1,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,2,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,2,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,2,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,2,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,2,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,2,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,2,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,3,3));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,3,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,3,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,3,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,3,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,3,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,3,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,4,4));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,4,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,4,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,4,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,4,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,4,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,4,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,5,5));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,5,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,5,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,5,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,5,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,5,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,5,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,6,6));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,6,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,6,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,6,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,6,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,6,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,6,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,7,7));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,7,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,7,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,7,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,7,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,7,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,7,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,8,8));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,8,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,8,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,8,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,8,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,8,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,8,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,9,9));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,9,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,9,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,9,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,9,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,9,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,9,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(1,10,10));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(2,10,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(3,10,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(4,10,1));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(5,10,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(6,10,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,10,2));
					foerderItemsSonstig.Add(new Foerderklasse.Foerderklasse2EnergieItem(7,10,2));
				}
				return foerderItemsSonstig;
			}
		}
		
		#region Wartung Properties

		/// <summary>
		/// Cached on first read, so the value 10 and the Behindertengerecht flag passed to the
		/// collection then stay fixed for this object.
		/// </summary>
		public NutzflaecheItem.Collection NutzflaecheCollection
		{
			get 
			{ 
				if(nutzflaecheCol == null)
				{
					this.nutzflaecheCol = new NutzflaecheItem.Collection(new decimal(10), this.Behindertengerecht);
					this.nutzflaecheCol.Add(new NutzflaecheItem(1, new decimal(55)));
					this.nutzflaecheCol.Add(new NutzflaecheItem(2, new decimal(65)));
					this.nutzflaecheCol.Add(new NutzflaecheItem(3, new decimal(80)));
					this.nutzflaecheCol.Add(new NutzflaecheItem(4, new decimal(90)));
				}
				return nutzflaecheCol;
			}
		}

		/// <summary>
		/// Seven income limits with ids 1 to 7, cached on first read; the collection itself is
		/// created with 0.
		/// </summary>
		public virtual EinkommenCollection EinkommenCollection
		{
			get
			{

				if(einkommenCol == null)
				{
					this.einkommenCol = new EinkommenCollection(new decimal(0));
					// The decimal constructor (lo, mid, hi, negative, scale) with scale 1 divides
					// by 10, so 19400 becomes 1940.0 and 42600 becomes 4260.0.
					this.einkommenCol.Add(new EinkommenItem(1, new decimal(19400, 0, 0, false, 1)));
					this.einkommenCol.Add(new EinkommenItem(2, new decimal(29500, 0, 0, false, 1)));
					this.einkommenCol.Add(new EinkommenItem(3, new decimal(33000, 0, 0, false, 1)));
					this.einkommenCol.Add(new EinkommenItem(4, new decimal(36800, 0, 0, false, 1)));
					this.einkommenCol.Add(new EinkommenItem(5, new decimal(38700, 0, 0, false, 1)));
					this.einkommenCol.Add(new EinkommenItem(6, new decimal(40700, 0, 0, false, 1)));
					this.einkommenCol.Add(new EinkommenItem(7, new decimal(42600, 0, 0, false, 1)));
				}
				return einkommenCol;
			}
		}

		/// <summary>
		/// Picks an index into EinkommenCollection from the household and returns that entry's
		/// Grenze, or 0 when the index is 0 or less.
		/// </summary>
		public decimal MaxEinkommen
		{
			get
			{
				int l_index = 0;
				decimal l_grenze = new decimal(0);
				// WachsendeFamilie takes precedence over Alleinerziehend and fixes the index at 4;
				// Jungfamilie is not checked here, unlike in FoerderNutzflaeche.
				if(this.WachsendeFamilie)
				{
					l_index = 4;
					
				}
				else if(this.Alleinerziehend)
				{
					// A single parent counts one person more, e.g. 2 persons give index 3.
					l_index = this.Personen + 1;
				}
				else
					l_index = this.Personen;

				// With no persons stored and neither flag set, the index is 0, the table is not
				// read and the limit stays 0.
				if(l_index > 0)
					l_grenze = this.EinkommenCollection[l_index].Grenze;
				return l_grenze;
			}
		}


		/// <summary>
		/// Read with Convert.ToDecimal from the stored text. The "0" default passed to GetString
		/// yields 0, and both directions go through the current culture.
		/// </summary>
		public decimal Nutzflaeche
		{
			get{return Convert.ToDecimal(Context.GetString("Stammdaten", "Nutzflaeche", "0"));}
			set
			{
				Context.WriteString("Stammdaten", "Nutzflaeche", value.ToString());
				// The value is written before the NutzflaecheReq rule is asserted with the
				// condition value <= 0, so zero or negative areas are still stored.
				BrokenRules.Assert("NutzflaecheReq", "Nutzfläche muß größer 0 sein", value <= 0);
			} 
		}

		/// <summary>
		/// Takes the table area for the household, caps it at 150 and then at the stored
		/// Nutzflaeche. E.g. a table value of 80 with a stored area of 70 gives 70, and a table
		/// value of 160 with a stored area of 200 gives 150.
		/// </summary>
		public virtual decimal FoerderNutzflaeche
		{
			get 
			{ 
				decimal l_retVal = new decimal(0.0);
				int l_index = 0;

				// WachsendeFamilie or Jungfamilie fix the index at 4; a single parent again counts
				// one person more.
				if(this.WachsendeFamilie || this.Jungfamilie)
				{
					l_index = 4;
					
				}
				else if(this.Alleinerziehend)
				{
					l_index = this.Personen + 1;
				}
				else
					l_index = this.Personen;

				l_retVal = this.NutzflaecheCollection[l_index];

				// The cap is applied before the comparison, so the result is never above 150 or
				// above the stored Nutzflaeche.
				if(l_retVal > 150)
					l_retVal = 150;

				if(this.Nutzflaeche < l_retVal)
					l_retVal = this.Nutzflaeche;


				return l_retVal;
			}
		}

		public int Personen
		{
			// Convert.ToInt16 parses the stored text. Values outside the short range throw
			// OverflowException, and non-numeric text throws FormatException.
			get{return Convert.ToInt16(Context.GetString("Stammdaten", "Personen", "0"));}
			set
			{
				Context.WriteString("Stammdaten", "Personen", value.ToString());
				// Written first, then the FoerderPersonen rule is asserted with the condition
				// value == 0.
				BrokenRules.Assert("FoerderPersonen", "In den Stammdaten sind keine Personen eingetragen", value == 0);
			} 
		}

		public int Kinder
		{
			get{return Convert.ToInt16(Context.GetString("Stammdaten", "Kinder", "0"));}
			set
			{
				// Here the rule is asserted before the write, against Personen as currently
				// stored; the value is written either way.
				BrokenRules.Assert("Kinder", "Anzahl der Kinder kann nicht größer oder gleich der Personenanzahl sein!", value >= this.Personen); 
				Context.WriteString("Stammdaten", "Kinder", value.ToString());
			} 
		}

		public int BehinderteKinder
		{
			get{return Convert.ToInt16(Context.GetString("Stammdaten", "BehinderteKinder", "0"));}
			set
			{
				Context.WriteString("Stammdaten", "BehinderteKinder", value.ToString());
			} 
		}

		/// <summary>
		/// Read by NutzflaecheCollection only when that table is first built.
		/// </summary>
		public bool Behindertengerecht
		{
			get{return Convert.ToBoolean(Context.GetString("Stammdaten", "Behindertengerecht", "false"));}
			set{Context.WriteString("Stammdaten", "Behindertengerecht", value.ToString());} 
		}

		public bool MindErwerb
		{
			get{return Convert.ToBoolean(Context.GetString("Stammdaten", "MindErwerb", "false"));}
			set{Context.WriteString("Stammdaten", "MindErwerb", value.ToString());} 
		}

		public bool WachsendeFamilie
		{
			get{return Convert.ToBoolean(Context.GetString("Stammdaten", "WachsendeFamilie", "false"));}
			set{Context.WriteString("Stammdaten", "WachsendeFamilie", value.ToString());} 
		}

		public bool Alleinerziehend
		{
			get{return Convert.ToBoolean(Context.GetString("Stammdaten", "Alleinerziehend", "false"));}
			set{Context.WriteString("Stammdaten", "Alleinerziehend", value.ToString());} 
		}

		public bool Jungfamilie
		{
			get{return Convert.ToBoolean(Context.GetString("Stammdaten", "Jungfamilie", "false"));}
			set{Context.WriteString("Stammdaten", "Jungfamilie", value.ToString());} 
		}

		public virtual decimal WartungZinssatz
		{
			// Wartung values come from Template, not Context; 4.5 and, below, 20 are the defaults
			// passed to the reads.
			get{return Template.GetDecimal("Wartung", "Zinssatz", (decimal)4.5);}
			set{Template.WriteDecimal("Wartung", "Zinssatz", value);} 
		}

		public virtual int WartungLaufzeit
		{
			// The term is kept as text and parsed with Convert.ToInt32, unlike the rate, which
			// uses GetDecimal and WriteDecimal.
			get{return Convert.ToInt32(Template.GetString("Wartung", "Laufzeit", "20"));}
			set{Template.WriteString("Wartung", "Laufzeit", value.ToString());} 
		}

		public decimal WartungZinssatzWohnung
		{
			// The Wohnung and Erwerb pairs default to 2.0 and 30, separate from the general 4.5
			// and 20.
			get{return Template.GetDecimal("Wartung", "ZinssatzWohnung", (decimal)2.0);}
			set{Template.WriteDecimal("Wartung", "ZinssatzWohnung", value);} 
		}

		public int WartungLaufzeitWohnung
		{
			get{return Convert.ToInt32(Template.GetString("Wartung", "LaufzeitWohnung", "30"));}
			set{Template.WriteString("Wartung", "LaufzeitWohnung", value.ToString());} 
		}

		public decimal WartungZinssatzErwerb
		{
			// Stored under the keys ZinssatzReihenhaus and LaufzeitReihenhaus rather than the
			// property names; changing these key strings would stop existing stored values from
			// being found.
			get{return Template.GetDecimal("Wartung", "ZinssatzReihenhaus", (decimal)2.0);}
			set{Template.WriteDecimal("Wartung", "ZinssatzReihenhaus", value);} 
		}

		public int WartungLaufzeitErwerb
		{
			get{return Convert.ToInt32(Template.GetString("Wartung", "LaufzeitReihenhaus", "30"));}
			set{Template.WriteString("Wartung", "LaufzeitReihenhaus", value.ToString());} 
		}
		#endregion

		#endregion
	}
}

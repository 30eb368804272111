/*
 * Computes the printable loan, instalment and subsidy lines and a timeline for a subsidy whose
 * loan factor per m² comes from a lazily built band table. The table is keyed by municipality type
 * and purchase price per m² of usable area, with columns for the general case, Jungfamilie and
 * households with three or more children. CurrentDarlehenTyp selects the municipality table,
 * KaufpreisM2 picks the price band through GetItemByKaufpreis, and Darlehenfaktor reads that band
 * by Id and household column. Term, interest rate, instalment and table index are stored in the
 * Context under "FoerderVorlage_23". ZinsenUndRaten rebuilds its two-row table on every read, for
 * Raten, Restlaufzeit, Zuschuesse and GetZeitlinie.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;


namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_23 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
	{
		#region Member variables
		/// <summary>
		/// Built on the first read of DarlehenTypen and kept for the lifetime of the object.
		/// </summary>
		private ArrayList darlehenTypen = null;
		protected Konditionen zinsenUndRaten = null;
		#endregion

		#region  Constructors

		public FoerderVorlage_23()
		{
		}
		#endregion


		#region  Properties

		public override IXmlSlave Context
		{
			set
			{
				base.Context = value;
				// Shares the context with the eco template; Stichtag must already be a
				// FoerderStichtag_5, or this line throws.
				Stichtag.OekoVorlage.Context = value;
			}
			get
			{
				return base.Context;
			}
		}

		/// <summary>
		/// Holt den FoerderStichtag bzw sezt diesen zurück.
		/// </summary>
		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				return base.FoerderStichtag;
			}
			set
			{
				base.FoerderStichtag = value;
			}
		}

		public int Laufzeit
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_23", "Laufzeit", "30"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_23", "Laufzeit", value.ToString());
			}
		}

		public decimal Zinssatz
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_23", "Zinssatz", "2"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_23", "Zinssatz", value.ToString());
			}
		}

		public decimal Rate
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_23", "Rate", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_23", "Rate", value.ToString());
			}
		}

		// Index lt. ArrayList DarlehenTypen
		public int CurrentDarlehenTyp
		{
			get
			{
				// Position in DarlehenTypen, 0 for Stadt Meldatia and 1 for sonstige Gemeinden,
				// default 0; any other value makes the ArrayList indexer in CurrentKaufpreis and
				// Darlehenfaktor throw ArgumentOutOfRangeException.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_23", "DarlehenTyp", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_23", "DarlehenTyp", value.ToString());
			}
		}

		// Id lt. ArrayList DarlehenTyp.Items
		public int CurrentKaufpreis
		{
			get
			{
				DarlehenTyp darlehenTyp = null;
				int id = 0;

				// Id of the band matching KaufpreisM2, e.g. 2900 per m² in the Stadt Meldatia
				// table lands in band 1 (2800 to 3000).
				darlehenTyp = (DarlehenTyp) DarlehenTypen[CurrentDarlehenTyp];
				id = darlehenTyp.GetItemByKaufpreis(KaufpreisM2).Id;
				return id;
			}
		}


		/// <summary>
		///  Holt das Stichtags-Objekt - als typisierte Klasse.
		/// </summary>
		public FoerderStichtag_5 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_5;
			}
		}

		public Beratung Beratung
		{
			get
			{
				// Null unless the stamp's Context is a Beratung, in which case KaufpreisM2 and
				// Foerdersatz throw.
				return Stichtag.Context as Beratung;
			}
		}

		/// <summary>
		/// Mögliche Darlehen lt. Förderung (Typ- und Kaufpreis-bezogen) 
		/// </summary>
		public ArrayList DarlehenTypen
		{
			get
			{
				DarlehenTyp darlehens = null;

				// Bands of each type are added in ascending price order and end with an open band
				// whose upper limit is 0; GetItemByKaufpreis depends on that order.
				if(darlehenTypen == null)
				{
					darlehenTypen = new ArrayList();

					// Stadt Meldatia
					darlehens = new DarlehenTyp( 0, "Stadt Meldatia");
					// Arguments: Id, lower and upper price per m², then the factor for Generell,
					// Jungfamilie and Kinderreich.
					darlehens.Add( 0, .0M, 2799.99M, 2000.0M, 2050.0M, 2150.0M);
					darlehens.Add( 1, 2800.0M, 3000.0M, 2000.0M, 2025.0M, 2075.0M);
					darlehens.Add( 2, 3000.01M, 3500.0M, 2000.0M, 2000.0M, 2000.0M);
					darlehens.Add( 3, 3500.01M, .0M, 1800.0M, 1800.0M, 1800.0M);
					darlehenTypen.Add(darlehens);

					// sonstige Gemeinden
					darlehens = new DarlehenTyp( 1, "sonstige Gemeinden");
					darlehens.Add( 0, 0M, 2450.0M, 1750.0M, 1800.0M, 1900.0M);
					darlehens.Add( 1, 2450.01M, 2625.0M, 1750.0M, 1775.0M, 1825.0M);
					darlehens.Add( 2, 2625.01M, 3062.50M, 1750.0M, 1750.0M, 1750.0M);
					darlehens.Add( 3, 3062.51M, 0M, 1575.0M, 1575.0M, 1575.0M);
					darlehenTypen.Add(darlehens);
				}

				return darlehenTypen;
			}
		}

		/// <summary>
		/// Förderbeiwert lt. Darlehenstyp, Kaufpreis je m² und Haushalt.
		/// </summary>
		public decimal Darlehenfaktor
		{
			get
			{
				DarlehenTyp darlehenTyp = null;
				decimal darlehenFaktor = 0M;

				darlehenTyp = (DarlehenTyp) DarlehenTypen[CurrentDarlehenTyp];

				// Three or more children take precedence over Jungfamilie; e.g. sonstige Gemeinden
				// at 2500 per m² gives 1750 in general, 1775 for a Jungfamilie and 1825 with three
				// children.
				if(Stichtag.Kinder >= 3)
				{
					darlehenFaktor = darlehenTyp.GetItemById(CurrentKaufpreis).Kinderreich;
				}
				else if(Stichtag.Jungfamilie)
				{
					darlehenFaktor = darlehenTyp.GetItemById(CurrentKaufpreis).Jungfamilie;
				}
				else
				{
					darlehenFaktor = darlehenTyp.GetItemById(CurrentKaufpreis).Generell;
				}

				return darlehenFaktor;
			}
		}

		/// <summary>
		/// Kaufpreis je m² Nutzfläche.
		/// </summary>
		public decimal KaufpreisM2
		{
			get
			{
				decimal kaufpreisM2 = 0M;

				// Without usable area the price per m² is 0, which then falls into the lowest
				// band; e.g. 290000 over 100 m² gives 2900.
				if(Stichtag.Nutzflaeche > 0)
				{
					kaufpreisM2 = Beratung.Kaufpreis / Stichtag.Nutzflaeche;
				}

				return kaufpreisM2;
			}
		}

		/// <summary>
		/// Darlehen gem. Vorlage in der Kategorie-FoerderImmobilie-Summe OHNE Einkommensabzug VOR Beginn der Darlehensphase
		/// </summary>
		public decimal Foerdersatz
		{
			get
			{
				decimal faktor = 0M;
				decimal kaufpreisM2 = 0;		// Kaufpreis in qm - 10%

				// Kaufpreis eingegeben
				if(Beratung.Kaufpreis > 0)
				{
					// The factor is raised by eco points times eco surcharge and then capped at 90
					// % of the price per m²: with KaufpreisM2 2900 the cap is 2610, so 2125 stays
					// and 2700 is cut to 2610. Without a purchase price both values are 0 and so
					// is the result.
					faktor = Darlehenfaktor + Stichtag.OekoVorlage.OekoPunkte * Stichtag.OekoVorlage.OekoZuschlag;
					kaufpreisM2 = KaufpreisM2 - (KaufpreisM2 / 10);
				}

				return ( faktor <= kaufpreisM2 ? faktor : kaufpreisM2);
			}
		}


		/// <summary>
		/// Darlehen gem. Vorlage in der Kategorie-FoerderImmobilie-Summe OHNE Einkommensabzug VOR Beginn der Darlehensphase, abgerundet auf Cent
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] p;
				PrintableItem pitem = null;

				if(!Stichtag.EinkommenZuHoch)
				{
					// The gate uses GetDarlehen, while the printed amount is GetFoerderhoehe.
					if(Stichtag.GetDarlehen(Darlehenfaktor) > 0)
					{
						p = new IPrintableItem[1];
						pitem = new PrintableItem(Bezeichnung, string.Empty, Stichtag.GetFoerderhoehe(Darlehenfaktor));
						p[0] = pitem;
					}
					else
					{
						p = new IPrintableItem[0];
					}
				}
				else
				{
					p = new IPrintableItem[0];
				}

				return p;
			}
		}

		/// <summary>
		/// Annuität (fach'isch Jahreswert als Multiplikator auf Restsumme(vor Beginn der Rückzahlung) (= Faktor 12) verwendet)
		/// </summary>
		public decimal Annuitaet
		{
			get
			{
				// 4.43 / 12 = 0.3691666..., which AnnuitaetsFaktor carries to six places.
				return 4.43M;
			}
		}

		/// <summary>
		/// Annuitätsfaktor (fach'isch Monatswert als Multiplikator auf Restsumme(abzgl. bereits geleisteter Rückzahlungsraten) verwendet)
		/// </summary>
		public decimal AnnuitaetsFaktor
		{
			get
			{
				return 0.369167M;
			}
		}

		/// <summary>
		/// Konditionstabelle in der Kategorie-FoerderImmobilie-Referenzierte-ZinsenUndRaten
		/// </summary>
		public Konditionen ZinsenUndRaten
		{
			get
			{
				decimal betrag = 0M;
				string text = string.Empty;
				Zeitlinie.Monat vonMonat;
				Zeitlinie.Monat bisMonat;

				vonMonat = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);

				zinsenUndRaten = new Konditionen();

				// 30 years gives vonMonat plus 359 months, an inclusive span of 360 months.
				bisMonat = vonMonat.AddMonths(Convert.ToInt32(Laufzeit) * 12 - 1);

				text = "monatliche Rate " + Zinssatz + "%, Zinsen " + Stichtag.GetAnnuitaet(Annuitaet, Zinssatz) + "%"; 

				zinsenUndRaten.Add( new DarlehenZuschussKondition( AnnuitaetsFaktor, vonMonat, bisMonat, text));

				// Zuschuss is based on the stored Rate; the row amount is the negated Zuschuss, so
				// a subsidy of 100 becomes -100 and an extra charge of -50 becomes 50.
				betrag = Zuschuss;

				if(betrag < 0)
				{
					text = "verstärkter Aufwand";
				}
				else
				{
					text = "monatlicher Zuschuss";
				}

				betrag = betrag * -1;
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.00M, vonMonat, bisMonat, text, betrag));

				return zinsenUndRaten;
			}
		}

		/// <summary>
		/// Höhe des Zuschusses bzw. der Mehrbelastung auf Basis der Einkünfte.
		/// </summary>
		public decimal Zuschuss
		{
			get
			{
				decimal zuschuss = 0M;
				zuschuss = Stichtag.GetZuschuss(Rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

				return zuschuss;
			}
		}


		/// <summary>
		/// Monatliche Raten in der Kategorie-FoerderImmobilie-Summe nach Beginn Darlehensphase (Annuitätenrest zu berechnen)
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				decimal rate = 0;
				decimal zuERhoehen;
				IPrintableItem[] p = null;
				PrintableItem pitem = null;
				StringBuilder sb = null;

				if(!Stichtag.EinkommenZuHoch)
				{
					if(Stichtag.GetDarlehen(Darlehenfaktor) > 0)
					{
						p = new IPrintableItem[1];
						sb = new StringBuilder();
						sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", Laufzeit.ToString(), Format.Betrag(Zinssatz, 3)));

						// GetRate receives a freshly rebuilt ZinsenUndRaten; a negative subsidy at
						// that rate is added on, e.g. 400 with a subsidy of -50 prints 450.
						rate = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);
						zuERhoehen = Stichtag.GetZuschuss(rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

						if(zuERhoehen < 0)
						{
							zuERhoehen = zuERhoehen * -1;
							rate = rate + zuERhoehen;
							sb.Append(string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", Format.Betrag(Restlaufzeit, 0)));
						}
						pitem = new PrintableItem(Bezeichnung, sb.ToString(), rate); 

						p[0] = pitem;
					}
					else
					{
						p = new IPrintableItem[0];
					}
				}
				else
				{
					p = new IPrintableItem[0];
				}

				return p;
			}
		}

		/// <summary>
		/// Anzahl der Monate bis zur Rückzahlung der Förderung (des Darlehens) inkl. Zuschuss
		/// </summary>
		public int Restlaufzeit
		{
			get
			{
				decimal rate = 0M;
				decimal betrag = 0M;
				int restlaufzeit = 0;

				rate = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);

				if(Stichtag.GetZuschuss(rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme) < 0)
				{
					// Only a negative subsidy sets betrag; otherwise it stays 0 and 0 months are
					// returned. The quotient is rounded up, 153.85 -> 154, while 150 stays 150.
					betrag = Stichtag.GetFoerderhoehe(Darlehenfaktor) / Stichtag.GetBelastung(ZinsenUndRaten, Darlehenfaktor, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				}

				if((betrag % 1) == 0)
				{
					restlaufzeit = (int) betrag;
				}
				else
				{
					restlaufzeit = ((int) betrag) + 1;
				}

				return restlaufzeit;
			}
		}

		/// <summary>
		/// Monatliche Zuschüsse auf Basis der Einkünfte
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				decimal rate = 0.00M;
				decimal zuschuss = 0.00M;
				IPrintableItem[] p = null;
				PrintableItem pitem = null;
				StringBuilder sb = null;

				if(!Stichtag.EinkommenZuHoch)
				{
					// Unlike the Zuschuss property, this uses the rate from GetRate rather than
					// the stored Rate, and subsidies of 3.0 or less are not printed.
					rate = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);

					zuschuss = Stichtag.GetZuschuss(rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

					if( zuschuss > 3.0M )
					{
						p = new IPrintableItem[1];
						sb = new StringBuilder();
						sb.Append("Zuschüsse");

						pitem = new PrintableItem(Bezeichnung, sb.ToString(), zuschuss);

						p[0] = pitem;
					}
					else
					{
						p = new IPrintableItem[0];
					}
				}
				else
				{
					p = new IPrintableItem[0];
				}

				return p;
			}
		}
		#endregion

		public Zeitlinie GetZeitlinie ()
		{
			decimal betrag = 0M;
			Zeitlinie z = null;

			z = new Zeitlinie(Bezeichnung);

			foreach(DarlehenZuschussKondition con in ZinsenUndRaten)
			{
				if( !(con.Prozentsatz == 0) )
				{
					// Percentage rows: 0.369167 % of a Foerderhoehe of 100000 is 369.167, entered
					// as -369.167.
					betrag = con.Prozentsatz * Stichtag.GetFoerderhoehe(Darlehenfaktor) / 100.00M;
				}
				else
				{
					betrag = con.Betrag;
				}
				// Keeps positive amounts and those of -0.03 or less; values above -0.03 up to 0
				// are dropped.
				if( betrag > 0.00M || betrag <= -0.03M)
				{
					z.AddParameter( new Zeitlinie.Parameter(con.Bezeichnung, con.Von, con.Bis, (-1) * betrag));
				}
			}
			return z;
		}

		#region DarlehenTypen
		/// <summary>
		/// Named list of price bands for one municipality type; enumerating it yields its Item
		/// objects in insertion order.
		/// </summary>
		public class DarlehenTyp : IEnumerable
		{
			#region  Member variables

			private int id;
			private string bezeichnung = string.Empty;
			private ArrayList items = new ArrayList();

			#endregion // Member variables


			#region  Constructors

			public DarlehenTyp(int id, string bezeichnung)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
			}

			#endregion // Constructors

			#region  Properties

			public int Id
			{
				get
				{
					return id;
				}
			}

			public string Bezeichnung
			{
				get
				{
					return bezeichnung;
				}

				set
				{
					bezeichnung = value;
				}
			}

			public ArrayList Items
			{
				get
				{
					return items;
				}
			}

			#endregion // Properties

			#region  Methods

			public void Add(int id, decimal untergrenze, decimal obergrenze, decimal generell, decimal jungfamilie, decimal kinderreich)
			{
				items.Add( new Item( id, untergrenze,  obergrenze,  generell,  jungfamilie,  kinderreich));
			}
			#endregion // Methods

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return this.Items.GetEnumerator();
			}

			/// <summary>
			/// Holt dasjenige Item, mit dessen Wert der übergebene Kaufpreis korrespondiert.
			/// Sonderfall: Ein Item mit Obergrenze 0 ist nach oben offen und wird beim Erreichen zurück gegeben.
			/// </summary>
			/// <param name="kaufpreis"></param>
			/// <returns></returns>
			public Item GetItemByKaufpreis(decimal kaufpreis)
			{
				Item item = null;

				// The search stops at the first open band (Obergrenze 0) or at the first band
				// whose upper limit reaches the price, so 3600 per m² in Stadt Meldatia falls
				// through to band 3. Lower limits are not consulted, and an open band placed
				// before others would catch every price. Returns null if nothing matches.
				foreach (Item currentItem in this.Items)
				{
					if(( item == null ) && ( currentItem.Obergrenze == 0.00M))
					{
						item = currentItem;
						break;
					}

					if( kaufpreis <= currentItem.Obergrenze)
					{
						item = currentItem;
						break;
					}
				}

				return item;
			}

			/// <summary>
			/// Holt dasjenige Item, dessen Id dem übergebenen Wert gleich ist.
			/// </summary>
			/// <param name="id"></param>
			/// <returns></returns>
			public Item GetItemById(int id)
			{
				Item item = null;

				foreach (Item currentItem in this.Items)
				{
					if( currentItem.Id == id)
					{
						item = currentItem;
						break;
					}
				}

				if( item	== null)
				{
					// A missing Id raises NullReferenceException naming the Id instead of
					// returning null.
					throw new NullReferenceException(string.Format("Kein Item mit Id {0} gefunden!!! ", id));
				}

				return item;
			}


			#endregion
			/// <summary>
			/// One price band: Id, bounds per m² and the three household factors; only the
			/// Jungfamilie and Kinderreich factors can be changed after construction.
			/// </summary>
			public class Item
			{
				#region  Member variables

				private int id;
				private decimal untergrenze;
				private decimal obergrenze;
				private decimal generell;
				private decimal jungfamile;
				private decimal kinderreich;
				#endregion // Member variables

				#region  Constructors
				public Item(int id, decimal untergrenze, decimal obergrenze, decimal generell, decimal jungfamilie, decimal kinderreich)
				{
					this.id = id;
					this.untergrenze = untergrenze;
					this.obergrenze = obergrenze;
					this.generell = generell;
					this.jungfamile = jungfamilie;
					this.kinderreich = kinderreich;
				}
				#endregion // Constructors

				#region  Properties

				public int Id
				{
					get
					{
						return id;
					}
				}

				public decimal Untergrenze
				{
					get
					{
						return untergrenze;
					}
				}

				public decimal Obergrenze
				{
					get
					{
						return obergrenze;
					}
				}

				public decimal Generell
				{
					get
					{
						return generell;
					}
				}

				public decimal Jungfamilie
				{
					get
					{
						return jungfamile;
					}
					set
					{
						jungfamile = value;
					}
				}

				public decimal Kinderreich
				{
					get
					{
						return kinderreich;
					}
					set
					{
						kinderreich = value;
					}
				}
				#endregion // Properties
			}
		}
		#endregion // DarlehenTypen

		#region FoerderVorlageViewer
		/// <summary>
		/// Typ der Oberfläche zu dieser Vorlage.
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof (ctlFoerderVorlage_23_090301);
			}
		}
		#endregion

	}
}

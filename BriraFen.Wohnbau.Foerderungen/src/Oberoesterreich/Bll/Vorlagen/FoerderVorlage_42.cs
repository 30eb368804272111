/*
 * Extends the FoerderVorlage_32 renovation calculation with a loan built from renovation costs,
 * per-m² limits, a district-heating bonus and an optional loan for new living space, plus a
 * one-off subsidy for thermal renovation. Inputs are strings in the Context under the section
 * FoerderVorlage_42. The FoerderArt codes 0 to 2 from FoerderArtList choose both the cap and the
 * subsidy percentage. MaxFoerderhoehe scales the cap by the income percentage of a cached
 * EinkommenItemCollection1, whose income is assigned only when EinkommenZuHoch is read.
 * GetZuschuss applies the chosen percentage to the annuity repayment.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	///  <summary>
	/// Ansuchen um Zuschüsse aus Mitteln der Wohnhaussanierung
	///  </summary>
	public class FoerderVorlage_42 : FoerderVorlage_32, IPrintableZuschuesseEinmalig
	{
		/// <summary>
		/// foerderArtlist, einkommenCol and zuschusssatzCol are filled on first access and reused;
		/// darlehenIntern is recomputed on every read of DarlehenIntern.
		/// </summary>
		private ArrayList foerderArtlist = null;
		private bool einkommenZuHoch = false;
		private decimal darlehenIntern = 0;
		private EinkommenItemCollection einkommenCol = null;
		private ZuschusssatzCollection zuschusssatzCol = null;

		#region Properties
				
		/// <summary>
		/// Anschluss an Fernwärme
		/// </summary>
		public bool AnschlussFernwaerme
		{
			get{
				// Turns on the 2,000-per-flat bonus in DarlehenIntern.
				return System.Convert.ToBoolean(
					Context.GetString(
					 "FoerderVorlage_42","AnschlussFernwaerme","false"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","AnschlussFernwaerme",value.ToString());
			}
		}


		/// <summary>
		/// Anzahl Wohnungen
		/// </summary>
		public int AnzahlWohnungen
		{
			get{
				// Converted through Int16, so a stored count above 32,767 makes the getter throw.
				return System.Convert.ToInt16(
					Context.GetString(
					"FoerderVorlage_42","AnzahlWohnungen","0"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","AnzahlWohnungen",value.ToString());
			}
		}

		private Beratung Beratung
		{
			// Null when the date object is not a FoerderStichtag_6 or its Context is not a
			// Beratung.
			get{ return this.Stichtag_6.Context as Beratung; }
		}

		/// <summary>
		/// Bewilligung
		/// </summary>
		public bool BewilligungAlt
		{
			get{
				return System.Convert.ToBoolean(
					Context.GetString(
					"FoerderVorlage_42","BewilligungAlt","false"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","BewilligungAlt",value.ToString());
			}
		}

		/// <summary>
		/// Darlehenshöhe
		///</summary>
		public virtual decimal DarlehenIntern
		{
			get{
				decimal maxProzent = 0;
				decimal maxProM2 = 0;

				// Starts from the full renovation cost and adjusts it in a fixed order. A listed
				// building resets the amount to full cost after the Ortskern limits, and the bonus
				// and the new-space loan are added before the final cap.
				this.darlehenIntern = this.KostenSanierung ;

				if(this.Ortskern)
				{
					// For positive costs this always lowers the amount to 80 % of KostenSanierung.
					// If the cost per m² of Nutzflaeche exceeds the limit, the amount becomes
					// limit × area instead: 50,000 over 40 m² is 1,250 > 1,000, which gives
					// 40,000.
					maxProzent = darlehenIntern * 80 / 100;
					if(this.darlehenIntern > maxProzent)
					{
						this.darlehenIntern = maxProzent;
					}

					maxProM2 = this.KostenSanierung / this.Stichtag.Nutzflaeche;
					if(maxProM2 > this.MaximaleKostenProM2)
					{
						this.darlehenIntern = this.MaximaleKostenProM2 * this.Stichtag.Nutzflaeche;
					}
				}

				if(this.DenkmalgeschuetztesObjekt)
				{
					this.darlehenIntern = this.KostenSanierung;
				}

				if(this.AnschlussFernwaerme)
				{
					// 2,000 per flat, so 3 flats add 6,000.
					this.darlehenIntern = this.darlehenIntern + ((decimal)(this.AnzahlWohnungen)) * 2000;
				}
				
				if(this.FoerderArt > 0)
				{
					// Added after the Fernwaerme bonus, for FoerderArt 1 and 2 only.
					this.darlehenIntern += this.GetDarlehenNeuerWohnraum();
				}

				// FoerderArt 2 is not capped here; MaxFoerderhoehe returns 0 for it.
				if(this.FoerderArt < 2 && this.darlehenIntern > this.MaxFoerderhoehe)
				{
					this.darlehenIntern = this.MaxFoerderhoehe;
				}

				return this.darlehenIntern;
			}
			set{
				this.darlehenIntern = value;
			}
		}


		/// <summary>
		/// Darlehen neuer Wohnraum
		/// </summary>
		public decimal DarlehenNeuerWohnraum
		{
			get{ return this.GetDarlehenNeuerWohnraum(); }
		}

		/// <summary>
		/// Denkmalgeschütztes Objekt
		/// </summary>
		public bool DenkmalgeschuetztesObjekt
		{
			get{
				return System.Convert.ToBoolean(
					Context.GetString(
					"FoerderVorlage_42","DenkmalgeschuetztesObjekt","false"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","DenkmalgeschuetztesObjekt",value.ToString());
			}
		}

		private EinkommenItemCollection EinkommenCol
		{
			get
			{
				if(this.einkommenCol == null)
				{
					this.einkommenCol = new EinkommenItemCollection1();
				}
				return this.einkommenCol;
			}
		}

		/// <summary>
		/// Einkommen zu hoch
		/// </summary>
		public bool EinkommenZuHoch
		{
			get{ 
				// Einkommen is set only here, and MaxFoerderhoehe uses the same cached collection,
				// so its percentage depends on this property having been read. A Prozent of 0
				// means the income limit is exceeded. The result is registered as a broken rule
				// and Validate runs, so reading this property has side effects.
				this.EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
				this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
				this.EinkommenCol.Personen = this.Stichtag.Personen;
				this.einkommenZuHoch = (this.EinkommenCol.Prozent == 0);
				this.BrokenRules.Assert("EinkommenZuHoch", 
					"Die Einkommensgrenze wurde überschritten!", 
					this.einkommenZuHoch);
				this.Validate();
				return this.einkommenZuHoch; 
			}
		}

		/// <summary>
		/// Fläche
		/// </summary>
		public decimal Flaeche
		{
			get{
				// Area of the new living space; within this class only GetDarlehenNeuerWohnraum
				// reads it.
				return System.Convert.ToDecimal(
					Context.GetString(
					 "FoerderVorlage_42","Flaeche","0.0"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","Flaeche",value.ToString());
			}
		}


		/// <summary>
		/// FoerderArt List
		/// </summary>
		public override ArrayList FoerderArtList
		{
			get{
				if(this.foerderArtlist == null)
				{
					this.foerderArtlist = new ArrayList();
					// The values 0 to 2 are the FoerderArt codes tested in DarlehenIntern,
					// MaxFoerderhoehe, GetDarlehenNeuerWohnraum and GetZuschuss.
					this.foerderArtlist.Add(new TextValuePair("Miet- und Eigentumswohnung", 0));
					this.foerderArtlist.Add(new TextValuePair("Wohnhäuser mit bis zu 3 Wohnungen", 1));
					this.foerderArtlist.Add(new TextValuePair("Wohnhäuser mit mehr als 3 Wohnungen", 2));
				}
				return this.foerderArtlist;
			}
		}
		
		/// <summary>
		/// Kosten neuer Wohnraum
		/// </summary>
		public decimal KostenNeuerWohnraum
		{
			get{
				return System.Convert.ToDecimal(
					Context.GetString(
					 "FoerderVorlage_42","KostenNeuerWohnraum","0.0"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","KostenNeuerWohnraum",value.ToString());
			}
		}

		/// <summary>
		/// Kosten Sanierung
		/// </summary>
		public decimal KostenSanierung
		{
			get{
				return System.Convert.ToDecimal(
					Context.GetString(
					"FoerderVorlage_42","KostenSanierung","0.0"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","KostenSanierung",value.ToString());
			}
		}
		
		/// <summary>
		/// Laufzeit (Jahre)
		/// </summary>
		public override int LaufzeitInJahren
		{
			get{
				// Passivhaus is checked first, so a passive house in the town centre gets 25
				// years, not 20.
				if(Passivhaus)
				{
					return 25;
				}
				else if(Ortskern)
				{
					return 20;
				}
				else
				{
					return 15;
				}
			}
		}

		/// <summary>
		/// Maximale Kosten pro m2 Nutzfläche
		/// </summary>
		public decimal MaximaleKostenProM2
		{
			get
			{
				decimal maxM2 = 0;
				
				// 1,000 EUR/m² in a town centre, otherwise 800; this limit applies to both
				// renovation and new-space costs.
				maxM2 = this.Ortskern ? 1000 : 800;

				return maxM2;
			}
		}


		/// <summary>
		/// Maximale Förderung Bewilligung alt
		/// </summary>
		public decimal MaximaleFoerderungBewilligungAlt
		{
			// Upper limit for the new-space loan when BewilligungAlt is set.
			get{ return 13500; }
		}

		
		/// <summary>
		/// Maximale Förderhöhe
		/// </summary>
		public override decimal MaxFoerderhoehe
		{
			get{
				decimal max = 0;

				this.EinkommenCol.Personen = this.Stichtag.Personen;

				this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;

				// FoerderArt 2 matches neither branch, so max stays 0. Example: a cap of 40,000
				// and Prozent 75 give 30,000; with zero persons the cap is 0.
				if(this.FoerderArt == 0)
				{
					max = this.MaxFhEinzelneWohnung;
				}

				if(this.FoerderArt == 1)
				{
					max = this.MaxFhDreiWohnungen;
				}

				if(this.EinkommenCol.Personen > 0)
				{
					max = (max / 100) * this.EinkommenCol.Prozent;
				}
				else
				{
					max = 0;
				}

				return max;
			}
		}

		/// <summary>
		/// Ortskern (auch Fußgängerzone)
		/// </summary>
		public bool Ortskern
		{
			get{
				return System.Convert.ToBoolean(
					Context.GetString(
					 "FoerderVorlage_42","Ortskern","false"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","Ortskern",value.ToString());
			}
		}

		/// <summary>
		/// Raten
		/// </summary>
		public override IPrintableItem[] Raten
		{
			get{

				PrintableItem item = null;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				IPrintableItem[] items = null;

				items = new IPrintableItem[1];

				// The same repayment amount appears in the text, formatted with 2 decimals, and as
				// the item's value.
				sb.Append(String.Format("\tRückzahlungsrate {0} Jahre: {1}", 
					this.LaufzeitInJahren,
					Format.Betrag(this.GetRueckzahlungAnnuitaetenKredit(), 2)));

				item = new PrintableItem(
					this.Bezeichnung,
					sb.ToString(), 
					this.GetRueckzahlungAnnuitaetenKredit());

				items[0] = item;

				return items;
			}
		}
		
		private FoerderStichtag_6 Stichtag_6
		{
			get{ return this.FoerderStichtag as FoerderStichtag_6; }
		}

		/// <summary>
		/// Thermische Sanierung
		/// </summary>
		public bool ThermischeSanierung
		{
			get{
				return System.Convert.ToBoolean(
					Context.GetString(
					 "FoerderVorlage_42","ThermischeSanierung","false"));
			}
			set{
				Context.WriteString(
				 "FoerderVorlage_42","ThermischeSanierung",value.ToString());
			}
		}


		/// <summary>
		/// Viewer Type
		/// </summary>
		public override Type ViewerType
		{
			get{	
				return typeof(BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls.ctlFoerderVorlage_42_100101);
			}
		}

		/// <summary>
		/// Zuschüsse
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get{

				IPrintableItem[] items = null;

				PrintableItem item = null;

				System.Text.StringBuilder sb = null;

				sb = new System.Text.StringBuilder();
				// The one-off subsidy is printed as a single Sanierung entry.
				sb.Append("\tSanierung");

				item = new PrintableItem(
					this.Bezeichnung,
					sb.ToString(), 
					this.GetZuschussEinmalig());

				items = new IPrintableItem[1];
				items[0] = item;
				return items;
			}
		}

		/// <summary>
		/// Zuschuss > 3 Wohnungen
		/// </summary>
		protected decimal ZuschussMehrAls3Wohnungen
		{
			get
			{
				// Row chosen by CurrentNez from the table below; GetZuschuss uses its Betrag as
				// the percentage for FoerderArt 2.
				ZuschusssatzItem zuss = this.ZuschusssatzCollection[this.CurrentNez];
				
				return zuss.Betrag;
			}
		}

		/// <summary>
		/// Zusuchsatz Collection
		/// </summary>
		public override ZuschusssatzCollection ZuschusssatzCollection
		{
			get
			{
			    if(this.zuschusssatzCol == null)
				{
					this.zuschusssatzCol = new ZuschusssatzCollection();
					// Id, percentage and label for each NEZ band; CurrentNez selects the row by
					// its id.
					this.zuschusssatzCol.Add(new ZuschusssatzItem(0, 40, "40% (NEZ <= 15) (Passivhaus)"));
					this.zuschusssatzCol.Add(new ZuschusssatzItem(1, 40, "40% (NEZ <= 45) "));
					this.zuschusssatzCol.Add(new ZuschusssatzItem(2, 35, "35% (NEZ <= 65) "));
					this.zuschusssatzCol.Add(new ZuschusssatzItem(3, 30, "30% (NEZ <= 75) "));
					this.zuschusssatzCol.Add(new ZuschusssatzItem(4, (decimal)25.0, "25% (NEZ > 75 mit Mindeststandards)"));
					this.zuschusssatzCol.Add(new ZuschusssatzItem(5, 50, "50% (nachträglicher Lifteinbau)"));
				}
				return this.zuschusssatzCol;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Darlehen neuer Wohnraum
		/// </summary>
		public decimal GetDarlehenNeuerWohnraum()
		{
			decimal darlehen = 0;
			decimal test = 0;
			decimal flaeche = this.Flaeche;
		
			// A zero area yields 0 and avoids dividing by zero; for FoerderArt 2 the area counts
			// at most 90 m².
			if(flaeche > 0)
			{
				if(this.FoerderArt == 2 && flaeche > 90)
				{
					flaeche = 90;
				}

				// A cost per m² above the limit is replaced by limit × area: 100,000 on 90 m² is
				// 1,111 > 800, which gives 72,000. With BewilligungAlt set, this is then cut to
				// 13,500.
				test = this.KostenNeuerWohnraum / flaeche;
				if(test > this.MaximaleKostenProM2)
				{
					darlehen = this.MaximaleKostenProM2 * flaeche;
				}
				else
				{
					darlehen = this.KostenNeuerWohnraum;
				}

				if(BewilligungAlt && darlehen > this.MaximaleFoerderungBewilligungAlt)
				{
					darlehen = this.MaximaleFoerderungBewilligungAlt;
				}
			}
			return darlehen;
		}

		/// <summary>
		/// get Förderbares Darlehen
		/// </summary>
		/// <returns></returns>
		public override decimal GetFoerderbaresDarlehen()
		{
			decimal d = 0;
			d = this.Darlehenshoehe;

			// Only FoerderArt 0 and 1 are limited to MaxFoerderhoehe; for 2, Darlehenshoehe passes
			// through unchanged.
			if(this.FoerderArt < 2)
			{
				d = (this.Darlehenshoehe <= this.MaxFoerderhoehe ? this.Darlehenshoehe : this.MaxFoerderhoehe);
			}

			return d;
		}

		/// <summary>
		/// get Zuschuss Einmalig
		/// </summary>
		/// <returns></returns>
		public decimal GetZuschussEinmalig()
		{
			decimal d = 0;

			if(this.ThermischeSanierung)
			{
				// A fixed 3,750 / 10 = 375 when thermal renovation is chosen, otherwise 0.
				d += 3750 / (decimal)10.0;
			}

			return d;
		}
		
		/// <summary>
		/// Zuschuss ermitteln
		/// </summary>
		/// <returns></returns>
		public override decimal GetZuschuss()
		{
			decimal zuschuss = 0;
			decimal prozent = 0;

			// The percentage depends on FoerderArt; any other code keeps 0 and gives no subsidy.
			if(this.FoerderArt == 0)
			{
				prozent = this.ZuschussEinzelneWohnung;
			}
			else if(this.FoerderArt == 1)
			{
				prozent = this.ZuschussBis3Wohnungen;
			}
			else if(this.FoerderArt == 2)
			{
				prozent = this.ZuschussMehrAls3Wohnungen;
			}

			// Percentage share of the annuity repayment: a repayment of 500 at 40 % gives 200.
			zuschuss = this.GetRueckzahlungAnnuitaetenKredit() / 100 * prozent;

			return zuschuss;

		}

		#endregion Methods
	}
}

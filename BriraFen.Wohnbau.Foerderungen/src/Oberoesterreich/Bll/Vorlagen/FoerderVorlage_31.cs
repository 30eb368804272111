/*
 * Calculates a housing loan whose amount is an energy-standard base amount plus fixed add-ons for
 * children, accessibility, garage and ecological insulation, scaled by an income-dependent
 * percentage. It also describes the loan's repayment. Every user choice is kept as a string in
 * Context under the section "FoerderVorlage_31", so Context and FoerderStichtag must be set before
 * any setting or calculation is used. DarlehenVerzinsung lazily builds five consecutive interest
 * bands from the completion date. Raten and GetZeitlinie turn each band into a monthly payment on
 * the stored Darlehensbetrag, which is entered separately and is not derived from GetFoerderhoehe.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_31 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// Filled lazily by EinkommenCol; GetFoerderhoehe writes persons, child support and income
		/// into it before reading Prozent.
		/// </summary>
		protected EinkommenItemCollection einkommenCol;
		private EnergieCollection energieCol;

		/// <summary>
		/// Fixed term of 30.0, returned unchanged by Laufzeit; the five bands of DarlehenVerzinsung
		/// together span 360 months.
		/// </summary>
		private decimal laufzeit = new decimal(300,0,0,false,1);

		private FoerderStichtag stichtag;
		private IXmlSlave context;
		private Konditionen darlehenVerzinsung;

		public FoerderVorlage_31()
		{
		}

		/// <summary>
		/// Gibt an ob Förderung für Barrierefrei gewährt werden soll
		/// </summary>
		public bool BarriereFrei
		{
			get
			{
				// A missing entry reads as false; the setter stores bool.ToString(), which
				// Convert.ToBoolean parses back regardless of case.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_31","BarriereFrei","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31","BarriereFrei",value.ToString());
			}
		}

		/// <summary>
		/// Fixed add-on of 3000.0, granted by GetFoerderungBarrierefrei only when BarriereFrei is
		/// set.
		/// </summary>
		public decimal BarriereFreiBetrag
		{
			get{return new decimal(30000,0,0,false,1);}
		}


		/// <summary>
		/// Die Beratung
		/// </summary>
		private Beratung Beratung
		{
			get
			{
				// If the stored Stichtag is not a FoerderStichtag_5, the cast yields null and this
				// access throws.
				return this.Stichtag.Context as Beratung;
			}
		}

		/// <summary>
		/// Förderbetrag für Ökologische Dämmstoffe
		/// </summary>
		private decimal BetragOekologischeDaemmstoffe
		{
			get
			{
				return new decimal(50000,0,0,false,1);
			}
		}

		/// <summary>
		/// Der Context in dem die Vorlage abgespeichert werden soll
		/// </summary>
		public override IXmlSlave Context
		{
			// Backing store for every persisted setting; reading or writing any of them before
			// this is assigned throws a NullReferenceException.
			get{return context;}
			set{context = value;}
		}

		/// <summary>
		/// Konditionen für Landesdarlehen
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				PrintableItem item;
				IPrintableItem[] items = null;
				
				items = new IPrintableItem[1];
				// The amount is the stored Darlehensbetrag, not the result of GetFoerderhoehe.
				item = new PrintableItem("Wohnbaudarlehen",string.Empty,this.Darlehensbetrag);
				items[0] = item;
				
				return items;
			}
		}

		/// <summary>
		/// Darlehensbetrag
		/// </summary>
		public decimal Darlehensbetrag
		{
			get
			{
				// Defaults to 0 when nothing is stored; Raten, GetMonatlicheRate and GetZeitlinie
				// all base their payments on this value.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_31","Darlehensbetrag","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31","Darlehensbetrag",value.ToString());
			}
		}

		/// <summary>
		/// Verzinsung des Darlehens
		/// </summary>
		public Konditionen DarlehenVerzinsung
		{
			get
			{
				// Built once and cached, so a later change of the completion date is not picked up
				// by this instance.
				if(this.darlehenVerzinsung == null)
				{
					Zeitlinie.Monat von;
					Zeitlinie.Monat bis; 

					// Each band starts the month after the previous one ends; AddMonths(59) makes
					// the band 60 months long. This gives months 1–60 at 1.0 %, 61–120 at 2.5 %,
					// 121–180 at 5.0 % and 181–240 at 7.0 %, and the last band runs 120 months
					// (241–360) at 10.5 %.
					von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(59);
					this.darlehenVerzinsung = new Konditionen();
					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition(new decimal(10,0,0,false,1),von,bis,"Landesdarlehen Verzinsung und Tilgung 1 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition(new decimal(25,0,0,false,1),von,bis,"Landesdarlehen Verzinsung und Tilgung 2,5 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition(new decimal(50,0,0,false,1),von,bis,"Landesdarlehen Verzinsung und Tilgung 5 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition(new decimal(70,0,0,false,1),von,bis,"Landesdarlehen Verzinsung und Tilgung 7 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					this.darlehenVerzinsung.Add(new DarlehenZuschussKondition(new decimal(105,0,0,false,1),von,bis,"Landesdarlehen Verzinsung und Tilgung 10,5 %"));
				}
				
				return this.darlehenVerzinsung;
			}
		}

		protected virtual EinkommenItemCollection EinkommenCol
		{
			get
			{
				if(this.einkommenCol == null)
				{
					// Virtual, so an override replaces the collection that GetFoerderhoehe fills
					// and reads.
					this.einkommenCol = new EinkommenItemCollection();
				}

				return this.einkommenCol;
			}
		}

		/// <summary>
		/// Gibt an ob Förderung für eine Einzelgarage gewährt werden soll
		/// </summary>
		public bool Einzelgarage
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_31","Einzelgarage","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31","Einzelgarage",value.ToString());
			}
		}

		/// <summary>
		/// Fixed add-on of 3000.0; GetFoerderungGarage uses it only when Tiefgarage is not chosen.
		/// </summary>
		public decimal EinzelgarageWert
		{
			get{return new decimal(30000,0,0,false,1);}
		}

		/// <summary>
		/// Die Energie Förderhöhen
		/// </summary>
		public EnergieCollection EnergieCollection
		{
			get
			{
				if(this.energieCol == null)
				{
					this.energieCol = new EnergieCollection();
					
					this.energieCol = new EnergieCollection();
					// Only two entries are added, keyed 0 and 1 to match the values Energietyp
					// selects.
					this.energieCol.Add(new EnergieItem(0,new decimal(870000,0,0,false,1),"Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)","Niedrigstenergiehaus"));
                    this.energieCol.Add(new EnergieItem(1,new decimal(920000,0,0,false,1),"Passivhaus (<= 10 kWh/m² Nutzfläche)","Passivhaus"));
				}
				
				return this.energieCol;
			}
		}

		public int Energietyp
		{
			get
			{
				// Selects the EnergieCollection entry; defaults to 0 when nothing is stored.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_31","Energietyp","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31","Energietyp",value.ToString());
			}
		}
		
		public bool FoerderbareFlaeche
		{
			get
			{
				bool foerderbar = false;
				
				// An area of exactly 80.0 counts as eligible. Every read records the Flaeche rule
				// as broken when the area is below 80.0, and GetFoerderhoehe reads this twice
				// (directly and through GetFoerderungKinder).
				foerderbar = (this.Stichtag.Nutzflaeche >= new decimal(800,0,0,false,1));
				BrokenRules.Assert("Flaeche","Nutzfläche muß größer 80m² sein",!foerderbar);

				return foerderbar;
			}
		}


		/// <summary>
		/// Der konkrete Förderstichtag
		/// </summary>
		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				if(this.stichtag == null)
				{
					// Throws rather than returning null, so any calculation that reaches the
					// stichtag fails immediately until the setter has been called.
					throw new System.NullReferenceException("Oberoesterreich.FoerderVorlage_31.FoerderStichtag nicht initialisiert!");
				}

				return this.stichtag;
			}
			set
			{
				this.stichtag = value;
			}
		}

		/// <summary>
		/// Gibt die Anzahl der Kinder nach Zusicherung an.
		/// kann auch im Businesslayer gesetzt werden
		/// </summary>
		public int KinderNachZusicherung
		{
			get
			{
				// Counts only when positive; each child adds 10000.0 in
				// GetFoerderungKinderNachZusicherung.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_31","KinderNachZusicherung","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31","KinderNachZusicherung",value.ToString());
			}
		}
		
		/// <summary>
		/// Laufzeit des Landesdarlehen
		/// </summary>
		public decimal Laufzeit
		{
			get{return this.laufzeit;}
		}

		/// <summary>
		/// Gibt an ob Förderung für ökologische Dämmstoffe gewährt werden soll
		/// </summary>
		public bool OekologischeDaemmstoffe
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_31","OekologischeDaemmstoffe","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31","OekologischeDaemmstoffe",value.ToString());
			}
		}

		/// <summary>
		/// Rückzahlungsraten
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item;
				StringBuilder builder = new StringBuilder();
				IPrintableItem[] items = null;
				decimal[] raten;

				DarlehenZuschussKondition kondition = null; 

				// One monthly rate per band: Prozentsatz × Darlehensbetrag / 100 / 12. For a loan
				// of 100000 the bands give 83.33, 208.33, 416.67, 583.33 and 875.00 (rounded).
				raten = new decimal[this.DarlehenVerzinsung.List.Count];

				items = new IPrintableItem[1];
			
				for(int i=0;i<this.DarlehenVerzinsung.List.Count;i++)
				{
					kondition = this.DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;
					raten[i] = kondition.Prozentsatz * this.Darlehensbetrag / 100 / 12;
				}

				// The text reads raten[0] to raten[4], so it relies on DarlehenVerzinsung holding
				// five bands in chronological order.
				builder.Append(string.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}, ab 21. Jahr {4}",
					Format.Betrag(raten[0],2),
					Format.Betrag(raten[1],2),
					Format.Betrag(raten[2],2),
					Format.Betrag(raten[3],2),
					Format.Betrag(raten[4],2)));

				// The item's amount is GetMonatlicheRate, which equals the first band's rate at 1
				// %.
				item = new PrintableItem("Wohnbauförderung",builder.ToString(), this.GetMonatlicheRate());
				items[0] = item;

				return items;
			}
		}

		/// <summary>
		/// Konkreter Förderstichtag
		/// </summary>
		private FoerderStichtag_5 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_5;
			}
		}

		/// <summary>
		/// Gibt an ob Förderung für eine Tiefgarage gewährt werden soll
		/// </summary>
		public bool Tiefgarage
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_31","Tiefgarage","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_31","Tiefgarage",value.ToString());
			}
		}

		public decimal TiefgarageWert
		{
			get{return new decimal(66000,0,0,false,1);}
		}


		/// <summary>
		/// Die zur Vorlage gehörende Guiklasse
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_31_090101);
			}
		}

		/// <summary>
		/// Liefert die Förderand der Wohnbauförderung nach Energietyp
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderbetrag(int energietyp)
		{
			// Looks up the given type in EnergieCollection: 87000.0 for type 0, 92000.0 for type
			// 1.
			return this.EnergieCollection[energietyp].Betrag;

		}
		
		/// <summary>
		/// Die Förderhöhe wird durch das Aufaddieren der Förderbeträge für
		/// Energietyp, Kinder, Barrierefrei, ökologische Dämmstoffe und Garage, multipliziert mit dem
		/// Prozentsatz des zutreffenen Einkommenintervalles berechnet
		/// </summary>
		public virtual decimal GetFoerderhoehe()
		{
			decimal hoehe = new decimal(0,0,0,false,1);
				
			// With an area below 80.0 the result stays 0 and only the Flaeche rule is recorded;
			// with no persons it also stays 0, and the PersonenReq rule is recorded instead.
			if(this.FoerderbareFlaeche)
			{
				if(this.Stichtag.Personen > 0)
				{
					// These inputs must be set before Prozent is read below.
					this.EinkommenCol.Personen = this.Stichtag.Personen;
					this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
					this.EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;

					// Förderbetrag des WEC-Landesdarlehens
					hoehe = this.GetFoerderbetrag(this.Energietyp);
				
					hoehe += this.GetFoerderungKinder();
					hoehe += this.GetFoerderungKinderNachZusicherung();
					hoehe += this.GetFoerderungBarrierefrei();
					hoehe += this.GetFoerderungGarage();
					hoehe += this.GetFoerderungOekologischeDaemmstoffe();
				
					// Example: Energietyp 1 (92000.0) + two children (20000.0) + Tiefgarage
					// (6600.0) = 118600.0; at a Prozent of 50 this gives 118600 × 50 / 100 =
					// 59300.
					hoehe *= this.EinkommenCol.Prozent;
					hoehe /= new decimal(100);
				}
				else
				{
					this.BrokenRules.Assert("PersonenReq","Keine Personen in den Stammdaten",(this.Stichtag.Personen <= 0));
				}
			}

			return hoehe;
		}

		/// <summary>
		/// Förderung für Barrierfreie Wohnungen
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderungBarrierefrei()
		{
			decimal foerderung = new decimal(0,0,0,false,1);
			if(this.BarriereFrei)
			{
				foerderung = this.BarriereFreiBetrag;
			}

			return foerderung;
		}

		/// <summary>
		/// Liefert den Fördeungswert für die Garage
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderungGarage()
		{
			decimal wert = new decimal(0);
			
			// Tiefgarage takes precedence, so with both flags set only 6600.0 is granted;
			// Einzelgarage alone gives 3000.0, and neither gives 0.
			wert = this.Tiefgarage ? this.TiefgarageWert : (this.Einzelgarage ? this.EinzelgarageWert : new decimal(0));
				
			return wert;
		}

		/// <summary>
		/// Förderung für Kinder nach Zusicherung
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderungKinderNachZusicherung()
		{
			decimal kinder = new decimal(0);
			
			if(this.KinderNachZusicherung > 0)
			{
				kinder = this.KinderNachZusicherung * new decimal(100000,0,0,false,1);
			}
			
			return kinder;
		}

		/// <summary>
		/// Förderung für Kinder
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderungKinder()
		{
			decimal kinder = new decimal(0);
			// Re-checks the area, so this returns 0 when called on its own for an area under 80.0;
			// otherwise it multiplies the stichtag's Kinder by 10000.0.
			if(this.FoerderbareFlaeche)
			{
					kinder = this.Stichtag.Kinder * new decimal(100000,0,0,false,1);
			}
			
			return kinder;
		}

		/// <summary>
		/// Förderung für ökologische Dämmstoffe
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderungOekologischeDaemmstoffe()
		{
			decimal foerderung = new decimal(0);
			if(this.OekologischeDaemmstoffe)
			{
				foerderung = this.BetragOekologischeDaemmstoffe;
			}

			return foerderung;
		}

		/// <summary>
		/// Monatliche Rate des Landesdarlehens
		/// </summary>
		/// <returns></returns>
		public decimal GetMonatlicheRate()
		{
			// A fixed 1 % per year spread over 12 months, the same as the first band of
			// DarlehenVerzinsung; a loan of 120000 gives 100.00.
			return this.Darlehensbetrag * 1 / 100 / 12;
		}

		/// <summary>
		/// Die Zeitlinie
		/// </summary>
		/// <returns></returns>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie linie = null;
			decimal rate = new decimal(0,0,0,false,1);
				
			linie = new Zeitlinie(this.Bezeichnung);
			// Enumerates the bands in insertion order; each becomes a timeline parameter over that
			// band's months, with its monthly rate entered as a negative amount.
			foreach(DarlehenZuschussKondition cond in this.DarlehenVerzinsung)
			{
				rate = cond.Prozentsatz * this.Darlehensbetrag / 100 / 12;
				linie.AddParameter(new Zeitlinie.Parameter(cond.Bezeichnung,cond.Von,cond.Bis,-rate));
			}
				
			return linie;
		}
	}
}

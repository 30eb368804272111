/*
 * Computes housing subsidy figures for one consultation and exposes them as printable items and a
 * monthly timeline. FoerderVorlage_1 derives a loan from a per-square-metre factor, the subsidised
 * floor area and an income limit, and adds an eco bonus. It reads a monthly rate stored in Context
 * and pays as subsidy the part of that rate above a capped share of income. FoerderVorlage_5 keeps
 * the same Context storage but builds its loan by adding up fixed amounts for selected renovation
 * measures, then applies an eco percentage, scaling above 150 m² and a fixed 10.77 % annuity over
 * ten years. Both classes read every figure from Stichtag, so FoerderStichtag must hold a
 * FoerderStichtag_1 before anything is computed.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Template that combines loan, eco bonus, stored monthly rate and income-based subsidy, and
	/// implements the printable and timeline interfaces.
	/// </summary>
	public class FoerderVorlage_1 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
	{
		#region private
		
		/// <summary>
		/// Cached result of the ZumutbarerWohnungsaufwand property, created on first access and
		/// then reused for the lifetime of the instance.
		/// </summary>
		private ZumutbarerWohnungsaufwand.Collection zumutbar = null ;
		#endregion
		#region constructor
		public FoerderVorlage_1():base()
		{
			
		}
		#endregion
		#region properties
		/// <summary>
		/// The setter also hands the same store to Stichtag.OekoVorlage, so the eco values and this
		/// template's values are read from one Context. Stichtag must already resolve to a
		/// FoerderStichtag_1 at that point; otherwise the member access throws a
		/// NullReferenceException.
		/// </summary>
		public override IXmlSlave Context
		{
			get
			{
				return base.Context;
			}
			set
			{
				base.Context = value;
				Stichtag.OekoVorlage.Context = value;
				
			}
		}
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
		/// <summary>
		/// The item appears only when GetDarlehen is positive, but the amount printed is
		/// GetFoerderhoehe, which is the loan plus the eco bonus.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] item = null ;
				PrintableItem pi = null ;
				if(GetDarlehen()> 0.0m)
				{
					pi = new PrintableItem(base.Bezeichnung,string.Empty,this.GetFoerderhoehe());
					item = new IPrintableItem[1];
					item[0] = pi;
				}
				else
				{
					item = new IPrintableItem[0];
				}
				return item ;
			}
		}
		/// <summary>
		/// The threshold matches the one in GetZeitlinie, so subsidies of 3 or less appear in
		/// neither the printout nor the timeline. The description passed is the text of an empty
		/// StringBuilder.
		/// </summary>
		public virtual IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] item = null ;
				PrintableItem pi = null ;
				StringBuilder sb = null ;
				if(this.GetZuschuss() > 3.0m)
				{
					sb = new StringBuilder();

					pi = new PrintableItem(base.Bezeichnung,sb.ToString(),GetZuschuss());
					item = new IPrintableItem[1];
					item[0] = pi;
				}
				else
				{
					item = new IPrintableItem[0];
				}
				return item ;
			}
		}
		/// <summary>
		/// Uses the stored Rate property rather than GetRate, so the printed rate is whatever was
		/// last written to Context. The description shows Laufzeit and Zinssatz, formatted with
		/// Format.Betrag to 3 places.
		/// </summary>
		public virtual IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] item = null ;
				PrintableItem pi = null ;
				StringBuilder sb = null ;
				if(GetDarlehen()> 0.0m)
				{
					sb = new StringBuilder();
					sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz",Laufzeit.ToString(),Format.Betrag(this.Zinssatz,3) ));
					pi = new PrintableItem(base.Bezeichnung,sb.ToString(),this.Rate);
					item = new IPrintableItem[1];
					item[0] = pi;
				}
				else
				{
					item = new IPrintableItem[0];
				}
				return item ;
			}
		}
		/// <summary>
		/// Persisted in Context under section FoerderVorlage_1, key Rate, with "0" as the default
		/// argument. The setter writes value.ToString() and the getter parses with
		/// Convert.ToDecimal, and both use the current culture. Raten, GetZuschuss, GetBelastung
		/// and GetZeitlinie all read this value.
		/// </summary>
		public decimal Rate
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_1","Rate","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_1","Rate",value.ToString());
			}
		}
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_1);
			}
		}
		/// <summary>
		/// Lazily builds the collection and copies the household data from Stichtag into it once.
		/// GetZuschuss copies the same four values again before every use, so a changed Stichtag is
		/// still taken into account.
		/// </summary>
		protected ZumutbarerWohnungsaufwand.Collection ZumutbarerWohnungsaufwand
		{
			get
			{
				if(zumutbar == null)
				{
					zumutbar = new ZumutbarerWohnungsaufwand.Collection();
					zumutbar.BehinderteKinder = this.Stichtag.BehinderteKinder;
					zumutbar.Jungfamilie = this.Stichtag.Jungfamilie;
					zumutbar.Kinder = this.Stichtag.Kinder;
					zumutbar.MindErwerb = this.Stichtag.MindErwerb;
				}

				return zumutbar;
			}
		}
        /// <summary>
        /// Returns null when FoerderStichtag is not a FoerderStichtag_1. Nearly every calculation
        /// dereferences it without a check.
        /// </summary>
        public FoerderStichtag_1 Stichtag
        {
            get
            {
                return this.FoerderStichtag as FoerderStichtag_1;
            }
        }
        /// <summary>
        /// The young-family check comes first but only applies below three children; three or more
        /// children always give 1400, even for a young family. Example: Jungfamilie with 2 children
        /// gives 1200; 3 children give 1400; otherwise 1000.
        /// </summary>
        public virtual decimal Darlehenfaktor
        {
            get
            {
                decimal faktor = 0.0m ;
                if(Stichtag.Jungfamilie && (Stichtag.Kinder < 3))
                {
                    faktor = 1200;
                }
                else if(Stichtag.Kinder >= 3)
                {
                    faktor = 1400.0m ;
                }
                else
                {
                    faktor = 1000.0m;
                }

                
                return faktor;
            }
        }
        /// <summary>
        /// Stored in Context, with Stichtag.WartungLaufzeit as the default argument, and read as a
        /// number of years. GetZeitlinie turns it into months and GetRate passes it to the annuity
        /// engine.
        /// </summary>
        public virtual int Laufzeit
        {
            get
            {

                return Convert.ToInt32(Context.GetString("FoerderVorlage_1","Laufzeit",this.Stichtag.WartungLaufzeit.ToString()));

                
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","Laufzeit",value.ToString());
            }
        }
        /// <summary>
        /// Stored in Context with Stichtag.WartungZinssatz as the default argument; GetRate uses it
        /// as the annual rate for the annuity.
        /// </summary>
        public virtual decimal Zinssatz
        {
			get
			{
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_1","Zinssatz",this.Stichtag.WartungZinssatz.ToString()));



			}
			set
            {
                Context.WriteString("FoerderVorlage_1","Zinssatz",value.ToString());
            
            }
        }
		#endregion
		#region private funktionen
		
		#endregion
		#region public funktionen
		/// <summary>
		/// The loan is Darlehenfaktor times FoerderNutzflaeche, and only when an income limit is
		/// set and the eligible income does not exceed it. Example: factor 1200 and 90 m² give
		/// 108000.
		/// </summary>
		public virtual decimal GetDarlehen()
        {
            decimal foerderung = 0.0m ;
            // A MaxEinkommen of zero means no loan at all, not an unlimited one.
            if(this.Stichtag.MaxEinkommen != 0.0m && this.Stichtag.Beratung.Einkommen.FoerderbareSumme <= this.Stichtag.MaxEinkommen)
			{
				foerderung = Darlehenfaktor * Stichtag.FoerderNutzflaeche;
			}

			// Records a broken rule whenever the eligible income is above MaxEinkommen, including
			// the case where MaxEinkommen is zero and the income is positive. The call repeats
			// each time GetDarlehen runs, and many other members call it.
			this.BrokenRules.Assert("EinkommenZuHoch",
				"Keine Gewährung der Förderung, da das Einkommen zu hoch ist!",
				Stichtag.Beratung.Einkommen.FoerderbareSumme > this.Stichtag.MaxEinkommen
				);

			return foerderung;
		}
        /// <summary>
        /// Calculates an annuity on the full GetFoerderhoehe amount at Zinssatz over Laufzeit
        /// years, with yearly periods, the 30/360 day count and payment in arrears. The result is
        /// returned only and is never written to Rate.
        /// </summary>
        public virtual decimal GetRate()
        {
            decimal rate = 0.0m ;

            AkEngineFoerderung eng = null ;
            eng = new AkEngineFoerderung(GetFoerderhoehe(),0.0m,0.0m,
                Zinssatz,
                Periode.GetPeriode(Periode.ID_Jaehrlich),
                Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
                Periode.GetPeriode(Periode.ID_Jaehrlich),
                Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig),
                Laufzeit);
            rate = eng.GetRate();
            // The engine works on yearly periods, so its rate is converted here into a monthly
            // amount.
            rate = Periode.Monatlich(rate,Periode.GetPeriode(Periode.ID_Jaehrlich));
            return rate;

        }
		/// <summary>
		/// The subsidy is the stored monthly Rate minus the reasonable housing cost. That cost is
		/// the eligible income times a percentage from ZumutbarerWohnungsaufwand, with the
		/// percentage capped at 25 and the result floored at 0. It is only computed when
		/// GetDarlehen is positive. Example: income 2000 and percentage 30 capped to 25 give 500; a
		/// Rate of 700 then gives 200.
		/// </summary>
		public virtual decimal GetZuschuss()
		{
			decimal rate = 0.0m ;
			decimal minRate = 0.0m ;
			decimal percent = 0.0m ;

			if(GetDarlehen()>0.0m) 
			{
				// The cached collection was filled at first access, so the current household data
				// is copied in again before the percentage is requested.
				ZumutbarerWohnungsaufwand.BehinderteKinder = Stichtag.BehinderteKinder;
				ZumutbarerWohnungsaufwand.Jungfamilie = Stichtag.Jungfamilie;
				ZumutbarerWohnungsaufwand.Kinder = Stichtag.Kinder;
				ZumutbarerWohnungsaufwand.MindErwerb = Stichtag.MindErwerb;

				percent = ZumutbarerWohnungsaufwand.GetZumutbarerWohnungsaufwand(Stichtag.Personen,Stichtag.Beratung.Einkommen.FoerderbareSumme);
				if(percent>25)
					percent = 25;
                
				minRate = Stichtag.Beratung.Einkommen.FoerderbareSumme * percent / 100 ;

				rate =  Rate - minRate;

				if(rate<0)
					rate=0.0m;

			}
			
			return rate;
		}
		/// <summary>
		/// Monthly burden left after the subsidy. Example: Rate 700 minus subsidy 200 gives 500.
		/// When there is no loan the subsidy is 0 and the whole Rate remains.
		/// </summary>
		public decimal GetBelastung()
		{
			return Rate -this.GetZuschuss();
		}
        
        /// <summary>
        /// Eco bonus as eco points times the surcharge per point times the subsidised floor area,
        /// all taken from Stichtag.
        /// </summary>
        public virtual decimal GetOekoFoerderung()
		{
			decimal foerderung = 0.0m ;
			foerderung = this.Stichtag.OekoVorlage.OekoPunkte*Stichtag.OekoVorlage.OekoZuschlag*Stichtag.FoerderNutzflaeche;
			return foerderung;
		}
		/// <summary>
		/// Total funding is the loan plus the eco bonus; Darlehen and GetRate both use this sum.
		/// </summary>
		public virtual decimal GetFoerderhoehe()
		{
			decimal foerderung = 0.0m ;
			foerderung =  GetDarlehen() + this.GetOekoFoerderung();
			return foerderung;
		}
		/// <summary>
		/// Builds a timeline starting with the completion month, in which the rate is entered as a
		/// negative amount and the subsidy as a positive one.
		/// </summary>
		public virtual Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null ;
            Zeitlinie.Monat start = null ;
            Zeitlinie.Monat ende = null ;

            zeitlinie = new Zeitlinie(Bezeichnung);
            start = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
            // Subtracting one makes the end month inclusive. Example: 25 years give 299 added
            // months, so 300 monthly entries.
            ende = start.AddMonths(Laufzeit*12-1);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate",start,ende,-1*this.Rate));
            if(GetZuschuss() > 3)
                zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss",start,ende,GetZuschuss()));

            return zeitlinie;
        }
		#endregion
	}
	/// <summary>
	/// Renovation template that replaces the loan calculation with a sum of per-measure amounts
	/// that depend on building type. Because it lists the interfaces again, calls made through
	/// IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse and IZeitlinie reach its own
	/// Darlehen, Raten, Zuschuesse and GetZeitlinie, which hide the base members. Calls made
	/// through a FoerderVorlage_1 reference still reach the base versions.
	/// </summary>
	public class FoerderVorlage_5 : FoerderVorlage_1, IZeitlinie, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse
	{
		#region private
		/// <summary>
		/// Selection lists that are built on first access of their properties. The list positions
		/// are the indexes stored by the Current... properties.
		/// </summary>
		protected ArrayList gebaeudeTyp = null ;
		protected ArrayList daemmungAussenwand = null ;
		protected ArrayList daemmungFenster = null ;
		protected ArrayList einbauZentralheizung = null ;
		protected ArrayList austauschZentralkessel = null ;
		#endregion
		#region constructor
		public FoerderVorlage_5():base()
		{

		}
		#endregion
		#region properties
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_5);
			}
		}
		/// <summary>
		/// Unlike the base class, this checks GetFoerderhoehe itself, so an item also appears when
		/// only the eco share is positive.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] item = null ;
				PrintableItem pi = null ;
				if(GetFoerderhoehe() > 0.0m)
				{
					item = new IPrintableItem[1];
					pi = new PrintableItem(Bezeichnung,string.Empty,GetFoerderhoehe());
					item[0] = pi;
				}
				else
				{
					item = new IPrintableItem[0];

				}
				return item;
			}
		}
		/// <summary>
		/// Uses the computed GetRate instead of the stored Rate, with a fixed description that
		/// matches the annuity and term in GetRate and GetZeitlinie.
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] item = null ;
				PrintableItem pi = null ;
				StringBuilder sb = null ;
				if(this.GetRate() > 0)
				{
					sb = new StringBuilder();
					sb.Append("\t10 Jahre Laufzeit, 10,77 % Annuitaet");
					pi = new PrintableItem(Bezeichnung,sb.ToString(),this.GetRate());
					item = new IPrintableItem[1];
					item[0] = pi;
				}
				else
				{
					item = new IPrintableItem[0];

				}
				return item;
			}
		}
		/// <summary>
		/// Always empty, so this template never reports a subsidy.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] item = new IPrintableItem[0];

				return item;
			}
		}

		/// <summary>
		/// Entry values 0 and 1 are the indexes stored in CurrentGebaeudeTyp.
		/// </summary>
		public ArrayList GebaeudeTyp
		{
			get
			{
				if(this.gebaeudeTyp == null)
				{
					this.gebaeudeTyp = new ArrayList();
					this.gebaeudeTyp.Add(new TextValuePair("Wohnhaus", 0));
					this.gebaeudeTyp.Add(new TextValuePair("Wohnung",1));
				}

				return this.gebaeudeTyp;
			}
		}
		/// <summary>
		/// Every amount property treats 0 as Wohnhaus and any other value as Wohnung.
		/// </summary>
		public int CurrentGebaeudeTyp
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_5","CurrentGebaeudeTyp","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_5","CurrentGebaeudeTyp",value.ToString());
			}
		}
		/// <summary>
		/// When set, the 150 m² scaling in GetFoerderhoehe is skipped.
		/// </summary>
		public bool Bauernhaus
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_5","Bauernhaus","false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_5","Bauernhaus",value.ToString());
			}
		}
		/// <summary>
		/// Each SelectionItem holds a Wohnhaus and a Wohnung amount. BetragDaemmungAussenwand adds
		/// the chosen amount to a base of 9500 or 5100.
		/// </summary>
		public virtual ArrayList DaemmungAussenwandList
		{
			get
			{
				if(daemmungAussenwand == null)
				{
					this.daemmungAussenwand = new ArrayList();
					this.daemmungAussenwand.Add(new SelectionItem(0,"U-Wert Außenwand >= 28",0.0m,0.0m));
					this.daemmungAussenwand.Add(new SelectionItem(1,"U-Wert Außenwand < 28",1500.0m,700.0m));
					this.daemmungAussenwand.Add(new SelectionItem(2,"U-Wert Außenwand < 24",2900.0m,1500.0m));
									
				}

				return this.daemmungAussenwand;
			}
		}
		/// <summary>
		/// Used directly as a list index, so a stored value outside 0 to 2 makes the ArrayList
		/// indexer throw ArgumentOutOfRangeException.
		/// </summary>
		public int CurrentDaemmungAussenwand
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_5","CurrentDaemmungAussenwand","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_5","CurrentDaemmungAussenwand",value.ToString());
			}
		}
		/// <summary>
		/// Amounts are per window or door; GetDarlehen multiplies them by AnzahlFensterTueren.
		/// </summary>
		public virtual ArrayList DaemmungFensterList
		{
			get
			{
				if(daemmungFenster == null)
				{
					this.daemmungFenster = new ArrayList();
					this.daemmungFenster.Add(new SelectionItem(0,"U-Wert < 1,7 - 1,1 je Stück",350.0m,350.0m));
					this.daemmungFenster.Add(new SelectionItem(1,"U-Wert < 1,1 - 0,8 je Stück",450.0m,450.0m));
					this.daemmungFenster.Add(new SelectionItem(2,"U-Wert < 0,8 je Stück",550.0m,550.0m));
									
				}

				return this.daemmungFenster;
			}
		}
		public int CurrentDaemmungFenster
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_5","CurrentDaemmungFenster","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_5","CurrentDaemmungFenster",value.ToString());
			}
		}
		/// <summary>
		/// Chosen through CurrentZentralHeizung and used only when EinbauZentralHeizungOhneFw is
		/// set. The Stückholzkessel entry has no Wohnung amount.
		/// </summary>
		public ArrayList EinbauZentralHeizungList
		{
			get
			{
				if(einbauZentralheizung == null)
				{
					this.einbauZentralheizung = new ArrayList();
					this.einbauZentralheizung.Add(new SelectionItem(0,"Ölkessel, Gas-Brennwertgerät",10200.0m,3600.0m));
					this.einbauZentralheizung.Add(new SelectionItem(1,"Stückholzkessel mit Pufferspeicher",16000.0m,0.0m));
					this.einbauZentralheizung.Add(new SelectionItem(2,"Biomasseheizung",13000.0m,5800.0m));
				}

				return this.einbauZentralheizung;
			}
		}
		public int CurrentZentralHeizung
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_5","CurrentZentralHeizung","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_5","CurrentZentralHeizung",value.ToString());
			}
		}
		/// <summary>
		/// Chosen through CurrentAustauschZentralkessel for BetragAustauschHeizkessel. As with the
		/// heating list, the Stückholzkessel Wohnung amount is 0.
		/// </summary>
		public virtual ArrayList AustauschZentralKesselList
		{
			get
			{
				if(austauschZentralkessel == null)
				{
					this.austauschZentralkessel = new ArrayList();
					this.austauschZentralkessel.Add(new SelectionItem(0,"Ölkessel, Gas-Brennwertgerät",4400.0m,2200.0m));
					this.austauschZentralkessel.Add(new SelectionItem(1,"Stückholzkessel mit Pufferspeicher",11600.0m,0.0m));
					this.austauschZentralkessel.Add(new SelectionItem(2,"Biomasseheizung",13100.0m,4400.0m));
				}

				return this.austauschZentralkessel;
			}
		}
		public int CurrentAustauschZentralkessel
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_5","CurrentAustauschZentralkessel","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_5","CurrentAustauschZentralkessel",value.ToString());
			}
		}

		/// <summary>
		/// Each measure flag below is stored in Context as "True" or "False" text and decides
		/// whether GetDarlehen adds the matching Betrag property.
		/// </summary>
		public bool DaemmungAussenwand
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","DaemmungAussenwand","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","DaemmungAussenwand",value.ToString());
			}
		}
		public bool DaemmungFenster
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","DaemmungFenster","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","DaemmungFenster",value.ToString());
			}
		}
		public bool EinbauZentralHeizungMitFw
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","EinbauZentralheizungMitFw","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","EinbauZentralheizungMitFw",value.ToString());
			}
		}
		public bool EinbauZentralHeizungOhneFw
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","EinbauZentralheizungOhneFw","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","EinbauZentralheizungOhneFw",value.ToString());
			}
		}
		public bool EntfernungHeizkessel
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","EntfernungHeizkessel","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","EntfernungHeizkessel",value.ToString());
			}
		}
		public bool AustauschHeizkessel
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","AustauschHeizkessel","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","AustauschHeizkessel",value.ToString());
			}
		}
		public bool AktivSolaranlage
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","AktivSolaranlage","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","AktivSolaranlage",value.ToString());
			}
		}
		public bool EinbauWaermepumpe
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","Waermepumpe","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","Waermepumpe",value.ToString());
			}
		}
		public bool BehindertengerechteAusstattung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","BehindertengerechteAusstattung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","BehindertengerechteAusstattung",value.ToString());
			}
		}
		public bool Badeinbau
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","Badeinbau","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","Badeinbau",value.ToString());
			}
		}
		public bool SonstigeMassnahmen
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_5","SonstigeMassnahmen","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","SonstigeMassnahmen",value.ToString());
			}
		}
		/// <summary>
		/// Example: Wohnhaus with selection 2 gives 9500 + 2900 = 12400; Wohnung with selection 2
		/// gives 5100 + 1500 = 6600. Selection 0 leaves only the base amount.
		/// </summary>
		public virtual decimal BetragDaemmungAussenwand
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = 9500.0m ;
					betrag += ((SelectionItem)this.DaemmungAussenwandList[this.CurrentDaemmungAussenwand]).BetragWohnhaus;
				}
				else
				{
					betrag = 5100.0m ;
					betrag += ((SelectionItem)this.DaemmungAussenwandList[this.CurrentDaemmungAussenwand]).BetragWohnung;
				}
				
				return betrag;
			}
		}
		/// <summary>
		/// Per-piece amount only; the count is applied in GetDarlehen.
		/// </summary>
		public virtual decimal BetragDaemmungFenster
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag += ((SelectionItem)this.DaemmungFensterList[this.CurrentDaemmungFenster]).BetragWohnhaus;
				}
				else
				{
					betrag += ((SelectionItem)this.DaemmungFensterList[this.CurrentDaemmungFenster]).BetragWohnung;
				}
				
				return betrag;
			}
		}
		/// <summary>
		/// Flat amount per building type, with no selection list.
		/// </summary>
		public virtual decimal BetragEinbauZentralheizungMitFw
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = 11700.0m ;
				}
				else
				{
					betrag = 4400.0m ;
				}
				
				return betrag;
			}
		}
		public virtual decimal BetragEinbauZentralheizungOhneFw
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = ((SelectionItem)this.EinbauZentralHeizungList[this.CurrentZentralHeizung]).BetragWohnhaus;
				}
				else
				{
					betrag = ((SelectionItem)this.EinbauZentralHeizungList[this.CurrentZentralHeizung]).BetragWohnung;
				}
				
				return betrag;
			}
		}
		/// <summary>
		/// Multiplier for BetragDaemmungFenster. With the default of 0, window insulation adds
		/// nothing even when it is selected.
		/// </summary>
		public int AnzahlFensterTueren
		{
			get
			{
				return Convert.ToInt32(Context.GetString("FoerderVorlage_5","AnzahlFensterTueren","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_5","AnzahlFensterTueren",value.ToString());
			}
		}
		public virtual decimal BetragEntfernungHeizungKessel
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = 7300.0m ;
				}
				else
				{
					betrag = 2200.0m ;
				}
				
				return betrag;
			}
		}
		public virtual decimal BetragAustauschHeizkessel
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = ((SelectionItem)this.AustauschZentralKesselList[this.CurrentAustauschZentralkessel]).BetragWohnhaus;
				}
				else
				{
					betrag = ((SelectionItem)this.AustauschZentralKesselList[this.CurrentAustauschZentralkessel]).BetragWohnung;
				}
				
				return betrag;
			}
		}
		public virtual decimal BetragAktivSolaranlage
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = 8700.0m ;
				}
				else
				{
					betrag = 2900.0m ;
				}
				
				return betrag;
			}
		}
		/// <summary>
		/// Same amount for both building types.
		/// </summary>
		public virtual decimal BetragWaermepumpe
		{
			get
			{
				decimal betrag = 2200.0m ;
				
				return betrag;
			}
		}
		public virtual decimal BetragBehindertengerechteAusstattung
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = 7300.0m ;
				}
				else
				{
					betrag = 7400.0m ;
				}
				
				return betrag;
			}
		}
		public virtual decimal BetragBadEinbau
		{
			get
			{
				decimal betrag = 0.0m ;
				if(this.CurrentGebaeudeTyp == 0)
				{
					betrag = 5100.0m ;
				}
				else
				{
					betrag = 4300.0m ;
				}
				
				return betrag;
			}

		}
		/// <summary>
		/// Same amount for both building types.
		/// </summary>
		public virtual decimal BetragSonstiges
		{
			get
			{
				decimal betrag = 7300.0m ;

				return betrag;
			}

		}
		/// <summary>
		/// The limit is only checked through the DarlehenZuHoch broken rule; GetDarlehen does not
		/// cap its result to this value.
		/// </summary>
		public decimal MaxDarlehen
		{
			get
			{
				decimal darlehen = 0.0m;

				if(this.CurrentGebaeudeTyp == 0)
				{
					darlehen = 36400.0m ;
				}
				else
				{
					darlehen = 21800.0m ;
				}

				return darlehen;
			}
		}
		#endregion
		#region functions
		/// <summary>
		/// Loan plus eco share, scaled to 150 m² when the usable area is larger, unless Bauernhaus
		/// is set. Example: 30000 at 200 m² becomes 30000 / 200 * 150 = 22500.
		/// </summary>
		public override decimal GetFoerderhoehe()
		{
			decimal hoehe = this.GetDarlehen() + this.GetOekoFoerderung();

			if(Stichtag.Nutzflaeche>150.0m && !Bauernhaus)
			{
				hoehe = hoehe/Stichtag.Nutzflaeche*150;
			}

			return hoehe;
			
		}
		/// <summary>
		/// Adds the amount of every selected measure, multiplying the window amount by the number
		/// of pieces. Example: a Wohnhaus with solar (8700) and 8 windows at selection 1 (8 × 450 =
		/// 3600) gives 12300.
		/// </summary>
		public override decimal GetDarlehen()
		{
			decimal foerderung = 0.0m ;

			if(AktivSolaranlage)
				foerderung += this.BetragAktivSolaranlage;
			
			if(AustauschHeizkessel)
				foerderung += this.BetragAustauschHeizkessel;
			
			if(Badeinbau)
				foerderung += this.BetragBadEinbau;

			if(BehindertengerechteAusstattung)
				foerderung += this.BetragBehindertengerechteAusstattung;
			
			if(DaemmungAussenwand)
				foerderung += this.BetragDaemmungAussenwand;
			
			if(DaemmungFenster)
				foerderung += this.BetragDaemmungFenster * this.AnzahlFensterTueren;
			
			if(EinbauWaermepumpe)
				foerderung += this.BetragWaermepumpe;
			
			if(EinbauZentralHeizungMitFw)
				foerderung += this.BetragEinbauZentralheizungMitFw;
			
			if(EinbauZentralHeizungOhneFw)
				foerderung += this.BetragEinbauZentralheizungOhneFw;
			
			if(EntfernungHeizkessel)
				foerderung += this.BetragEntfernungHeizungKessel;

			if(SonstigeMassnahmen)
				foerderung += this.BetragSonstiges;
			
			// The rule fires above MaxDarlehen unless disabled-accessible equipment is selected,
			// and the sum is returned unchanged either way. Because GetFoerderhoehe also calls
			// GetOekoFoerderung, which calls GetDarlehen again, this assertion runs more than once
			// per calculation.
			this.BrokenRules.Assert("DarlehenZuHoch",
				string.Format("Das Darlehen darf {0} nicht überschreiten",Format.Betrag(this.MaxDarlehen,2)),
				foerderung > this.MaxDarlehen && !this.BehindertengerechteAusstattung
				);

			return foerderung;
		}
		/// <summary>
		/// Monthly instalment from a fixed annual annuity of 10.77 % of the total funding. Example:
		/// 22500 * 10.77 / 100 / 12 = 201.9375.
		/// </summary>
		public override decimal GetRate()
		{
			decimal rate = 0.0m ;

			rate = this.GetFoerderhoehe() * 10.77m / 100 / 12;//annuität

			return rate;
		}
		/// <summary>
		/// Eco share as a percentage of the loan, at two percent per eco point. Example: 5 points
		/// give 10 %, so a 12300 loan adds 1230.
		/// </summary>
		public override decimal GetOekoFoerderung()
		{
			decimal foerderung = 0.0m ;
			decimal zuschlag = 0.0m ;

			zuschlag = (this.Stichtag.OekoVorlage.OekoPunkte*2);
			foerderung = this.GetDarlehen() * zuschlag/100;
			return foerderung;
		}

		#endregion
		/// <summary>
		/// Fixed ten-year timeline that ignores Laufzeit: 119 added months make 120 inclusive
		/// months. It holds only the negative GetRate instalment and no subsidy entry.
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null ;
			Zeitlinie.Monat start = null ;
			Zeitlinie.Monat ende = null ;

			zeitlinie = new Zeitlinie(Bezeichnung);
			start = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
			ende = start.AddMonths(119);
			zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", start, ende, -1 * this.GetRate()));

			return zeitlinie;
		}
		#region class SelectionItem
		/// <summary>
		/// Immutable option of a selection list with separate amounts for Wohnhaus and Wohnung.
		/// </summary>
		public class SelectionItem
		{
			private int id = 0;
			private string bezeichnung = string.Empty ;
			private decimal betragWohnung = 0.0m ;
			private decimal betragWohnhaus = 0.0m ;

			/// <summary>
			/// The amount parameters come in the order Wohnhaus then Wohnung, which is the reverse
			/// of the field order, so callers must pass the Wohnhaus amount first.
			/// </summary>
			public SelectionItem(int id, string bezeichnung, decimal betragWohnhaus, decimal betragWohnung)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.betragWohnhaus = betragWohnhaus;
				this.betragWohnung = betragWohnung;
			}

			public int Id
			{
				get { return id; }
			}
			public string Bezeichnung
			{
				get{return bezeichnung;}
			}
			public decimal BetragWohnung
			{
				get{return betragWohnung;}
			}
			public decimal BetragWohnhaus
			{
				get{return betragWohnhaus;}
			}
			
		}
		#endregion
	}
}

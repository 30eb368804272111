/*
 * Computes a housing subsidy loan. It takes a per-square-metre amount from one of three lazily
 * built bracket tables, chosen by the stored subsidy type and row id, multiplies it by the
 * subsidisable floor area from FoerderStichtag_1, and cuts the result by tenths when yearly income
 * exceeds a limit set by person count. Choices are stored as strings through the IXmlSlave
 * Context, which must be set before any of them is read. Beratung supplies the completion date and
 * income. The monthly rate, the printable rate and loan items and the repayment timeline each call
 * GetDarlehen again rather than caching it.
 */
using System;
#region Namespaces

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;

using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.EinkommenCollection;
#endregion

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_1: FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie

	{
		/// <summary>
		/// NFLZ compares the stored FoerderArt against these exact strings; any other stored text
		/// selects the Ökologie 2 table.
		/// </summary>
		internal const string FOERDERART_REGELFOERDERUNG = "Regelförderung";
		internal const string FOERDERART_OEKOLOGIE1 = "Ökologie 1";
		internal const string FOERDERART_OEKOLOGIE2 = "Ökologie 2";

		#region member
		protected FoerderNutzflaeche foerdernutzflaeche;
		protected Konditionen kapitalraten;
		protected Konditionen zinsenUndRaten;
		protected Konditionen zinsen;
		protected NFLZ nflz_regelfoerderung;
		protected IXmlSlave context;
		protected NFLZ nflz_oeko1;
		protected NFLZ nflz_oeko2;
		protected decimal nflz;
		protected EinkommenCollection einkommenCol;

		#endregion
		
		#region constructor 

		public FoerderVorlage_1()
		{
			foerdernutzflaeche= new FoerderNutzflaeche();
		}

		#endregion
		 
		#region public properties 
		/// <summary>
		/// Recomputed on every read; GetDarlehen reads it to reduce the loan.
		/// </summary>
		public int KuerzungInZehntel
		{
			get{return GetDarlehensKuerzungInZehntel();}
		}
		public string FoerderArt
		{
			get 
			{
				// Stored in section "Brimetro"; Regelförderung is the default when nothing is
				// stored.
				return this.Context.GetString("Brimetro","FoerderArt",FOERDERART_REGELFOERDERUNG);
			}
			set 
			{
				this.Context.WriteString("Brimetro","FoerderArt",value.ToString());
			}
		}
		public string FoerderungProQM
		{
			get 
			{
				string standardValue=string.Empty;
				if (this.NFLZ_Regelfoerderung.List==null)
				{
					throw new ArgumentException(" NFLZ_Regelfoerderung Liste ist leer! ");
				}
				else 
				{

					// The default choice is the label of the first Regelförderung row.
					standardValue=((NFLZ)this.NFLZ_Regelfoerderung.List[0]).Bezeichnung;
				}

				return this.Context.GetString("Brimetro","FoerderungProQM",standardValue);
			}
			set 
			{
				this.Context.WriteString("Brimetro","FoerderungProQM",value.ToString());
			}
		}

		public decimal NFLZ
		{
			get 
			{
				// All three tables have the same 25 thresholds in the same order, so one stored
				// row id picks the matching bracket in whichever table FoerderArt selects.
				if (this.FoerderArt==FOERDERART_REGELFOERDERUNG)
				{
					return this.NFLZ_Regelfoerderung[CurrentNFZLId].Foerderung;
				}
				else if (this.FoerderArt==FOERDERART_OEKOLOGIE1)
				{
	                return this.NFLZ_Oeko1[CurrentNFZLId].Foerderung;
				}
				else
				{
					return this.NFLZ_Oeko2[CurrentNFZLId].Foerderung;
				}
						
			}
		}

		public NFLZ NFLZ_Regelfoerderung
		{
			get 
			{
				if (this.nflz_regelfoerderung==null)
				{
					// Built once with ids 0–24: 306 below 32.5, 355 from 32, then +5 per step up
					// to 390 at 39, then 400 at 40 rising by 10 to 550 at 55; for example i=36
					// gives 355+4*5=375.
					this.nflz_regelfoerderung=new NFLZ();			
					this.nflz_regelfoerderung.Add(new NFLZ(0,0,306,"NFLZ bis 32,4 - € 306,-"));
					this.nflz_regelfoerderung.Add(new NFLZ(1,32,355,"NFLZ ab 32,5 - € 355,-"));		
					int count=2;
					for(int i=33;i<=39;i++)
					{
						int value=0;
						value=355+(i-32)*5;
						this.nflz_regelfoerderung.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
					for(int i=40;i<=55;i++)
					{
						int value=0;
						value=400+(i-40)*10;
						this.nflz_regelfoerderung.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
				}
				return this.nflz_regelfoerderung;
			}
		}

		public NFLZ NFLZ_Oeko1
		{
			get 
			{
				int count=0;
				if (this.nflz_oeko1==null)
				{
					this.nflz_oeko1=new NFLZ();
					// Same thresholds: 350, 430, +10 per step to 500 at 39, 520 at 40 rising by 20
					// to 700 at 49, 730 at 50 rising by 30 to 880 at 55.
					this.nflz_oeko1.Add(new NFLZ(count,0,350,"NFLZ bis 32,4 - € 350,-"));
					count++;
					this.nflz_oeko1.Add(new NFLZ(count,32,430,"NFLZ ab 32,5 - € 430,-"));
					count++;
					for(int i=33;i<=39;i++)
					{
						int value=0;
						value=430+(i-32)*10;
						this.nflz_oeko1.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
					for(int i=40;i<=49;i++)
					{
						int value=0;
						value=520+(i-40)*20;
						this.nflz_oeko1.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
					for(int i=50;i<=55;i++)
					{
						int value=0;
						value=730+(i-50)*30;
						this.nflz_oeko1.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
				}
				return this.nflz_oeko1;
			}
		}

		public NFLZ NFLZ_Oeko2
		{
			get 
			{
				int count=0;
				if (this.nflz_oeko2==null)
				{
					this.nflz_oeko2=new NFLZ();
					// Same thresholds: 420, 520, +10 per step to 590 at 39, 615 at 40 rising by 25
					// to 840 at 49, 870 at 50 rising by 30 to 1020 at 55.
					this.nflz_oeko2.Add(new NFLZ(count,0,420,"NFLZ bis 32,4 - € 420,-"));
					count++;
					this.nflz_oeko2.Add(new NFLZ(count,32,520,"NFLZ ab 32,5 - € 520,-"));
					count++;
					for(int i=33;i<=39;i++)
					{
						int value=0;
						value=520+(i-32)*10;
						this.nflz_oeko2.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
					for(int i=40;i<=49;i++)
					{
						int value=0;
						value=615+(i-40)*25;
						this.nflz_oeko2.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
					for(int i=50;i<=55;i++)
					{
						int value=0;
						value=870+(i-50)*30;
						this.nflz_oeko2.Add(new NFLZ(count,i,value,"NFLZ ab "+i+" - € "+value+",-"));
						count++;
					}
				}
				return this.nflz_oeko2;
			}
		}
		
		public int CurrentNFZLId
		{
			get 
			{
				// Convert.ToInt16 throws FormatException for non-numeric text and
				// OverflowException outside the Int16 range.
				return Convert.ToInt16(this.Context.GetString("Brimetro","CurrentNFZLId","0"));
			}
			set 
			{
				this.Context.WriteString("Brimetro","CurrentNFZLId",value.ToString());
			}
		}

		public virtual FoerderNutzflaeche Foerdernutzflaeche
		{
			get 
			{
				// Copies persons and actual floor area from the current Stichtag into the shared
				// instance on each read, so GetDarlehen always works from current values.
				foerdernutzflaeche.Personen=this.FoerderStichtag_1.Personen;
				foerdernutzflaeche.TatsaechlicheNutzflaeche=this.FoerderStichtag_1.Nutzflaeche;
				return foerdernutzflaeche;
			}
		}

		public override Type ViewerType		{			get {return typeof(ctlFoerderVorlage_1);}		}
		public override IXmlSlave Context
		{
			set {this.context=value;}
			get {return this.context;}
		}
		/// <summary>
		/// Requires FoerderStichtag to be a FoerderStichtag_1 whose Context is a Beratung;
		/// otherwise the as-casts yield null and every member that reads Beratung throws.
		/// </summary>
		protected Beratung Beratung{get {return FoerderStichtag_1.Context as Beratung;}}
		public FoerderStichtag_1 FoerderStichtag_1{get{return FoerderStichtag as FoerderStichtag_1;}}

		public bool Jungfamilie
		{
			// Stored in section "Eigenheim", unlike the other choices; bool.ToString writes
			// "True"/"False", which Convert.ToBoolean reads back.
			get {return Convert.ToBoolean(this.Context.GetString("Eigenheim","Jungfamilie","false"));}
			set {this.Context.WriteString("Eigenheim","Jungfamilie",value.ToString());}
		}
		public Konditionen DarlehenVerzinsung
		{
			get
			{
				Monat von=null;
				Monat bis=null;
				// A single 1 % condition from the completion month through 359 months later, 360
				// months in all; the list is rebuilt on each read.
				von=new Monat(this.Beratung.Fertigstellungsdatum); 
				this.zinsen=new Konditionen();
				bis=von.AddMonths(359);
				this.zinsen.Add(new DarlehenZuschussKondition(1.0M,von,bis,"Zinsen 1%"));
				return this.zinsen;
			}
		}
		public Konditionen Kapitalraten
		{
			get 
			{
				Monat von=null;
				Monat bis=null;
				von=new Monat(this.Beratung.Fertigstellungsdatum); 
				this.kapitalraten=new Konditionen();
				// Starts 60 months after completion; five 60-month blocks at 2 to 6 %, each
				// starting the month after the previous ends, cover months 60 to 359; rebuilt on
				// each read.
				von=von.AddMonths(60);
				bis=von.AddMonths(59);
				this.kapitalraten.Add(new DarlehenZuschussKondition(2.0M,von,bis,"monatliche Rate 2%"));
				von=bis.AddMonths(1);
				bis=von.AddMonths(59);
				this.kapitalraten.Add(new DarlehenZuschussKondition(3.0M,von,bis,"monatliche Rate 3%"));
				von=bis.AddMonths(1);
				bis=von.AddMonths(59);
				this.kapitalraten.Add(new DarlehenZuschussKondition(4.0M,von,bis,"monatliche Rate 4%"));
				von=bis.AddMonths(1);
				bis=von.AddMonths(59);
				this.kapitalraten.Add(new DarlehenZuschussKondition(5.0M,von,bis,"monatliche Rate 5%"));
				von=bis.AddMonths(1);
				bis=von.AddMonths(59);
				this.kapitalraten.Add(new DarlehenZuschussKondition(6.0M,von,bis,"monatliche Rate 6%"));
				return this.kapitalraten;
			}
		}

		public virtual EinkommenCollection EinkommenCol
		{
			get
			{
				if (this.einkommenCol==null)
				{
					// Yearly income limits for 1 to 5 persons: 25200, 42000, 43800, 45600, 48000;
					// built once.
					this.einkommenCol=new EinkommenCollection(0.0M);
					this.einkommenCol.Add(new EinkommenGrenzeItem(1,25200.00M));
					this.einkommenCol.Add(new EinkommenGrenzeItem(2,42000.00M));
					this.einkommenCol.Add(new EinkommenGrenzeItem(3,43800.00M));
					this.einkommenCol.Add(new EinkommenGrenzeItem(4,45600.00M));
					this.einkommenCol.Add(new EinkommenGrenzeItem(5,48000.00M));

				}
				return this.einkommenCol;
			}
		}
		#endregion
		 
		#region public methods
		
		public override void Validate()
		{
			base.Validate ();
		}

		public virtual bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				// Income exactly at the limit still counts as under it.
				if (this.Beratung.Einkommen.FoerderbareSummeJahr>this.EinkommenCol[this.FoerderStichtag_1.Personen].Einkommen)
				{
					return false;
				}
				return true;
			}
		}
		public virtual int GetDarlehensKuerzungInZehntel()
		{

			decimal diff=0;
			int anzahl=0;
			if (this.Beratung.Einkommen.FoerderbareSummeJahr>this.EinkommenCol[this.FoerderStichtag_1.Personen].Einkommen)
			{
				// Monthly excess; for example, one person with limit 25200 and income 27600 gives
				// 2300 − 2100 = 200.
				diff=(this.Beratung.Einkommen.FoerderbareSummeJahr)/12.0M-this.EinkommenCol[this.FoerderStichtag_1.Personen].Einkommen/12.0M;
				// Decrementing first shifts the step: 200 becomes 199, 199/100 truncates to 1, +1
				// = 2, doubled gives 4 tenths; an excess of 100 gives 2 tenths and one of 101
				// gives 4.
				anzahl=((int)(--diff/100.0M)+1);
				anzahl=anzahl*2;
			}
			// Monthly income above 4000 (yearly above 48000) forces the full cut of 10 tenths,
			// whatever the limit.
			if (this.Beratung.Einkommen.FoerderbareSummeJahr/12.0M>4000)
			{
				anzahl=10;
			}
			// Caps at 10 tenths, so the cut never exceeds the whole amount.
			if (anzahl>10)
			{
				anzahl=10;
			}
			return anzahl;
		}


		public virtual decimal GetDarlehen()
		{

			decimal nflz=0.0M;
			decimal val=0;
			
			// Example: rate 400 and 90 m² give 36000; one tenth is 3600, and a cut of 4 tenths
			// leaves 21600; a cut of 10 leaves 0.
			nflz=this.NFLZ;
			nflz=nflz*Foerdernutzflaeche.GetFoerderbareNutzflache();
			val=nflz/10;
			nflz=nflz-this.KuerzungInZehntel*val;
			if (nflz<0)
			{
				nflz=0.0M;
			}
			return nflz;
		}
		public virtual decimal GetRate()
		{
			decimal val=0.0M;
			// 1.5 % a year paid monthly; 21600 gives 21600 × 1.5 / 100 / 12 = 27.
			val=this.GetDarlehen()*1.5M/100/12;
			return val;
		}

		public virtual decimal GetValue()
		{
			return 0;
		}
		public decimal GetZinsen()
		{
			return 0;
		}
		#endregion

		#region IPrintableRaten Member

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] printableItems=null;
				PrintableItem item=null;
				System.Text.StringBuilder text=null;
				decimal[] raten=new decimal[5];
				// Annual rates 1.5, 2.5, 4.5, 7 and 9 %, matching the timeline phases; 21600 gives
				// 27, 45, 81, 126 and 162 a month.
				raten[0]=this.GetDarlehen()*1.5M/100/12;
				raten[1]=this.GetDarlehen()*2.5M/100/12;
				raten[2]=this.GetDarlehen()*4.5M/100/12;
				raten[3]=this.GetDarlehen()*7.0M/100/12;
				raten[4]=this.GetDarlehen()*9.0M/100/12;
				text=new System.Text.StringBuilder();
				text.Append(string.Format("\tRückzahlung und Tilgung in den ersten fünf Jahren {0}, 6. bis 10. Jahr {1},\n\t11. bis 15. Jahr {2}, 16. bis 20. Jahr {3}\n\tab 21. Jahr {4}",Format.Betrag(raten[0],2),Format.Betrag(raten[1],2),Format.Betrag(raten[2],2),Format.Betrag(raten[3],2),Format.Betrag(raten[4],2)));
				// The printed amount is GetRate, the first-phase rate.
				item=new PrintableItem(this.Bezeichnung,text.ToString(),GetRate());

				printableItems=new IPrintableItem[1];
				printableItems[0]=item;
				return printableItems;
			}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] printableItems=null;
				PrintableItem item=null;
				// One item with empty text and the full loan amount.
				item=new PrintableItem(this.Bezeichnung,string.Empty,GetDarlehen());
				printableItems=new IPrintableItem[1];
				printableItems[0]=item;
				return printableItems;
			}
		}

		#endregion

		#region IPrintableRaten Member


		public Konditionen ZinsenUndRaten
		{
			get{return null;}
		}

		#endregion

		#region IZeitlinie Member

		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie=null;
			Monat vonMonat=null;
			Parameter parameter=new Parameter();
			zeitlinie=new Zeitlinie(this.Bezeichnung);
			parameter=new Parameter();
			// Phases start at the completion month: months 0–59, 60–119, 120–179, 180–239, then
			// 240–335; each phase starts the month after the previous ends.
			vonMonat=new Monat(Beratung.Fertigstellungsdatum);

			parameter.VonMonat=vonMonat;
			vonMonat=vonMonat.AddMonths(59);
			parameter.BisMonat=vonMonat;
			parameter.Name="Verzinsung 1% und Tilgung 0,5%";
			// Negative because the instalment is a monthly outflow on the timeline.
			parameter.Wert=GetDarlehen()*1.5M/100/12*-1;
			zeitlinie.AddParameter(parameter);

			vonMonat=vonMonat.AddMonths(1);
			parameter=new Parameter();

			parameter.VonMonat=vonMonat;
			vonMonat=vonMonat.AddMonths(59);
			parameter.BisMonat=vonMonat;
			parameter.Name="Verzinsung 1,5% und Tilgung 1%";
			parameter.Wert=GetDarlehen()*2.5M/100/12*-1;
			zeitlinie.AddParameter(parameter);

			vonMonat=vonMonat.AddMonths(1);
			parameter=new Parameter();

			parameter.VonMonat=vonMonat;
			vonMonat=vonMonat.AddMonths(59);
			parameter.BisMonat=vonMonat;
			parameter.Name="Verzinsung 2% und Tilgung 2,5%";
			parameter.Wert=GetDarlehen()*4.5M/100/12*-1;
			zeitlinie.AddParameter(parameter);

			vonMonat=vonMonat.AddMonths(1);
			parameter=new Parameter();

			parameter.VonMonat=vonMonat;
			vonMonat=vonMonat.AddMonths(59);
			parameter.BisMonat=vonMonat;
			parameter.Name="Verzinsung 3% und Tilgung 4%";
			parameter.Wert=GetDarlehen()*7/100/12*-1;
			zeitlinie.AddParameter(parameter);

			vonMonat=vonMonat.AddMonths(1);
			parameter=new Parameter();
			parameter.VonMonat=vonMonat;
			// The last phase runs 96 months instead of 60.
			vonMonat=vonMonat.AddMonths(95);
			parameter.BisMonat=vonMonat;
			parameter.Name="Verzinsung 4% und Tilgung 5%";
			parameter.Wert=GetDarlehen()*9/100/12*-1;
			zeitlinie.AddParameter(parameter);
			return zeitlinie;
		}

		#endregion

		}
}

/*
 * Computes a state loan for a new house from the energy standard, children, barrier-free building
 * and ecological insulation, scaled by an income-based percentage. It uses lower base sums per
 * energy type than FoerderVorlage_35. Inputs are stored as strings under the section
 * FoerderVorlage_36 in a Context held by this class. Household data comes from the
 * FoerderStichtag_6 record and the completion date from its Beratung. GetFoerderhoehe records rule
 * checks in BrokenRules and calls Validate. Repayment output in Darlehen, Raten and GetZeitlinie
 * is based on the stored Darlehensbetrag, spread over five rate periods built once from the
 * completion date.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Eigenheimförderung Neubau (Gesamtkosten)
	/// </summary>
	public class FoerderVorlage_36 : FoerderVorlage ,
		IPrintableDarlehen , IPrintableRaten, IZeitlinie
	{

		/// <summary>
		/// Set by GetFoerderhoehe when the income percentage is 0.
		/// </summary>
		private bool einkommenZuHoch;
		protected Stichtage.EinkommenItemCollection einkommenCol;
		private Stichtage.EnergieCollection energieCol;
		/// <summary>
		/// Must be assigned before use; the FoerderStichtag getter throws while it is null.
		/// </summary>
		private FoerderStichtag stichtag;
		private IXmlSlave context;
		private Konditionen darlehenVerzinsung;
		
		public FoerderVorlage_36() : base()
		{
			
		}


		public bool BarriereFrei
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_36","BarriereFrei","false"));}
			set{Context.WriteString("FoerderVorlage_36","BarriereFrei",value.ToString());}
		}

		/// <summary>
		/// Needs the date record to be a FoerderStichtag_6 whose Context is a Beratung.
		/// </summary>
		private Beratung Beratung
		{
			get{return this.Stichtag.Context as Beratung;}
		}

		private decimal BetragBarrierefrei
		{
			get{return 3000.00M;}
		}

		private decimal BetragOekologischeDaemmstoffe
		{
			get{return 5000.00M;}
		}

		public override IXmlSlave Context
		{
			get{return this.context;}
			set{this.context = value;}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
                PrintableItem item = null;
				IPrintableItem[] result = null;
				result = new IPrintableItem[]{
												 item = new PrintableItem("Eigenheimförderung",string.Empty,this.Darlehensbetrag)
											 };

                return result;
			}
		}

		public decimal Darlehensbetrag
		{
			// Stored amount. Raten, GetMonatlicheRate and GetZeitlinie take their percentages of
			// this value, not of GetFoerderhoehe.
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_36","Darlehensbetrag","0.0"));}
			set{Context.WriteString("FoerderVorlage_36","Darlehensbetrag",value.ToString());}
		}


		public Konditionen DarlehenVerzinsung
		{
			get
			{
				if (this.darlehenVerzinsung == null)
				{
					Zeitlinie.Monat de1 = null;
					Zeitlinie.Monat bis = null;
					// The first period starts in the completion month. The four 60-month periods
					// and the final 120-month one cover 30 years.
					de1 = new Zeitlinie.Monat (this.Beratung.Fertigstellungsdatum);
					bis = de1.AddMonths(59);
					this.darlehenVerzinsung = new Konditionen();
					//1% ab 1.Bezugsmonat fuer 5 Jahre
					this.darlehenVerzinsung.Add(new  DarlehenZuschussKondition(1.00M, de1, bis,"Landesdarlehen Verzinsung und Tilgung 1 %"));
					//2,50% 
					de1 = bis.AddMonths(+1);
					bis = de1.AddMonths(59);
					this.darlehenVerzinsung.Add(new  DarlehenZuschussKondition(2.5M, de1, bis,"Landesdarlehen Verzinsung und Tilgung 2,5 %"));
					//5%
					de1 = bis.AddMonths(+1);
					bis = de1.AddMonths(59);
					this.darlehenVerzinsung.Add(new  DarlehenZuschussKondition(5M, de1, bis,"Landesdarlehen Verzinsung und Tilgung 5 %"));
					//7%
					de1 = bis.AddMonths(+1);
					bis = de1.AddMonths(59);
					this.darlehenVerzinsung.Add(new  DarlehenZuschussKondition(7M, de1, bis,"Landesdarlehen Verzinsung und Tilgung 7 %"));
					//10,5%
					de1 = bis.AddMonths(+1);
					bis = de1.AddMonths(119);
					this.darlehenVerzinsung.Add(new  DarlehenZuschussKondition(10.50M, de1, bis,"Landesdarlehen Verzinsung und Tilgung 10,5 %"));
					
				}
				return this.darlehenVerzinsung;
			}
		}

		protected EinkommenItemCollection EinkommenCol
		{
			get
			{
				if(einkommenCol == null)
				{
					// Concrete income table whose Prozent scales the amount in GetFoerderhoehe.
					einkommenCol = new EinkommenItemCollection1();
				}
				return einkommenCol;
			}
		}

		public bool EinkommenZuHoch
		{
			get{return this.einkommenZuHoch;}
			set{this.einkommenZuHoch = value;}
		}


		public EnergieCollection EnergieCollection
		{
			get
			{
				if(this.energieCol == null)
				{
					this.energieCol = new Stichtage.EnergieCollection ();
					// The id matches the Energietyp value: 0 gives 32000, 1 gives 39000, 2 gives
					// 44000.
					this.energieCol.Add(new EnergieItem(0,32000,"Niedrigenergiehaus (<= 45 kWh/m² Nutzfläche)","Niedrigenergiehaus"));
					this.energieCol.Add(new EnergieItem(1,39000,"Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)","Niedrigstenergiehaus"));
					this.energieCol.Add(new EnergieItem(2,44000,"Passivhaus (<= 10 kWh/m² Nutzfläche)","Passivhaus"));
				}
				return this.energieCol;
			}
		}

		public int Energietyp
		{
			get{return Convert.ToInt32(Context.GetString("FoerderVorlage_36","Energietyp","0"));}
			set{Context.WriteString("FoerderVorlage_36","Energietyp",value.ToString());}
		}

		public bool FoerderbareFlaeche
		{
			get
			{
				bool result = false;
				// 80 m² passes. Every read re-records the Flaeche rule, passing the condition that
				// the area is below 80.
				result = Stichtag.Nutzflaeche>=80.0M;
				BrokenRules.Assert("Flaeche","Nutzfläche muß größer 80m² sein", !result);
				return result;
			}
		}

		public override FoerderStichtag FoerderStichtag 
		{
			get
			{
				if (this.stichtag == null)
				{
					throw  new NullReferenceException ("Oberoesterreich.FoerderVorlage_36.FoerderStichtag nicht initialisiert!");
				}
				return this.stichtag;
			}
			set
			{
				this.stichtag  = value;
			}
		}

		public int KinderNachZusicherung
		{
			// Convert.ToInt16 limits the stored count to the short range.
			get{return Convert.ToInt16(Context.GetString("FoerderVorlage_36","KinderNachZusicherung","0"));}
			set{Context.WriteString("FoerderVorlage_36","KinderNachZusicherung",value.ToString());}
		}

		public bool OekologischeDaemmstoffe
		{
			get{return Convert.ToBoolean(Context.GetString("FoerderVorlage_36","OekologischeDaemmstoffe","false"));}
			set{Context.WriteString("FoerderVorlage_36","OekologischeDaemmstoffe",value.ToString());}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item = null;
				StringBuilder text = new StringBuilder();
				IPrintableItem[] result = null;
				decimal[] absolute;
				DarlehenZuschussKondition dzk = null;


				// The period list is built with five entries, which matches the indices 0 to 4
				// formatted below.
				absolute = new decimal[this.DarlehenVerzinsung.List.Count];
				result = new IPrintableItem[]{item = new PrintableItem("Wohnbauförderung",string.Empty,this.GetMonatlicheRate())};
				for (int i = 0;i<this.DarlehenVerzinsung.List.Count;i++)
				{
					dzk = this.DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;
					// Monthly amount per period. Example for 50000: 41.67, 104.17, 208.33, 291.67
					// and 437.50.
					absolute[i] = dzk.Prozentsatz * this.Darlehensbetrag/100/12;
				}
				text.Append(string.Format("	Rückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n	 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}\n"
											  ,Format.Betrag(absolute[0],2),Format.Betrag(absolute[1],2),Format.Betrag(absolute[2],2),Format.Betrag(absolute[3],2)));
				text.Append(string.Format("	ab 21. Jahr {0}",Format.Betrag(absolute[4],2)));
				item = new PrintableItem("Wohnbauförderung",text.ToString(),this.GetMonatlicheRate()); 
				result[0] = item;

				return result;

			}
		}

		private FoerderStichtag_6 Stichtag
		{
			// Null for any other date record type, so household reads through it throw.
			get{return this.FoerderStichtag as FoerderStichtag_6;}
		}

		public override Type ViewerType
		{
			get {return typeof (ctlFoerderVorlage_36_100101);}
		}

		public decimal GetFoerderbetrag(int CurrentNEZ)
		{
			// CurrentNEZ is expected to be 0, 1 or 2, the only entries in the collection.
			return this.EnergieCollection[CurrentNEZ].Betrag;
		}

		public decimal GetFoerderhoehe()
		{
			decimal result = 0.0M;

			// With less than 80 m² the method returns 0 without the household checks or Validate.
			if (this.FoerderbareFlaeche)
			{
				if (Stichtag.Personen > 0)
				{
					// These three inputs are set on the table before Prozent is read below.
					this.EinkommenCol.Personen = this.Stichtag.Personen;
					this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
					this.EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;
						// Example: type 2 (44000) plus 1 child (10000) and ecological insulation
						// (5000) gives 59000. A Prozent of 100 keeps it, while 0 yields 0 and sets
						// EinkommenZuHoch.
						result = GetFoerderbetrag(Energietyp);
						result += GetFoerderungKinder();
						result += GetFoerderungKinderNachZusicherung();
						result += GetFoerderungBarrierefrei();
						result += GetFoerderungOekologischeDaemmstoffe();

						//Hoehe der Foerderung erhoet oder reduziert sich im Zusammenhang der Einkommensgrenze
						result *= this.EinkommenCol.Prozent;
						result /= 100;
					this.EinkommenZuHoch = this.EinkommenCol.Prozent == 0.0M;
					BrokenRules.Assert("EinkommenZuHoch","Die Einkommensgrenze wurde überschritten!",this.EinkommenZuHoch);
				}
				else
				{
					BrokenRules.Assert("PersonenReq","Keine Personen in den Stammdaten" ,this.Stichtag.Personen <= 0);
				}
				this.Validate();
			}
			return  result;
		}

		public decimal GetFoerderungBarrierefrei()
		{
			decimal result = 0;
			if (this.BarriereFrei)
			{
				result = this.BetragBarrierefrei;
			}
			return  result;
		}

		public decimal GetFoerderungKinder()
		{
			decimal result = 0;
			if (this.FoerderbareFlaeche)
			{
				// 10000 per child. Reading FoerderbareFlaeche here asserts the area rule again.
				result = Stichtag.Kinder * 10000.00M;
			}
			return  result;
		}

		public  decimal GetFoerderungKinderNachZusicherung()
		{
			decimal result = 0;
			if (this.KinderNachZusicherung>0)
			{
				// 10000 per child counted after the assurance, taken from the stored count.
				result = this.KinderNachZusicherung * 10000.00M;
			}
			return  result;
		}

		public decimal GetFoerderungOekologischeDaemmstoffe()
		{
			decimal result = 0;
			if (this.OekologischeDaemmstoffe)
			{
				result = this.BetragOekologischeDaemmstoffe;
			}
			return  result;
		}

		public decimal GetMonatlicheRate ()
		{
			// Fixed 1 %, the rate of the first period: 50000 gives 41.67 per month.
			return this.Darlehensbetrag * 1.00M/100/12;
		}

		/// <summary>
		/// Zeitlinie des Wohnbauförderungsdarlehens
		/// </summary>
		/// <returns></returns>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			decimal r = 0.0M;

			zeitlinie = new Zeitlinie(this.Bezeichnung);
			foreach(DarlehenZuschussKondition dzkte in this.DarlehenVerzinsung)
			{
				// Same formula as Raten, entered as a negative amount over each period's months.
				r = (dzkte.Prozentsatz * this.Darlehensbetrag/100)/12;
                zeitlinie.AddParameter(new Zeitlinie.Parameter(dzkte.Bezeichnung, dzkte.Von, dzkte.Bis, (-r)));
			}
			return zeitlinie;
		}
	}
}

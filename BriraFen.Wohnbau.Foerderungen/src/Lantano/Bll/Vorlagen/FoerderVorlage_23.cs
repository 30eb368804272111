/*
 * Works out and prints the direct loan for one subsidy template. The loan is either a stored
 * amount or, when none is stored, a table lookup by household size and usable floor area, capped
 * at half the purchase price. GetDarlehen writes its result back to the Context under
 * "Wbf"/"DarlehensBetrag", so later calls return that value until ResetDarlehensbetrag puts back
 * the -1 marker. Annuitaeten builds, once per instance, five repayment periods starting at the
 * completion date, each with a monthly rate. Darlehen and Raten format the loan and those rates as
 * printable items; both are empty whenever Wohnbauscheck is set or GetRate is not positive.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Bll;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;
namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_23 : FoerderVorlage_6
	{
		/// <summary>
		/// Loan table built on first access to WbfDarlehenCollection and reused for the rest of the
		/// instance's life.
		/// </summary>
		private WbfDarlehenCollection wbfCol;		
		private EinkommenCollection einkommencol;		
		/// <summary>
		/// Repayment schedule cached by Annuitaeten; it is built only once, so a loan amount
		/// changed after the first access is not reflected in its stored rates.
		/// </summary>
		private Konditionen darlehenRaten;

		public FoerderVorlage_23() : base()
		{
		}
		
		#region IPrintableForderung Members
		public override IPrintableItem[] Darlehen 
		{ 
			get
			{			
				IPrintableItem[] ret = null;
				PrintableItem item = null;
				StringBuilder sb = null;
				
				// Both conditions must hold for a printed entry; the interest texts below are
				// fixed strings and are not read from any schedule.
				if ( !Wohnbauscheck && this.GetRate() > 0.0M )
				{
					sb = new StringBuilder();
					sb.Append(String.Format("\tLaufzeit: {0} Jahre\n", this.Laufzeit.ToString()));						
					sb.Append(String.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n", "1", "1,5"));
					sb.Append(String.Format("\t16. bis 20. Jahr {0} %, 21. bis 25. Jahr, {1} %\n", "3,5", "5,5"));
					sb.Append(String.Format("\t26. bis 36. Jahr {0} %\n", "6"));
					item = new PrintableItem("Direktdarlehen der Tiroler WBF", sb.ToString(), this.GetDarlehen());						
					ret = new IPrintableItem[1];
					ret[0] = item;
				}
				else
				{
					ret = new IPrintableItem[0];
				}
				return ret; 
			}
		}
		
		public override IPrintableItem[] Raten 
		{ 
			get 
			{
				IPrintableItem[] ret = null;
				PrintableItem item = null;
				StringBuilder sb = null;
				DarlehenZuschussKondition k = null;


				// One monthly amount per schedule period, in the order Annuitaeten adds them:
				// percentage × loan / 100 / 12, e.g. 6 % of 90,000 gives 450.00.
				decimal[] rate = new decimal[this.Annuitaeten.List.Count];
				for(int i=0; i < this.Annuitaeten.List.Count; i++)
				{
					k =	this.Annuitaeten.List[i] as DarlehenZuschussKondition;
					rate[i] = k.Prozentsatz * this.GetDarlehen() / 100.0M / 12;		    
				}

				if ( !Wohnbauscheck && this.GetRate() > 0.0M)
				{					
					sb = new StringBuilder();					
					// Indexes 0 to 4 match the five periods that Annuitaeten adds.
					sb.Append(String.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n", Format.Betrag(rate[0], 2), Format.Betrag(rate[1], 2)));						
					sb.Append(String.Format("\t16. bis 20. Jahr {0}, 21. bis 25. Jahr, {1}\n", Format.Betrag(rate[2], 2), Format.Betrag(rate[3], 2)));
					sb.Append(String.Format("\t26. bis 36. Jahr {0}\n", Format.Betrag(rate[4], 2)));
					item = new PrintableItem("Direktdarlehen der Tiroler WBF", sb.ToString(),  this.GetRate());						
					ret = new IPrintableItem[1];
					ret[0] = item;
				}
				else
				{
					ret = new IPrintableItem[0];
				}
				
				return ret;
			}
		}

		#endregion

		protected override Konditionen Annuitaeten
		{
			get
			{
				if ( this.darlehenRaten == null)
				{
					Monat dvonly = null;
					Monat dbis = null;
		
					darlehenRaten = new Konditionen();
					dvonly = new Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
					// AddMonths(119) keeps the end month inclusive, so the first period spans 120
					// months; each following period starts one month after the previous end.
					dbis = dvonly.AddMonths(119);
					// Monthly rate for the period, e.g. a loan of 120,000 at 1 % gives 120,000 × 1
					// / 100 / 12 = 100.
					decimal rate = this.GetDarlehen() * 1.0M / 100.0M / 12;
					darlehenRaten.Add(new DarlehenZuschussKondition(1.0M, dvonly, dbis, "Rückzahlung Wohnbauförderung 1 %", rate));

					dvonly = dbis.AddMonths(1);
					dbis = dvonly.AddMonths(59);
					rate = this.GetDarlehen() * 2.0M / 100.0M / 12;
					darlehenRaten.Add(new DarlehenZuschussKondition(2.0M, dvonly, dbis, "Rückzahlung Wohnbauförderung 2 %", rate));
					
					dvonly = dbis.AddMonths(1);
					dbis = dvonly.AddMonths(59);
					rate = this.GetDarlehen() * 4.0M / 100.0M / 12;
					darlehenRaten.Add(new DarlehenZuschussKondition(4.0M, dvonly, dbis, "Rückzahlung Wohnbauförderung 4 %", rate));
					
					dvonly = dbis.AddMonths(1);
					dbis = dvonly.AddMonths(59);
					rate = this.GetDarlehen() * 6.0M / 100.0M / 12;
					darlehenRaten.Add(new DarlehenZuschussKondition(6.0M, dvonly, dbis, "Rückzahlung Wohnbauförderung 6 %", rate));

					dvonly = dbis.AddMonths(1);
					dbis = dvonly.AddMonths(119);
					rate = this.GetDarlehen() * 12.0M / 100.0M / 12;
					darlehenRaten.Add(new DarlehenZuschussKondition(12.0M, dvonly, dbis, "Rückzahlung Wohnbauförderung 12 %", rate));
				
				}
				return this.darlehenRaten;
			}
		}
		public decimal DarlehensBetrag
		{
			// -1 means no amount is stored; the value is written and parsed as text in the current
			// culture's decimal format.
			get {return Convert.ToDecimal(Context.GetString("Wbf", "DarlehensBetrag", "-1"));}
			set	{Context.WriteString("Wbf", "DarlehensBetrag", value.ToString());}
		}

		public override EinkommenCollection EinkommenCollection
		{
			get 
			{
				if(einkommencol == null)
				{
					einkommencol = new EinkommenCollection(300);					
					einkommencol.Add(new EinkommenItem(1, 2400));
					einkommencol.Add(new EinkommenItem(2, 4000));
					einkommencol.Add(new EinkommenItem(3, 4300));
					einkommencol.Add(new EinkommenItem(4, 4600));					
				}
				return einkommencol;
			}
		}
		
		public override WbfDarlehenCollection WbfDarlehenCollection
		{
			get
			{																
				if ( this.wbfCol == null )
				{
					this.wbfCol = new WbfDarlehenCollection();
					this.wbfCol.Add(new WbfDarlehenItem(1, 30, 7000));
					this.wbfCol.Add(new WbfDarlehenItem(2, 30, 7000));
					this.wbfCol.Add(new WbfDarlehenItem(3, 85, 9000));
					this.wbfCol.Add(new WbfDarlehenItem(4, 95, 10000));					
				}
				return this.wbfCol;
			}
		}

		public override System.Type ViewerType
		{
			get	{return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_23_090401);}
		}
		
		public void ResetDarlehensbetrag()
		{
			this.DarlehensBetrag = -1;
		}
		public override decimal GetDarlehen()
		{
			decimal wbfDarlehen = 0.0M;
			int i = 0;

			// A stored amount, including a stored 0, is returned without recomputing.
			if ( this.DarlehensBetrag != -1)
			{
				wbfDarlehen = this.DarlehensBetrag;
			}
			else
			{
				if(this.Stichtag.Personen > 0)
				{
					if ( this.Stichtag.Nutzflaeche >= 30.0M)
					{
						wbfDarlehen = this.WbfDarlehenCollection.GetDarlehen(this.Stichtag.Personen, this.Stichtag.Nutzflaeche);									
		
						// No entry for the exact household size: retry with one person fewer each
						// time, stopping at the first non-zero result. For example, Personen 3
						// tries 2 and then 1.
						if ( wbfDarlehen == 0 )
						{
							// Find closest 
							i = this.Stichtag.Personen - 1 ;
							do
							{
								wbfDarlehen = this.WbfDarlehenCollection.GetDarlehen(i, this.Stichtag.Nutzflaeche);	
								i--;
							} 
							while ( wbfDarlehen == 0 && i > 0);		    
						}	
					}

					// The condition passed is true when no amount was found, which also happens
					// for areas under 30.
					this.BrokenRules.Assert("MinNutzflaeche", "Keine Gewährung der Förderung, da die Mindestnutzfläche nicht erreicht wurde!", (wbfDarlehen == 0));
							
					// Cap at half the purchase price, e.g. a Kaufpreis of 10,000 limits a 7,000
					// loan to 5,000.
					if ( wbfDarlehen > this.Kaufpreis / 2.0M)
					{
						wbfDarlehen = this.Kaufpreis / 2.0M;
					}
				}
			}
			
			// Storing the result makes it the cached value for later calls; when Personen is 0 or
			// less, this stores 0.
			this.DarlehensBetrag = wbfDarlehen;

			return wbfDarlehen;		
		}
		
	}

	
}

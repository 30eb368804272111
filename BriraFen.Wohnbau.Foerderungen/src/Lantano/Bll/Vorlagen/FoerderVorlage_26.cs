/*
 * Extends FoerderVorlage_19 with a cached income-limit table by household size, an income check
 * against that table, the elapsed loan term, and a monthly rate. GetRate uses LaufzeitBisher to
 * pick a band from the base class's law table, then applies that band's annuity percentage to
 * Darlehenshoehe.
 */
using System;

using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Bll;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;
namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_26 : FoerderVorlage_19
	{
		private EinkommenCollection einkommencol;		
		private object foerderVorlage;

		public object FoerderVorlage
		{
			get{return this.foerderVorlage;}
			set{this.foerderVorlage = value;}
		}

		public FoerderVorlage_26 Vorlage
		{
			get{return this.FoerderVorlage as FoerderVorlage_26;}
		}
		public override Type ViewerType
		{
			get	{return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_26_090401);}
		}
		
		public virtual bool EinkommenZuHoch
		{
			get
			{
				bool ret = false;
				// With zero or fewer persons no limit is looked up, and the income is reported as
				// not too high.
				if(this.Stichtag.Personen > 0)
				{
					ret = this.Stichtag.Einkommen > this.EinkommenCollection[this.Stichtag.Personen].Grenze;
				}
				return ret;
			}
		}
		
		public virtual EinkommenCollection EinkommenCollection
		{
			get 
			{
				// The table is built on the first read and reused afterwards.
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

		public override decimal LaufzeitBisher
		{
			get
			{
				decimal ret = 0;
				DateTime dt = this.DatumUebernahme;
				// Whole years are added to month and day differences, and those differences can be
				// negative. Contract 15.03.2000 and takeover 10.01.2005 give 5 - 2/12 - 5/365.25 ≈
				// 4.82.
				ret = dt.Year - DatumDarlehensvertrag.Year + (DatumUebernahme.Month - DatumDarlehensvertrag.Month) / 12.0M + (DatumUebernahme.Day - DatumDarlehensvertrag.Day) / 365.25M;
				return ret;
			}		
		}
		
		public override decimal GetRate()
		{
			decimal retannuit = 0;
			decimal bis = 0;
			decimal laufzeit = 0;
			decimal ret = 0;

			// A term under one year is treated as year 1.
			if ( this.LaufzeitBisher < 1)
			{
				laufzeit = 1;														
			}
			else
			{
				laufzeit = LaufzeitBisher;
				bis = Math.Ceiling(laufzeit);
				// An exact whole year moves into the next band: 5.0 becomes 6, while 4.82 stays
				// because its ceiling is 5.
				if(laufzeit == bis)
				    laufzeit++;
			}

			foreach(FoerderVorlage_19.FoerderungsgesetzItem fi in this.GetFoerderungsgesetz().Items)
			{
				// A band matches terms in (Von-1, Bis], so Von=11 and Bis=15 accept 10.5. The
				// first match wins, and if nothing matches the rate is 0.
				bis = fi.Von - 1;					
				if(laufzeit > bis && laufzeit <= fi.Bis)
				{
					retannuit = fi.Annuitaet;
					break;
				}
			}
			
			// Yearly percentage spread over 12 months: 100000 at 2 % gives 166.67.
			ret = this.Darlehenshoehe * retannuit / 100 / 12;
			
			return ret;
		}

	}

}

/*
 * Variant of FoerderVorlage_6 whose loan is an adjustable per-m² rate applied to at most 150 m².
 * The rate is stored in the Context store and defaults to 750 for heritage buildings or 500
 * otherwise. The cost check, ecological amount, rates and timeline still come from the base class.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	// *************************************************************************************
	public class FoerderVorlage_9 : FoerderVorlage_6
	{
		public FoerderVorlage_9()
		{
		}
		// ---------------------------------------------------------------
		public override Type ViewerType
		{
			get{ return typeof(Gui.Controls.ctlFoerderVorlage_9); }
		}
		// ---------------------------------------------------------------
		public decimal Darlehenfaktor
		{
			get
			{
				decimal ret = 0.0m;

				if(IsDenkmalSchutz)
					ret = 750.0m;
				else
					ret = 500.0m;
				return ret;
			}
		}
		// ---------------------------------------------------------------
		public decimal MaxFoerdersatz
		{
			get{return 750.0m;}
		}
		// ---------------------------------------------------------------
		public decimal Foerdersatz
		{
			// The default is taken from Darlehenfaktor only while nothing is stored; once a value
			// is written, it wins even if the heritage flag changes later.
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_9", "Foerdersatz", this.Darlehenfaktor.ToString()));}
			set{Context.WriteString("FoerderVorlage_9", "Foerdersatz", value.ToString());}
		}
		// ---------------------------------------------------------------
		public override decimal GetDarlehen()
		{
			decimal ret = 0.0m;
			decimal aktFlaeche = 150.0m;

			// Area above 150 m² is capped: 200 m² at 750 gives 150 × 750 = 112500.
			if(Stichtag.Nutzflaeche < 150.0m)
				aktFlaeche = Stichtag.Nutzflaeche;

			ret = aktFlaeche * Foerdersatz;
			return ret;
		}
		// ---------------------------------------------------------------
	}
	// *************************************************************************************
}

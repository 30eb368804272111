using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassende Beschreibung für FoerderVorlage_33.
	/// </summary>
	public class FoerderVorlage_33 : FoerderVorlage_29
	{
		public FoerderVorlage_33()
		{
		}

		/// <summary>
		/// Förderung pro qm Nutzfläche
		/// </summary>
		public decimal FoerderungProQM
		{
			get {return 20.0M;}
		}

		/// <summary>
		/// Stichtag, zu dem diese Vorlage gehört
		/// </summary>
		public FoerderStichtag_5 Stichtag
		{
			get {return FoerderStichtag as FoerderStichtag_5;}
		}
		/// <summary>
		/// Anzahl der Wohneinheiten
		/// </summary>
		public int Wohneinheiten
		{
			get {return Convert.ToInt32(Context.GetString("FoerderVorlage_33", "Wohneinheiten", "0"));}
			set {Context.WriteString("FoerderVorlage_33", "Wohneinheiten", value.ToString());}
		}
		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_33_eldarex);}
		}
		/// <summary>
		/// Unter 10 Wohneinheiten Summe aus Biomasse- und Solarförderung, begrenzt mit der
		/// maximalen Förderung, sonst Förderung nach Wohneinheiten und Nutzfläche
		/// </summary>
		public override decimal GetFoerdersumme()
		{
			decimal retval = 0.0M;			

			if (this.Wohneinheiten < 10)
			{
				retval = this.GetSummeBiomasse();
				retval += SummeSolar;
				if (retval > this.MaxFoerderung)
				{
					retval = this.MaxFoerderung;
				}
			}//if < 10 WE
			else
			{
				retval = this.Wohneinheiten * this.FoerderungProQM * this.Stichtag.Nutzflaeche;
			}
			return retval;
		}		
	}//class
}//namespace

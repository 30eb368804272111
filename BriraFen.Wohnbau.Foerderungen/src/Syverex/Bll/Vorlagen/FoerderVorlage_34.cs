using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_34.
	/// </summary>
	public class FoerderVorlage_34 : FoerderVorlage_27
	{
		public FoerderVorlage_34()
		{
		}
				
		/// <summary>
		/// Zur Laufzeit korrekter Beratungskontext wird geliefert
		/// </summary>
		private Beratung Beratung
		{
			get {return this.Stichtag.Context as Beratung;}
		}

		/// <summary>
		/// EinkommenCollection die für diese Vorlage gültig ist
		/// </summary>
		public override EinkommenCollection EinkommenCol
		{
			get
			{
				if (einkommenCol == null)
				{
					// Fallback Implementation
					einkommenCol = new EinkommenCollection(5020M);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 45740.00M));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 68160.00M));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 77140.00M));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 86110.00M));
				}
				return einkommenCol;
			}
		}

		/// <summary>
		/// Mindestlaufzeit bis zur 1. Annuität
		/// </summary>
		public int MinLaufzeit
		{
			get {return 15;}	
		}		

		/// <summary>
		/// Laufzeit des Bankdarlehens in Jahren
		/// "0" wenn noch nie gespeichert wurde
		/// </summary>
		public override decimal Laufzeit
		{
			get {return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "Laufzeit", "0"));}
			set 
			{
				Context.WriteString("FoerderVorlage_34", "Laufzeit", Convert.ToString(value));
				BrokenRules.Assert("FoerderLaufzeit", 
					"Die Laufzeit muss mindestens " + this.MinLaufzeit + " Jahre betragen!", 
					value < this.MinLaufzeit);
			}
		}
		/// <summary>
		/// Stichtag, zu dem diese Vorlage gehört
		/// </summary>
		public FoerderStichtag_5 Stichtag
		{
			get {return FoerderStichtag as FoerderStichtag_5;}
		}
		/// <summary>
		/// Retourniert den Typ des ViewerControls, das dieser Förderung zugeordnet ist
		/// </summary>
		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_34_eldarex);}
		}

		/// <summary>
		/// Auflistung der Zinskonditionen mit zugehörigen Darlehen
		/// </summary>
		public override Konditionen ZuschuesseListe
		{
			get
			{
				Monat vonMonat, bisMonat;
                
				zuschuesse = new Konditionen();
				vonMonat = new Monat(this.Beratung.Fertigstellungsdatum);
				bisMonat = vonMonat.AddMonths(59);				
				zuschuesse.Add(new DarlehenZuschussKondition(6.0M, vonMonat, bisMonat, 
					"Annuitätenzuschuss 6%"));
				vonMonat = bisMonat.AddMonths(1);
				bisMonat = vonMonat.AddMonths(59);
				zuschuesse.Add(new DarlehenZuschussKondition(3.0M, vonMonat, bisMonat, 
					"Annuitätenzuschuss 3%"));

				return zuschuesse;
			}
		}

		/// <summary>
		/// Berechnet die monatliche Rückzahlungsrate des Bankdarlehens.
		/// </summary>
		public override decimal GetRueckzahlungFinanzTyp()
		{
			decimal retval = 0.0M; 
			AkEngineFoerderung akf = null;

			if (this.GetsAnnuitaetenzuschuss)
			{
				akf = new AkEngineFoerderung(this.Bankdarlehen, 0, 0, this.ZinsenProzent, 
					Periode.GetPeriode(Periode.ID_HalbJahr), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_Klm360), 
					Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(
					ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);
				retval = akf.GetRate();
				retval = Periode.Monatlich(retval, Periode.GetPeriode(Periode.ID_HalbJahr));
			}
			return retval;
		}

		/// <summary>
		/// Retourniert die Zeitlinie auf Basis des IPrintableXXX-Interfaces
		/// </summary>
		/// <returns></returns>
		public override Zeitlinie GetZeitlinie()
		{
			Zeitlinie retval = null;
			Monat von, bis;
			decimal zu;

			retval = new Zeitlinie(this.Bezeichnung);

			foreach (DarlehenZuschussKondition dk in this.ZuschuesseListe)
			{
				zu = dk.Prozentsatz * this.Bankdarlehen / 100 / 12;
				retval.AddParameter(new Parameter(dk.Bezeichnung, dk.Von, dk.Bis, zu));
			}//foreach
			if (this.GetsAnnuitaetenzuschuss)
			{
				von = null;
				bis = null;
				if (this.Rueckzahlungsrate != 0.0M)
				{
					von = new Monat(this.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths((int)this.Laufzeit*12 - 1);
					retval.AddParameter(new Parameter(string.Format("Monatliche Rate: ({0} % Verzinsung)", 
						this.ZinsenProzent), 
						von, bis, -this.Rueckzahlungsrate));
				}//if
			}//if

			return retval;
		}
	}//class
}//namespace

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
	/// Zusammenfassende Beschreibung für FoerderVorlage_29.
	/// </summary>
	public class FoerderVorlage_29 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		private FoerderVorlage vorlage;

		public FoerderVorlage_29()
		{
		}

		/// <summary>		
		/// Emissionsfaktor für die Berechnung der Biomasseförderung
		/// </summary>
		public decimal Emissionsfaktor
		{
			get {return Convert.ToDecimal(Context.GetString("FoerderVorlage_29", "Emissionsfaktor", "0.0"));}
			set {Context.WriteString("FoerderVorlage_29", "Emissionsfaktor", value.ToString());}
		}		

		/// <summary>
		/// Kosten der Anlage
		/// </summary>
		public decimal Kosten
		{
			get {return Convert.ToDecimal(Context.GetString("FoerderVorlage_29", "Kosten", "0.0"));}
			set {Context.WriteString("FoerderVorlage_29", "Kosten", value.ToString());}
		}

		/// <summary>
		/// Maximale Förderung
		/// </summary>
		public decimal MaxFoerderung
		{
			get {return 15000.0M;}
		}

		/// <summary>
		/// Solar2 gewährt die Hälfte der Förderung
		/// </summary>
		public bool Solar2
		{
			get {return Convert.ToBoolean(Context.GetString("FoerderVorlage_29", "Solar2", "false"));}
			set {Context.WriteString("FoerderVorlage_29", "Solar2", value.ToString());}
		}

		/// <summary>
		/// Förderung, die durch Solar2 gewährt wird
		/// </summary>
		public decimal Solar2Foerderung
		{
			get
			{
				decimal retval = 0.0M;
				if (this.Solar2) retval = 1000.0M;
				return retval;
			}
		}

		/// <summary>
		/// Solar5 gewährt die volle Förderung
		/// </summary>
		public bool Solar5
		{
			get {return Convert.ToBoolean(Context.GetString("FoerderVorlage_29", "Solar5", "false"));}
			set {Context.WriteString("FoerderVorlage_29", "Solar5", value.ToString());}
		}

		/// <summary>
		/// Förderung, die durch Solar5 gewährt wird
		/// </summary>
		public decimal Solar5Foerderung
		{
			get
			{
				decimal retval = 0.0M;
				if (this.Solar5) retval = 2000.0M;
				return retval;
			}
		}

		/// <summary>
		/// Summe der Solarförderungen
		/// </summary>
		public decimal SummeSolar
		{
			get
			{
				decimal retval = 0.0M;

				retval = this.Solar2Foerderung;
				retval += this.Solar5Foerderung;
				return retval;
			}
		}
		/// <summary>
		/// Wartung wurde geleistet
		/// </summary>
		public  bool Wartung
		{
			get {return Convert.ToBoolean(Context.GetString("FoerderVorlage_29", "Wartung", "false"));}
			set {Context.WriteString("FoerderVorlage_29", "Wartung", value.ToString());}
		}

		public decimal WartungFoerderung
		{
			get
			{
				if (!this.Wartung) return 220.00M;
				else return 220.00M;
			}
		}

		/// <summary>
			/// Retourniert den Typ des ViewerControls, das dieser Förderung zugeordnet ist
			/// </summary>
		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_29_100101);}
		}

		/// <summary>
		/// Herkunft der Vorlage aus der die Förderung abgeleitet wird
		/// </summary>
		public FoerderVorlage Vorlage
		{
			get	{return this.vorlage;}
		}
		/// <summary>
		/// Förderungsbezeichnung, Förderungsbeschreibung, Förderungsbetrag
		/// überschriebene Methode aus der Stichtagsbasisklasse
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				decimal summe = 0.0M;
				IPrintableItem[] iArr = new IPrintableItem[0];
				PrintableItem item = null;

				summe = GetFoerdersumme();
				if (summe > 0) 
				{
					iArr = new IPrintableItem[1];
					item = new PrintableItem("Biomasseheizung", "", summe);
					iArr[0] = item;
				}

				return iArr;
			}
		}
		/// <summary>
		/// Summe aus Biomasse- und Solarförderung, begrenzt mit der maximalen Förderung
		/// </summary>
		public virtual decimal GetFoerdersumme()
		{
			decimal retval = 0.0M;			

			retval = this.GetSummeBiomasse();			

			retval += SummeSolar;
			if (retval > this.MaxFoerderung)
			{
				retval = this.MaxFoerderung;
			}

			return retval;
		}
		/// <summary>
		/// Berechnet die Summe aus dem Wartungszuschuss und 8 % der Kosten multipliziert mit dem Emissionsfaktor
		/// </summary>
		/// <returns></returns>
		public decimal GetSummeBiomasse()
		{
			decimal retval = 0.0M;
			if (this.Wartung)
			{
				retval = this.WartungFoerderung;
			}

			retval += this.Kosten * 0.08M * this.Emissionsfaktor;
			return retval;
		}
	}//class
}//namespace

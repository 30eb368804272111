using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

	/// <summary>
	/// Eigenheimförderung Neubau Eigenheim mit Nutzflaech ab 120m²
	/// Nachbemessungsantrag: Betriebsobjekt zusätzlich im Eigenheim eingebunden
	///   <remarks>
	/// Plus 10.000,- Euro pro zusätzlichem Kind
	/// </remarks>
	/// </summary>
	public class FoerderVorlage_16 : FoerderVorlage_12 {

		public FoerderVorlage_16 () {
		}

		private Bll.Stichtage.FoerderStichtag_3 Stichtag {
			get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_3);}
		}

		/// <summary>
		/// Anzahl der Kinder nach der Zusicherung
		/// </summary>
		public int KinderNachZusicherung	{
			get {return Convert.ToInt16 (this.Context.GetString ("FoerderVorlage", "KinderNachZusicherung", "0"));}
			set {this.Context.WriteString ("FoerderVorlage", "KinderNachZusicherung", value.ToString ());}
		}

		public override Type ViewerType {
			get {return typeof (Gui.Controls.ctlFoerderVorlage_16);}
		}

		public override decimal GetFoerderhoehe () {
			decimal foerderung = 0.0M;
			foerderung = base.GetFoerderhoehe ();
			foerderung += (KinderNachZusicherung * 10000);
			return foerderung;
		}
	}
}

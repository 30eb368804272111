using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

	/// <summary>
	/// Eigenheimförderung Neubau Eigenheim mit Nutzflaech bis 120m²
	/// Nachbemessungsantrag: Betriebsobjekt zur zustelich im Eigenheim eingebunden<br/>
	///   <remarks>
	/// Plus 10.000,- Euro pro zusätzliches Kind
	/// </remarks>
	/// </summary>
	public class FoerderVorlage_13 : FoerderVorlage_9 {

		public FoerderVorlage_13 () {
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
			get {return typeof (Gui.Controls.ctlFoerderVorlage_13);}
		}

		public override decimal GetFoerderhoehe () {
			decimal foerderung = 0.0M;
			foerderung = base.GetFoerderhoehe ();
			foerderung += (KinderNachZusicherung * 10000);
			return foerderung;
		}
	}
}

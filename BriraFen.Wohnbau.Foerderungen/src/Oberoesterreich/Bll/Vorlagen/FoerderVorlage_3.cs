using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

	/// <summary>
	/// Mehrgeschoßiger Wohnbau
	/// </summary>
	public class FoerderVorlage_3 : FoerderVorlage_1 {

		public FoerderVorlage_3 () {
		}

		public override Type ViewerType {
			get {return typeof (Gui.Controls.ctlFoerderVorlage_3);}
		}

		/// <summary>
		/// Der anrechenbare Grundpreis
		/// </summary>
		public override decimal Sockelbetrag {
			get {return 55000.0M;}
		}

		/// <summary>
		/// Soll eine Tiefgarage in die Förderung einbezogen werdern?
		/// </summary>
		/// <remarks>
		/// <para>jede Garage wird für den gesamten Mehrpeisbetrag berücksichtigt</para>
		/// <para>Einzelgarage</para>
		/// </remarks>
		/// <seealso cref="BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_3.Einzelgarage"/>
		public bool Tiefgarage {
			get {return Convert.ToBoolean (this.Context.GetString ("FoerderVorlage_3", "Tiefgarage", "false"));}
			set {this.Context.WriteString ("FoerderVorlage_3", "Tiefgarage", value.ToString ());}
		}

		/// <summary>
		/// Soll eine Einzelgarage in die Förderung einbezogen werden?
		/// </summary>
		/// <remarks>
		/// <para>jede Garage wird für den gesamten Mehrpeisbetrag berücksichtigt</para>
		/// <para>Tiefgarage</para>
		/// </remarks>
		/// <seealso cref="BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_3.Tiefgarage"/>
		public bool Einzelgarage {
			get {return Convert.ToBoolean (this.Context.GetString ("FoerderVorlage_3", "Einzelgarage", "false"));}
			set {this.Context.WriteString ("FoerderVorlage_3", "Einzelgarage", value.ToString ());}
		}

		/// <summary>
		/// Der Wert einer Tiefgarage
		/// </summary>
		/// <returns>6.600,0</returns>
		public decimal TiefgarageWert {
			get {return 6600.0M;}
		}

		/// <summary>
		/// Der Wert einer Einzelgarage
		/// </summary>
		/// <returns>3.000,0</returns>
		public decimal EinzelgarageWert {
			get {return 3000.0M;}
		}

		public override decimal GetFoerderhoehe () {
			decimal foerderung = 0.00M;
			foerderung = base.GetFoerderhoehe ();

			// jetzt noch die Garage dazu rechnen
			if (this.Tiefgarage == true) {
				foerderung = foerderung + this.TiefgarageWert;
			} else if (this.Einzelgarage == true) {
				foerderung = foerderung + this.EinzelgarageWert;
			}
			return foerderung;
		}
	}
}

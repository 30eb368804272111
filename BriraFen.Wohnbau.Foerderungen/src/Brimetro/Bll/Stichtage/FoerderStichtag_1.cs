using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Basisklasse.
	/// </summary>
	public class FoerderStichtag_1 : FoerderStichtag
	{
		/// <summary>
		/// Initialisierung.
		/// </summary>
		public FoerderStichtag_1()
		{
			base.Bezeichnung = "Brimetro";
		}
	
	
		/// <summary>
		/// Grafisches Element.
		/// </summary>
		public override Type ViewerType
		{
			get { return typeof(Gui.Controls.ctlFoerderStichtag_1); }
		}


		/// <summary>
		/// Grafisches Element, für die Wartung (Netz+Stichtage).
		/// </summary>
		public override System.Type ViewerWartung
		{
			get 
			{
				return typeof(Utility.ctlEmpty);
			}
		}


		/// <summary>
		/// Einkommen monatlich.
		/// </summary>
		public decimal EinkommenMonatlich
		{
			get
			{
				return (Context as Beratung).Einkommen.FoerderbareSumme;
			}
		}

		/// <summary>
		/// Einkommen jährlich.
		/// </summary>
		public decimal EinkommenJaehrlich
		{
			get
			{
				return (Context as Beratung).Einkommen.FoerderbareSummeJahr;
			}
		}


		/// <summary>
		/// Anzahl der Personen.
		/// </summary>
		public int Personen
		{
			get
			{
				return Convert.ToInt16(Context.GetString("Brimetro", "Personen", "0"));
			}
			set 
			{
				Context.WriteString("Brimetro", "Personen", value.ToString());
				this.BrokenRules.Assert("FoerderPersonen", "In den Stammdaten sind keine Personen eingetragen", value == 0);
			}
		}


		/// <summary>
		/// Nutzflaeche.
		/// </summary>
		public decimal Nutzflaeche
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("Brimetro", "Nutzflaeche", "0"));
			}
			set 
			{ 
				Context.WriteString("Brimetro", "Nutzflaeche", value.ToString()); 
				this.BrokenRules.Assert("NutzflaecheReq", "Nutzfläche muß größer 0 sein", value <= 0);
			}
		}


		/// <summary>
		/// MaxNutzflaeche.
		/// </summary>
		public virtual decimal MaxNutzflaeche
		{
			get 
			{
				if(this.Personen < 6)
					return 150;
				else
					return 170;
			}
		}


		/// <summary>
		/// MinNutzflaeche.
		/// </summary>
		public decimal MinNutzflaeche
		{
			get { return 30; }
		}
	}
}

using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Basisklasse für einen Förderungs-Stichtag
	/// </summary>
	public class FoerderStichtag_1 : FoerderStichtag
	{
		/// <summary>
		/// Erzeugt eine Instanz der Stammdathen Klasse
		/// </summary>
		public FoerderStichtag_1() : base()
		{
			this.Bezeichnung = "Niederösterreich";
		}
		
		/// <summary>
		/// Providt eine Instanz des Controls, welches der Anwender benutzt,
		/// um diesen Stichtag in die Beratung einzutragen
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderStichtag_1);
			}
		}

		/// <summary>
		/// Providet eine Instanz des Controls, welches der Anwender benutzt,
		/// um diesen Stichtag zu warten
		/// </summary>
		public override Type ViewerWartung
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.WartungFoerderStichtag_1);
			}
		}

		// ++++++++++++++++++++++++++++++++
		// ++++++ WARTUNG-EIGENSCHAFTEN
		// ++++++++++++++++++++++++++++++++

		#region WartungZinssatz(...)

		/// <summary>
		/// Holt den Zinssatz für Hypothekar aus der Template
		/// </summary>
		internal decimal WartungZinssatz
		{
			get
			{
				return this.Template.GetDecimal("Hypothekar", "Zinssatz", 4.0M);
			}
			set
			{
				this.Template.WriteDecimal("Hypothekar", "Zinssatz", value);
			}
		}

		#endregion

		#region WartungLaufzeit(...)

		/// <summary>
		/// Holt die Laufzeit aus der Template
		/// </summary>
		internal int WartungLaufzeit
		{
			get
			{
				return Convert.ToInt32(this.Template.GetString("Wartung", "Laufzeit", "20"));
			}
			set
			{
				this.Template.WriteString("Wartung", "Laufzeit", value.ToString());
			}
		}

		#endregion

		#region WartungZinssatzSuperfoerderung(...)

		/// <summary>
		/// Holt den Zinssatz für Hypothekar Super aus der Template
		/// </summary>
		internal decimal WartungZinssatzSuperfoerderung
		{
			get
			{
				return this.Template.GetDecimal("Hypothekar", "ZinssatzSuper", 4.0M);
			}
			set
			{
				this.Template.WriteDecimal("Hypothekar", "ZinssatzSuper", value);
			}
		}

		#endregion

		#region WartungLaufzeitSuperfoerderung(...)

		/// <summary>
		/// Holt die Laufzeit für Hypothekar Super aus der Template
		/// </summary>
		internal int WartungLaufzeitSuperfoerderung
		{
			get
			{
				return Convert.ToInt32(this.Template.GetString("Wartung", "LaufzeitSuper", "20"));
			}
			set
			{
				this.Template.WriteString("Wartung", "LaufzeitSuper", value.ToString());
			}
		}

		#endregion

		#region WartungZinssatzWohnbeihilfe(...)

		/// <summary>
		/// Holt den Zinssatz für Hypothekar Beihilfe aus der Template
		/// </summary>
		internal decimal WartungZinssatzWohnbeihilfe
		{
			get
			{
				return this.Template.GetDecimal("Hypothekar", "ZinssatzBeihilfe", 4.0M);
			}
			set
			{
				this.Template.WriteDecimal("Hypothekar", "ZinssatzBeihilfe", value);
			}
		}

		#endregion

		#region WartungLaufzeitWohnbeihilfe(...)

		/// <summary>
		/// Holt die Laufzeit für Hypothekar Beihilfe aus der Template
		/// </summary>
		internal int WartungLaufzeitWohnbeihilfe
		{
			get
			{
				return Convert.ToInt32(this.Template.GetString("Wartung", "LaufzeitBeihilfe", "20"));
			}
			set
			{
				this.Template.WriteString("Wartung", "LaufzeitBeihilfe", value.ToString());
			}
		}

		#endregion

		/// <summary>
		/// Retourniert eine Instanz des Beratung-Objektes
		/// </summary>
		public Beratung Beratung
		{
			get
			{
				return this.Context as Beratung;
			}
		}

		/// <summary>
		/// Nutzfläche
		/// </summary>
		public decimal Nutzflaeche
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("Stammdaten", "Nutzflaeche", "0"));
			}
			set
			{
				this.BrokenRules.Assert("Nutzflaeche", "Die Nutzfläche muss größer 0 sein!", (value <= 0));
				this.Context.WriteString("Stammdaten", "Nutzflaeche", value.ToString());
			}
		}

		/// <summary>
		/// Anzahl Personen
		/// </summary>
		public int Personen
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("Stammdaten", "Personen", "0"));
			}
			set
			{
				this.BrokenRules.Assert("Stammdaten", "Anzahl Personen muss größer 0 sein!", (value <= 0));
				this.BrokenRules.Assert("Stammdaten", "Anzahl der Kinder kann nicht größer oder gleich der Personenanzahl sein!", (this.Kinder >= value));
				this.Context.WriteString("Stammdaten", "Personen", value.ToString());
			}
		}

		/// <summary>
		/// Anzahl Kinder
		/// </summary>
		public int Kinder
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("Stammdaten", "Kinder", "0"));
			}
			set
			{
				this.BrokenRules.Assert("Stammdaten", "Anzahl der Kinder kann nicht größer oder gleich der Personenanzahl sein!", (value >= this.Personen));
				this.BrokenRules.Assert("Stammdaten", "Anzahl der behinderten Kinder kann nicht größer sein als die Anzahl der Kinder", (value < this.BehinderteKinder));
				this.Context.WriteString("Stammdaten", "Kinder", value.ToString());
			}
		}
		
		/// <summary>
		/// Jungfamilie
		/// </summary>
		public bool Jungfamilie
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("Stammdaten", "Jungfamilie", "false"));
			}
			set
			{
				this.Context.WriteString("Stammdaten", "Jungfamilie", value.ToString());
			}
		}

		/// <summary>
		/// Verminderter Erwerb
		/// </summary>
		public bool VermindertErwerb
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("Stammdaten", "VerminderterErwerb", "false"));
			}
			set
			{
				this.Context.WriteString("Stammdaten", "VerminderterErwerb", value.ToString());
			}
		}

		/// <summary>
		/// Behinderte Kinder
		/// </summary>
		public int BehinderteKinder
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("Stammdaten", "BehinderteKinder", "0"));
			}
			set
			{
				this.BrokenRules.Assert("Stammdaten", "Anzahl der behinderten Kinder kann nicht größer sein als die Anzahl der Kinder", (value > this.Kinder));
				this.Context.WriteString("Stammdaten", "BehinderteKinder", value.ToString());
			}
		}

	}
}

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_20.
	/// </summary>
	public class FoerderVorlage_20 : BriraFen.Wohnbau.Bll.FoerderVorlage, BriraFen.Wohnbau.Bll.Interfaces.IPrintableZuschuesseEinmalig
	{
		#region Konstruktoren
		public FoerderVorlage_20()
		{
		}
		#endregion

		#region Eigenschaften
		/// <summary>
		/// Die maximale Förderung für ortsfeste Klimaanlagen
		/// </summary>
		public decimal MaxFoerderungOrtsfesteKlimaanlage
		{
			get {return 1500M;}
		}

		/// <summary>
		/// Die maximale Förderung für Photovoltaikanlagen
		/// </summary>
		public decimal MaxFoerderungPhotovoltaikanlage
		{
			get {return 12000M;}
		}

		/// <summary>
		/// Die maximale Förderung für Solar-Warmwasseraufbereitung
		/// </summary>
		public decimal MaxFoerderungSolarWarmwasseraufbereitung
		{
			get {return 1500M;}
		}

		/// <summary>
		/// Die maximale Förderung für Solar-Warmwasseraufbereitung mit Zusatzheizung
		/// </summary>
		public decimal MaxFoerderungSolarWarmwasseraufbereitungZusatzheizung
		{
			get {return 3000M;}
		}

		/// <summary>
		/// Die maximale Förderung für Wärmepumpen-Warmwasseraufbereitung
		/// </summary>
		public decimal MaxFoerderungWaermepumpeWarmwasseraufbereitung
		{
			get {return 1100M;}
		}

		/// <summary>
		/// Die maximale Förderung für Wärmepumpen-Beheizung
		/// </summary>
		public decimal MaxFoerderungWaermepumpeBeheizung
		{
			get {return 2200M;}
		}

		/// <summary>
		/// Die maximale Förderung für Wärmepumpen-Beheizung, Erweiterung (€ 800,00)
		/// </summary>
		public decimal MaxFoerderungWaermepumpeBeheizung4
		{
			get {return 3000M;}
		}

		/// <summary>
		/// Die maximale Förderung für Wohnraumlüftungskompaktgeräte
		/// </summary>
		public decimal MaxFoerderungWohnraumlueftungskompaktgeraet
		{
			get {return 1500M;}
		}

		/// <summary>
		/// Die maximale Förderung für die Errichtung einer weiteren "technisch
		/// selbstständigen" Wohnung bei bestehenden Einfamilienhäusern.
		/// </summary>
		public decimal MaxFoerderungWeitereWohnung
		{
			get {return 400M;}
		}

		/// <summary>
		/// Die maximale Nutzfläche für die Förderung pro m²
		/// </summary>
		public decimal FoerderNutzflaeche
		{
			get
			{
				decimal flaeche = 0;

				if (this.Stichtag.Personen <= 2)
					flaeche = 70;
				else
					flaeche = (70 + ((this.Stichtag.Personen - 2) * 10));

				return flaeche;
			}
		}

		/// <summary>
		/// Der Förderstichtag als typisierte Eigenschaft
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage.FoerderStichtag_4 Stichtag
		{
			get {return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage.FoerderStichtag_4;}
		}

		/// <summary>
		/// Anzahl der zu errichtenden Wohnungen
		/// </summary>
		public decimal AnzahlWohnungenWert
		{
			get 
			{
				return System.Convert.ToInt32(this.Context.GetString(
					"FoerderVorlage_20", 
					"AnzahlWohnungenWert", 
					"0"));
			}
			set
			{
				this.Context.WriteString(
					"FoerderVorlage_20", 
					"AnzahlWohnungenWert", 
					value.ToString());
			}
		}

		/// <summary>
		/// Investitionskosten Photovoltaik
		/// </summary>
		public decimal InvestitionskostenPhotovoltaik
		{
			get 
			{
				return System.Convert.ToDecimal(this.Context.GetString(
					"FoerderVorlage_20", 
					"InvestitionskostenPhotovoltaik", 
					"0.0"));
			}
			set
			{
				this.Context.WriteString(
					"FoerderVorlage_20", 
					"InvestitionskostenPhotovoltaik", 
					value.ToString());
			}
		}

		/// <summary>
		/// Investitionskosten für Solar und Wärmepumpen
		/// </summary>
		public decimal InvestitionskostenSolarWaermepumpen
		{
			get 
			{
				return System.Convert.ToDecimal(this.Context.GetString(
					"FoerderVorlage_20", 
					"InvestitionskostenSolarWaermepumpen", 
					"0.0"));
			}
			set
			{
				this.Context.WriteString(
					"FoerderVorlage_20", 
					"InvestitionskostenSolarWaermepumpen", 
					value.ToString());
			}
		}

		/// <summary>
		/// Gibt an, ob ortsfeste Klimaanlage ausgewählt wurde
		/// </summary>
		public bool OrtsfesteKlimaanlageChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "OrtsfesteKlimaanlageChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "OrtsfesteKlimaanlageChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für eine ortsfeste Klimaanlage
		/// </summary>
		public decimal OrtsfesteKlimaanlageWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "OrtsfesteKlimaanlageWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "OrtsfesteKlimaanlageWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Photovoltaikanlage ausgewählt wurde
		/// </summary>
		public bool PhotovoltaikanlageChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "PhotovoltaikanlageChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "PhotovoltaikanlageChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für eine Photovoltaikanlage
		/// </summary>
		public decimal PhotovoltaikanlageWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "PhotovoltaikanlageWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "PhotovoltaikanlageWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Solar-Warmwasseraufbereitung ausgewählt wurde
		/// </summary>
		public bool SolarWarmwasseraufbereitungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "SolarWarmwasseraufbereitungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "SolarWarmwasseraufbereitungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Solar-Warmwasseraufbereitung
		/// </summary>
		public decimal SolarWarmwasseraufbereitungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "SolarWarmwasseraufbereitungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "SolarWarmwasseraufbereitungWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Solar-Warmwasseraufbereitung mit Zusatzheizung ausgewählt wurde
		/// </summary>
		public bool SolarWarmwasseraufbereitungZusatzheizungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "SolarWarmwasseraufbereitungZusatzheizungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "SolarWarmwasseraufbereitungZusatzheizungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Solar-Warmwasseraufbereitung mit Zusatzheizung
		/// </summary>
		public decimal SolarWarmwasseraufbereitungZusatzheizungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "SolarWarmwasseraufbereitungZusatzheizungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "SolarWarmwasseraufbereitungZusatzheizungWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Wärmepumpe-Beheizung ausgewählt wurde
		/// </summary>
		public bool WaermepumpeBeheizungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "WaermepumpeBeheizungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WaermepumpeBeheizungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Wärmepumpen-Beheizung
		/// </summary>
		public decimal WaermepumpeBeheizungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "WaermepumpeBeheizungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WaermepumpeBeheizungWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Wärmepumpe-Beheizung, Erweiterung (€ 800) ausgewählt wurde
		/// </summary>
		public bool WaermepumpeBeheizung4Checked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "WaermepumpeBeheizung4Checked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WaermepumpeBeheizung4Checked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Wärmepumpen-Beheizung, Erweiterung (€ 800)
		/// </summary>
		public decimal WaermepumpeBeheizung4Wert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "WaermepumpeBeheizung4Wert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WaermepumpeBeheizung4Wert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Wärmepumpen-Warmwasseraufbereitung ausgewählt wurde
		/// </summary>
		public bool WaermepumpeWarmwasseraufbereitungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "WaermepumpeWarmwasseraufbereitungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WaermepumpeWarmwasseraufbereitungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Wärmepumpen-Warmwasseraufbereitung
		/// </summary>
		public decimal WaermepumpeWarmwasseraufbereitungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "WaermepumpeWarmwasseraufbereitungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WaermepumpeWarmwasseraufbereitungWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob die Förderung für die Errichtung einer weiteren "technisch
		/// selbstständigen" Wohnung im Bestand gewünscht ist.
		/// </summary>
		public bool WeitereWohnungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "WeitereWohnungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WeitereWohnungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für die Errichtung einer weiteren "technisch
		/// selbstständigen" Wohnung im Bestand.
		/// </summary>
		public decimal WeitereWohnungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "WeitereWohnungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WeitereWohnungWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Wohnraumlüftungskompaktgerät ausgewählt wurde
		/// </summary>
		public bool WohnraumlueftungskompaktgeraetChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_20", "WohnraumlueftungskompaktgeraetChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WohnraumlueftungskompaktgeraetChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für ein Wohnraumlüftungskompaktgerät
		/// </summary>
		public decimal WohnraumlueftungskompaktgeraetWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "WohnraumlueftungskompaktgeraetWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_20", "WohnraumlueftungskompaktgeraetWert", value.ToString());}
		}
		#endregion

		#region Overrides
		public BriraFen.Wohnbau.Bll.Beratung Beratung
		{
			get
			{
				return this.Stichtag.Context as BriraFen.Wohnbau.Bll.Beratung;
			}
		}
		#endregion

		#region Eigenschaften eines Viewers
		public override System.Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_20_100101);}
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Errechnet den Einmal-Zuschuss
		/// </summary>
		public decimal GetZuschuss()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss = 0;

			if (this.InvestitionskostenSolarWaermepumpen > 0M)
			{
				maxZuschuss = this.InvestitionskostenSolarWaermepumpen * 0.3M;

				if (this.SolarWarmwasseraufbereitungChecked)
					zuschuss += this.SolarWarmwasseraufbereitungWert;
				if (this.SolarWarmwasseraufbereitungZusatzheizungChecked)
					zuschuss += this.SolarWarmwasseraufbereitungZusatzheizungWert;
				if (this.WaermepumpeWarmwasseraufbereitungChecked)
					zuschuss += this.WaermepumpeWarmwasseraufbereitungWert;
				if (this.WaermepumpeBeheizungChecked)
					zuschuss += this.WaermepumpeBeheizungWert;
				if (this.WaermepumpeBeheizung4Checked)
					zuschuss += this.WaermepumpeBeheizung4Wert;
				if (this.WeitereWohnungChecked)
					zuschuss += this.AnzahlWohnungenWert * this.WeitereWohnungWert;
			}
		
			if (zuschuss > maxZuschuss)
				zuschuss = maxZuschuss;

			if (this.InvestitionskostenPhotovoltaik > 0M)
			{
				decimal basis = zuschuss;
				if (this.PhotovoltaikanlageChecked)
				{
					maxZuschuss = basis + this.InvestitionskostenPhotovoltaik * 0.5M;
					zuschuss += this.PhotovoltaikanlageWert;
					if (zuschuss > maxZuschuss)
						zuschuss = maxZuschuss;
				}
				basis = zuschuss;
				maxZuschuss = basis + this.InvestitionskostenPhotovoltaik * 0.3M;
				if (this.OrtsfesteKlimaanlageChecked)
				{
					maxZuschuss = basis + this.InvestitionskostenPhotovoltaik * 0.3M;
					zuschuss += this.OrtsfesteKlimaanlageWert;
					if (zuschuss > maxZuschuss)
						zuschuss = maxZuschuss;
				}
				if (this.WohnraumlueftungskompaktgeraetChecked)
				{
					maxZuschuss = basis + this.InvestitionskostenPhotovoltaik * 0.3M;
					zuschuss += this.WohnraumlueftungskompaktgeraetWert;
					if (zuschuss > maxZuschuss)
						zuschuss = maxZuschuss;
				}
			}

			return zuschuss;
		}
		#endregion

		#region IPrintableZuschuesseEinmalig Members
		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] items = null;
				BriraFen.Wohnbau.Bll.PrintableItem item = null;

				System.Text.StringBuilder bemerkungen = null;

				bemerkungen = new System.Text.StringBuilder();
				bemerkungen.Append("\teinmalig gewährter Zuschuss");

				item = new BriraFen.Wohnbau.Bll.PrintableItem(
					this.Bezeichnung + " - Einmalzuschuss",
					bemerkungen.ToString(),
					this.GetZuschuss());

				items = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
				items[0] = item;

				return items;
			}
		}
		#endregion
	}
}

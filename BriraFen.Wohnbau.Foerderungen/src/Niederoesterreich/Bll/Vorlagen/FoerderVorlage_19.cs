namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_19.
	/// </summary>
	public class FoerderVorlage_19 : BriraFen.Wohnbau.Bll.FoerderVorlage, BriraFen.Wohnbau.Bll.Interfaces.IPrintableZuschuesseEinmalig
	{
		#region Konstruktoren
		public FoerderVorlage_19()
		{
		}
		#endregion

		#region Eigenschaften
		/// <summary>
		/// Die maximale Förderung für Einzelöfen
		/// </summary>
		public decimal MaxFoerderungEinzelofen
		{
			get {return 750M;}
		}

		/// <summary>
		/// Die maximale Förderung für Fernwärmeanschluss
		/// </summary>
		public decimal MaxFoerderungFernwaerme
		{
			get {return 3000M;}
		}

		/// <summary>
		/// Die maximale Förderung für Hackschnitzelanlage
		/// </summary>
		public decimal MaxFoerderungHackschnitzelanlage
		{
			get {return 3000M;}
		}

		/// <summary>
		/// Die maximale Förderung für Öl-Heizungsanlage
		/// </summary>
		public decimal MaxFoerderungOelHeizungsanlage
		{
			get {return 1100M;}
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
		/// Die maximale Förderung für Stückholzkessel
		/// </summary>
		public decimal MaxFoerderungStueckholzKessel
		{
			get {return 3000M;}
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
		public int AnzahlWohnungenWert
		{
			get 
			{
				return System.Convert.ToInt32(this.Context.GetString(
					"FoerderVorlage_19", 
					"AnzahlWohnungenWert", 
					"0"));
			}
			set
			{
				this.Context.WriteString(
					"FoerderVorlage_19", 
					"AnzahlWohnungenWert", 
					value.ToString());
			}
		}

		/// <summary>
		/// Gibt an, ob Einzelofen ausgewählt wurde
		/// </summary>
		public bool EinzelofenChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "EinzelofenChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "EinzelofenChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Einzelöfen
		/// </summary>
		public decimal EinzelofenWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "EinzelofenWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "EinzelofenWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Fernwärme ausgewählt wurde
		/// </summary>
		public bool FernwaermeChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "FernwaermeChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "FernwaermeChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Fernwärme
		/// </summary>
		public decimal FernwaermeWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "FernwaermeWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "FernwaermeWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Hackschnitzelanlage ausgewählt wurde
		/// </summary>
		public bool HackschnitzelanlageChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "HackschnitzelanlageChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "HackschnitzelanlageChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Hackschnitzelanlage
		/// </summary>
		public decimal HackschnitzelanlageWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "HackschnitzelanlageWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "HackschnitzelanlageWert", value.ToString());}
		}

		/// <summary>
		/// Investitionskosten
		/// </summary>
		public decimal Investitionskosten
		{
			get 
			{
				return System.Convert.ToDecimal(this.Context.GetString(
					"FoerderVorlage_19", 
					"Investitionskosten", 
					"0.0"));
			}
			set
			{
				this.Context.WriteString(
					"FoerderVorlage_19", 
					"Investitionskosten", 
					value.ToString());
			}
		}

		/// <summary>
		/// Gibt an, ob Öl-Heizungsanlage ausgewählt wurde
		/// </summary>
		public bool OelHeizungsanlageChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "OelHeizungsanlageChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "OelHeizungsanlageChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Öl-Heizungsanlage
		/// </summary>
		public decimal OelHeizungsanlageWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "OelHeizungsanlageWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "OelHeizungsanlageWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Solar-Warmwasseraufbereitung ausgewählt wurde
		/// </summary>
		public bool SolarWarmwasseraufbereitungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "SolarWarmwasseraufbereitungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "SolarWarmwasseraufbereitungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Solar-Warmwasseraufbereitung
		/// </summary>
		public decimal SolarWarmwasseraufbereitungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "SolarWarmwasseraufbereitungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "SolarWarmwasseraufbereitungWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Solar-Warmwasseraufbereitung mit Zusatzheizung ausgewählt wurde
		/// </summary>
		public bool SolarWarmwasseraufbereitungZusatzheizungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "SolarWarmwasseraufbereitungZusatzheizungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "SolarWarmwasseraufbereitungZusatzheizungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Solar-Warmwasseraufbereitung mit Zusatzheizung
		/// </summary>
		public decimal SolarWarmwasseraufbereitungZusatzheizungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "SolarWarmwasseraufbereitungZusatzheizungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "SolarWarmwasseraufbereitungZusatzheizungWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob Stückholzkessel ausgewählt wurde
		/// </summary>
		public bool StueckholzKesselChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "StueckholzKesselChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "StueckholzKesselChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für Stückholzkessel
		/// </summary>
		public decimal StueckholzKesselWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "StueckholzKesselWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "StueckholzKesselWert", value.ToString());}
		}

		/// <summary>
		/// Gibt an, ob die Förderung für die Errichtung einer weiteren "technisch
		/// selbstständigen" Wohnung im Bestand gewünscht ist.
		/// </summary>
		public bool WeitereWohnungChecked
		{
			get {return System.Convert.ToBoolean(this.Context.GetString("FoerderVorlage_19", "WeitereWohnungChecked", "false"));}
			set {this.Context.WriteString("FoerderVorlage_19", "WeitereWohnungChecked", value.ToString());}
		}

		/// <summary>
		/// Die ermittelte Höhe der Förderung für die Errichtung einer weiteren "technisch
		/// selbstständigen" Wohnung im Bestand.
		/// </summary>
		public decimal WeitereWohnungWert
		{
			get {return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "WeitereWohnungWert", "0.0"));}
			set {this.Context.WriteString("FoerderVorlage_19", "WeitereWohnungWert", value.ToString());}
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
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_19_100101);}
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Errechnet den Einmal-Zuschuss, begrenzt auf 30% der Investitionskosten
		/// </summary>
		public decimal GetZuschuss()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss = 0;

			maxZuschuss = this.Investitionskosten * 0.3M;

			if (this.FernwaermeChecked)
				zuschuss += this.FernwaermeWert;
			if (this.StueckholzKesselChecked)
				zuschuss += this.StueckholzKesselWert;
			if (this.HackschnitzelanlageChecked)
				zuschuss += this.HackschnitzelanlageWert;
			if (this.EinzelofenChecked)
				zuschuss += this.EinzelofenWert;

			if (this.SolarWarmwasseraufbereitungChecked)
				zuschuss += this.SolarWarmwasseraufbereitungWert;
			if (this.SolarWarmwasseraufbereitungZusatzheizungChecked)
				zuschuss += this.SolarWarmwasseraufbereitungZusatzheizungWert;

			if (this.OelHeizungsanlageChecked)
				zuschuss += this.OelHeizungsanlageWert;

			if (this.WeitereWohnungChecked)
				zuschuss += this.AnzahlWohnungenWert * this.WeitereWohnungWert;

			if (zuschuss > maxZuschuss)
				zuschuss = maxZuschuss;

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

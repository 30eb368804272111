/*
 * Computes a points-based renovation subsidy; nearly all inputs are persisted as text in Context
 * under the key "FoerderVorlage_25". GetPunkte adds the base energy points picked from PunkteList
 * to the points of each selected measure. GetFoerderBetrag caps the renovation costs by usable
 * area and a per-m² limit and takes a points-dependent percentage of them. GetZuschuss turns that
 * amount into a monthly 4 % annuity subsidy plus an optional flood-protection share over 120
 * months. When Sanierungsbonus is set, GetZuschuss returns 0 and GetZuschussEinmalig pays a
 * one-off 30 % of the costs, capped at 12000.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_25 : FoerderVorlage, IPrintableZuschuesse , IPrintableZuschuesseEinmalig, IZeitlinie
	{
		#region Constructor
		public FoerderVorlage_25()
		{

		}
		#endregion

		#region Fields
		/// <summary>
		/// Built on first access by PunkteList and kept for the life of the instance.
		/// </summary>
		private ArrayList punkteList;
        /// <summary>
        /// Held only in memory, unlike the settings persisted in Context.
        /// </summary>
        private string tooltipTitle = String.Empty;
        #endregion


        #region Properties
        public int BarrierefreiheitWert
        {
            get { return 10; }
        }

        /// <summary>
        /// Finds the PunkteList entry whose Id equals CurrentBasisPunkt and adds DenkmalWert when
        /// Denkmal is set. Example: the default CurrentBasisPunkt 0 gives 55 points, or 80 with
        /// Denkmal. An id with no entry throws NullReferenceException, which makes GetPunkte and
        /// every amount built on it throw as well.
        /// </summary>
        public int BasisPunkteInklDenkmal
        {
            get
            {
                int gesamtpunkte = 0;
                FoerderVorlage_8.EnergieItem energieItem = null;

                foreach(FoerderVorlage_8.EnergieItem id in this.PunkteList)
                {
                    if(id.Id == this.CurrentBasisPunkt)
                    {
                        energieItem = id;
                        break;
                    }
                }
                if(energieItem == null)
                {
                    throw new NullReferenceException(string.Format("Kein EnergieItem mit Id {0} gefunden!", this.CurrentBasisPunkt));
                }

                gesamtpunkte = energieItem.Punkte;
                if(this.Denkmal)
                {
                    gesamtpunkte += this.DenkmalWert;
                }
                return gesamtpunkte;
            }
        }

        /// <summary>
        /// Flags like this one are stored as the text of the bool and parsed with
        /// Convert.ToBoolean, so an absent entry reads as false.
        /// </summary>
        public bool Behindertenmassnahmen
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Behindertenmassnahmen", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25", 
                    "Behindertenmassnahmen", value.ToString()); }
        }

        public bool Berechnung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Berechnung", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25", 
                    "Berechnung", value.ToString()); }
        }
        public int BerechnungWert
        {
            get { return 1; }
        }


        /// <summary>
        /// Selects the base energy entry by its Id in PunkteList; the ids run from 0 to 3, and the
        /// default is 0.
        /// </summary>
        public int CurrentBasisPunkt
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_25",
                    "CurrentBasisPunkt", "0")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "CurrentBasisPunkt", value.ToString()); }
        }

        /// <summary>
        /// Counts in both calculation paths: DenkmalWert 25 is added to the base points with
        /// Energieausweis and to the fixed 50 % without it.
        /// </summary>
        public bool Denkmal
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Denkmal", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25", 
                    "Denkmal", value.ToString()); }
        }
        public int DenkmalWert
        {
            get { return 25; }
        }

        public bool Energieausweis
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Energieausweis", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Energieausweis", value.ToString()); }
        }

        public bool ErwerbEigenheim
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "ErwerbEigenheim", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "ErwerbEigenheim", value.ToString()); }
        }

        public int GesamtkonzeptWert
        {
            get { return 1; }
        }

        public bool GruenesDach
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "GruenesDach", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "GruenesDach", value.ToString()); }
        }
        public int GruenesDachMaxWert
        {
            get { return 4; }
        }

        /// <summary>
        /// Persisted point count with a default of 4, the same as GruenesDachMaxWert. Nothing here
        /// limits it to that maximum, so GetPunkte adds whatever is stored; OekoBaustoffeWert and
        /// SicherheitspaketWert behave the same way with defaults 15 and 3.
        /// </summary>
        public int GruenesDachWert
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_25",
                    "GruenesDachWert", "4")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "GruenesDachWert", value.ToString()); }
        }


        /// <summary>
        /// Adds HeizungsanlageWert, 20 points, in GetPunkte and so counts only on the
        /// Energieausweis path. HeizungOhneEnergieausweis instead adds 25 percentage points on the
        /// path without Energieausweis.
        /// </summary>
        public bool Heizung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Heizung", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Heizung", value.ToString()); }
        }

        public bool HeizungOhneEnergieausweis
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "HeizungOhneEnergieausweis", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "HeizungOhneEnergieausweis", value.ToString()); }
        }

        public bool Kachelofen
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Kachelofen", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Kachelofen", value.ToString()); }
        }
        public int KachelofenWert
        {
            get { return 5; }
        }

        /// <summary>
        /// Percentage limit of 5 %, or 10 % with Gesamtsanierung.
        /// </summary>
        public decimal MaxProzent
        {
            get
            {
                if(!this.Gesamtsanierung)
                    return 0.05m;
                else
                    return 0.10m;
            }
        }
        /// <summary>
        /// Caps the eligible costs. The area counts at most 130 m² unless Behindertenmassnahmen is
        /// set, and each m² allows 550 without Energieausweis or 660 with it. Example: 150 m² with
        /// Energieausweis give 130 × 660 = 85800; with Behindertenmassnahmen it is 150 × 660 =
        /// 99000.
        /// </summary>
        public decimal MaxSanierungskosten
        {
            get
            {
                decimal sanierungskosten = 0.0m;
                decimal nutzTmp = 0.0m;

                if(
                    (this.Stichtag.Nutzflaeche > 130.0m) &&
                    (this.Behindertenmassnahmen == false))
                { 
                    nutzTmp = 130.0m; 
                }
                else
                {
                    nutzTmp = this.Stichtag.Nutzflaeche;
                }

                if(this.Energieausweis == false)
                { 
                    // 550, - /m²
                    sanierungskosten = nutzTmp * 550.0m; 
                }
                else
                {
                    // 660, - /m²
                    sanierungskosten = nutzTmp * 660.0m; 
                }

                return sanierungskosten;
            }
        }

        public bool OekoBaustoffe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "OekoBaustoffe", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "OekoBaustoffe", value.ToString()); }
        }
        public int OekoBaustoffeMaxWert
        {
            get { return 15; }
        }

        public int OekoBaustoffeWert
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_25",
                    "OekoBaustoffeWert", "15")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "OekoBaustoffeWert", value.ToString()); }
        }

        public bool Sicherheitspaket
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Sicherheitspaket", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Sicherheitspaket", value.ToString()); }
        }
        public int SicherheitspaketMaxWert
        {
            get { return 3; }
        }

        public int SicherheitspaketWert
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_25",
                    "SicherheitspaketWert", "3")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "SicherheitspaketWert", value.ToString()); }
        }

        public bool Solaranlage
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Solaranlage", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Solaranlage", value.ToString()); }
        }
        public int SolaranlageWert
        {
            get { return 5; }
        }

        public string TooltipTitle
        {
            get
            {
                return this.tooltipTitle;
            }
            set
            {
                this.tooltipTitle = value;
            }
        }

        public bool Waermepumpe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Waermepumpe", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Waermepumpe", value.ToString()); }
        }
        public int WaermepumpeWert
        {
            get { return 15; }
        }

        public bool Wohnraumlueftung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Wohnraumlueftung", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Wohnraumlueftung", value.ToString()); }
        }
        public int WohnraumlueftungOhneWrgWert
        {
            get { return 3; }
        }
        #endregion

        #region Formdata
        /// <summary>
        /// Defaults to MaxZusatz when nothing is stored. The setter stores the value first and then
        /// registers a broken rule when it exceeds MaxZusatz, so an excessive amount is kept and
        /// only flagged.
        /// </summary>
        public decimal FoerderHoeheErwerbEigenheim
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_25",
                    "Foerderhoehe", this.MaxZusatz.ToString())); }
            set 
            {
                this.Context.WriteString("FoerderVorlage_25",
                    "Foerderhoehe", value.ToString());
                this.BrokenRules.Assert("ZusatzfoerderungzuHoch", 
                    string.Format("Die maximale Förderhöhe der Zusatzförderung Erwerb Eigenheim beträgt {0}", this.MaxZusatz),
                    (value > this.MaxZusatz));
            }
        }

        public bool Gesamtsanierung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Gesamtsanierung", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Gesamtsanierung", value.ToString()); }
        }

        public bool Hochwasserschutz
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Hochwasserschutz", "false")); }
            set { Context.WriteString("FoerderVorlage_25",
                    "Hochwasserschutz", value.ToString()); }
        }

        public decimal Prozent
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_25",
                    "Prozent", "0.0")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "Prozent", value.ToString()); }
        }

        private decimal MaxZuschussEinmalig
		{
			get{ return 12000.0m; } // EUR 12.000 max.
		}
        #endregion

        #region Readonly wegen com-import
        public bool Barrierefreiheit
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Barrierefreiheit", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_25",
                    "Barrierefreiheit", value.ToString());
            }
        }

        public bool Gesamtkonzept
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Gesamtkonzept", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_25",
                    "Gesamtkonzept", value.ToString());
            }
        }

        public bool Sanierungsbonus
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "Sanierungsbonus", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_25",
                    "Sanierungsbonus", value.ToString());
            }
        }
        #endregion

        public decimal MaxZusatz
        {
            get
            {
                return 40000.0m;
            }
        }

        public int HeizungsanlageWert
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// Created on first access. The first number of each entry is the Id that CurrentBasisPunkt
        /// refers to, and the last is its points.
        /// </summary>
        public ArrayList PunkteList
        {
            get
            {
                if(this.punkteList == null)
                {
                    this.punkteList = new ArrayList();
                    this.punkteList.Add(
                        new FoerderVorlage_8.EnergieItem(0, "40 % oder mehr Verbesserung", 55));
                    this.punkteList.Add(
                        new FoerderVorlage_8.EnergieItem(1, "60 % oder mehr Verbesserung", 75));
                    this.punkteList.Add(
                        new FoerderVorlage_8.EnergieItem(2, "80 % oder mehr Verbesserung", 90));
                    this.punkteList.Add(
                        new FoerderVorlage_8.EnergieItem(3, "Mindestenergiekennzahl von 70 kWh7m²", 60));
                }

                return this.punkteList;
            }
        }

        /// <summary>
        /// Yearly subsidy rate in percent, which GetZuschuss spreads over 12 months.
        /// </summary>
        private decimal ProzentAnnuitaetenZuschuss
        {
            get
            {
                return 4.0m;
            }
        }

        /// <summary>
        /// The setter writes first and then reads the value back for the rule check, so this order
        /// matters. The rule is broken when the costs are below 1 and ErwerbEigenheim is false.
        /// ErwerbEigenheim is read at that moment, so changing it later does not re-evaluate the
        /// rule.
        /// </summary>
        public decimal Sanierungskosten
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_25",
                    "Sanierungskosten", "0")); }
            set 
            {
                Context.WriteString("FoerderVorlage_25", "Sanierungskosten",
                    value.ToString());
                this.BrokenRules.Assert("Keine Sanierungskosten",
                    "Keine gültigen Sanierungskosten eingetragen!", 
                    this.Sanierungskosten < 1 && this.ErwerbEigenheim == false);
            }
		}

        public int WohnraumlueftungWert
        {
            get { return 7; }
        }

        /// <summary>
        /// Typisierte Eigenschaft des Stichtages
        /// </summary>
        public FoerderStichtag_5 Stichtag
        {
            // Null when FoerderStichtag is of another type; MaxSanierungskosten, GetFoerderBetrag
            // and GetZeitlinie dereference it.
            get
            {
                return FoerderStichtag as FoerderStichtag_5;
            } // End Get
        } // End Property

        public string TooltipOekoBaustoffe
        {
            get
            {
                return "3 Punkte\t\t- Tragekonstruktion Außenwand" + "\r\n" +
                "3 Punkte\t\t- Dämmung Außenwand" + "\r\n" +
                "3 Punkte\t\t- Dämmung oberste Geschoßdecke" + "\r\n" +
                "3 Punkte\t\t- Dämmung unterste Geschoßdecke" + "\r\n" +
                "3 Punkte\t\t- Ausbauplatten" + "\r\n" +
                "3 Punkte\t\t- Innenputze" + "\r\n" +
                "3 Punkte\t\t- Estriche" + "\r\n" +
                "max. 15 Punkte\t- bei Einsatz geprüfter Baustoffe" + "\r\n";
            }
        }

        /// <summary>
        /// Returniert den Type des zu der Klasse gehörenden Werteeingabe Forms
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_25_100101); }
        }
        
        /// <summary>
        /// Setting this adds WohnraumlueftungOhneWrgWert in GetPunkte and suppresses
        /// WohnraumlueftungWert, even when Wohnraumlueftung itself is false.
        /// </summary>
        public bool WohnraumlueftungOhneWrg
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_25",
                    "WohnraumlueftungOhneWrg", "false")); 
            }
            set { Context.WriteString("FoerderVorlage_25",
                    "WohnraumlueftungOhneWrg", value.ToString()); }
        }

		#region IPrintableZuschuesseEinmalig Member
		/// <summary>
		/// Returns null, not an empty array, when Sanierungsbonus is false.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] zuschueseEinmalig = null;
				PrintableItem zuschuss = null;
				System.Text.StringBuilder bezStr = null;

				if(this.Sanierungsbonus == true)
				{
					bezStr = new System.Text.StringBuilder();
					bezStr.Append("\teinmalig gewährter Zuschuss");

					zuschuss = new PrintableItem(this.Bezeichnung + " - Einmalzuschuss", bezStr.ToString(), this.GetZuschussEinmalig());

					zuschueseEinmalig = new IPrintableItem[1];
					zuschueseEinmalig[0] = zuschuss;
				} // End If

				return zuschueseEinmalig;
			} // End Get
		} // End Property
		#endregion

        #region Methods
        /// <summary>
        /// Above 130 m² with Energieausweis, the costs are first scaled to the 130 m² share.
        /// Example: 100000 on 200 m² become 65000, which stays below 130 × 660 = 85800. The
        /// percentage then depends on Behindertenmassnahmen and Energieausweis.
        /// </summary>
        public decimal GetFoerderBetrag()
        {
            decimal sanierungskosten = 0.0m;
            decimal foerderung = 0.0m;
            decimal kostenTmp = this.Sanierungskosten;

            if(
                (this.Stichtag.Nutzflaeche > 130.0m) &&
                (this.Energieausweis == true))
            {
                kostenTmp = ((this.Sanierungskosten * 130.0m) /
                    this.Stichtag.Nutzflaeche);
            }
            // MaxSanierungskosten already applies its own area and Energieausweis rules, which
            // differ from the scaling above when Behindertenmassnahmen is set.
            if(kostenTmp <= this.MaxSanierungskosten)
            { 
                sanierungskosten = kostenTmp; 
            }
            else
            { 
                sanierungskosten = this.MaxSanierungskosten; 
            }

            // Process request
            if(this.Behindertenmassnahmen == true)
			{
                // Behindertenmassnahmen grants 100 % of the capped costs, independent of points,
                // and skips the ErwerbEigenheim addition.
                foerderung = sanierungskosten;
			} // End If
					
			else
			{
                if(this.Energieausweis == true)
				{
                    foerderung = this.GetFoerderBetragMitEnergieausweis(sanierungskosten);
				} // End If
						
				else
				{
                    foerderung = this.GetFoerderBetragOhneEnergieausweis(sanierungskosten);
				} // End Else

                // Erwerb Eigenheim - unabhängig vom Energieausweis
                    if(this.ErwerbEigenheim == true)
                    {
                        // Added with or without Energieausweis, using the stored
                        // FoerderHoeheErwerbEigenheim even if it was flagged as above MaxZusatz.
                        foerderung += 
                            this.FoerderHoeheErwerbEigenheim;
                    }
            } // End Else
			
			return foerderung;
        }

        /// <summary>
        /// The percentage equals the points, capped at 100; above 130 m² it becomes 100 regardless
        /// of points. Example: 80 points on costs of 50000 give 40000.
        /// </summary>
        private decimal GetFoerderBetragMitEnergieausweis(decimal kosten)
        {
            decimal foerderung = 0.0m;
            decimal punkteTmp = 0.0m;

            punkteTmp = this.GetPunkte();

            if(punkteTmp > 100.0m)
                punkteTmp = 100.0m;

            // Check nutzfläche
            if(
                (this.Stichtag.Nutzflaeche > 130.0m) &&
                (this.Energieausweis == true))
            {
                // Nutzfläche über 130 qm => automatisch 100 % Förderung
                punkteTmp = 100.0m;
            }

            foerderung = ((kosten * punkteTmp) / 100.0m);

            return foerderung;
        }

        /// <summary>
        /// Fixed 50 % plus 25 for Denkmal and 25 for HeizungOhneEnergieausweis, at most 100 %.
        /// Example: with both set, costs of 60000 are granted in full.
        /// </summary>
        private decimal GetFoerderBetragOhneEnergieausweis(decimal kosten)
        {
            decimal foerderung = 0.0m;
            decimal punkteTmp = 0.0m;

            punkteTmp = 50.0m;
            if(this.Denkmal == true)
            {
                punkteTmp += this.DenkmalWert;
            }
            if(this.HeizungOhneEnergieausweis == true)
            {
                punkteTmp += 25.0m;
            }

            foerderung = ((kosten * punkteTmp) / 100.0m);

            return foerderung;
        }

        /// <summary>
        /// Sum of the base points and every selected measure. The sum is not capped here and can
        /// exceed 100; GetFoerderBetragMitEnergieausweis limits it when it is used.
        /// </summary>
        public int GetPunkte()
		{
			int punkte = 0;

			// Energieparameter
            punkte += this.BasisPunkteInklDenkmal;

            if(this.Barrierefreiheit == true)
			{
                punkte += this.BarrierefreiheitWert;
			} // End If

            if(this.Berechnung == true)
			{
                punkte += this.BerechnungWert;
			} // End If

            if(this.Gesamtkonzept == true)
			{
                punkte += this.GesamtkonzeptWert;
			} // End If

            if(this.GruenesDach == true)
			{
                punkte += this.GruenesDachWert;
			} // End If

            if(this.Heizung == true)
			{
                punkte += this.HeizungsanlageWert;
			} // End If

            if(this.Kachelofen == true)
			{
                punkte += this.KachelofenWert;
			} // End If

            if(this.OekoBaustoffe == true)
			{
                punkte += this.OekoBaustoffeWert;
			} // End If

            if(this.Sicherheitspaket == true)
			{
                punkte += this.SicherheitspaketWert;
			} // End If

            if(this.Solaranlage == true)
			{
                punkte += this.SolaranlageWert;
			} // End If

            if(this.Waermepumpe == true)
			{
                punkte += this.WaermepumpeWert;
			} // End If

            // Ventilation with heat recovery counts 7 points only when the variant without
            // recovery is not selected, so at most one of the two ventilation values enters the
            // sum.
            if(
                (this.Wohnraumlueftung == true) &&
                (this.WohnraumlueftungOhneWrg == false))
			{
                punkte += this.WohnraumlueftungWert;
			} // End If

            if(this.WohnraumlueftungOhneWrg == true)
			{
                punkte += this.WohnraumlueftungOhneWrgWert;
			} // End If

			return punkte;
		} // End Method

        #region IZeitlinie Member
        /// <summary>
        /// The start month plus 119 months spans the same 120 months over which the flood share is
        /// divided. The amount is GetZuschuss, which is 0 when Sanierungsbonus is set.
        /// </summary>
        public Zeitlinie GetZeitlinie()
		{
			// Definiert notwendige Elemente
			Zeitlinie zeitlinie = null;
			Zeitlinie.Monat beginn = null;
			Zeitlinie.Monat ende = null;

			zeitlinie = new Zeitlinie(this.Bezeichnung);

			// Legt den Beginn des gewährten Zeitraumes fest
			beginn = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);

			// Legt das Ende des gewährten Zeitraumes fest
			ende = beginn.AddMonths(119);

			// Fügt Parameter hinzu
			zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", beginn, ende, this.GetZuschuss()));

			return zeitlinie;
		} // End Method
					
		/// <summary>
		/// Prozent is a percentage of the whole subsidy amount, spread evenly over 120 months.
		/// Example: 60000 at Prozent 10 give 6000, that is 50 per month.
		/// </summary>
		public decimal GetZuschussHochwasser()
		{
			decimal hochwasserZuschuss = 0.0m;
			decimal gesamtFoerderung = 0.0m;

			// Berechnung Hochwasserzuschuss
            gesamtFoerderung = GetFoerderBetrag();
			hochwasserZuschuss = gesamtFoerderung * (this.Prozent/100.0m);

			return hochwasserZuschuss / 120.0m;
        }

        /// <summary>
        /// Monthly annuity subsidy of 4 % of GetFoerderBetrag per year divided by 12. Example:
        /// 60000 give 200 per month, or 250 with the flood share above. With Sanierungsbonus the
        /// result is 0, because the one-off grant applies instead.
        /// </summary>
        public decimal GetZuschuss()
        {
            decimal zuschuss = 0.0m;


            // Ermitteln des Zuschusses, falls kein Einmalzuschuss
            if(this.Sanierungsbonus == false)
            {
                zuschuss = GetFoerderBetrag() * 
                    (this.ProzentAnnuitaetenZuschuss / 100.0m) / 12.0m;

                // Wenn Hochwasserzuschuss
                if(this.Hochwasserschutz == true)
                { 
                    zuschuss += this.GetZuschussHochwasser(); 
                }
            }

            return zuschuss; 
        }

        /// <summary>
        /// Takes 30 % of the raw stored costs, without the area scaling or MaxSanierungskosten used
        /// by GetFoerderBetrag, and caps it at 12000. Example: 50000 give 15000, which is reduced
        /// to 12000.
        /// </summary>
        public decimal GetZuschussEinmalig()
		{
			decimal zuschuss = 0.0m;

			// Berechnung des Einmalzuschusses
            zuschuss = Sanierungskosten * 0.30m;
			if(zuschuss > MaxZuschussEinmalig)
			{
				zuschuss = MaxZuschussEinmalig;
			} // End If

			return zuschuss;
		} // End Method
		#endregion

        /// <summary>
        /// Clears only the optional measure flags; CurrentBasisPunkt, Denkmal, Energieausweis and
        /// the stored point values keep their values.
        /// </summary>
        public void ResetPunkte()
        {
            // Setzt diverse Punkte zurück oder auf einen gewissen Standardwert
            this.Barrierefreiheit = false;
            this.Berechnung = false;
            this.Gesamtkonzept = false;
            this.GruenesDach = false;
            this.Heizung = false;
            this.Kachelofen = false;
            this.OekoBaustoffe = false;
            this.Sicherheitspaket = false;
            this.Solaranlage = false;
            this.Waermepumpe = false;
            this.Wohnraumlueftung = false;
            this.WohnraumlueftungOhneWrg = false;
        }
        #endregion

		#region IPrintableZuschuesse Member
		/// <summary>
		/// GetZuschuss is evaluated twice, once for the check and once for the item; an amount of 0
		/// yields an empty array.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] zuschuesse = null;
				PrintableItem zuschuss = null;

				// Falls ein Zuschuss vorhanden
                if(this.GetZuschuss() > 0)
				{
					// Allokiert das Zuschussarray
					zuschuesse = new IPrintableItem[1];
                    // The description text is fixed and does not change when the flood share is
                    // included.
                    zuschuss = new PrintableItem(this.Bezeichnung, "10 Jahre Laufzeit, 4 % Zuschuss",
                        this.GetZuschuss());

                    zuschuesse[0] = zuschuss;
				} // End If
						
				else
				{
					// Gibt ein leeres Array zurück (falls kein Zuschuss gewährt wird!)
					zuschuesse = new IPrintableItem[0];
				} // End Else

				return zuschuesse;
			} // End Get
        } // End Property
        #endregion
    }
}

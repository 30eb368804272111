/*
 * Computes a subsidy for one application from inputs that are persisted as strings in Context
 * under the section "FoerderVorlage_28", so every property read parses the stored text afresh and
 * falls back to its default when nothing is stored. GetPunkte adds the base points of the chosen
 * PunkteList entry to the fixed or stored values of each set flag and caps the sum at 100.
 * GetFoerderBetrag applies those points as a percentage to the entered Sanierungskosten, scaled
 * and capped by usable area and cost per m². GetZuschuss turns that amount into a monthly payment
 * at 3 or 4 % a year. Zuschuesse and GetZeitlinie present that monthly payment for printing and as
 * a 120-month timeline, and every calculation reads area, children and dates from Stichtag.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_28.
    /// </summary>
    public class FoerderVorlage_28 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie
    {
        #region Felder
        /// <summary>
        /// Built on first read of PunkteList and then reused for this instance; it holds
        /// FoerderVorlage_8.EnergieItem entries that BasisPunkte searches by Id.
        /// </summary>
        private ArrayList punkteList;
        /// <summary>
        /// Kept only in memory, unlike the other inputs, so it is not written to Context and is
        /// lost with the instance.
        /// </summary>
        private string tooltipTitle = String.Empty;
        
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Does nothing; every input lives in Context and the points list is created lazily, so an
        /// instance is usable as soon as its Context and FoerderStichtag are set.
        /// </summary>
        public FoerderVorlage_28()
        {
        }

        #endregion

        #region Properties
        public bool Abwanderungsgemeinde
        {
            // Convert.ToBoolean accepts only "True" or "False" text (case-insensitive), so any
            // other stored string throws FormatException; this flag raises
            // ProzentAnnuitaetenZuschuss from 3 to 4.
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Abwanderungsgemeinde", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Abwanderungsgemeinde", value.ToString()); }
        }

        public int Alter
        {
            // Compared with MinAlter in VoraussetzungenErfuellt; with the default 0 the
            // requirement fails and every amount is 0.
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "Alter", "0")); }
            set { Context.WriteString("FoerderVorlage_28", "Alter", value.ToString()); }
        }

        public bool Barrierefreiheit
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Barrierefreiheit", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Barrierefreiheit", value.ToString()); }
        }

        /// <summary>
        /// Flags with a fixed companion value use a constant like this one, while GruenesDach,
        /// OekoBaustoffe, Photovoltaik and Sicherheitspaket read their points from Context instead.
        /// </summary>
        public int BarrierefreiheitWert
        {
            get { return 10; }
        }

        /// <summary>
        /// Finds the PunkteList entry whose Id equals CurrentBasisPunkt by a linear search; with
        /// the default Id 0 the result is 25.
        /// </summary>
        public int BasisPunkte
        {
            get
            {
                int punkte = 0;

                FoerderVorlage_8.EnergieItem item = null;
                foreach (FoerderVorlage_8.EnergieItem i in PunkteList)
                {
                    if (i.Id == CurrentBasisPunkt)
                    {
                        item = i;
                        break;
                    }
                }
                // Any Id that matches no entry (outside 0 to 6 for the default list) ends here,
                // and the exception propagates through GetPunkte, GetFoerderBetrag, GetZuschuss
                // and Zuschuesse.
                if (item == null)
                    throw new NullReferenceException(String.Format("Kein EnergieItem mit Id {0} gefunden!", CurrentBasisPunkt));
                punkte = item.Punkte;
                return punkte;
            }
        }

        public bool Behindertenmassnahmen
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Behindertenmassnahmen", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Behindertenmassnahmen", value.ToString()); }
        }

        public bool Berechnung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Berechnung", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Berechnung", value.ToString()); }
        }

        public int BerechnungWert
        {
            get { return 1; }
        }

        /// <summary>
        /// Stores an Id of a PunkteList entry, not a number of points.
        /// </summary>
        public int CurrentBasisPunkt
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "CurrentBasisPunkt", "0")); }
            set { Context.WriteString("FoerderVorlage_28", "CurrentBasisPunkt", value.ToString()); }
        }

        public bool Denkmal
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Denkmal", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Denkmal", value.ToString()); }
        }

        public int DenkmalWert
        {
            get { return 35; }
        }

        public bool Energieausweis
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Energieausweis", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Energieausweis", value.ToString()); }
        }

        public bool ErwerbEigenheim
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "ErwerbEigenheim", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "ErwerbEigenheim", value.ToString()); }
        }

        /// <summary>
        /// Added to the amount in GetFoerderBetrag only while ErwerbEigenheim is set.
        /// </summary>
        public decimal FoerderHoeheErwerbEigenheim
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_28", "FoerderHoeheErwerbEigenheim", "0.0")); }
            set
            {
                Context.WriteString("FoerderVorlage_28", "FoerderHoeheErwerbEigenheim", value.ToString());
                // The value is stored before the check, so an amount above the limit is kept; the
                // condition passed is value > 20000, e.g. true for 25000 and false for exactly
                // 20000.
                this.BrokenRules.Assert("ZusatzfoerderungzuHoch",
                    String.Format("Die maximale Förderhöhe der Zusatzförderung Erwerb Eigenheim beträgt {0}",
                        this.MaxFoerderungErwerbEigenheim), value > this.MaxFoerderungErwerbEigenheim);
            }
        }

        public bool Gesamtkonzept
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Gesamtkonzept", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Gesamtkonzept", value.ToString()); }
        }

        public int GesamtkonzeptWert
        {
            get { return 1; }
        }

        public bool Gesamtsanierung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Gesamtsanierung", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Gesamtsanierung", value.ToString()); }
        }

        public bool GruenesDach
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "GruenesDach", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "GruenesDach", value.ToString()); }
        }

        public int GruenesDachMaxWert
        {
            get { return 4; }
        }

        /// <summary>
        /// Defaults to the maximum 4; neither this setter nor GetPunkte limits it to
        /// GruenesDachMaxWert.
        /// </summary>
        public int GruenesDachWert
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "GruenesDachWert", "4")); }
            set { Context.WriteString("FoerderVorlage_28", "GruenesDachWert", value.ToString()); }
        }

        public bool Heizung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Heizung", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Heizung", value.ToString()); }
        }

        public int HeizungsanlageWert
        {
            get { return 20; }
        }

        public bool HeizungOhneEnergieausweis
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "HeizungOhneEnergieausweis", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "HeizungOhneEnergieausweis", value.ToString()); }
        }

        public bool Hochwasserschutz
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Hochwasserschutz", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Hochwasserschutz", value.ToString()); }
        }

        public bool Kachelofen
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Kachelofen", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Kachelofen", value.ToString()); }
        }

        public int KachelofenWert
        {
            get { return 5; }
        }

        public decimal MaxFoerderungErwerbEigenheim
        {
            get { return 20000.0M; }
        }

        public decimal MaxKostenProM2
        {
            get { return 500M; }
        }

        public decimal MaxNutzfläche
        {
            get { return 130M; }
        }

        /// <summary>
        /// Returns 100 when Gesamtsanierung is set and 50 otherwise.
        /// </summary>
        public decimal MaxProzent
        {
            get
            {
                if (this.Gesamtsanierung == false)
                    return 50M;
                else return 100M;
            }
        }

        /// <summary>
        /// Caps the area at 130 m² unless Behindertenmassnahmen is set, then multiplies by 500 per
        /// m²: 150 m² gives 65000, or 75000 with that flag; 100 m² gives 50000.
        /// </summary>
        public decimal MaxSanierungskosten
        {
            get
            {
                decimal maxSanierungskosten = 0M;
                decimal nflaeche = 0M;

                if (this.Stichtag.Nutzflaeche > this.MaxNutzfläche && this.Behindertenmassnahmen == false)
                    nflaeche = this.MaxNutzfläche;
                else nflaeche = this.Stichtag.Nutzflaeche;

                maxSanierungskosten = nflaeche * this.MaxKostenProM2;
                return maxSanierungskosten;
            }
        }

        public int MinAlter
        {
            get { return 20; }
        }

        public bool OekoBaustoffe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "OekoBaustoffe", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "OekoBaustoffe", value.ToString()); }
        }

        public int OekoBaustoffeMaxWert
        {
            get { return 15; }
        }

        /// <summary>
        /// Defaults to the maximum 15 and is used as stored, with no check against
        /// OekoBaustoffeMaxWert.
        /// </summary>
        public int OekoBaustoffeWert
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "OekoBaustoffeWert", "15")); }
            set { Context.WriteString("FoerderVorlage_28", "OekoBaustoffeWert", value.ToString()); }
        }

        public bool Photovoltaik
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Photovoltaik", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Photovoltaik", value.ToString()); }
        }

        public virtual int PhotovoltaikMaxWert
        {
            get { return 15; }
        }

        /// <summary>
        /// Virtual like the other Wert members, so a derived template can change the points while
        /// GetPunkte stays the same.
        /// </summary>
        public virtual int PhotovoltaikWert
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "PhotovoltaikWert", "15")); }
            set { Context.WriteString("FoerderVorlage_28", "PhotovoltaikWert", value.ToString()); }
        }

        public decimal Prozent
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_28", "Prozent", "0.0")); }
            set { Context.WriteString("FoerderVorlage_28", "Prozent", value.ToString()); }
        }

        /// <summary>
        /// Annual percentage applied in GetZuschuss and shown in the Zuschuesse text.
        /// </summary>
        private decimal ProzentAnnuitaetenZuschuss
        {
            get
            {
                if (this.Abwanderungsgemeinde == false)
                    return 3.0M;
                else return 4.0M;
            }
        }

        /// <summary>
        /// Virtual so a derived template can supply its own table; Ids here run 0 to 6 and the
        /// third argument is what BasisPunkte returns.
        /// </summary>
        public virtual ArrayList PunkteList
        {
            get
            {
                if (this.punkteList == null)
                {
                    this.punkteList = new ArrayList();
                    this.punkteList.Add(new FoerderVorlage_8.EnergieItem(0, "Mindestanforderung nicht erreicht", 25));
                    this.punkteList.Add(new FoerderVorlage_8.EnergieItem(1, "40 % oder mehr Verbesserung", 55));
                    this.punkteList.Add(new FoerderVorlage_8.EnergieItem(2, "60 % oder mehr Verbesserung", 70));
                    this.punkteList.Add(new FoerderVorlage_8.EnergieItem(3, "80 % oder mehr Verbesserung", 90));
                    this.punkteList.Add(new FoerderVorlage_8.EnergieItem(4, "Mindestenergiekennzahl von 60 kWh/m²", 60));
                    this.punkteList.Add(new FoerderVorlage_8.EnergieItem(5, "Mindestenergiekennzahl von 40 kWh/m²", 70));
                    this.punkteList.Add(new FoerderVorlage_8.EnergieItem(6, "Passivhausstandard", 100));
                }
                return this.punkteList;
            }
        }

        /// <summary>
        /// The rule reads the value back through the getter, so it checks the stored text;
        /// ErwerbEigenheim is taken as it is at the moment of setting, and changing that flag later
        /// does not re-evaluate this rule.
        /// </summary>
        public decimal Sanierungskosten
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_28", "Sanierungskosten", "0")); }
            set
            {
                Context.WriteString("FoerderVorlage_28", "Sanierungskosten", value.ToString());
                // Fires for any amount below 1, e.g. 0 or 0.5, unless ErwerbEigenheim is set.
                this.BrokenRules.Assert("Keine Sanierungskosten", "Keine gültigen Sanierungskosten eingetragen!",
                    this.Sanierungskosten < 1M && this.ErwerbEigenheim == false);
            }
        }

        public bool Sicherheitspaket
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Sicherheitspaket", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Sicherheitspaket", value.ToString()); }
        }

        public int SicherheitspaketMaxWert
        {
            get { return 3; }
        }

        public int SicherheitspaketWert
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_28", "SicherheitspaketWert", "3")); }
            set { Context.WriteString("FoerderVorlage_28", "SicherheitspaketWert", value.ToString()); }
        }

        public bool Solaranlage
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Solaranlage", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Solaranlage", value.ToString()); }
        }

        public virtual int SolaranlageWert
        {
            get { return 5; }
        }

        public bool SolaranlageZusatzheizung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "SolaranlageZusatzheizung", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "SolaranlageZusatzheizung", value.ToString()); }
        }

        public virtual int SolaranlageZusatzheizungWert
        {
            get { return 10; }
        }

        /// <summary>
        /// The as cast yields null when FoerderStichtag is another type, and then every calculation
        /// that reads Nutzflaeche, BehinderteKinder or Beratung throws NullReferenceException.
        /// </summary>
        public FoerderStichtag_6 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_6; }
        }

        public string TooltipOekoBaustoffe
        {
            get
            {
                // Tab-aligned lines joined with CRLF for a multi-line tooltip.
                string tooltip = "3 Punkte\t\t- Tragekonstruktion Außenwand\r\n" +
                    "3 Punkte\t\t- Dämmung Außenwand\r\n" +
                    "3 Punkte\t\t- Dämmung oberste Geschoßdecke\r\n" +
                    "3 Punkte\t\t- Dämmung unterste Geschoßdecke\r\n" +
                    "3 Punkte\t\t- Ausbauplatten\r\n" +
                    "3 Punkte\t\t- Innenputze\r\n" +
                    "3 Punkte\t\t- Estriche\r\n" +
                    "max. 15 Punkte\t- bei Einsatz geprüfter Baustoffe\r\n";
                return tooltip;
            }
        }

        public string TooltipTitle
        {
            get { return this.tooltipTitle; }
            set { this.tooltipTitle = value; }
        }

        public bool VoraussetzungenErfuellt
        {
            // The age must be at least 20; GetFoerderBetrag and GetZuschuss both return 0
            // otherwise.
            get { return this.Alter >= this.MinAlter; }
        }

        /// <summary>
        /// The control type used to display and edit this template.
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_28_eldarex); }
        }

        public bool Waermepumpe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Waermepumpe", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Waermepumpe", value.ToString()); }
        }

        public virtual int WaermepumpeWert
        {
            get { return 15; }
        }

        public bool Wohnraumlueftung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "Wohnraumlueftung", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "Wohnraumlueftung", value.ToString()); }
        }

		/// <summary>
		/// Counted instead of WohnraumlueftungWert whenever WohnraumlueftungOhneWrg is set; see
		/// GetPunkte.
		/// </summary>
		public int WohnraumlueftungOhneWrgWert
		{
			get { return 3; }
		}

        public virtual int WohnraumlueftungWert
        {
            get { return 7; }
		}

        public bool WohnraumlueftungOhneWrg
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_28", "WohnraumlueftungOhneWrg", "false")); }
            set { Context.WriteString("FoerderVorlage_28", "WohnraumlueftungOhneWrg", value.ToString()); }
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Liefert die Inhalte die von diesem Block gedruckt werden Sollen
        /// </summary>
        public IPrintableItem[] Zuschuesse
        {
            // Returns one item when the monthly grant is positive and otherwise an empty array,
            // never null; GetZuschuss runs twice here and recomputes the whole chain each time.
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;
                StringBuilder effective = null;

                if (this.GetZuschuss() > 0)
                {
                    effective = new StringBuilder();
                    effective.Append("10 Jahre Laufzeit, ");
                    // Decimal.ToString uses the current culture, so the text reads "3.0" or "3,0"
                    // depending on it.
                    effective.Append(ProzentAnnuitaetenZuschuss.ToString());
                    effective.Append(" % Zuschuss");

                    items = new IPrintableItem[1];
                    item = new PrintableItem(base.Bezeichnung, effective.ToString(), this.GetZuschuss());
                    items[0] = item;
                }
                else
                    items = new IPrintableItem[0];
                return items;
            }
        }

        /// <summary>
        /// Berechnet den Förderbetrag der Vorlage
        /// </summary>
        public decimal GetFoerderBetrag()
        {
            // Returns 0 unless VoraussetzungenErfuellt holds; otherwise the first matching case
            // decides: Hochwasserschutz, then Behindertenmassnahmen, then the points-based
            // percentage.
            decimal foerderBetrag = 0M;
            decimal sanierKosten = 0M;
            decimal prozent = 0M;

            if (this.VoraussetzungenErfuellt == true)
            {
                // Pays the full MaxSanierungskosten whatever the entered costs, points or
                // ErwerbEigenheim amount.
                if (this.Hochwasserschutz)
                {
                    foerderBetrag = this.MaxSanierungskosten;
                    return foerderBetrag;
                }

                sanierKosten = this.Sanierungskosten;
                // Scales the costs down to the share of 130 m²: 100000 for 200 m² becomes 100000 *
                // 130 / 200 = 65000; with Behindertenmassnahmen the cap below still uses the full
                // area.
                if (this.Stichtag.Nutzflaeche > this.MaxNutzfläche)
                    sanierKosten = this.Sanierungskosten * this.MaxNutzfläche / this.Stichtag.Nutzflaeche;

                // Caps the costs at MaxSanierungskosten, e.g. 80000 over 130 m² becomes 65000.
                sanierKosten = sanierKosten <= this.MaxSanierungskosten ?
                    sanierKosten :
                    this.MaxSanierungskosten;

                // Pays the capped costs in full, without points and without the ErwerbEigenheim
                // amount.
                if (this.Behindertenmassnahmen == true)
                {
                    foerderBetrag = sanierKosten;
                    return foerderBetrag;
                }
                // The points act as a percentage: 50000 at 70 points gives 35000; GetPunkte caps
                // points at 100, so this step never exceeds the capped costs.
                prozent = this.GetPunkte();
                foerderBetrag = (sanierKosten * prozent / 100);

                // Adds the stored amount as it is, even above the 20000 that the setter's rule
                // checks.
                if (this.ErwerbEigenheim)
                    foerderBetrag += this.FoerderHoeheErwerbEigenheim;

                // The cap applies to the sum, e.g. 55000 + 20000 = 75000 is cut to 65000 for a 130
                // m² limit.
                foerderBetrag = foerderBetrag <= this.MaxSanierungskosten ? foerderBetrag : this.MaxSanierungskosten;
            }
            return foerderBetrag;
        }

        /// <summary>
        /// Berechnet die Punkte
        /// </summary>
        public int GetPunkte()
        {
            // Starts from BasisPunkte, so an unknown CurrentBasisPunkt throws before any flag is
            // read.
            int punkte = 0;
            punkte += this.BasisPunkte;

            if (this.Barrierefreiheit == true)
                punkte += this.BarrierefreiheitWert;

            if (this.Berechnung == true)
                punkte += this.BerechnungWert;

            if (this.Denkmal == true)
                punkte += this.DenkmalWert;

            if (this.Gesamtkonzept == true)
                punkte += this.GesamtkonzeptWert;

            if (this.GruenesDach == true)
                punkte += this.GruenesDachWert;

            if (this.Heizung == true)
                punkte += this.HeizungsanlageWert;

            if (this.Kachelofen == true)
                punkte += this.KachelofenWert;

            if (this.OekoBaustoffe == true)
                punkte += this.OekoBaustoffeWert;

            if (this.Photovoltaik == true)
                punkte += this.PhotovoltaikWert;

            if (this.Sicherheitspaket == true)
                punkte += this.SicherheitspaketWert;

            if (this.Solaranlage == true)
                punkte += this.SolaranlageWert;

            if (this.SolaranlageZusatzheizung == true)
                punkte += this.SolaranlageZusatzheizungWert;

            if (this.Waermepumpe == true)
                punkte += this.WaermepumpeWert;

			// Counts only one of the two ventilation values: when WohnraumlueftungOhneWrg is set
			// its 3 points count even if Wohnraumlueftung is clear, and the 7 points never count
			// alongside them.
			if (this.Wohnraumlueftung == true && this.WohnraumlueftungOhneWrg == false)
				punkte += this.WohnraumlueftungWert;

			if (this.WohnraumlueftungOhneWrg == true)
				punkte += this.WohnraumlueftungOhneWrgWert;



            // Caps the sum at 100 and also forces 100 whenever Stichtag reports any
            // BehinderteKinder, e.g. 25 + 20 + 15 = 60 becomes 100.
            if (punkte > 100 || Stichtag.BehinderteKinder > 0)
                punkte = 100;

            return punkte;
        }


        /// <summary>
        /// Liefert die Zeitlinie der Bedarfszuweisung
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            // Builds a timeline with a single parameter, the monthly grant.
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat startmonat = null;
            Zeitlinie.Monat endmonat = null;

            zeitlinie = new Zeitlinie(Bezeichnung);

            startmonat = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
            // Adding 119 months to the start month spans 120 months including both ends, matching
            // the 10 years printed in Zuschuesse.
            endmonat = startmonat.AddMonths(119);

            zeitlinie.AddParameter(new Zeitlinie.Parameter(
                "monatlicher Zuschuss", startmonat, endmonat, this.GetZuschuss()));

            return zeitlinie;
        }

        /// <summary>
        /// Berechnung des Monatlichen Zuschusses
        /// </summary>
        public decimal GetZuschuss()
        {
            // The yearly rate is applied to the subsidy amount and split over 12 months: 50000 at
            // 3 % gives 1500 a year, or 125 a month; at 4 % it is about 166.67.
            decimal zuschuss = 0M;
            decimal foerderBetrag = 0M;
            if (this.VoraussetzungenErfuellt == true)
            {
                foerderBetrag = this.GetFoerderBetrag();
                zuschuss = (foerderBetrag * this.ProzentAnnuitaetenZuschuss / 100) / 12;
            }
            return zuschuss;
        }

        /// <summary>
        /// Clears twelve bonus flags and leaves Denkmal, Photovoltaik, SolaranlageZusatzheizung,
        /// CurrentBasisPunkt and all stored point values unchanged, so those still count in
        /// GetPunkte afterwards.
        /// </summary>
        public void ResetPunkte()
        {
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

    }
}

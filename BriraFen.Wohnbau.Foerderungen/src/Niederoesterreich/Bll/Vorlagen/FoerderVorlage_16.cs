/*
 * Calculates a renovation subsidy from inputs stored in Context. GetFoerderBetrag scales the
 * renovation costs down to 130 m² when an Energieausweis is given and the area is larger, caps
 * them at MaxSanierungskosten, and then applies a percentage: the point total from GetPunkte, or a
 * fixed 50/75/100 % scheme without Energieausweis. GetZuschuss turns that amount into a monthly
 * subsidy of 5 % a year, plus an optional flood-protection share. Setting Sanierungsbonus replaces
 * the monthly subsidy with a one-off grant of 30 % of the costs. Every flag is a string entry in
 * Context under a section and a key, so each getter and setter goes through Convert and ToString.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{    
    public class FoerderVorlage_16 : FoerderVorlage_12, IPrintableZuschuesseEinmalig
    {
        /// <summary>
        /// Filled on the first read of PunkteList and reused afterwards.
        /// </summary>
        private System.Collections.ArrayList punkteList;
        private string tooltipTitle = string.Empty;

        //Propertys
		public bool Gesamtsanierung
		{
		    // Gesamtsanierung, Hochwasserschutz and Prozent are stored under the section
		    // FoerderVorlage_23, while the other flags use FoerderVorlage_16; a missing entry
		    // reads as false.
		    get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_23", "Gesamtsanierung", "false")); }
		    set { Context.WriteString("FoerderVorlage_23", "Gesamtsanierung", value.ToString()); }
		}
		public bool Hochwasserschutz
		{
		    get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_23", "Hochwasserschutz", "false")); }
		    set { Context.WriteString("FoerderVorlage_23", "Hochwasserschutz", value.ToString()); }
		}		
		public decimal Prozent
		{
		    // Percentage of the Foerderbetrag used by GetZuschussHochwasser; a missing entry reads
		    // as 0.
		    get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_23", "Prozent", "0.0")); }
		    set { Context.WriteString("FoerderVorlage_23", "Prozent", value.ToString()); }
		}
		
		public override bool Barrierefreiheit
		{
		    get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_16", "Barrierefreiheit", "false")); }
		    set { Context.WriteString("FoerderVorlage_16", "Barrierefreiheit", value.ToString()); }
		}
		public override bool Gesamtkonzept
		{
		    get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_16", "Gesamtkonzept", "false")); }
		    set { Context.WriteString("FoerderVorlage_16", "Gesamtkonzept", value.ToString()); }
		}		
		public bool Sanierungsbonus
		{
		    // When true, GetZuschuss returns 0 and ZuschuesseEinmalig offers the one-off grant
		    // instead.
		    get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_16", "Sanierungsbonus", "false")); }
		    set { Context.WriteString("FoerderVorlage_16", "Sanierungsbonus", value.ToString()); }
		}
        /// <summary>
        /// Upper limit applied in GetZuschussEinmalig.
        /// </summary>
        private decimal MaxZuschussEinmalig
        {
            get { return 12000.0M; }
        }
        public override decimal MaxZusatz
        {
            get { return 40000.0M; }
        }
        public override int HeizungsanlageWert
        {
            get { return 20; }
        }
        /// <summary>
        /// 50 % without Gesamtsanierung, 100 % with it.
        /// </summary>
        public decimal MaxProzent
        {
            get
            {
                if (!Gesamtsanierung)
                {
                    return 50.00M;
                }
                else
                {
                    return 100.00M;
                }
            }
        }
        public override System.Collections.ArrayList PunkteList
        {
            get
            {
                // Built once, so later reads return the same instance; each entry carries an index
                // from 0 to 3, a label and a number.
                if (punkteList == null)
                {
                    punkteList = new System.Collections.ArrayList();
                    punkteList.Add(new Vorlagen.FoerderVorlage_8.EnergieItem(0, "40 % oder mehr Verbesserung", 55));
                    punkteList.Add(new Vorlagen.FoerderVorlage_8.EnergieItem(1, "60 % oder mehr Verbesserung", 75));
                    punkteList.Add(new Vorlagen.FoerderVorlage_8.EnergieItem(2, "80 % oder mehr Verbesserung", 90));
                    punkteList.Add(new Vorlagen.FoerderVorlage_8.EnergieItem(3, "Mindestenergiekennzahl von 70 kWh7m²", 60));
                }
                return punkteList;
            }
        }        
        public override int WohnraumlueftungWert
        {
            get { return 7; }
        }        
        public override int WaermepumpeWert
        {
            get { return 15; }
        }
        /// <summary>
        /// Cast with as: if FoerderStichtag is not a FoerderStichtag_4, this is null and every
        /// calculation that reads Nutzflaeche throws a NullReferenceException.
        /// </summary>
        public FoerderStichtag_4 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_4; }
        }

	    /// <summary>
	    /// Lists seven components at 3 points each; the last line states the overall cap of 15
	    /// points.
	    /// </summary>
	    public override string TooltipOekoBaustoffe
	    {
	        get { return "3 Punkte\t\t- Tragekonstruktion Außenwand" + "\r\n" +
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
        /// Control type used to display this template.
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_16_100101); }
        }
        /// <summary>
        /// When set, GetPunkte skips the regular Wohnraumlueftung points and adds
        /// WohnraumlueftungOhneWrgWert instead.
        /// </summary>
        public override bool WohnraumlueftungOhneWrg
		{
		    get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_16", "WohnraumlueftungOhneWrg", "false")); }
		    set { Context.WriteString("FoerderVorlage_16", "WohnraumlueftungOhneWrg", value.ToString()); }
		}
		/// <summary>
		/// Both monthly subsidies are derived from this amount; GetZuschuss and
		/// GetZuschussHochwasser each call it again, so it is recomputed from Context on every
		/// call.
		/// </summary>
		public override decimal GetFoerderBetrag()
		{
			decimal foerderBetrag = 0;
			decimal sanierungskosten = this.Sanierungskosten;
			// With an Energieausweis, costs for more than 130 m² are reduced to the 130 m² share:
			// 60000 at 150 m² gives 60000 × 130 / 150 = 52000.
			if (this.Stichtag.Nutzflaeche > 130.0M && this.Energieausweis)
			{
				sanierungskosten = this.Sanierungskosten * 130.0M / this.Stichtag.Nutzflaeche;
			}			
			// The cap applies after the area scaling.
			if (sanierungskosten > this.MaxSanierungskosten)
			{
			    sanierungskosten = this.MaxSanierungskosten;
			}	
            // behindertengerecht
            if (this.Behindertenmassnahmen)
            {
                // Barrier-free measures are funded at the full capped costs, and in this branch
                // the Eigenheim purchase amount is not added.
                foerderBetrag = sanierungskosten;
            }
            else
            {
                // FÖRDERMODELL - MIT ENERGIEAUSWEIS
                if (this.Energieausweis)
                {
                    foerderBetrag = this.GetFoerderBetragMitEnergieausweis(sanierungskosten);
                }
                // FÖRDERMODELL - OHNE ENERGIEAUSWEIS
                else
                {
                    foerderBetrag = this.GetFoerderBetragOhneEnergieausweis(sanierungskosten);
                }
                // Added after the percentage has been applied, so this amount is neither scaled
                // nor capped.
                if (this.ErwerbEigenheim)
                {
                    foerderBetrag += this.FoerderHoeheErwerbEigenheim;
                }  
            }                        
			return foerderBetrag;
		}
		private decimal GetFoerderBetragMitEnergieausweis(decimal kosten)
		{
			decimal foerderBetrag = 0;
			decimal prozent = 0;
			// Förderbetrag errechnen
			prozent = this.GetPunkte();
			// Points count directly as percent, so 120 points give 100 %.
			if (prozent > 100)
			{
			    prozent = 100;
			}			
			// Energieausweis is always true when GetFoerderBetrag calls this method, so any area
			// above 130 m² funds 100 % of the already scaled costs, whatever the points.
			if (this.Stichtag.Nutzflaeche > 130.0M && this.Energieausweis)
			{
				prozent = 100;
			}			
			foerderBetrag = kosten * prozent / 100;
			return foerderBetrag;
		}
        private decimal GetFoerderBetragOhneEnergieausweis(decimal kosten)
        {
            decimal foerderBetrag = 0;
            decimal prozent = 0;
            // Förderbetrag errechnen
            prozent = 50.0M;
            if (this.Denkmal)
            {
                prozent += 25;
            }
            if (this.HeizungOhneEnergieausweis)
            {
                prozent += 25;
            }
            foerderBetrag = kosten * prozent / 100;
            return foerderBetrag;
        }

		// 5 % lt. Förderbedingungen 2006
		public override decimal GetZuschuss()
		{
			decimal zuschuss = 0;             
            if (!this.Sanierungsbonus)
            {
                // A 5 % annual rate spread over 12 months: 24000 × 5 / 1200 = 100 per month.
                zuschuss = this.GetFoerderBetrag() * 5 / 1200;
                if (this.Hochwasserschutz)
                {
                    // Added only without Sanierungsbonus, like the base part.
                    zuschuss += this.GetZuschussHochwasser();
                }
            }            
			return zuschuss;
		}
        public decimal GetZuschussEinmalig()
        {
            decimal zuschussEinmalig = 0;
            // Based on the unscaled Sanierungskosten, not on the Foerderbetrag: 50000 × 0.3 =
            // 15000, which is capped to 12000.
            zuschussEinmalig = this.Sanierungskosten * 0.3M;
            if (zuschussEinmalig > this.MaxZuschussEinmalig)
            {
                zuschussEinmalig = this.MaxZuschussEinmalig;
            }
            return zuschussEinmalig;
        }
		public override int GetPunkte()
		{
			int punkte = 0;			
            // Starts from the base points and adds the value of each selected measure;
            // GetFoerderBetragMitEnergieausweis uses the sum as a percentage.
            punkte += this.BasisPunkteInklDenkmal;
            if (this.Barrierefreiheit)
            {
                punkte += this.BarrierefreiheitWert;
            }
            if (this.Berechnung)
            {
                punkte += this.BerechnungWert;
            }
            if (this.Gesamtkonzept)
            {
                punkte += this.GesamtkonzeptWert;
            }
            if (this.GruenesDach)
            {
                punkte += this.GruenesDachWert;
            }
            if (this.Heizung)
            {
                punkte += this.HeizungsanlageWert;
            }
            if (this.Kachelofen)
            {
                punkte += this.KachelofenWert;
            }
            if (this.OekoBaustoffe)
            {
                punkte += this.OekoBaustoffeWert;
            }
            if (this.Sicherheitspaket)
            {
                punkte += this.SicherheitspaketWert;
            }
            if (this.Solaranlage)
            {
                punkte += this.SolaranlageWert;
            }
            if (this.Waermepumpe)
            {
                punkte += this.WaermepumpeWert;
            }
            // The two ventilation cases exclude each other: with WohnraumlueftungOhneWrg set, only
            // its own value counts, even when Wohnraumlueftung is false.
            if (this.Wohnraumlueftung && !this.WohnraumlueftungOhneWrg)
            {
                punkte += this.WohnraumlueftungWert;
            }
            if (this.WohnraumlueftungOhneWrg)
            {
                punkte += this.WohnraumlueftungOhneWrgWert;
            }
			return punkte;
		}
		public decimal GetZuschussHochwasser()
		{
			decimal zuschuss = 0;
			decimal basis = 0;
			// Kosten lt. Förderbedingungen
			basis = this.GetFoerderBetrag() * (this.Prozent / 100);
			zuschuss = basis / 120;
			return zuschuss;
		}
        public override void ResetPunkte()
        {
            // Clears every flag that GetPunkte checks, leaving only the base points;
            // Energieausweis and the cost inputs stay unchanged.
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
        public override IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] printItems = null;
                PrintableItem printItem = null;
                // Returns an empty array rather than null when there is no monthly subsidy, for
                // example when Sanierungsbonus is set.
                if (this.GetZuschuss() > 0.0M)
                {
                    printItems = new IPrintableItem[1];
                    printItem = new PrintableItem(this.Bezeichnung, "10 Jahre Laufzeit, 5 % Zuschuss", this.GetZuschuss());
                    printItems[0] = printItem;
                }
                else
                {
                    printItems = new IPrintableItem[0];
                }
                return printItems;
            }
        }

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] printItems = null;
                PrintableItem printItem = null;
                System.Text.StringBuilder erlaeuterung = null;
                // Without Sanierungsbonus the result is null rather than an empty array.
                if (this.Sanierungsbonus)
                {
                    erlaeuterung = new System.Text.StringBuilder();
                    erlaeuterung.Append("\teinmalig gewährter Zuschuss");
                    printItem = new PrintableItem(this.Bezeichnung + " - Einmalzuschuss", erlaeuterung.ToString(), this.GetZuschussEinmalig());
                    printItems = new IPrintableItem[1];
                    printItems[0] = printItem;
                }
                return printItems;
            }
        }
    }
}

/*
 * Calculates a one-time subsidy for a house renovation from inputs stored as strings in an XML
 * context under the section "FoerderVorlage_34". GetEinmalzuschuss adds three parts: a
 * solar-collector amount, a district/local-heating amount and a heat-pump amount. It then caps the
 * total at half of Kosten. Zuschusshoehe and ZuschuesseEinmalig expose that figure, the latter as
 * a printable line item. Context must be assigned before any stored property is read, and
 * FoerderStichtag must be assigned before it or Stichtag is read.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{

	/// <summary>
    /// Umweltförderungsvorlage Wohnhaussanierung Variante A
	/// </summary>

    public class FoerderVorlage_34 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		
		// Membervariablen

        private ArrayList hausArtListe;
        /// <summary>
        /// Built once, on the first read of ArtWaermepumpeListe; its codes 0 to 3 are the values
        /// GetFoerderungWaermepumpe checks ArtWaermepumpe against.
        /// </summary>
        private ArrayList artWaermepumpeListe;
        /// <summary>
        /// Like sockelbetrag, minimumKollektorflaeche and zuschusshoehe, this field is overwritten
        /// on every read of its property, so a value put in through the setter lasts only until the
        /// next read.
        /// </summary>
        private decimal foerderungProQM;
        private decimal minimumKollektorflaeche;
        private decimal sockelbetrag;
        private decimal zuschusshoehe;

        /// <summary>
        /// Stays null until assigned through FoerderStichtag, whose getter throws while it is null.
        /// </summary>
        private FoerderStichtag stichtag;
        /// <summary>
        /// Backing store for Context, which every persisted property reads and writes, so it must
        /// be set before any of them is used.
        /// </summary>
        private IXmlSlave context;

        // Konstruktoren  

		/// <summary>
		/// Default-Konstruktor
		/// </summary>

        public FoerderVorlage_34()
		{
        }

        // Eigenschaften

        /// <summary>
        /// Art der Wärmepumpe
        /// </summary>

        public int ArtWaermepumpe
        {
            get
            {
                // Convert.ToInt32 parses the stored text and throws FormatException if it is not
                // an integer.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "ArtWaermepumpe", "0"));
            }

            set
            {
                // Values are written back as text via ToString, so the Convert calls in the
                // getters must be able to parse that text again.
                Context.WriteString("FoerderVorlage_34", "ArtWaermepumpe", value.ToString());
            }
        }

        /// <summary>
        /// Liste der Arten von Wärmepumpen
        /// </summary>

        public ArrayList ArtWaermepumpeListe
        {
            get
            {
                // Lazy creation: the list is built on the first read and the same instance is
                // returned afterwards.
                if (artWaermepumpeListe == null)
                {
                    artWaermepumpeListe = new ArrayList();
                    // The numeric codes here are the same ones GetFoerderungWaermepumpe uses to
                    // pick its minimum Jahresarbeitszahl: 0 and 1 need 4.0, 2 needs 3.8, 3 needs
                    // 3.0.
                    artWaermepumpeListe.Add(new TextValuePair("Erdwärmepumpe", 0));
                    artWaermepumpeListe.Add(new TextValuePair("Wasser-Wasser-Wärmepumpe", 1));
                    artWaermepumpeListe.Add(new TextValuePair("Erdwärmesonde (Tiefenbohrung)", 2));
                    artWaermepumpeListe.Add(new TextValuePair("Luft-Wasser-Wärmepumpe", 3));
                }

                return artWaermepumpeListe;
            }
        }

        /// <summary>
        /// Wasserkollektoranlagen zur SOlarthermie für Niedrigenergieobjekt
        /// </summary>

        public bool Brauchwasser
        {
            get
            {
                // Convert.ToBoolean accepts only "True" or "False" text, in any letter case, which
                // is the form bool.ToString writes in the setter.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Brauchwasser", "false"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_34", "Brauchwasser", value.ToString());
            }
        }

        /// <summary>
        /// Kontext
        /// </summary>

        public override IXmlSlave Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        /// <summary>
        /// Erneuerbare Wärme
        /// </summary>

        public bool Erneuerbar
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Erneuerbar", "false"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_34", "Erneuerbar", value.ToString());
            }
        }

        /// <summary>
        /// Nahwärme/Fernwärme-Anschlüsse für Niedrigenergieobjekt
        /// </summary>

        public bool Erweiterung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Erweiterung", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "Erweiterung", value.ToString());
            }
        }

        /// <summary>
        /// Fernwärmeanpassung
        /// </summary>

        public bool Fernwaerme
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Fernwaerme", "false"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_34", "Fernwaerme", value.ToString());
            }
        }

        /// <summary>
        /// Förderung pro QM Kollektorfläche
        /// </summary>

        #region private decimal FoerderungProQM {get; set;}

        private decimal FoerderungProQM
        {
            get
            {
                decimal result = new decimal(0);

                // Hausart 0 is the first entry of HausArtListe; only this branch looks at
                // SolarKeymark. Example: standard collector with SolarKeymark gives 1000 / 10 =
                // 100 per square metre, and without it 75.
                if (Hausart == 0)
                {
                    if (Standardkollektor)
                    {
                        if (SolarKeymark)
                        {
                            result = new decimal(1000) / new decimal(10);
                        }
                        else
                        {
                            result = new decimal(750) / new decimal(10);
                        }
                    }

                    // Checked after Standardkollektor, so if both flags are true, the vacuum rate
                    // wins: 140 with SolarKeymark, otherwise 110.
                    if (Vakuumkollektor)
                    {
                        if (SolarKeymark)
                        {
                            result = new decimal(1400) / new decimal(10);
                        }
                        else
                        {
                            result = new decimal(1100) / new decimal(10);
                        }
                    }
                }
                else
                {
                    // For every other Hausart, a per-square-metre rate exists only when
                    // KollektorflaecheProQM is set: 200 for standard and 240 for vacuum
                    // collectors. Otherwise the rate stays 0 and the solar part is just
                    // Sockelbetrag, which is itself 0 outside Hausart 0.
                    if (KollektorflaecheProQM)
                    {
                        if (Standardkollektor)
                        {
                            result = new decimal(2000) / new decimal(10);
                        }

                        if (Vakuumkollektor)
                        {
                            result = new decimal(2400) / new decimal(10);
                        }
                    }
                }

                // The rate is recomputed from the current inputs on every read, so the backing
                // field only mirrors the last result.
                foerderungProQM = result;

                return foerderungProQM;
            }

            set
            {
                foerderungProQM = value;
            }
        }

        #endregion

        /// <summary>
        /// Stichtag
        /// </summary>

        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                // Reading the date before it has been assigned throws instead of returning null.
                if (stichtag == null)
                {
                    throw new NullReferenceException("Oberoesterreich.FoerderVorlage_34.FoerderStichtag nicht initialisiert!");
                }

                return stichtag;
            }
            set
            {
                stichtag = value;
            }
        }

        /// <summary>
        /// Größe des Kollektors
        /// </summary>

        public decimal GroesseKollektor
        {
            get
            {
                // Convert.ToDecimal parses with the current culture, as decimal.ToString in the
                // setter writes, so stored values depend on both using the same culture.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "GroesseKollektor", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "GroesseKollektor", value.ToString());
            }
        }

        /// <summary>
        /// Art des Hauses
        /// </summary>

        public int Hausart
        {
            get
            {
                // The code is used as a key into HausArtListe and drives the rates in
                // FoerderungProQM, Sockelbetrag, MinimumKollektorflaeche and
                // GetFoerderungNahFernwaerme.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "Hausart", "0"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_34", "Hausart", value.ToString());
            }
        }

        /// <summary>
        /// Liste der Hausarten
        /// </summary>

        public ArrayList HausArtListe
        {
            get
            {
                if (hausArtListe == null)
                {
                    hausArtListe = new ArrayList();
                    // Codes 0 to 3 here are the Hausart values tested throughout the calculation.
                    hausArtListe.Add(new TextValuePair("Haus bis zu 3 Wohnungen", 0));
                    hausArtListe.Add(new TextValuePair("Haus mit mehr als 3 Wohnungen", 1));
                    hausArtListe.Add(new TextValuePair("Reihenhaus in Mietkauf", 2));
                    hausArtListe.Add(new TextValuePair("Wohnheim", 3));
                }

                return hausArtListe;
            }
        }

        /// <summary>
        /// Anschluss an die Fernwärme ist möglich/wurde bereits durchgeführt
        /// </summary>

        public bool HeizkesselFernwaerme
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "HeizkesselFernwaerme", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "HeizkesselFernwaerme", value.ToString());
            }
        }

        /// <summary>
        /// Heizkessel bei Einbau einer Wärmepumpe
        /// </summary>

        public bool HeizkesselWaermepumpe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "HeizkesselWaermepumpe", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "HeizkesselWaermepumpe", value.ToString());
            }
        }

        /// <summary>
        /// JAZ
        /// </summary>

        public decimal Jahresarbeitszahl
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "Jahresarbeitszahl", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "Jahresarbeitszahl", value.ToString());
            }
        }

        /// <summary>
        /// Förderung pro QM Kollektorfläche
        /// </summary>

        public bool KollektorflaecheProQM
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "KollektorflaecheProQM", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "KollektorflaecheProQM", value.ToString());
            }
        }

        /// <summary>
        /// Gesamtkosten für die Heizungserneuerung inkl. Kosten des eventuell notwendigen ordentlichen und außerordentlichen Rauchfangzuges, Tankraumes, Brunnenanlagen bzw Wärmepumpe
        /// </summary>

        public decimal Kosten
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "Kosten", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "Kosten", value.ToString());
            }
        }

        /// <summary>
        /// Minimum Kollektorfläche
        /// </summary>

        public decimal MinimumKollektorflaeche
        {
            get
            {
                // Reset to 0 on each read, so any Hausart other than 1, 2 or 3 yields no minimum.
                minimumKollektorflaeche  = new decimal(0);

                // Hausart 1 or 2 gives 25 / 10 = 2.5; Hausart 3 gives 1.5.
                if (Hausart == 1 || Hausart == 2)
                {
                    minimumKollektorflaeche = new decimal(25) / new decimal(10);
                }

                if (Hausart == 3)
                {
                    minimumKollektorflaeche = new decimal(15) / new decimal(10);
                }

                return minimumKollektorflaeche;
            }

            set
            {
                minimumKollektorflaeche = value;
            }
        }

        /// <summary>
        /// Oel oder Flüssiggastank bei Heizungsanlage bzw. Anschluss an die Fernwärme
        /// </summary>

        public bool OelFluessiggastankFernwaerme
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "OelFluessiggastankFernwaerme", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "OelFluessiggastankFernwaerme", value.ToString());
            }
        }

        /// <summary>
        /// Oel oder Flüssiggastank bei Einbau einer Wärmepumpe
        /// </summary>

        public bool OelFluessiggastankWaermepumpe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "OelFluessiggastankWaermepumpe", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "OelFluessiggastankWaermepumpe", value.ToString());
            }
        }

        /// <summary>
        /// Sockelbetrag
        /// </summary>

        private decimal Sockelbetrag
        {
            get
            {
                decimal result = new decimal(0);

                // Only Hausart 0 receives a base amount, 11000 / 10 = 1100; every other type gets
                // 0.
                if (Hausart == 0)
                {
                    result = new decimal(11000) / new decimal(10);
                }

                sockelbetrag = result;
                
                return sockelbetrag;
            }

            set
            {
                sockelbetrag = value;
            }
        }

        /// <summary>
        /// Solaranlage SOLARKEYMARK
        /// </summary>

        public bool SolarKeymark
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "SolarKeymark", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "SolarKeymark", value.ToString());
            }
        }

        /// <summary>
        /// Neue Standardkollektoren
        /// </summary>

        public bool Standardkollektor
        {
            get
            {
                // Unlike the other flags, this one passes "true" as the fallback argument, so a
                // context without a stored value here reads as a standard collector.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Standardkollektor", "true"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "Standardkollektor", value.ToString());
            }
        }

        /// <summary>
        /// Schrittweite Jahresarbeitszahl
        /// </summary>


        public decimal SchrittweiteJahresarbeitszahl
        {
            get
            {
                // 2 / 10 = 0.2, the step size offered for the Jahresarbeitszahl.
                return new decimal(2) / new decimal(10);
            }
        }

        /// <summary>
        /// Stichtag
        /// </summary>

        private Stichtage.FoerderStichtag_5 Stichtag
        {
            get
            {
                // The "as" cast returns null when the assigned date is some other FoerderStichtag
                // type, and the base property throws if nothing has been assigned at all.
                return FoerderStichtag as Stichtage.FoerderStichtag_5;
            }
        }

        /// <summary>
        /// Vakuumkollektoren
        /// </summary>

        public bool Vakuumkollektor
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Vakuumkollektor", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_34", "Vakuumkollektor", value.ToString());
            }
        }

        /// <summary>
        /// Typ des Viewers
        /// </summary>

        public override Type ViewerType
        {
            get
            {
                // Names the control type used to display this template.
                return typeof(ctlFoerderVorlage_34_090101);
            }
        }

        /// <summary>
        /// Wärmepumpe
        /// </summary>

        public int Waermepumpe
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "Waermepumpe", "0"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_34", "Waermepumpe", value.ToString());
            }
        }

        /// <summary>
        /// Auslegung der Wärmepumpe für Niedrigenergieobjekt
        /// </summary>

        public bool WaermepumpeAnFernwaerme
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "WaermepumpeAnFernwaerme", "false"));
            }

            set
            {
                Context.WriteString("FoerderVorlage_34", "WaermepumpeAnFernwaerme", value.ToString());
            }
        }

        /// <summary>
        /// Returns a one-element array when the subsidy is positive, otherwise an empty array, so
        /// callers never get null.
        /// </summary>
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] Result = null;
                IPrintableItem item = null;

                // Each read of Zuschusshoehe runs the full GetEinmalzuschuss calculation again,
                // here and once more when the item is built.
                if (Zuschusshoehe > 0)
                {
                    item = new PrintableItem("Wärmepumpe, Solaranlage, Fern-/Nahwärme, Entsorgung", string.Empty, Zuschusshoehe);
                    Result = new IPrintableItem[1];
                    Result[0] = item;
                }
                else
                {
                    // An empty array rather than null, so callers can iterate without a null
                    // check.
                    Result = new IPrintableItem[0];
                }

                return Result;
            }
        }

        /// <summary>
        /// Höhe des Zuschusses
        /// </summary>

        public decimal Zuschusshoehe
        {
            get
            {
                // Always recalculated, so a value assigned through the setter is replaced on the
                // next read.
                zuschusshoehe = GetEinmalzuschuss();
                return zuschusshoehe;
            }

            set
            {
                zuschusshoehe = value;
            }
        }

        /// <summary>
        /// Subsidy for connecting to district or local heating. The base amount is skipped for
        /// Hausart 1, and the two add-ons are granted for every house type.
        /// </summary>
        private decimal GetFoerderungNahFernwaerme()
        {
            decimal result = new decimal(0);

            if (Hausart != 1)
            {
                if (Fernwaerme)
                {
                    result = new decimal(8800) / new decimal(10);
                }

                // Overwrites rather than adds to the Fernwaerme amount. Example: Hausart 0 with
                // both flags gives 1200, not 2080.
                if (Erneuerbar)
                {
                    result = new decimal(12000) / new decimal(10);
                }
            }

            // The add-ons stack on whatever base was chosen. Example: Hausart 1 with Fernwaerme, a
            // boiler and a tank gets 0 + 680 + 300 = 980.
            if (HeizkesselFernwaerme)
            {
                result = result + new decimal(6800) / new decimal(10);
            }

            if (OelFluessiggastankFernwaerme)
            {
                result = result + new decimal(3000) / new decimal(10);
            }

            return result;
        }

        /// <summary>
        /// Solar collector subsidy: base amount plus area times the rate from FoerderungProQM,
        /// capped for Hausart 0.
        /// </summary>
        private decimal GetFoerderungSolaranlage()
        {
            decimal result = new decimal(0);

            // The && operators bind tighter than ||, so this reads as (standard and at least 4.0
            // m²) or (vacuum and at least 3.0 m²). A 3.5 m² standard collector therefore gets
            // nothing.
            if (Standardkollektor && GroesseKollektor >= new decimal(40) / new decimal(10) || Vakuumkollektor && GroesseKollektor >= new decimal(30) / new decimal(10))
            {
                // When Erweiterung is set, the base amount is left out and only the area-based
                // part is paid.
                if (!Erweiterung)
                {
                    result = Sockelbetrag;                    
                }

                // Example: Hausart 0, standard collector with SolarKeymark, 10 m², no Erweiterung
                // gives 1100 + 10 × 100 = 2100.
                result = result + GroesseKollektor * FoerderungProQM;

                // Only Hausart 0 is capped: 3000 without SolarKeymark, 3800 with it. Example: 30
                // m² standard with SolarKeymark gives 1100 + 3000 = 4100, cut to 3800.
                if (Hausart == 0)
                {
                    if (!SolarKeymark && result > new decimal(30000) / new decimal(10))
                    {
                        result = new decimal(30000) / new decimal(10);
                    }

                    if (SolarKeymark && result > new decimal(38000) / new decimal(10))
                    {
                        result = new decimal(38000) / new decimal(10);
                    }
                }
            }

            return result;            
        }

        /// <summary>
        /// Heat pump subsidy. It is 0 unless the Jahresarbeitszahl reaches the minimum for the pump
        /// type, and the optional add-ons apply only above that minimum.
        /// </summary>
        private decimal GetFoerderungWaermepumpe()
        {
            decimal result = new decimal(0);

            // Minimum Jahresarbeitszahl by type: 0 and 1 need 4.0, 2 needs 3.8, 3 needs 3.0. A
            // type code outside 0 to 3 matches no clause and so always goes on to the else branch.
            if (ArtWaermepumpe == 0 && Jahresarbeitszahl < new decimal(40) / new decimal(10) || ArtWaermepumpe == 1 && Jahresarbeitszahl < new decimal(40) / new decimal(10) || ArtWaermepumpe == 2 && Jahresarbeitszahl < new decimal(38) / new decimal(10) || ArtWaermepumpe == 3 && Jahresarbeitszahl < new decimal(30) / new decimal(10))
            {
                result = new decimal(0) / new decimal(100);
            }
            else
            {
                // Base amount is 1500; a Jahresarbeitszahl of 4.5 or more raises it to 2200.
                result = new decimal(15000) / new decimal(10);

                if (Jahresarbeitszahl >= new decimal(45) / new decimal(10))
                {
                    result = new decimal(22000) / new decimal(10);
                }

                // When set, this replaces the base amount with 1200 instead of adding to it.
                if (WaermepumpeAnFernwaerme)
                {
                    if (ArtWaermepumpe == 0 && Jahresarbeitszahl < new decimal(40) / new decimal(10) || ArtWaermepumpe == 1 && Jahresarbeitszahl < new decimal(40) / new decimal(10) || ArtWaermepumpe == 2 && Jahresarbeitszahl < new decimal(38) / new decimal(10) || ArtWaermepumpe == 3 && Jahresarbeitszahl < new decimal(30) / new decimal(10))
                    {
                        result = new decimal(0) / new decimal(100);
                    }
                    else
                    {
                        result = new decimal(12000) / new decimal(10);
                    }
                }

                // The boiler add-on of 500 also requires a Jahresarbeitszahl of at least 3.5.
                // Example: type 3 at 3.2 qualifies for the base amount of 1500 but not for this
                // add-on.
                if (HeizkesselWaermepumpe && Jahresarbeitszahl >= new decimal(35) / new decimal(10))
                {
                    result = result + new decimal(5000) / new decimal(10);
                }

                // Example: type 3 at 3.6 with boiler and tank gives 1500 + 500 + 300 = 2300.
                if (OelFluessiggastankWaermepumpe)
                {
                    result = result + new decimal(3000) / new decimal(10);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the three parts and limits the total to 50 % of Kosten, which Zuschusshoehe and
        /// ZuschuesseEinmalig rely on.
        /// </summary>
        public decimal GetEinmalzuschuss()
        {
            decimal result = new decimal(0);

            // The solar part is only computed for a positive collector size;
            // GetFoerderungSolaranlage would yield 0 anyway below its minimum areas.
            if (GroesseKollektor > 0)
            {
               result = result + GetFoerderungSolaranlage();
            }

            // The heating and heat pump parts are always added, whatever the collector size.
            result = result + GetFoerderungNahFernwaerme();

            result = result + GetFoerderungWaermepumpe();

            // Cap at half the stated costs. Example: 2100 + 980 + 2300 = 5380 with Kosten 10000 is
            // cut to 5000. With Kosten 0, any positive total is cut to 0.
            if (result > (Kosten * new decimal(50) / new decimal(100)))
            {
                result = Kosten * new decimal(50) / new decimal(100);
            }

            return result;
        }
	}
}

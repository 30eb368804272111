/*
 * Holds the inputs of a subsidy form for biomass heating, heat pumps and solar systems and derives
 * grant limits from them. Nearly every input reads and writes a string in the Context XML slave
 * under the section "FoerderVorlage_32", so Context must be assigned before any of them is
 * touched; FoerderungBiomasse and FoerderungWaermepumpe live in plain fields instead. Option lists
 * and grant tables are rebuilt on each read. The Einfamilienhaus flag selects which biomass and
 * heat-pump table is returned, and CurrentJahresabdeckung picks the solar amounts and rates.
 * Percentage limits multiply entered costs by 25 % or, depending on a flag or the coverage index,
 * 30 %.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    public class FoerderVorlage_32 : FoerderVorlage
    {
        #region private members

        /// <summary>
        /// Section name under which every stored value of this class is kept in Context; renaming
        /// it hides values already stored.
        /// </summary>
        private const string Klassenname = "FoerderVorlage_32";

        /// <summary>
        /// Backing field for the Context override; it stays null until Context is set, and every
        /// stored property dereferences it.
        /// </summary>
        protected IXmlSlave context;

        /// <summary>
        /// Amounts set from outside and kept only in memory; they are not written to Context and
        /// are gone with the object.
        /// </summary>
        private decimal foerderungBiomasse;
        private decimal foerderungWaermepumpe;

        #endregion private members

        #region liste des values

        public bool AbluftanlagenPassivhaus
        {
            // Boolean flags share one pattern: a missing key reads as "false", and bool.ToString
            // writes "True" or "False", which Convert.ToBoolean parses regardless of case.
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "AbluftanlagenPassivhaus", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "AbluftanlagenPassivhaus", value.ToString());
            }
        }

        public decimal AnerkannteKostenBiomasse
        {
            get
            {
                // Parsed with the current culture, matching the culture value.ToString uses on
                // write; a missing key reads as 0. MaximaleFoerderungBiomasse multiplies this by
                // ProzentMaximalBiomasse.
                return Convert.ToDecimal(Context.GetString(Klassenname, "AnerkannteKostenBiomasse", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "AnerkannteKostenBiomasse", value.ToString());
            }
        }

        public decimal AnerkannteKostenWaermepumpe
        {
            get
            {
                // Recognised heat-pump costs; MaximaleFoerderungWaermepumpe multiplies them by
                // ProzentMaximalWaermepumpe.
                return Convert.ToDecimal(Context.GetString(Klassenname, "AnerkannteKostenWaermepumpe", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "AnerkannteKostenWaermepumpe", value.ToString());
            }
        }

        public bool AnschlussNahwaermesystem
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "AnschlussNahwaermesystem", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "AnschlussNahwaermesystem", value.ToString());
            }
        }

        public int AnzahlWohneinheiten
        {
            get
            {
                // A missing key reads as 0 units; the text must parse as a 32-bit integer.
                return Convert.ToInt32(Context.GetString(Klassenname, "AnzahlWohneinheiten", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "AnzahlWohneinheiten", value.ToString());
            }
        }

        public ArrayList ArtDesHauses
        {
            get
            {
                // Each read builds a fresh list, so changes a caller makes to it are not kept.
                ArrayList result = new ArrayList();
                result.Add(new TextValuePair("Einfamilienhaus", 0));
                result.Add(new TextValuePair("Mehrfamilienhäuser oder Gemeinschaftsanlagen", 1));

                return result;
            }
        }

        public ArrayList ArtKachelofen
        {
            get
            {
                // CurrentArtKachelofen defaults to 0, which matches the Zentralheizung entry here.
                ArrayList result = new ArrayList();
                result.Add(new TextValuePair("Zentralheizung", 0));
                result.Add(new TextValuePair("Einzelofen", 1));

                return result;
            }
        }

        public bool BeEntlueftung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "BeEntlueftung", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "BeEntlueftung", value.ToString());
            }
        }

        protected Beratung Beratung
        {
            get
            {
                // Null when the stichtag's Context is not a Beratung.
                return FoerderStichtag.Context as Beratung;
            }
        }

        public ArrayList Biomasse
        {
            get
            {
                ArrayList biomassen;

                // Chooses the table from the Einfamilienhaus flag alone, which defaults to true,
                // so a form with nothing stored gets the single-family table.
                if (Einfamilienhaus)
                {
                    biomassen = BiomasseEinfamilienhaus;
                }
                else
                {
                    biomassen = BiomasseMehrfamilienhaus;
                }

                return biomassen;
            }
        }

        public ArrayList BiomasseEinfamilienhaus
        {
            get
            {
                ArrayList result = new ArrayList();

                // The three amounts in each item match, in order, the base grant, the per-unit
                // addition and the per-pump bonus listed in TooltipBonus; the per-unit amount is 0
                // throughout the single-family table.
                result.Add(new EnergieItem(0, "Stückholzheizung", 1700.0M, 0.0M, 100.0M));
                result.Add(new EnergieItem(1, "Kachel- und Kaminofen als Zentralheizung", 1700.0M, 0.0M, 100.0M));
                result.Add(new EnergieItem(2, "Pelletsheizung", 2400.0M, 0.0M, 100.0M));
                result.Add(new EnergieItem(3, "Hackgutheizung", 2400.0M, 0.0M, 100.0M));
                result.Add(new EnergieItem(4, "Anschluss an Nahwärmesystem", 1400.0M, 0.0M, 100.0M));

                return result;
            }
        }

        public ArrayList BiomasseMehrfamilienhaus
        {
            get
            {
                ArrayList result = new ArrayList();

                result.Add(new EnergieItem(0, "Stückholzheizung", 1200.0M, 700.0M, 100.0M));
                // The tiled and fireplace stove entry keeps index 1 with all amounts 0, so both
                // biomass tables share indices 0 to 4; TooltipBonus lists no such row for
                // multi-family houses.
                result.Add(new EnergieItem(1, "Kachel- und Kaminofen als Zentralheizung", 0.0M, 0.0M, 0.0M));
                result.Add(new EnergieItem(2, "Pelletsheizung", 1700.0M, 700.0M, 100.0M));
                result.Add(new EnergieItem(3, "Hackgutheizung", 1700.0M, 700.0M, 100.0M));
                result.Add(new EnergieItem(4, "Anschluss an Nahwärmesystem", 700.0M, 700.0M, 100.0M));

                return result;
            }
        }

        public decimal BonusFuerPumpen
        {
            get
            {
                // Stored under the key "Bonus", not under the property name.
                return Convert.ToDecimal(Context.GetString(Klassenname, "Bonus", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "Bonus", value.ToString());
            }
        }

        public override IXmlSlave Context
        {
            get
            {
                // Overrides the base context with the local field; every stored property of this
                // class goes through it, so reading or writing one before it is set throws
                // NullReferenceException.
                return context;
            }
            set
            {
                context = value;
            }
        }

        public int CurrentArtHaus
        {
            get
            {
                // Holds a value of ArtDesHauses; Biomasse and Waermepumpe read Einfamilienhaus
                // rather than this index.
                return Convert.ToInt32(Context.GetString(Klassenname, "CurrentArtHaus", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "CurrentArtHaus", value.ToString());
            }
        }

        public int CurrentArtKachelofen
        {
            get
            {
                return Convert.ToInt32(Context.GetString(Klassenname, "CurrentArtKachelofen", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "CurrentArtKachelofen", value.ToString());
            }
        }

        public int CurrentJahresabdeckung
        {
            get
            {
                // Index into Jahresabdeckung; the solar amounts below treat 0 and 1 specially and
                // every other value like 2.
                return Convert.ToInt32(Context.GetString(Klassenname, "CurrentJahresabdeckung", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "CurrentJahresabdeckung", value.ToString());
            }
        }

        public bool Einfamilienhaus
        {
            get
            {
                // Defaults to "true", unlike the other flags, so without stored data the
                // single-family tables apply.
                return Convert.ToBoolean(Context.GetString(Klassenname, "Einfamilienhaus", "true"));
            }
            set
            {
                Context.WriteString(Klassenname, "Einfamilienhaus", value.ToString());
            }
        }

        public bool Einzelofen
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Einzelofen", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Einzelofen", value.ToString());
            }
        }

        public bool Erdsondenanlagen
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Erdsondenanlagen", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Erdsondenanlagen", value.ToString());
            }
        }

        public FoerderStichtag_5 FoerderStichtag_5
        {
            get
            {
                // Null when the base FoerderStichtag is not a FoerderStichtag_5.
                return FoerderStichtag as FoerderStichtag_5;
            }
        }

        public decimal FoerderungBiomasse
        {
            get
            {
                return foerderungBiomasse;
            }
            set
            {
                foerderungBiomasse = value;
            }
        }

        public decimal FoerderungWaermepumpe
        {
            get
            {
                return foerderungWaermepumpe;
            }
            set
            {
                foerderungWaermepumpe = value;
            }
        }

        public bool Grundwasser
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Grundwasser", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Grundwasser", value.ToString());
            }
        }

        public bool Hackgutheizung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Hackgutheizung", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Hackgutheizung", value.ToString());
            }
        }

        public bool Heizwaermebedarf
        {
            get
            {
                // Selects the 30 % rate in ProzentMaximalBiomasse and ProzentMaximalWaermepumpe.
                return Convert.ToBoolean(Context.GetString(Klassenname, "Heizwaermebedarf", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Heizwaermebedarf", value.ToString());
            }
        }

        public decimal InvestitionskostenSolar
        {
            get
            {
                // Investment amount that MaximaleFoerderungSolarMehrfamilienhaus multiplies by its
                // rate; a missing key reads as 0.
                return Convert.ToDecimal(Context.GetString(Klassenname, "InvestitionskostenSolar", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "InvestitionskostenSolar", value.ToString());
            }
        }

        public ArrayList Jahresabdeckung
        {
            get
            {
                ArrayList result = new ArrayList();
                // Texts for the coverage indices 0 to 2 that CurrentJahresabdeckung holds and the
                // solar amounts branch on.
                result.Add(new TextValuePair("zwischen 15 und 20 %", 0));
                result.Add(new TextValuePair("> 20 %", 1));
                result.Add(new TextValuePair("> 60 %", 2));

                return result;
            }
        }

        public bool Kachelofen
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Kachelofen", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Kachelofen", value.ToString());
            }
        }

        public decimal Kollektorflaeche
        {
            get
            {
                return Convert.ToDecimal(Context.GetString(Klassenname, "Kollektorflaeche", "0"));
            }
            set
            {
                Context.WriteString(Klassenname, "Kollektorflaeche", value.ToString());
            }
        }

        public decimal MaximaleFoerderungBiomasse
        {
            get
            {
                // Example: recognised costs of 10,000 give 3,000 with Heizwaermebedarf set and
                // 2,500 without.
                return AnerkannteKostenBiomasse * ProzentMaximalBiomasse;
            }
        }

        public decimal MaximaleFoerderungSolarMehrfamilienhaus
        {
            get
            {
                // Example: an investment of 20,000 with coverage index 0 gives 20,000 × 0.3 =
                // 6,000; any other index gives 5,000.
                return InvestitionskostenSolar * ProzentMaximalSolarMehrfamilienhaus;
            }
        }

        public decimal MaximaleFoerderungWaermepumpe
        {
            get
            {
                return AnerkannteKostenWaermepumpe * ProzentMaximalWaermepumpe;
            }
        }

        public decimal MaximaleFoerderungSolarEigenheim
        {
            get
            {
                decimal result = 0.0M;

                // Index 0 gives 3,000, index 1 gives 3,700, and any other value, including 2 or an
                // out-of-range number, gives 1,900.
                if (CurrentJahresabdeckung == 0)
                {
                    result = 3000.0M;
                }
                else if (CurrentJahresabdeckung == 1)
                {
                    result = 3700.0M;
                }
                else
                {
                    result = 1900.0M;
                }

                return result;
            }
        }

        public decimal MaximalerPreisProQMSolarMehrfamilienhaus
        {
            get
            {
                // 600 per square metre for index 0, 500 for every other index.
                if (CurrentJahresabdeckung == 0)
                {
                    return 600.0M;
                }
                else
                {
                    return 500.0M;
                }
            }
        }

        public bool Mehrfamilienhaeuser
        {
            get
            {
                // Stored on its own; setting it does not change Einfamilienhaus, which the table
                // selection reads.
                return Convert.ToBoolean(Context.GetString(Klassenname, "Mehrfamilienhaeuser", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Mehrfamilienhaeuser", value.ToString());
            }
        }

        public bool Pelletsheizung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Pelletsheizung", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Pelletsheizung", value.ToString());
            }
        }

        public decimal ProzentMaximalBiomasse
        {
            get
            {
                // 25 % by default, raised to 30 % when Heizwaermebedarf is set;
                // ProzentMaximalWaermepumpe follows the same rule.
                decimal result = 0.25M;

                if (Heizwaermebedarf)
                {
                    result = 0.3M;
                }

                return result;
            }
        }

        public decimal ProzentMaximalSolarMehrfamilienhaus
        {
            get
            {
                decimal result = 0.25M;

                // Here the higher 30 % rate goes with the lowest coverage index 0; indices 1 and 2
                // get 25 %.
                if (CurrentJahresabdeckung == 0)
                {
                    result = 0.3M;
                }

                return result;
            }
        }

        public decimal ProzentMaximalWaermepumpe
        {
            get
            {
                decimal result = 0.25M;

                if (Heizwaermebedarf)
                {
                    result = 0.3M;
                }

                return result;
            }
        }

        public decimal Sockelfoerderung
        {
            get
            {
                decimal result = 0.0M;

                // Same index split as MaximaleFoerderungSolarEigenheim: 1,500 for 0, 2,200 for 1
                // and 1,100 for every other index.
                if (CurrentJahresabdeckung == 0)
                {
                    result = 1500.0M;
                }
                else if (CurrentJahresabdeckung == 1)
                {
                    result = 2200.0M;
                }
                else
                {
                    result = 1100.0M;
                }

                return result;
            }
        }

        private FoerderStichtag_7 Stichtag
        {
            get
            {
                // Null unless the stichtag object is a FoerderStichtag_7; a null FoerderStichtag_5
                // also yields null.
                return FoerderStichtag_5 as FoerderStichtag_7;
            }
        }

        public bool Stueckholzheizung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Stueckholzheizung", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Stueckholzheizung", value.ToString());
            }
        }

      /// <summary>
      /// 
      /// -2: Bonus von 100 € pro an das Heizssysteem angeschlossene Pumpe, jedoch in keinem Fall mehr als zwei anerkannte Pumpen. 
      /// Pumpen im Gebäudeinneren (werden vom Antragsteller ebrechnet)
      /// </summary>
        public string TooltipBonus
        {
            get
            {
                // Fixed text repeating the amounts of the biomass and heat-pump tables; editing an
                // amount in an EnergieItem table leaves this text unchanged, so both need changing
                // together.
                return "Biomasse (Einfamilienhaus)\r\n" +
                    "Art\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n" +
                    "===================================================================================\r\n" +
                    "Stückholzheizung\t\t\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Kachel- und Kaminöfen(Zentralheizung)\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Pelletsheizung\t\t\t\t2.400 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Hackgutheizung\t\t\t\t2.400 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Hausanschluss an Nahwärmesystem\t\t1.400 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "Biomasse (Mehrfamilienhäuser oder Gemeinschaftsanlagen)\r\n" +
                    "\rArt\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n" +
                    "===================================================================================\r\n" +
                    "Stückholzheizung\t\t\t\t1.200 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Pelletsheizung\t\t\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Hackgutheizung\t\t\t\t1.700 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Hausanschluss an Nahwärmesystem\t\t700 EUR\t\t\t100 EUR pro Pumpe\r\n" +
                    "\r\n" +
                    "pro Wohneinheit kommen 700 EUR Förderung dazu\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "Wärmepumpe (Einfamilienhaus)\r\n" +
                    "\rArt\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n" +
                    "===================================================================================\r\n" +
                    "Grundwasser-, Erdkollektor- und Erdpfahlanlage\t1.200 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Erdsondenanlage\t\t\t\t1.600 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Abluftanlage bei Passivhaus\t\t\t1.200 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "Wärmepumpe (Mehrfamilienhäuser oder Gemeinschaftsanlagen)\r\n" +
                    "\rArt\t\t\t\t\tGrundförderung\t\tBonus (max. 2 Pumpen)\r\n" +
                    "===================================================================================\r\n" +
                    "Grundwasser-, Erdkollektor- und Erdpfahlanlage\t800 EUR\t\t\t100 EUR pro Pumpe\r\n" +
                    "Erdsondenanlage\t\t\t\t1.200 EUR\t\t100 EUR pro Pumpe\r\n" +
                    "Abluftanlage bei Passivhaus\t\t\t800 EUR\t\t\t100 EUR pro Pumpe\r\n" +
                    "\r\n" +
                    "pro Wohneinheit kommen 700 EUR Förderung dazu";
            }
        }

        public override Type ViewerType
        {
            get
            {
                // Control type that displays this form.
                return typeof(ctlFoerderVorlage_32_eldarex);
            }
        }

        public ArrayList Waermepumpe
        {
            get
            {
                ArrayList warmepumpen;

                // Same selection as Biomasse: the Einfamilienhaus flag picks the single-family or
                // multi-family heat-pump table.
                if (Einfamilienhaus)
                {
                    warmepumpen = WaermepumpeEinfamilienhaus;
                }
                else
                {
                    warmepumpen = WaermepumpeMehrfamilienhaus;
                }

                return warmepumpen;
            }
        }

        public ArrayList WaermepumpeEinfamilienhaus
        {
            get
            {
                ArrayList result = new ArrayList();

                // Amounts follow TooltipBonus: base grants of 1,200, 1,600 and 1,200 with no
                // per-unit addition and 100 per pump.
                result.Add(new EnergieItem(0, "Grund, Erdkollektor und Energiepfahlanlage", 1200.0M, 0.0M, 100.0M));
                result.Add(new EnergieItem(1, "Erdsondenanlage", 1600.0M, 0.0M, 100.0M));
                result.Add(new EnergieItem(2, "Abluftanlage bei Passivhaus", 1200.0M, 0.0M, 100.0M));

                return result;
            }
        }

        public ArrayList WaermepumpeMehrfamilienhaus
        {
            get
            {
                ArrayList result = new ArrayList();

                // Multi-family amounts: base grants of 800, 1,200 and 800, plus 700 per unit and
                // 100 per pump, as in TooltipBonus.
                result.Add(new EnergieItem(0, "Grund, Erdkollektor und Energiepfahlanlage", 800.0M, 700.0M, 100.0M));
                result.Add(new EnergieItem(1, "Erdsondenanlage", 1200.0M, 700.0M, 100.0M));
                result.Add(new EnergieItem(2, "Abluftanlage bei Passivhaus", 800.0M, 700.0M, 100.0M));

                return result;
            }
        }

        public bool Zentralheizung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString(Klassenname, "Zentralheizung", "false"));
            }
            set
            {
                Context.WriteString(Klassenname, "Zentralheizung", value.ToString());
            }
        }

        #endregion liste des values

        #region constructor

        /// <summary>
        /// Leaves context null; Context has to be assigned before any stored property is used.
        /// </summary>
        public FoerderVorlage_32()
        {
        }

        #endregion constructor
	}
}

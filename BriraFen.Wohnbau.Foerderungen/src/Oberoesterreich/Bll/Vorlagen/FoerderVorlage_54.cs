/*
 * Computes a one-off grant as the sum of three components: a solar collector subsidy, a district
 * or local heating connection subsidy and a heat pump subsidy. The total is capped at half of the
 * entered Kosten. All user choices are stored as strings in Context under the section
 * "FoerderVorlage_54". This class overrides Context and FoerderStichtag with its own backing
 * fields, so both must be assigned before any property is read. Zuschusshoehe, and through it
 * ZuschuesseEinmalig, recalculates the whole grant on every read, producing a single printable
 * entry when the result is positive. The Hausart and ArtWaermepumpe codes from the two lookup
 * lists drive which rates and thresholds apply.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    public class FoerderVorlage_54 : FoerderVorlage, IPrintableZuschuesseEinmalig
    {
        #region Memberfelder
        /// <summary>
        /// Backing field for the Context override; reading any persisted property while it is null
        /// throws a NullReferenceException.
        /// </summary>
        private IXmlSlave context;
        private ArrayList hausArtListe;
        private ArrayList artWaermepumpeListe;
        private decimal foerderungProQM;
        private decimal minimumKollektorflaeche;
        private decimal sockelbetrag;
        private decimal zuschusshoehe;
        private FoerderStichtag stichtag;    
        #endregion //Memberfelder
        #region Constructors
        public FoerderVorlage_54()
        { }
        #endregion //Constructors
        #region Properties
        public int ArtWaermepumpe
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_54", "ArtWaermepumpe", "0")); }
            set { Context.WriteString("FoerderVorlage_54", "ArtWaermepumpe", value.ToString()); }
        }
        /// <summary>
        /// Built once on first access. Its values 0–3 are the ArtWaermepumpe codes that
        /// GetFoerderungWaermepumpe matches against the per-type minimum Jahresarbeitszahl.
        /// </summary>
        public ArrayList ArtWaermepumpeListe
        {
            get
            {
                if (artWaermepumpeListe == null)
                {
                    artWaermepumpeListe = new ArrayList();
                    artWaermepumpeListe.Add(new TextValuePair("Erdwärmepumpe", 0));
                    artWaermepumpeListe.Add(new TextValuePair("Wasser-Wasser-Wärmepumpe", 1));
                    artWaermepumpeListe.Add(new TextValuePair("Erdwärmesonde (Tiefenbohrung)", 2));
                    artWaermepumpeListe.Add(new TextValuePair("Luft-Wasser-Wärmepumpe", 3));
                }
                return artWaermepumpeListe;
            }
        }
        public override IXmlSlave Context
        {
            get { return context; }
            set { context = value; }
        }
        public bool Erneuerbar
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "Erneuerbar", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "Erneuerbar", value.ToString()); }
        }
        public bool ErneuerungWaermepumpe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "ErneuerungWaermepumpe", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "ErneuerungWaermepumpe", value.ToString()); }
        }
        public bool Erweiterung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "Erweiterung", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "Erweiterung", value.ToString()); }
        }
        public bool Fernwaerme
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "Fernwaerme", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "Fernwaerme", value.ToString()); }
        }
        /// <summary>
        /// For Hausart 0, a standard collector pays 75 per m² (100 with SolarKeymark) and a vacuum
        /// collector pays 110 (140 with SolarKeymark). For other house types, only when
        /// KollektorflaecheProQM is set, a standard collector pays 200 and a vacuum collector 240.
        /// The vacuum check runs second, so it wins if both flags are set. With neither flag the
        /// rate is 0. The getter overwrites the backing field, so a value given to the setter is
        /// replaced on the next read.
        /// </summary>
        private decimal FoerderungProQM
        {
            get
            {
                decimal tmp = 0;
                if (Hausart == 0)
                {
                    if (Standardkollektor)
                    {
                        if (SolarKeymark)
                            tmp = 100.0m;
                        else
                            tmp = 75.0m;
                    }
                    if (Vakuumkollektor)
                    {
                        if (SolarKeymark)
                            tmp = 140.0m;
                        else
                            tmp = 110.0m;
                    }
                }
                else
                {
                    if (KollektorflaecheProQM)
                    {
                        if (Standardkollektor)
                        {
                            tmp = 200.0m;
                        }
                        if (Vakuumkollektor)
                        {
                            tmp = 240.0m;
                        }
                    }
                }
                foerderungProQM = tmp;
                return foerderungProQM;
            }
            set { foerderungProQM = value; }
        }
        /// <summary>
        /// Throws a NullReferenceException with a message when read before assignment, instead of
        /// returning null.
        /// </summary>
        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                if (stichtag == null)
                    throw new NullReferenceException("Oberoesterreich.FoerderVorlage_54.FoerderStichtag nicht initialisiert!");
                return stichtag;
            }
            set { stichtag = value; }
        }
        public bool FossileAltanlageFernwaerme
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "FossileAltanlageFernwaerme", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "FossileAltanlageFernwaerme", value.ToString()); }
        }
        public bool FossileAltanlageWaermepumpe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "FossileAltanlageWaermepumpe", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "FossileAltanlageWaermepumpe", value.ToString()); }
        }
        public decimal GroesseKollektor
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_54", "GroesseKollektor", "0")); }
            set { Context.WriteString("FoerderVorlage_54", "GroesseKollektor", value.ToString()); }
        }
        public int Hausart
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_54", "Hausart", "0")); }
            set { Context.WriteString("FoerderVorlage_54", "Hausart", value.ToString()); }
        }
        /// <summary>
        /// Built once on first access; the codes 0–3 are the Hausart values tested by the rate,
        /// base amount and heating rules.
        /// </summary>
        public ArrayList HausArtListe
        {
            get
            {
                if (hausArtListe == null)
                {
                    hausArtListe = new ArrayList();
                    hausArtListe.Add(new TextValuePair("Haus bis zu 3 Wohnungen", 0));
                    hausArtListe.Add(new TextValuePair("Haus mit mehr als 3 Wohnungen", 1));
                    hausArtListe.Add(new TextValuePair("Reihenhaus in Mietkauf", 2));
                    hausArtListe.Add(new TextValuePair("Wohnheim", 3));
                }
                return hausArtListe;
            }
        }
        public bool HeizkesselFernwaerme
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "HeizkesselFernwaerme", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "HeizkesselFernwaerme", value.ToString()); }
        }
        public bool HeizkesselWaermepumpe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "HeizkesselWaermepumpe", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "HeizkesselWaermepumpe", value.ToString()); }
        }
        public decimal Jahresarbeitszahl
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_54", "Jahresarbeitszahl", "0")); }
            set { Context.WriteString("FoerderVorlage_54", "Jahresarbeitszahl", value.ToString()); }
        }
        public bool KollektorflaecheProQM
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "KollektorflaecheProQM", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "KollektorflaecheProQM", value.ToString()); }
        }
        public decimal Kosten
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_54", "Kosten", "0")); }
            set { Context.WriteString("FoerderVorlage_54", "Kosten", value.ToString()); }
        }
        /// <summary>
        /// Hausart below 3 gives 2.5 and Hausart 3 gives 1.5. For any higher code the getter
        /// returns whatever the field last held, including a value assigned through the setter.
        /// </summary>
        public decimal MinimumKollektorflaeche
        {
            get
            {
                if (Hausart < 3)
                {
                    minimumKollektorflaeche = 2.5m;
                }
                if (Hausart == 3)
                {
                    minimumKollektorflaeche = 1.5m;
                }
                return minimumKollektorflaeche;
            }
            set { minimumKollektorflaeche = value; }
        }
        /// <summary>
        /// Used as the minimum Jahresarbeitszahl (inclusive) for ArtWaermepumpe 0; the other
        /// Obergrenze values serve the same role for their types.
        /// </summary>
        private decimal ObergrenzeErdwaermepumpe
        {
            get { return 4.0m; }
        }
        /// <summary>
        /// Minimum Jahresarbeitszahl for the 220 surcharge on boiler removal in
        /// GetFoerderungWaermepumpe.
        /// </summary>
        private decimal ObergrenzeHeizkesselWaermepumpe
        {
            get { return 3.5m; }
        }
        private decimal ObergrenzeLuftWasserWaermepumpe
        {
            get { return 3.5m; }
        }
        private decimal ObergrenzeTiefenbohrung
        {
            get { return 4.0m; }
        }
        private decimal ObergrenzeWasserWasserWaermepumpe
        {
            get { return 4.0m; }
        }
        public bool OelFluessiggastankFernwaerme
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "OelFluessiggastankFernwaerme", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "OelFluessiggastankFernwaerme", value.ToString()); }
        }
        public bool OelFluessiggastankWaermepumpe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "OelFluessiggastankWaermepumpe", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "OelFluessiggastankWaermepumpe", value.ToString()); }
        }
        /// <summary>
        /// 1100 for Hausart 0 and 0 otherwise. It is recomputed on each read, overwriting any value
        /// given to the setter.
        /// </summary>
        private decimal Sockelbetrag
        {
            get
            {
                decimal tmp = 0;
                if (Hausart == 0)
                    tmp = 1100.0m;
                sockelbetrag = tmp;
                return sockelbetrag;
            }
            set { sockelbetrag = value; }
        }
        public bool SolarKeymark
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "SolarKeymark", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "SolarKeymark", value.ToString()); }
        }
        /// <summary>
        /// Unlike the other flags, this one defaults to true when nothing is stored, so a new
        /// record is treated as a standard collector.
        /// </summary>
        public bool Standardkollektor
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "Standardkollektor", "true")); }
            set { Context.WriteString("FoerderVorlage_54", "Standardkollektor", value.ToString()); }
        }
        public decimal SchrittweiteJahresarbeitszahl
        {
            get { return 0.2m; }
        }
        private FoerderStichtag_8 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_8; }
        }
        public bool Vakuumkollektor
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "Vakuumkollektor", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "Vakuumkollektor", value.ToString()); }
        }
        public override Type ViewerType
        {
            get { return typeof(Gui.Controls.ctlFoerderVorlage_54_eldarex); }
        }
        public int Waermepumpe
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_54", "Waermepumpe", "0")); }
            set { Context.WriteString("FoerderVorlage_54", "Waermepumpe", value.ToString()); }
        }
        public bool WaermepumpeAnFernwaerme
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_54", "WaermepumpeAnFernwaerme", "false")); }
            set { Context.WriteString("FoerderVorlage_54", "WaermepumpeAnFernwaerme", value.ToString()); }
        }
        /// <summary>
        /// Returns an empty array when the grant is 0, otherwise one entry with the grant.
        /// Zuschusshoehe is read twice here, so the grant is calculated twice.
        /// </summary>
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] tmp = null;
                IPrintableItem pi = null;
                if (Zuschusshoehe > 0)
                {
                    pi = new PrintableItem("Wärmepumpe, Solaranlage, Fern-/Nahwärme, Entsorgung", string.Empty,Zuschusshoehe);
                    tmp = new IPrintableItem[1];
                    tmp[0] = pi;
                }
                else
                {
                    tmp = new IPrintableItem[0];
                }
                return tmp;
            }
        }
        /// <summary>
        /// Each read calls GetEinmalzuschuss and stores the result, so a value assigned through the
        /// setter lasts only until the next read.
        /// </summary>
        public decimal Zuschusshoehe
        {
            get
            {
                zuschusshoehe = GetEinmalzuschuss();
                return zuschusshoehe;
            }
            set { zuschusshoehe = value; }
        }
        #endregion //Properties
        #region Methods
        /// <summary>
        /// For any Hausart except 1, later checks replace earlier ones: Fernwaerme gives 700,
        /// Erneuerbar gives 1200 (even without Fernwaerme), and a fossil old system gives 1700 if
        /// renewable, otherwise 1100. The two 300 surcharges apply for every Hausart. For example,
        /// Hausart 0 with Fernwaerme, Erneuerbar, a fossil old system and boiler removal gives 1700
        /// + 300 = 2000.
        /// </summary>
        private decimal GetFoerderungNahFernwaerme()
        {
            decimal result = 0.0m;
            if (Hausart != 1)
            {
                if (Fernwaerme == true)
                    result = 700.0m;
                if (Erneuerbar == true)
                    result = 1200.0m;
                if (FossileAltanlageFernwaerme == true)
                {
                    if (Erneuerbar == true)
                        result = 1700.0m;
                    else
                        result = 1100.0m;
                }
            }
            if (HeizkesselFernwaerme == true)
                result += 300.0m;
            if (OelFluessiggastankFernwaerme == true)
                result += 300.0m;
            return result;
        }
        /// <summary>
        /// Pays nothing unless a standard collector has at least 4 m² or a vacuum collector at
        /// least 3 m². The base amount is skipped for an Erweiterung. Only Hausart 0 is capped, at
        /// 3000, or 3800 with SolarKeymark. For example, Hausart 0 with a standard collector of 10
        /// m² without Keymark gives 1100 + 10 × 75 = 1850, and 30 m² gives 3350, which is capped to
        /// 3000.
        /// </summary>
        private decimal GetFoerderungSolaranlage()
        {
            decimal result = 0.0m;
            if ((Standardkollektor == true && GroesseKollektor >= 4.0m)
                || (Vakuumkollektor == true && GroesseKollektor >= 3.0m))
            {

                if (Erweiterung == false)
                    result = Sockelbetrag;
                result += GroesseKollektor * FoerderungProQM;
                if (Hausart == 0)
                {
                    if (SolarKeymark == false && result > 3000)
                        result = 3000;
                    if (SolarKeymark == true && result > 3800)
                        result = 3800;
                }
            }
            return result;
        }
        /// <summary>
        /// Only pays when the Jahresarbeitszahl reaches the minimum for the selected type; a code
        /// outside 0–3 never qualifies. The steps run in order: the base amount is 1000 (1500 with
        /// a fossil old system), or 1700/2200 from 4.5 upwards. A renewal replaces that with 500.
        /// Then 220 is added for boiler removal at 3.5 or more and 300 for tank removal. Finally, a
        /// heat pump connected to district heating resets everything to 0. For example, air-water
        /// at 3.8 with a fossil old system, boiler and tank gives 1500 + 220 + 300 = 2020.
        /// </summary>
        private decimal GetFoerderungWaermepumpe()
        {
            decimal result = 0.0m;
            if ((ArtWaermepumpe == 0 && Jahresarbeitszahl >= ObergrenzeErdwaermepumpe) || (ArtWaermepumpe == 1 && Jahresarbeitszahl >= ObergrenzeWasserWasserWaermepumpe) || (ArtWaermepumpe == 2 && Jahresarbeitszahl >= ObergrenzeTiefenbohrung) || (ArtWaermepumpe == 3 && Jahresarbeitszahl >= ObergrenzeLuftWasserWaermepumpe))
            {
                if (FossileAltanlageWaermepumpe == true)
                    result = 1500.0m;
                else
                    result = 1000.0m;
                if (Jahresarbeitszahl >= 4.5m)
                {
                    if (FossileAltanlageWaermepumpe == true)
                        result = 2200;
                    else
                        result = 1700;
                }
                if (ErneuerungWaermepumpe == true)
                    result = 500;
                if ((HeizkesselWaermepumpe == true && Jahresarbeitszahl >= ObergrenzeHeizkesselWaermepumpe))
                    result = result + 220;
                if (OelFluessiggastankWaermepumpe == true)
                    result = result + 300.0m;
                if (WaermepumpeAnFernwaerme == true)
                    result = 0;
            }
            return result;
        }
        #endregion //Methods
        #region IFoerderVorlage Members
        /// <summary>
        /// The three components are added, and the sum is limited to Kosten × 0.5. For example,
        /// 1850 + 2000 + 2020 = 5870 with Kosten 8000 is cut to 4000. With Kosten 0 any positive
        /// sum becomes 0.
        /// </summary>
        public decimal GetEinmalzuschuss()
        {
            decimal result = 0.0m;
            decimal maxZuschuss = 0.0m;
            // The solar part is added only for a positive collector size; GetFoerderungSolaranlage
            // has its own minimum-size check on top of this.
            if (GroesseKollektor > 0)
            {
                result = result + GetFoerderungSolaranlage();
            }
            result = result + GetFoerderungNahFernwaerme();
            result = result + GetFoerderungWaermepumpe();
            maxZuschuss = Kosten * 0.5m;
            if (result > maxZuschuss)
            {
                result = maxZuschuss;
            }
            return result;
        }
        #endregion
    }
}

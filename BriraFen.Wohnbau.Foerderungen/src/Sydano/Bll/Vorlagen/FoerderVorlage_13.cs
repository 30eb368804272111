/*
 * Collects the inputs for a one-off grant across fifteen installation categories and reports their
 * total as one printable item. Each category has a Kosten value and a Zuschuss value, both kept as
 * text in Context under the section "FoerderVorlage_13" and parsed back to decimal on every read.
 * Each category also has a MaximalerZuschuss constant, and three Prozent constants are fixed
 * fractions. GetEinmalzuschuss adds the fifteen stored Zuschuss values exactly as entered, without
 * reading a Kosten value, a maximum or a percentage, and ZuschuesseEinmalig wraps that sum for
 * printing. Stichtag and Beratung are typed views onto the base class's FoerderStichtag and its
 * Context.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;
 
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
    /// <summary>
    /// Declares no fields of its own. Every value these members read or write goes through the base
    /// class's Context or FoerderStichtag.
    /// </summary>
    [Serializable()]
    [ComplexType()]
    [Vorlage(typeof(FoerderVorlage_13))]
    public class FoerderVorlage_13 : BriraFen.Wohnbau.Bll.FoerderVorlage, IPrintableZuschuesseEinmalig
    {
 
        #region Constructors
 
        /// <summary>
        /// Nothing needs initialising, because every property reads Context on demand and nothing
        /// is cached.
        /// </summary>
        public FoerderVorlage_13()
        {
        }
    
        #endregion
        #region Properties
 
        #region Beratung

        /// <summary>
        /// Depends on Stichtag: if FoerderStichtag is not a FoerderStichtag_3, Stichtag is null and
        /// this getter throws a NullReferenceException. It returns null when the Stichtag's Context
        /// is not a Beratung.
        /// </summary>
        public BriraFen.Wohnbau.Bll.Beratung Beratung
        {
            get
            {
                return Stichtag.Context as BriraFen.Wohnbau.Bll.Beratung;
            }
        }

        #endregion
        #region KostenAnschlussFernwaerme

        public decimal KostenAnschlussFernwaerme
        {
            // For every Kosten and Zuschuss property, the Context key equals the property name,
            // and a missing key falls back to "0.0", which reads as zero. The section name is a
            // string literal, so renaming the class or a property does not move data already
            // stored under the old key.
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenAnschlussFernwaerme", "0.0")); 
            }
            set 
            {
                // Written with the current culture's decimal ToString and read back with
                // Convert.ToDecimal under the current culture. Values therefore round-trip only
                // while that culture stays the same.
                Context.WriteString("FoerderVorlage_13", "KostenAnschlussFernwaerme", value.ToString());
            }
        }

        #endregion
        #region KostenEinbauKraftWaermeKopplung

        public decimal KostenEinbauKraftWaermeKopplung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenEinbauKraftWaermeKopplung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenEinbauKraftWaermeKopplung", value.ToString());
            }
        }

        #endregion
        #region KostenHauszentralheizungBiomasse

        public decimal KostenHauszentralheizungBiomasse
        {
            get 
            { 
                // Stored independently of ZuschussHauszentralheizungBiomasse; setting a cost here
                // does not change that grant value or the total.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenHauszentralheizungBiomasse", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenHauszentralheizungBiomasse", value.ToString());
            }
        }

        #endregion
        #region KostenHauszentralheizungErdLuftWasserwärmepumpe

        public decimal KostenHauszentralheizungErdLuftWasserwärmepumpe
        {
            get 
            { 
                // The key contains the letter "ä" exactly as written. Changing its spelling, for
                // example to "ae", means values saved under the old key are no longer found and
                // read as zero.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenHauszentralheizungErdLuftWasserwärmepumpe", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenHauszentralheizungErdLuftWasserwärmepumpe", value.ToString());
            }
        }

        #endregion
        #region KostenHauszentralheizungErneuerbareEnergie

        public decimal KostenHauszentralheizungErneuerbareEnergie
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenHauszentralheizungErneuerbareEnergie", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenHauszentralheizungErneuerbareEnergie", value.ToString());
            }
        }

        #endregion
        #region KostenHauszentralheizungFossileEnergie

        public decimal KostenHauszentralheizungFossileEnergie
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenHauszentralheizungFossileEnergie", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenHauszentralheizungFossileEnergie", value.ToString());
            }
        }

        #endregion
        #region KostenHauszentralheizungMechanischKontrollierteWohnraumlüftung

        public decimal KostenHauszentralheizungMechanischKontrollierteWohnraumlueftung
        {
            get 
            { 
                // Unlike the region label, the key is spelled with "ue"; Context matches the key
                // string only.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenHauszentralheizungMechanischKontrollierteWohnraumlueftung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenHauszentralheizungMechanischKontrollierteWohnraumlueftung", value.ToString());
            }
        }

        #endregion
        #region KostenHauszentralheizungSolar

        public decimal KostenHauszentralheizungSolar
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenHauszentralheizungSolar", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenHauszentralheizungSolar", value.ToString());
            }
        }

        #endregion
        #region KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung

        public decimal KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
        {
            get 
            { 
                // Kept apart from KostenSonstigeAnlagenErneuerbarerEnergie; the two have separate
                // keys and separate Zuschuss counterparts.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung", value.ToString());
            }
        }

        #endregion
        #region KostenRegenwassernutzung

        public decimal KostenRegenwassernutzung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenRegenwassernutzung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenRegenwassernutzung", value.ToString());
            }
        }

        #endregion
        #region KostenSonstigeAnlagenErneuerbarerEnergie

        public decimal KostenSonstigeAnlagenErneuerbarerEnergie
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenSonstigeAnlagenErneuerbarerEnergie", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenSonstigeAnlagenErneuerbarerEnergie", value.ToString());
            }
        }

        #endregion
        #region KostenWarmwasserMechanischKontrollierteWohnraumlueftung

        public decimal KostenWarmwasserMechanischKontrollierteWohnraumlueftung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenWarmwasserMechanischKontrollierteWohnraumlueftung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenWarmwasserMechanischKontrollierteWohnraumlueftung", value.ToString());
            }
        }

        #endregion
        #region KostenWarmwasserSolar

        public decimal KostenWarmwasserSolar
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenWarmwasserSolar", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenWarmwasserSolar", value.ToString());
            }
        }

        #endregion
        #region KostenWarmwasserWaermepumpe

        public decimal KostenWarmwasserWaermepumpe
        {
            get 
            { 
                // A value that cannot be parsed under the current culture makes Convert.ToDecimal
                // throw a FormatException here, rather than returning zero.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenWarmwasserWaermepumpe", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenWarmwasserWaermepumpe", value.ToString());
            }
        }

        #endregion
        #region KostenWohnraumlüftung

        public decimal KostenWohnraumlueftung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "KostenWohnraumlueftung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "KostenWohnraumlueftung", value.ToString());
            }
        }

        #endregion
        #region MaximalerZuschussAnschlussFernwaerme

        public decimal MaximalerZuschussAnschlussFernwaerme
        {
            get 
            {
                // Each MaximalerZuschuss property is a read-only constant with no setter and no
                // Context entry, so a cap can only change in code. The caps range from 850 for
                // WarmwasserWaermepumpe up to 4000 for HauszentralheizungErneuerbareEnergie and
                // HauszentralheizungMechanischKontrollierteWohnraumlueftung.
                return 3700.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussEinbauKraftWärmeKopplung

        public decimal MaximalerZuschussEinbauKraftWaermeKopplung
        {
            get 
            {
                return 1200.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussHauszentralheizungBiomasse

        public decimal MaximalerZuschussHauszentralheizungBiomasse
        {
            get 
            {
                return 2800.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe

        public decimal MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe
        {
            get 
            {
                // Spelled ErdLuftWarmwasserWärmepumpe, like the Zuschuss counterpart and unlike
                // the Kosten property's ErdLuftWasserwärmepumpe. Match these members by code
                // reference, not by spelling.
                return 2500.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussHauszentralheizungErneuerbareEnergie

        public decimal MaximalerZuschussHauszentralheizungErneuerbareEnergie
        {
            get 
            {
                return 4000.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussHauszentralheizungFossileEnergie

        public decimal MaximalerZuschussHauszentralheizungFossileEnergie
        {
            get 
            {
                return 1800.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussHauszentralheizungSolar

        public decimal MaximalerZuschussHauszentralheizungSolar
        {
            get 
            {
                return 2800.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung

        public decimal MaximalerZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung
        {
            get 
            {
                return 4000.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung

        public decimal MaximalerZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
        {
            get 
            {
                return 1000.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussRegenwassernutzung

        public decimal MaximalerZuschussRegenwassernutzung
        {
            get 
            {
                return 1800.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie

        public decimal MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie
        {
            get 
            {
                return 1500.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussWarmwasserMechanischKontrollierteWohnraumlueftung

        public decimal MaximalerZuschussWarmwasserMechanischKontrollierteWohnraumlueftung
        {
            get 
            {
                return 2300.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussWarmwasserSolar

        public decimal MaximalerZuschussWarmwasserSolar
        {
            get 
            {
                return 1700.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussWarmwasserWaermepumpe

        public decimal MaximalerZuschussWarmwasserWaermepumpe
        {
            get 
            {
                return 850.0m; 
            }
        }

        #endregion
        #region MaximalerZuschussWohnraumlueftung

        public decimal MaximalerZuschussWohnraumlueftung
        {
            get 
            {
                return 2000.0m; 
            }
        }

        #endregion
        #region ProzentEnergieEffizient

        public decimal ProzentEnergieEffizient
        {
            get 
            {
                // Held as a fraction rather than a percent number: 0.15 equals 15 percent.
                return 0.15m; 
            }
        }

        #endregion
        #region ProzentEffizient

        public decimal ProzentEffizient
        {
            get 
            {
                // 0.2, that is 20 percent.
                return 0.2m; 
            }
        }

        #endregion
        #region ProzentErneuerbar

        public decimal ProzentErneuerbar
        {
            get 
            {
                // 0.3, that is 30 percent. None of the three Prozent values is read by
                // GetEinmalzuschuss.
                return 0.3m; 
            }
        }

        #endregion
        #region Stichtag

        public BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_3 Stichtag
        {
            get
            {
                // The "as" cast yields null rather than throwing when FoerderStichtag is another
                // type, and Beratung relies on this getter.
                return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_3;
            }
        }

        #endregion
        #region ViewerType

        public override Type ViewerType
        {
            // Returns a Type object only; no control instance is created here.
            get { return typeof(ctlFoerderVorlage_13_100101); }
        }

        #endregion
        #region ZuschussAnschlussFernwaerme

        public decimal ZuschussAnschlussFernwaerme
        {
            get 
            { 
                // Stored exactly as given. This class neither derives it from
                // KostenAnschlussFernwaerme nor clamps it to MaximalerZuschussAnschlussFernwaerme.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussAnschlussFernwaerme", "0.0")); 
            }
            set 
            {
                // Nothing is cached, so a write here changes the very next GetEinmalzuschuss
                // result.
                Context.WriteString("FoerderVorlage_13", "ZuschussAnschlussFernwaerme", value.ToString());
            }
        }

        #endregion
        #region ZuschussEinbauKraftWaermeKopplung

        public decimal ZuschussEinbauKraftWaermeKopplung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussEinbauKraftWaermeKopplung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussEinbauKraftWaermeKopplung", value.ToString());
            }
        }

        #endregion
        #region ZuschussHauszentralheizungBiomasse

        public decimal ZuschussHauszentralheizungBiomasse
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussHauszentralheizungBiomasse", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussHauszentralheizungBiomasse", value.ToString());
            }
        }

        #endregion
        #region ZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe

        public decimal ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe
        {
            get 
            { 
                // The key uses "Warmwasser" and "ae", matching this property's name. It differs
                // from the Kosten key for the same heating type, so the two are unrelated entries
                // in Context.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe", value.ToString());
            }
        }

        #endregion
        #region ZuschussHauszentralheizungErneuerbareEnergie

        public decimal ZuschussHauszentralheizungErneuerbareEnergie
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussHauszentralheizungErneuerbareEnergie", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussHauszentralheizungErneuerbareEnergie", value.ToString());
            }
        }

        #endregion
        #region ZuschussHauszentralheizungFossileEnergie

        public decimal ZuschussHauszentralheizungFossileEnergie
        {
            get 
            { 
                // Negative entries are accepted and lower the total. If the sum ends at zero or
                // below, ZuschuesseEinmalig returns no item at all.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussHauszentralheizungFossileEnergie", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussHauszentralheizungFossileEnergie", value.ToString());
            }
        }

        #endregion
        #region ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung

        public decimal ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung", value.ToString());
            }
        }

        #endregion
        #region ZuschussHauszentralheizungSolar

        public decimal ZuschussHauszentralheizungSolar
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussHauszentralheizungSolar", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussHauszentralheizungSolar", value.ToString());
            }
        }

        #endregion
        #region ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung

        public decimal ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung
        {
            get 
            { 
                // Included in GetEinmalzuschuss alongside
                // ZuschussSonstigeAnlagenErneuerbarerEnergie; each is added once, so the two never
                // overlap in the sum.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung", value.ToString());
            }
        }

        #endregion
        #region ZuschussRegenwassernutzung

        public decimal ZuschussRegenwassernutzung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussRegenwassernutzung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussRegenwassernutzung", value.ToString());
            }
        }

        #endregion
        #region ZuschussSonstigeAnlagenErneuerbarerEnergie

        public decimal ZuschussSonstigeAnlagenErneuerbarerEnergie
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussSonstigeAnlagenErneuerbarerEnergie", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussSonstigeAnlagenErneuerbarerEnergie", value.ToString());
            }
        }

        #endregion
        #region ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung

        public decimal ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung", value.ToString());
            }
        }

        #endregion
        #region ZuschussWarmwasserSolar

        public decimal ZuschussWarmwasserSolar
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussWarmwasserSolar", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussWarmwasserSolar", value.ToString());
            }
        }

        #endregion
        #region ZuschussWarmwasserWaermepumpe

        public decimal ZuschussWarmwasserWaermepumpe
        {
            get 
            { 
                // Its cap, MaximalerZuschussWarmwasserWaermepumpe, is 850, the lowest of the
                // constants, but that cap is not applied when this value is read or summed.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussWarmwasserWaermepumpe", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussWarmwasserWaermepumpe", value.ToString());
            }
        }

        #endregion
        #region ZuschussWohnraumlueftung

        public decimal ZuschussWohnraumlueftung
        {
            get 
            { 
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_13", "ZuschussWohnraumlueftung", "0.0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_13", "ZuschussWohnraumlueftung", value.ToString());
            }
        }

        #endregion
        #region ZuschüsseEinmalig
        
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get 
            {
                // Builds at most one item, using Bezeichnung, the fixed text "Einmalzuschuss" and
                // the summed amount.
                decimal zuschuss = 0;
                IPrintableItem[] ret = null;
                PrintableItem item = null;
                System.Text.StringBuilder str = null;
                #region Für Sydano
                zuschuss = GetEinmalzuschuss();
                // Only a strictly positive sum yields an item. A sum of zero or below returns an
                // empty array rather than null, so callers can loop over the result without a null
                // check.
                if (zuschuss > 0)
                {
                    ret = new IPrintableItem[1];
                    // The builder holds only the fixed label; no amounts or category names are
                    // added to the text.
                    str = new System.Text.StringBuilder();
                    str.Append("Einmalzuschuss");
                    item = new PrintableItem(Bezeichnung, str.ToString(), zuschuss);
                    ret[0] = item;
                }
                else
                {
                    ret = new IPrintableItem[0];
                }
                #endregion
                return ret;
            }
        }

        #endregion
        #region GetEinmalzuschuss

        public decimal GetEinmalzuschuss()
        {
            decimal ret = 0;
            #region Für Sydano
            // Adds all fifteen Zuschuss properties, and each read parses Context again, so the
            // result always reflects the current stored values. Any unparsable stored value
            // surfaces here as a FormatException.
            ret = ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung;
            ret += ZuschussWarmwasserSolar;
            ret += ZuschussWarmwasserWaermepumpe;
            ret += ZuschussHauszentralheizungFossileEnergie;
            ret += ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe;
            ret += ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung;
            ret += ZuschussHauszentralheizungSolar;
            ret += ZuschussHauszentralheizungBiomasse;
            ret += ZuschussHauszentralheizungErneuerbareEnergie;
            ret += ZuschussSonstigeAnlagenErneuerbarerEnergie;
            ret += ZuschussAnschlussFernwaerme;
            ret += ZuschussEinbauKraftWaermeKopplung;
            ret += ZuschussWohnraumlueftung;
            ret += ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
            ret += ZuschussRegenwassernutzung;
            #endregion
            // Example: ZuschussWarmwasserSolar 1700 plus ZuschussWarmwasserWaermepumpe 850, with
            // every other entry missing, returns 2550.
            return ret;
        }

        #endregion

        #endregion
    }
}

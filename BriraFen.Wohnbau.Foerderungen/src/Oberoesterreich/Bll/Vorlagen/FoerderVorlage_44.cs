/*
 * Grants a one-off subsidy of 30% of the entered Kosten, capped at 1000, and only while the
 * household income stays within the limit. EinkommenZuHoch feeds yearly fundable income,
 * KinderAlimente and Personen into an income collection. It treats a Prozent of 0 as too high,
 * records the result through BrokenRules and Validate, and returns it. GetZuschuss repeats this
 * check on every call, and ZuschuesseEinmalig reaches GetZuschuss only when Kosten is positive.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
 
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    [ComplexType()]
    [Vorlage(typeof(FoerderVorlage_44))]
    public class FoerderVorlage_44 : BriraFen.Wohnbau.Bll.FoerderVorlage, IPrintableZuschuesseEinmalig
    {
 
        #region Constructors
 
        public FoerderVorlage_44()
        {
        }
    
        #endregion
        #region Properties

        #region Beratung

        public BriraFen.Wohnbau.Bll.Beratung Beratung
        {
            get
            {
                // The Beratung comes from the Stichtag's own Context. If Stichtag is null because
                // the cast failed, this throws NullReferenceException.
                return Stichtag.Context as BriraFen.Wohnbau.Bll.Beratung;
            }
        }

        #endregion
        #region EinkommenZuHoch

        private bool? einkommenZuHoch = null;
        private BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.EinkommenItemCollection einkommenCol = null;

        /// <summary>
        /// The collection is created lazily once and then reused. EinkommenZuHoch overwrites all of
        /// its inputs before each read of Prozent, so no earlier values carry over.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.EinkommenItemCollection EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.EinkommenItemCollection1();
                }
                return einkommenCol;
            }
        }

        /// <summary>
        /// Each read has side effects: it recalculates the result, passes it to BrokenRules.Assert
        /// under the name "EinkommenZuHoch", and calls Validate. The cached field is overwritten
        /// every time and is never used as a shortcut.
        /// </summary>
        public bool EinkommenZuHoch
        {
            get
            {
                EinkommenCol.Einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;
                EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
                EinkommenCol.Personen = this.Stichtag.Personen;
                // A Prozent of exactly 0 from the collection is the only case that counts as
                // income too high.
                einkommenZuHoch = this.EinkommenCol.Prozent == 0;
                BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", einkommenZuHoch.Value);
                Validate();
                return einkommenZuHoch.Value;
            }
        }

        #endregion
        #region Kosten

        public decimal Kosten
        {
            get 
            { 
                // The string is parsed with Convert.ToDecimal under the current culture, and a
                // missing key falls back to "0".
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_44", "Kosten", "0")); 
            }
            set 
            {
                Context.WriteString("FoerderVorlage_44", "Kosten", value.ToString());
            }
        }

        #endregion
        #region Stichtag

        public BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.FoerderStichtag_6 Stichtag
        {
            get
            {
                return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.FoerderStichtag_6;
            }
        }

        #endregion
        #region ViewerType

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_44_100101); }
        }

        #endregion
        #region ZuschüsseEinmalig

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get 
            {
                IPrintableItem[] ret = null;
                PrintableItem item = null;
                System.Text.StringBuilder str = null;
                #region Für oö
                // When Kosten is 0 or negative an empty array is returned instead of null, so
                // callers can always iterate the result.
                if (Kosten > 0)
                {
                    ret = new IPrintableItem[1];
                    str = new System.Text.StringBuilder();
                    str.Append("Einmalzuschuss");
                    // Kosten is read from Context a second time here. Calling GetZuschuss also
                    // runs the income check with its Validate side effect.
                    item = new PrintableItem(Bezeichnung, str.ToString(), GetZuschuss(Kosten));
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
        #region GetZuschuss

        public decimal GetZuschuss(decimal kosten)
        {
            decimal ret = 0;
            #region Für oö
            // When income is too high the result stays 0.
            if (EinkommenZuHoch == false)
            {
                // Example: costs of 2000 give 600. Costs of 5000 give 1500, which is capped to
                // 1000.
                ret = kosten * 0.3M;
                if (ret > 1000)
                    ret = 1000;
            }
            #endregion
            return ret;
        }

        #endregion

        #endregion
    }
}

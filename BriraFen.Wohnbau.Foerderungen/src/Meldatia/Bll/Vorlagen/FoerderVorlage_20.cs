/*
 * Computes a one-time subsidy from an entered expense and presents it as a printable one-off
 * grant. Aufwand is stored as a string in Context under the section "FoerderVorlage_20". Beihilfe
 * passes that value, together with the income's FoerderbareSumme, to Stichtag.GetWohnbeihilfe, and
 * ZuschuesseEinmalig emits an item only when the result exceeds 0.3. Context must be set after
 * FoerderStichtag, because the setter forwards the value to the Stichtag's OekoVorlage.
 */
using System;
using System.Windows.Forms;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
    public class FoerderVorlage_20 : FoerderVorlage, IPrintableZuschuesseEinmalig
    {
        #region ctor
        public FoerderVorlage_20()
            : base()
        {
        }
        #endregion

        #region Vorlage
        public override IXmlSlave Context
        {
            set
            {
                base.Context = value;
                // Needs Stichtag to be non-null, so FoerderStichtag must already be a
                // FoerderStichtag_4.
                this.Stichtag.OekoVorlage.Context = value;
            }
            get
            {
                return base.Context;
            }
        }
        #endregion

        #region FoerderWert
        public decimal Aufwand
        {
            set { this.Context.WriteString("FoerderVorlage_20", "Aufwand", value.ToString()); }
            // A missing entry yields 0; both writing and reading go through culture-dependent
            // string conversion, and non-numeric text makes Convert.ToDecimal throw.
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_20", "Aufwand", "0")); }
        }
        #endregion

        #region Beihilfe
        public decimal Beihilfe
        {
            
            // Recomputed on every read, with the flag false and a limit argument of 0, unlike the
            // sibling template that passes true and its MaxBeihilfe.
            get { return this.Stichtag.GetWohnbeihilfe(this.Aufwand, false, 0, this.Stichtag.Beratung.Einkommen.FoerderbareSumme); }
        }
        #endregion

        #region FoerderStichtag
        public override FoerderStichtag FoerderStichtag
        {
            set { base.FoerderStichtag = value; }
            get { return base.FoerderStichtag; }
        }
        #endregion

        #region Stichtag
        public Meldatia.Bll.Stichtage.FoerderStichtag_4 Stichtag
        {
            // The "as" cast returns null when the assigned Stichtag is of another type.
            get { return FoerderStichtag as Meldatia.Bll.Stichtage.FoerderStichtag_4; }
        }
        #endregion

        #region ViewerType
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_20); }
        }
        #endregion

        #region ZuschuesseEinmalig
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] zuschuesse;
                PrintableItem pItem;
                StringBuilder sBuilder;

                // Beihilfe is read twice here, so GetWohnbeihilfe runs twice. An amount of exactly
                // 0.30 or less yields an empty array.
                if (this.Beihilfe > 0.3M)
                {
                    sBuilder = new StringBuilder();                    

                    sBuilder.Append("Einmalzuschuss");

                    pItem = new PrintableItem(this.Bezeichnung,
                        sBuilder.ToString(), this.Beihilfe);
                    zuschuesse = new IPrintableItem[1];
                    zuschuesse[0] = pItem;
                }
                else
                {
                    zuschuesse = new IPrintableItem[0];
                }

                return zuschuesse;
            }
        }
        #endregion
    }
}

/*
 * Models a fixed loan of two kinds: new construction or purchase for 3060, and bathroom work for
 * 1530, each with a rate of 45. The chosen kind is stored as text under the section
 * "Arbeiterkammerdarlehen". GetDarlehen and GetRate map it to amounts, and Darlehen, Raten and
 * GetZeitlinie build on those two. Einkommen_zu_hoch compares the stichtag income with a limit
 * built from household size, and FoerderArten offers both kinds as a selection list.
 */
using System;
using System.Data;
using System.Collections;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    /// <summary>
    ///020 Arbeiterkammerdarlehen
    /// </summary>
    public class FoerderVorlage_4 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
    {
        /// <summary>
        /// Built on first access by FoerderArten and reused afterwards.
        /// </summary>
        private ArrayList foerderArten;

        public FoerderVorlage_4()
            : base()
        {
        }

        #region Public properties

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_3); }
        }

        public decimal FoerderBad
        {
            get { return 1530.0m; }
        }
        public decimal FoerderErrichtung
        {
            get { return 3060.0m; }
        }

        public decimal RateBad
        {
            get { return 45.0m; }
        }
        public decimal RateErrichtung
        {
            get { return 45.0m; }
        }

        public int Foerderart
        {
            // The default "0" selects new construction. Convert.ToInt16 throws for stored text
            // outside the Int16 range.
            get { return Convert.ToInt16(Context.GetString("Arbeiterkammerdarlehen", "Foerderart", "0")); }
            set { Context.WriteString("Arbeiterkammerdarlehen", "Foerderart", value.ToString()); }
        }

        private FoerderStichtag_1 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_1; }
        }

        public int ID_Neuerrichtung
        {
            get { return 0; }
        }

        public int ID_Bad
        {
            get { return 1; }
        }

        public decimal AntragstellerEinkommen
        {
            get { return 1163.0m; }
        }
        public decimal GatteEinkommen
        {
            get
            {
                // Persons minus children above 1 means a second adult, who raises the limit by
                // 437.
                if (Stichtag.Personen - Stichtag.Kinder > 1)
                    return 437.0m;
                else
                    return 0.0m;
            }
        }
        public decimal KinderEinkommen
        {
            get { return Stichtag.Kinder * 255.0m; }
        }

        public bool Einkommen_zu_hoch
        {
            get
            {
                decimal einkommengrenze = 0.0m;

                // Example: 4 persons with 2 children give 1163 + 437 + 2 × 255 = 2110. Only income
                // strictly above that counts as too high.
                einkommengrenze = AntragstellerEinkommen + GatteEinkommen + KinderEinkommen;
                if (Stichtag.Einkommen > einkommengrenze)
                    return true;
                else
                    return false;
            }
        }
        public ArrayList FoerderArten
        {
            get
            {
                if (foerderArten == null)
                {
                    foerderArten = new ArrayList();
                    foerderArten.Add(new TextValuePair("Neuerrichtung, Erwerb", ID_Neuerrichtung));
                    foerderArten.Add(new TextValuePair("Baderrichtung, Badsanierung", ID_Bad));
                }
                return foerderArten;
            }
        }

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem pi = null;

                // GetDarlehen throws WohnbauException for any stored kind other than 0 or 1, and
                // that exception propagates out of this getter.
                if (GetDarlehen() > 0)
                {
                    pi = new PrintableItem(Bezeichnung, string.Empty, GetDarlehen());
                    ret = new IPrintableItem[1];
                    ret[0] = pi;
                }
                else
                    ret = new IPrintableItem[0];

                return ret;
            }
        }

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem pi = null;

                if (GetRate() > 0)
                {
                    pi = new PrintableItem(Bezeichnung, string.Empty, GetRate());
                    ret = new IPrintableItem[1];
                    ret[0] = pi;
                }
                else
                    ret = new IPrintableItem[0];

                return ret;
            }
        }
        #endregion

        #region Public methods

        public decimal GetDarlehen()
        {
            decimal ck = 0.0m;

            // Only ids 0 and 1 are valid; any other stored value throws instead of returning 0.
            if (Foerderart == this.ID_Bad)
                ck = FoerderBad;
            else if (Foerderart == this.ID_Neuerrichtung)
                ck = FoerderErrichtung;
            else
                throw new WohnbauException("FoerderVorlage_4.GetDarlehen: Ungültige Id!");

            return ck;
        }

        public decimal GetRate()
        {
            decimal ck = 0.0m;

            if (Foerderart == this.ID_Bad)
                ck = RateBad;
            else if (Foerderart == this.ID_Neuerrichtung)
                ck = RateErrichtung;
            else
                throw new WohnbauException("FoerderVorlage_4.GetRate: Ungültige Id!");

            return ck;
        }

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie ret = null;
            Zeitlinie.Monat monatvon = null;
            Zeitlinie.Monat monatbis = null;
            int z = 0;

            // Number of monthly rates: 3060 / 45 = 68 for new construction and 1530 / 45 = 34 for
            // the bathroom. The int casts truncate, which leaves these values unchanged.
            z = (int)GetDarlehen() / (int)GetRate();
            // The direct cast requires the stichtag's Context to be a Beratung and throws
            // InvalidCastException otherwise.
            monatvon = new Zeitlinie.Monat(((Beratung)this.FoerderStichtag.Context).Fertigstellungsdatum);
            // Adding z − 1 makes the range inclusive, so 68 rates that start in the completion
            // month end 67 months later.
            monatbis = monatvon.AddMonths(z - 1);

            ret = new Zeitlinie("Arbeiterkammerdarlehen");
            // One parameter covers the whole range, carrying the rate negated.
            ret.AddParameter(new Zeitlinie.Parameter("Arbeiterkammerdarlehen", monatvon, monatbis, -GetRate()));

            return ret;
        }

        #endregion
    }
}

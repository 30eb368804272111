/*
 * Loan calculation for a template on FoerderVorlage_15 that finances additional usable area. The
 * extra area and the building costs are kept as strings in the Context under section "Brimetro".
 * The loan is NFLZ per square metre of the adjusted extra area, reduced by KuerzungInZehntel
 * tenths and capped at 40 % of the building costs. Income limits come from the attached
 * FoerderStichtag_4, so GetDarlehensKuerzungInZehntel and EinkommenCol need that type.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;


namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
    public class FoerderVorlage_18 : BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_15
    {
        #region Constructors

        public FoerderVorlage_18()
        {
        }

        #endregion

        #region Methods: protected
        public override System.Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls.ctlFoerderVorlage_18);
            }
        }

        #endregion

        #region Properties
        public BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.EinkommenCollection EinkommenCol
        {
            get
            {
                return Stichtag.EinkommenCol;
            }
        }
        /// <summary>
        /// Stored as text with default "0". GetDarlehen parses it with Convert.ToDecimal, so a
        /// non-numeric value makes that call throw FormatException.
        /// </summary>
        public string Baukosten
        {
            get
            { 
                return  this.Context.GetString("Brimetro", "Baukosten", "0"); 
            }
            set
            {
                this.Context.WriteString("Brimetro", "Baukosten", value.ToString());
            }
        }

        /// <summary>
        /// Stored as text like Baukosten. GetDarlehen reads it both as the raw value for the
        /// minimum check and, after adjustment, as the financed area.
        /// </summary>
        public string ZusaetzlicheNutzflaeche
        {
            get
            {
                return this.Context.GetString("Brimetro", "ZusaetzlicheNutzflaeche", "0");
            }
            set
            {
                this.Context.WriteString("Brimetro", "ZusaetzlicheNutzflaeche", value.ToString());
            }
        }
        #endregion

        #region Methods: private
        /// <summary>
        /// Null when FoerderStichtag is not a FoerderStichtag_4, which makes EinkommenCol and the
        /// income comparison throw.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.FoerderStichtag_4 Stichtag
        {
            get
            {
                return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage.FoerderStichtag_4;
            }
        }
         
        #endregion

        #region Methods: public

        /// <summary>
        /// Each started step of 50.0 by which income exceeds the household's limit removes one
        /// tenth, capped at 10. For example, income 3000 plus children 400 / 2 = 3200 against a
        /// limit of 3080 leaves 120: 120 % 50 ≠ 0, so 2 + 1 = 3 tenths.
        /// </summary>
        public override int GetDarlehensKuerzungInZehntel()
        {
            decimal gesamtgehalt = new decimal(0);
            // decimal(lo, mid, hi, negative, scale) with scale 1 divides the integer by 10, so the
            // literals below are 0.0, 2.0, 50.0, 15.0, 10.0 and 0.4.
            decimal gehalt = new decimal(0, 0, 0, false, 1);
            int zehntelErt = 0;

            gehalt = base.Beratung.Einkommen.FoerderbareSumme;
            if (GehaltKinder > new decimal(0, 0, 0, false, 1))
            {
                // Half of the children's income is added, since the divisor is 2.0.
                gehalt = gehalt + decimal.Divide(GehaltKinder, new decimal(20, 0, 0, false, 1));
            }
            if (gehalt > EinkommenCol[Stichtag.Personen].Einkommen)
            {
                gesamtgehalt = gehalt - EinkommenCol[Stichtag.Personen].Einkommen;
                if ((gesamtgehalt % new decimal(500, 0, 0, false, 1)) != 0)
                {
                    zehntelErt = ((int)(gesamtgehalt / new decimal(500, 0, 0, false, 1))) + 1;
                }
                else
                {
                    zehntelErt = (int)(gesamtgehalt / new decimal(500, 0, 0, false, 1));
                }
            }
            // Ten tenths remove the whole loan in GetDarlehen, so larger values would only push
            // the amount below zero.
            if (zehntelErt > 10)
            {
                zehntelErt = 10;
            }
            return zehntelErt;
        }

        /// <summary>
        /// Result is NFLZ times the adjusted extra area, minus a tenth per reduction step, clamped
        /// to at least 0 and at most 0.4 times Baukosten.
        /// </summary>
        public override decimal GetDarlehen()
        {
            decimal Foerderungsbetrag = new decimal(0, 0, 0, false, 1);
            decimal Foerderung = new decimal(0);
            decimal maxFoerderung = new decimal(0);
            decimal effNutzflaeche = new decimal(0);
            decimal zusaetzlicheNutzflache = new decimal(0);

            effNutzflaeche = Foerdernutzflaeche.GetFoerderbareNutzflache();
            // The extra area is reduced by the part of the actual area that is not eligible. For
            // example, stored 40, actual 130 and eligible 120 give 40 - 10 = 30.
            zusaetzlicheNutzflache = System.Convert.ToDecimal(this.ZusaetzlicheNutzflaeche);

            // reduzierter zusaetzl. Nutzfläche durch Verrechnung einzelner Einsparungen mit dem Max Bonus (150m²)
            // da sich der Gesamtbonus anders nicht auf 150m² zusammen rechnen läßt.               
            zusaetzlicheNutzflache = zusaetzlicheNutzflache - (Foerdernutzflaeche.TatsaechlicheNutzflaeche - effNutzflaeche);
            // End Bereinigung der zusätzl. Nutzfläche

            if (System.Convert.ToDecimal(this.ZusaetzlicheNutzflaeche) < new decimal(150, 0, 0, false, 1))
            {
                // The minimum check uses the stored extra area before the adjustment, compared
                // against 15.0.
                return new decimal(0, 0, 0, false, 1);
            }

            Foerderungsbetrag = this.NFLZ * zusaetzlicheNutzflache;
            // One tenth of the unreduced amount. For example, 60000 with 3 tenths becomes 60000 -
            // 3 * 6000 = 42000.
            Foerderung = Foerderungsbetrag / new decimal(100, 0, 0, false, 1);
            Foerderungsbetrag -= (this.KuerzungInZehntel * Foerderung);

            if (Foerderungsbetrag < new decimal(0, 0, 0, false, 1))
            {
                Foerderungsbetrag = new decimal(0, 0, 0, false, 1);
            }
            // The cap is 40 % of the parsed building costs. Baukosten of 100000 limits the loan to
            // 40000.
            maxFoerderung = System.Convert.ToDecimal(this.Baukosten) * new decimal(4, 0, 0, false, 1);

            if (Foerderungsbetrag > maxFoerderung)
            {
                Foerderungsbetrag = maxFoerderung;
            }
            return Foerderungsbetrag;
        }
         
        #endregion
    }
}

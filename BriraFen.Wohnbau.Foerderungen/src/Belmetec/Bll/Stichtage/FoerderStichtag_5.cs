/*
 * The cutoff after FoerderStichtag_4 keeps its logic but raises the monetary values in both tables
 * and widens the step in the income table. The interest, term, floor-area and viewer overrides
 * repeat FoerderStichtag_4's bodies unchanged. They read the Template settings and the
 * Personen-dependent tables built in this constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
    /// <summary>
    /// Wohnnutzfläche (WNF) max. bis 130 m² (bis 6 Personen in Familie) bzw. 150 m² (bei größerer Familie) förderbar
    /// </summary>

    public class FoerderStichtag_5:FoerderStichtag_4
    {
        #region construction

        public FoerderStichtag_5()
        {
            this.Bezeichnung = "Kärnten, ab 31.05.2011";

            // The first and second values match FoerderStichtag_4 for entries 1 to 7, and only the
            // third values rise: entry 1 goes from 30000 to 34000 and entry 7 from 65000 to 75000.
            this.NfCollection = new NutzflaecheCollection();
            this.NfCollection.Add(new NutzflaechenItem(1, 70, 34000));
            this.NfCollection.Add(new NutzflaechenItem(2, 70, 50000));
            this.NfCollection.Add(new NutzflaechenItem(3, 80, 55000));
            this.NfCollection.Add(new NutzflaechenItem(4, 95, 60000));
            this.NfCollection.Add(new NutzflaechenItem(5, 105, 65000));
            this.NfCollection.Add(new NutzflaechenItem(6, 115, 70000));
            this.NfCollection.Add(new NutzflaechenItem(7, 125, 75000));

            // The step grows to 3000, so each item's third value is its second value plus 3000,
            // for example 34000 becomes 37000. The second values again repeat floor-area entries 1
            // to 4.
            this.EinkommenCollection = new EinkommenCollection(3000.0M);
            this.EinkommenCollection.Add(new EinkommenItem(1, 34000, 37000));
            this.EinkommenCollection.Add(new EinkommenItem(2, 50000, 53000));
            this.EinkommenCollection.Add(new EinkommenItem(3, 55000, 58000));
            this.EinkommenCollection.Add(new EinkommenItem(4, 60000, 63000));
        }
        #endregion

        #region properties

        /// <summary>
        /// Zinssatz
        /// </summary>
        internal override decimal WartungZinssatz
        {
            get
            {
                // Uses the same section, key and 6.0M argument as FoerderStichtag_4, so both
                // classes read and write this value under one key.
                return this.Template.GetDecimal("Hypothekar", "Zinssatz", 6.0M);
            }
            set
            {
                this.Template.WriteDecimal("Hypothekar", "Zinssatz", value);
            }
        }

        /// <summary>
        /// Förderdauer
        /// </summary>
        public override decimal WartungLaufzeit
        {
            // Uses the same Wartung and Laufzeit key and 16.0M argument as FoerderStichtag_4.
            get { return this.Template.GetDecimal("Wartung", "Laufzeit", 16.0M); }
            set
            {
                this.Template.WriteDecimal("Wartung", "Laufzeit", value);
            }
        }

        public override Type ViewerWartung { get { return typeof(Gui.Controls.WartungFoerderStichtag_2); } }

        #region Wohnnutzflächen
        public override decimal FoerderNutzflaeche
        {
            get
            {
                // Looks up the table created in this constructor, which replaces the one from
                // FoerderStichtag_4 because it is assigned later.
                return this.NfCollection.GetNutzflaeche(Personen);
            }
        }

        /// <summary>
        /// max. 130 m² bzw. bei mehr als 6 Personen in Familie 150 m² Wohnnutzfläche förderbar
        /// </summary>
        public override decimal MaxFoerderNutzflaeche
        {
            get
            {
                // Personen of 6 yields 130, and 7 or more yields 150.
                if (Personen > 6)
                    return 150.0M;
                else
                    return 130.0M;
            }
        }
        #endregion
        #endregion
    }
}

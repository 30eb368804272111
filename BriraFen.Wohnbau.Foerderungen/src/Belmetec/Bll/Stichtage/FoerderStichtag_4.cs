/*
 * Builds on FoerderStichtag_3, re-creating the same floor-area and income tables and adding
 * interest-rate and term settings stored in Template. FoerderNutzflaeche passes the household's
 * Personen count to the floor-area table. MaxFoerderNutzflaeche picks a fixed ceiling from that
 * same count. Each setter writes to the same section and key that its getter reads.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
    public class FoerderStichtag_4:FoerderStichtag_3
    {
        #region construction
        public FoerderStichtag_4()
        {
            this.Bezeichnung = "Kärnten, ab 01.04.2010";

            // This runs after FoerderStichtag_3's constructor and replaces its tables with new
            // instances holding the same values, so editing one class's table leaves the other
            // unchanged.
            this.NfCollection = new NutzflaecheCollection();
            this.NfCollection.Add(new NutzflaechenItem(1, 70, 30000));
            this.NfCollection.Add(new NutzflaechenItem(2, 70, 45000));
            this.NfCollection.Add(new NutzflaechenItem(3, 80, 49000));
            this.NfCollection.Add(new NutzflaechenItem(4, 95, 53000));
            this.NfCollection.Add(new NutzflaechenItem(5, 105, 57000));
            this.NfCollection.Add(new NutzflaechenItem(6, 115, 61000));
            this.NfCollection.Add(new NutzflaechenItem(7, 125, 65000));

            this.EinkommenCollection = new EinkommenCollection(2500.0M);
            this.EinkommenCollection.Add(new EinkommenItem(1, 30000, 32500));
            this.EinkommenCollection.Add(new EinkommenItem(2, 45000, 47500));
            this.EinkommenCollection.Add(new EinkommenItem(3, 49000, 51500));
            this.EinkommenCollection.Add(new EinkommenItem(4, 53000, 55500));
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
                // Reads key Zinssatz in section Hypothekar, passing 6.0M as the third argument.
                // The setter below writes to the same section and key.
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
            // Uses key Laufzeit in section Wartung with 16.0M as the third argument, matched by
            // the setter.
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
                // The table passed Personen is the one assigned last, by the most derived
                // constructor, so subclasses change this result only by changing their table.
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
                // The comparison is strict: 6 people still gives 130, and 7 gives 150.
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
